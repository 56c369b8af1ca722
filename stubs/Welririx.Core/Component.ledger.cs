// Stands in for the framework (Welririx.Core.Business.Component): unnamed transactions (the innermost open one) and LoadLocalString(ref text, key, args), which replaces an inline default text by the string registered under the key and formats it.
using System;
using System.Globalization;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>Name an unnamed transaction is opened under.</summary>
		public const string UnnamedTransaction = "Transaction";

		public Result BeginTransaction() { return BeginTransaction(UnnamedTransaction); }

		/// <summary>Commits the innermost open transaction of the user's session.</summary>
		public Result CommitTransaction()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			string name = GetProvider().CurrentTransactionName;
			if (name == null) return new Result(2036, ResultSeverity.Error, "No transaction is open.");
			return CommitTransaction(name);
		}

		/// <summary>Rolls back the innermost open transaction of the user's session.</summary>
		public Result RollBackTransaction()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			string name = GetProvider().CurrentTransactionName;
			if (name == null) return new Result(2037, ResultSeverity.Error, "No transaction is open.");
			return RollBackTransaction(name);
		}

		/// <summary>
		/// Replaces text by the string registered under the key when there is one, then formats it with
		/// the arguments when any are given; gives back the resulting text.
		/// </summary>
		public string LoadLocalString(ref string text, string key, params object[] args)
		{
			string local = ServerApplication.Strings.LoadLocalString(key);
			if (!string.IsNullOrEmpty(local) && local != key) text = local;
			if (text != null && args != null && args.Length > 0)
				text = string.Format(CultureInfo.CurrentCulture, text, args);
			return text;
		}
	}
}
