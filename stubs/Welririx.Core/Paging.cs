// Stand-in for the framework's paging types (Welririx.Core.Data.Paging).
namespace Welririx.Core.Data.Paging
{
	public interface IPager
	{
		void DisableAutoPage();
	}
}
