// Stands in for the framework's ServerApplication.NewComponent(moniker) without a user argument: the component is created for the user of the current call context (CurrentUser).
namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		public static Business.IComponent NewComponent(string moniker) { return NewComponent(moniker, null, CurrentUser); }
	}
}
