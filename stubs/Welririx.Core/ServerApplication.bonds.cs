// Stands in for the framework's ServerApplication.NewComponent<T>() without a user argument: the
// component is created for the user of the current call context (CurrentUser), null when none is set.
using System.Threading;
using Welririx.Core.AccessControl;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		private static readonly AsyncLocal<IAccessUser> _currentUser = new AsyncLocal<IAccessUser>();

		/// <summary>The user session of the current call (flows with the async context); null when none is set.</summary>
		public static IAccessUser CurrentUser
		{
			get { return _currentUser.Value; }
			set { _currentUser.Value = value; }
		}

		public static T NewComponent<T>() where T : class { return NewComponent<T>(CurrentUser); }
	}
}
