// Stand-in for the framework's user session (Welririx.Core.AccessControl): who is signed in and the
// database connection the components use. Licences are never granted here.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public partial interface IAccessUser
	{
		string UserID { get; }
		DataProvider UsersDefaultProvider { get; }
		DataProvider GetProvider();
		bool HasPurchasedServerLicense(string license);
	}

	public partial class AccessUser : IAccessUser, IDisposable
	{
		private readonly DataProvider _provider;

		/// <summary>Opens a session for the user on the database named by WELRIRIX_DB (or localhost).</summary>
		public AccessUser(string userId, string connectionString = null)
		{
			UserID = userId;
			_provider = new DataProvider(connectionString);
			ServerApplication.CurrentUser = this;
		}

		public string UserID { get; private set; }
		public DataProvider UsersDefaultProvider { get { return _provider; } }
		public DataProvider GetProvider() { return _provider; }

		/// <summary>A licence check of the product: no server licence is held here, so it always answers no.</summary>
		public bool HasPurchasedServerLicense(string license) { return false; }

		/// <summary>Closes the session; it is no longer the current one.</summary>
		public void Dispose()
		{
			_provider.Dispose();
			if (ServerApplication.CurrentUser == this) ServerApplication.CurrentUser = null;
		}
	}
}
