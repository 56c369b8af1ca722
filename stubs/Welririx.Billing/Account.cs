// Stand-in for the Billing module's accounts, their activities and log (Welririx.Billing.Account(Collection), AccountActivity, Log, LogType) over BILLING.ACCOUNT, ACCTACTIVITY, LOG and LOGTYPE.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Welririx.Core.Data.Paging;

namespace Welririx.Billing
{
	[Serializable]
	public partial class Account : ModuleComponent, IAccount
	{
		[Serializable]
		public class AccountData : ComponentData<AccountData>
		{
			public int ACCOUNTKEY;
			public string NUMBER = "";
			public short ACCTTYPE;
			public int CNTCTKEY;
			public int IDENTKEY;
			public int LOCATIONKEY;
			public bool ACTIVE;
			public AccountData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly AccountData _data = new AccountData();

		public Account() { }
		public Account(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "ACCOUNT", "Billing", "Account", true)
					.Key("ACCOUNTKEY", "I", "AccountKey", "ZEQ_ACCOUNT")
					.Col("NUMBER", "V", 30, "Number")
					.Col("ACCTTYPE", "S", 0, "AccountType")
					.Col("CNTCTKEY", "I", 0, "ContactKey")
					.Col("IDENTKEY", "I", 0, "IdentityKey")
					.Col("LOCATIONKEY", "I", 0, "LocationKey")
					.Col("ACTIVE", "V", 1, "IsActive"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int AccountKey { get { return _data.ACCOUNTKEY; } set { Set(ref _data.ACCOUNTKEY, value, "ACCOUNTKEY"); IsLoaded = false; } }
		public string Number { get { return Get(_data.NUMBER, "NUMBER"); } set { Set(ref _data.NUMBER, value ?? "", "NUMBER"); } }
		public short AccountType { get { return Get(_data.ACCTTYPE, "ACCTTYPE"); } set { Set(ref _data.ACCTTYPE, value, "ACCTTYPE"); } }
		public int ContactKey { get { return Get(_data.CNTCTKEY, "CNTCTKEY"); } set { Set(ref _data.CNTCTKEY, value, "CNTCTKEY"); } }
		public int IdentityKey { get { return Get(_data.IDENTKEY, "IDENTKEY"); } set { Set(ref _data.IDENTKEY, value, "IDENTKEY"); } }
		public int LocationKey { get { return Get(_data.LOCATIONKEY, "LOCATIONKEY"); } set { Set(ref _data.LOCATIONKEY, value, "LOCATIONKEY"); } }
		public bool IsActive { get { return Get(_data.ACTIVE, "ACTIVE"); } set { Set(ref _data.ACTIVE, value, "ACTIVE"); } }

		/// <summary>Billing's delinquency rules are not part of this code: a plain stand-in that marks nothing.</summary>
		public Result EvaluateDelinquency(int billTypeKey) { return Result.Success; }
	}

	[Serializable]
	public partial class AccountCollection : ModuleCollection, IAccountCollection
	{
		private readonly Account.AccountData _data = new Account.AccountData();

		public AccountCollection() { }
		public AccountCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Billing.Account"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = Account.TableSchema;
			return Result.Success;
		}

		public int ContactKey { get { return _data.CNTCTKEY; } set { Filter(ref _data.CNTCTKEY, value, "CNTCTKEY"); } }

		/// <summary>
		/// The keys of the active accounts of the contact (or identity) at the location and of the type;
		/// when there is none and create is set, a new active account is opened for them.
		/// </summary>
		public Result LoadActiveAccountsByKey(int contactKey, int identityKey, string identityCapacity, int locationKey, short accountType, out ArrayList accountKeys, bool create)
		{
			accountKeys = new ArrayList();
			try
			{
				foreach (object key in BillingData.Keys(UserInfo, "SELECT ACCOUNTKEY FROM BILLING.ACCOUNT WHERE ACTIVE = 'Y' AND ACCOUNTKEY > 1 AND (CNTCTKEY = @p0 OR (IDENTKEY > 1 AND IDENTKEY = @p1))" +
					" AND (@p2 <= 1 OR LOCATIONKEY = @p2) AND (@p3 = 0 OR ACCTTYPE = @p3) ORDER BY ACCOUNTKEY", contactKey, identityKey, locationKey, (int)accountType))
					accountKeys.Add(Convert.ToInt32(key));
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
			if (accountKeys.Count > 0 || !create) return accountKeys.Count > 0 ? Result.Success : Result.NoDataFound;
			IAccount account = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", null, UserInfo);
			account.ContactKey = contactKey;
			account.IdentityKey = identityKey;
			account.LocationKey = locationKey;
			account.AccountType = accountType;
			account.IsActive = true;
			Result res = account.Add();
			if (res.IsSuccess)
			{
				account.Number = account.AccountKey.ToString();
				res = account.Update();
				accountKeys.Add(account.AccountKey);
			}
			return res;
		}
	}

	[Serializable]
	public partial class AccountActivity : ModuleComponent, IAccountActivity
	{
		[Serializable]
		public class AccountActivityData : ComponentData<AccountActivityData>
		{
			public int ACCTACTIVITYKEY;
			public int ACCOUNTKEY;
			public int APFEEKEY;
			public int LINEITEMSETUPKEY;
			public AccountActivityData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly AccountActivityData _data = new AccountActivityData();

		public AccountActivity() { }
		public AccountActivity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "ACCTACTIVITY", "Billing", "AccountActivity", false)
					.Key("ACCTACTIVITYKEY", "I", "AccountActivityKey", "ZEQ_ACCTACTIVITY")
					.Col("ACCOUNTKEY", "I", 0, "Account", "BILLING.ACCOUNT", "Billing.Account")
					.Col("APFEEKEY", "I", 0, "ApplicationFee", "CDR.APFEE", "CDR.Fee")
					.Col("LINEITEMSETUPKEY", "I", 0, "LineItemSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int AccountActivityKey { get { return _data.ACCTACTIVITYKEY; } set { Set(ref _data.ACCTACTIVITYKEY, value, "ACCTACTIVITYKEY"); IsLoaded = false; } }
		public IAccount Account
		{
			get { return Child<IAccount>("Welririx.Billing.Account", "Account", "ACCOUNTKEY", "AccountKey"); }
			set { SetChildOf("Welririx.Billing.Account", "Account", ref _data.ACCOUNTKEY, "ACCOUNTKEY", value, "AccountKey"); }
		}
		public Welririx.CDR.IFee ApplicationFee
		{
			get { return Child<Welririx.CDR.IFee>("Welririx.CDR.Fee", "ApplicationFee", "APFEEKEY", "ApplicationFeeKey"); }
			set { SetChildOf("Welririx.CDR.Fee", "ApplicationFee", ref _data.APFEEKEY, "APFEEKEY", value, "ApplicationFeeKey"); }
		}
		public ILineItemSetup LineItemSetup
		{
			get { return Child<ILineItemSetup>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", "LineItemSetupKey"); }
			set { SetChildOf("Welririx.Billing.LineItemSetup", "LineItemSetup", ref _data.LINEITEMSETUPKEY, "LINEITEMSETUPKEY", value, "LineItemSetupKey"); }
		}

		/// <summary>Records that the fee was charged to the account under the line item setup.</summary>
		public Result CreateCDRFeeActivity(int accountKey, int applicationFeeKey, int lineItemSetupKey)
		{
			SetDataValue("ACCOUNTKEY", accountKey);
			SetDataValue("APFEEKEY", applicationFeeKey);
			SetDataValue("LINEITEMSETUPKEY", lineItemSetupKey);
			return Add();
		}
	}

	[Serializable]
	public partial class Log : ModuleComponent, ILog
	{
		[Serializable]
		public class LogData : ComponentData<LogData>
		{
			public int LOGKEY;
			public int ACCOUNTKEY;
			public string LOGTYPE = "";
			public string COMMENTS = "";
			public string ENTEREDBY = "";
			public DateTime LOGDTTM;
			public LogData() : base(6) { }
		}

		private static SchemaTable s_table;
		private readonly LogData _data = new LogData();

		public Log() { }
		public Log(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "LOG", "Billing", "Log", false)
					.Key("LOGKEY", "I", "LogKey", "ZEQ_LOG")
					.Col("ACCOUNTKEY", "I", 0, "Account", "BILLING.ACCOUNT", "Billing.Account")
					.Col("LOGTYPE", "V", 30, "Type", "BILLING.LOGTYPE", "Billing.LogType", "CODE")
					.Col("COMMENTS", "V", 2000, "Comments")
					.Col("ENTEREDBY", "V", 30, "EnteredBy", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
					.Col("LOGDTTM", "T", 0, "LogDateTime"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LogKey { get { return _data.LOGKEY; } set { Set(ref _data.LOGKEY, value, "LOGKEY"); IsLoaded = false; } }
		public IAccount Account
		{
			get { return Child<IAccount>("Welririx.Billing.Account", "Account", "ACCOUNTKEY", "AccountKey"); }
			set { SetChildOf("Welririx.Billing.Account", "Account", ref _data.ACCOUNTKEY, "ACCOUNTKEY", value, "AccountKey"); }
		}
		public ILogType Type
		{
			get { return Child<ILogType>("Welririx.Billing.LogType", "Type", "LOGTYPE", "Code"); }
			set { SetChildOf("Welririx.Billing.LogType", "Type", ref _data.LOGTYPE, "LOGTYPE", value, "Code"); }
		}
		public string Comments { get { return Get(_data.COMMENTS, "COMMENTS"); } set { Set(ref _data.COMMENTS, value ?? "", "COMMENTS"); } }
		public Welririx.Resources.IEmployee EnteredBy
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "EnteredBy", "ENTEREDBY", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "EnteredBy", ref _data.ENTEREDBY, "ENTEREDBY", value, "EmployeeID"); }
		}
		public DateTime LogDateTime { get { return Get(_data.LOGDTTM, "LOGDTTM"); } set { Set(ref _data.LOGDTTM, value, "LOGDTTM"); } }

		/// <summary>Adds the entry, stamped with the time.</summary>
		public override Result Add()
		{
			if (LogDateTime == DateTime.MinValue) LogDateTime = ServerApplication.GetDateNow();
			return AddInternal();
		}
	}

	[Serializable]
	public partial class LogType : ModuleCode, ILogType
	{
		public LogType() : base("BILLING", "LOGTYPE", "LogType", 30) { }
	}
}
