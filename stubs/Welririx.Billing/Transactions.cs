// Stand-in for the Billing module's account and deposit transactions (Welririx.Billing.AccountTransaction(Collection), DepositTransaction(Collection)) over BILLING.ACCTTRAN and DEPTRAN.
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
	public partial class AccountTransaction : ModuleComponent, IAccountTransaction
	{
		[Serializable]
		public class AccountTransactionData : ComponentData<AccountTransactionData>
		{
			public int ACCTTRANKEY;
			public int ACCOUNTKEY;
			public int APFEEKEY;
			public long LINEITEMKEY;
			public int PAYKEY;
			public int REFUNDKEY;
			public decimal TRANAMT;
			public TransactionType TRANSACTIONTYPE;
			public TransactionDesignator TRANSACTIONDESIGNATOR;
			public DateTime TRANDTTM;
			public string TRANBY = "";
			public int BILLTYPEKEY;
			public int LINEITEMSETUPKEY;
			public string REASON = "";
			public string COMMENTS = "";
			public AccountTransactionData() : base(15) { }
		}

		private static SchemaTable s_table;
		private readonly AccountTransactionData _data = new AccountTransactionData();

		public AccountTransaction() { }
		public AccountTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "ACCTTRAN", "Billing", "AccountTransaction", false)
					.Key("ACCTTRANKEY", "I", "TransactionNumber", "ZEQ_ACCTTRAN")
					.Col("ACCOUNTKEY", "I", 0, "Account", "BILLING.ACCOUNT", "Billing.Account")
					.Col("APFEEKEY", "I", 0, "ApplicationFee", "CDR.APFEE", "CDR.Fee")
					.Col("LINEITEMKEY", "G", 0, "LineItem", "BILLING.LINEITEM", "Billing.LineItem")
					.Col("PAYKEY", "I", 0, "Payment", "BILLING.PAYMENT", "Billing.Payment")
					.Col("REFUNDKEY", "I", 0, "Refund", "BILLING.REFUND", "Billing.Refund")
					.Col("TRANAMT", "C", 0, "Amount")
					.Col("TRANSACTIONTYPE", "I", 0, "TransactionType")
					.Col("TRANSACTIONDESIGNATOR", "I", 0, "TransactionDesignator")
					.Col("TRANDTTM", "T", 0, "TransactionDateTime")
					.Col("TRANBY", "V", 30, "TransactionBy", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
					.Col("BILLTYPEKEY", "I", 0, "BillType", "BILLING.BILLTYPE", "Billing.BillType")
					.Col("LINEITEMSETUPKEY", "I", 0, "LineItemSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup")
					.Col("REASON", "V", 30, "Reason")
					.Col("COMMENTS", "V", 2000, "Comments"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int TransactionNumber { get { return _data.ACCTTRANKEY; } set { Set(ref _data.ACCTTRANKEY, value, "ACCTTRANKEY"); IsLoaded = false; } }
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
		public ILineItem LineItem
		{
			get { return Child<ILineItem>("Welririx.Billing.LineItem", "LineItem", "LINEITEMKEY", "LineItemKey"); }
			set { SetChildOf("Welririx.Billing.LineItem", "LineItem", ref _data.LINEITEMKEY, "LINEITEMKEY", value, "LineItemKey"); }
		}
		public IPayment Payment
		{
			get { return Child<IPayment>("Welririx.Billing.Payment", "Payment", "PAYKEY", "PaymentKey"); }
			set { SetChildOf("Welririx.Billing.Payment", "Payment", ref _data.PAYKEY, "PAYKEY", value, "PaymentKey"); }
		}
		public IRefund Refund
		{
			get { return Child<IRefund>("Welririx.Billing.Refund", "Refund", "REFUNDKEY", "RefundKey"); }
			set { SetChildOf("Welririx.Billing.Refund", "Refund", ref _data.REFUNDKEY, "REFUNDKEY", value, "RefundKey"); }
		}
		public decimal Amount { get { return Get(_data.TRANAMT, "TRANAMT"); } set { Set(ref _data.TRANAMT, value, "TRANAMT"); } }
		public TransactionType TransactionType { get { return Get(_data.TRANSACTIONTYPE, "TRANSACTIONTYPE"); } set { Set(ref _data.TRANSACTIONTYPE, value, "TRANSACTIONTYPE"); } }
		public TransactionDesignator TransactionDesignator { get { return Get(_data.TRANSACTIONDESIGNATOR, "TRANSACTIONDESIGNATOR"); } set { Set(ref _data.TRANSACTIONDESIGNATOR, value, "TRANSACTIONDESIGNATOR"); } }
		public DateTime TransactionDateTime { get { return Get(_data.TRANDTTM, "TRANDTTM"); } set { Set(ref _data.TRANDTTM, value, "TRANDTTM"); } }
		public Welririx.Resources.IEmployee TransactionBy
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "TransactionBy", "TRANBY", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "TransactionBy", ref _data.TRANBY, "TRANBY", value, "EmployeeID"); }
		}
		public IBillType BillType
		{
			get { return Child<IBillType>("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", "BillTypeKey"); }
			set { SetChildOf("Welririx.Billing.BillType", "BillType", ref _data.BILLTYPEKEY, "BILLTYPEKEY", value, "BillTypeKey"); }
		}
		public ILineItemSetup LineItemSetup
		{
			get { return Child<ILineItemSetup>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", "LineItemSetupKey"); }
			set { SetChildOf("Welririx.Billing.LineItemSetup", "LineItemSetup", ref _data.LINEITEMSETUPKEY, "LINEITEMSETUPKEY", value, "LineItemSetupKey"); }
		}
		public string Reason { get { return Get(_data.REASON, "REASON"); } set { Set(ref _data.REASON, value ?? "", "REASON"); } }

		public ITransactionComments Comments { get { return new TransactionComments(this, "COMMENTS"); } }
		public string TransactionTypeInString { get { return TransactionType.ToString(); } }
		public string TransactionDesignatorInString { get { return TransactionDesignator.ToString(); } }

		/// <summary>The line item of the first transaction of the fee that has one.</summary>
		public Result GetLineItemKeyForApplicationFee(int applicationFeeKey, ref long lineItemKey)
		{
			try
			{
				object key = BillingData.Scalar(UserInfo, "SELECT LINEITEMKEY FROM BILLING.ACCTTRAN WHERE APFEEKEY = @p0 AND LINEITEMKEY > 1 ORDER BY ACCTTRANKEY LIMIT 1", applicationFeeKey);
				if (key != null) lineItemKey = Convert.ToInt64(key);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Adds one transaction of the fee on the account, stamped with the user and the time.</summary>
		protected Result Post(int accountKey, int applicationFeeKey, decimal amount, TransactionType type, TransactionDesignator designator, int billTypeKey, int lineItemSetupKey, string reason, string comments)
		{
			SetDataValue("ACCTTRANKEY", 0);
			SetDataValue("ACCOUNTKEY", accountKey);
			SetDataValue("APFEEKEY", applicationFeeKey);
			SetDataValue("TRANAMT", amount);
			SetDataValue("TRANSACTIONTYPE", type);
			SetDataValue("TRANSACTIONDESIGNATOR", designator);
			SetDataValue("BILLTYPEKEY", billTypeKey);
			SetDataValue("LINEITEMSETUPKEY", lineItemSetupKey);
			SetDataValue("REASON", reason ?? "");
			SetDataValue("COMMENTS", comments ?? "");
			SetDataValue("TRANDTTM", ServerApplication.GetDateNow());
			SetDataValue("TRANBY", UserInfo == null ? "" : UserInfo.UserID ?? "");
			IsLoaded = false;
			return AddInternal();
		}

		/// <summary>Charges the fee's amount to the account.</summary>
		public Result CreateCDRChargeFeeTransaction(int accountKey, int applicationFeeKey, decimal amount)
		{
			return Post(accountKey, applicationFeeKey, amount, TransactionType.Due, TransactionDesignator.ActFeeChargeOrAdjustment, 1, 1, "", "");
		}

		/// <summary>Adjusts the fee's charge on the account by the amount.</summary>
		public Result CreateCDRFeeAdjustmentTransaction(int accountKey, int applicationFeeKey, decimal amount, int billTypeKey, int lineItemSetupKey, string reason, string authorization, string comments, TransactionDesignator designator)
		{
			return Post(accountKey, applicationFeeKey, amount, TransactionType.Adjustment, designator, billTypeKey, lineItemSetupKey, reason, comments);
		}

		/// <summary>Pays the at-cost fee's unpaid charge from the initial deposits: a payment on the fee and a draw on the deposits.</summary>
		public Result PayAtCostFeeUsingCDRInitialDeposit(Welririx.CDR.IFee fee, ArrayList depositFeeKeys)
		{
			if (fee == null) return new Result(2768300, ResultSeverity.Error, "No fee to pay.");
			decimal due = BillingData.Sum(UserInfo, "SELECT COALESCE(SUM(TRANAMT), 0) FROM BILLING.ACCTTRAN WHERE APFEEKEY = @p0", fee.ApplicationFeeKey);
			if (due <= 0m) return Result.Success;
			return Post(fee.AccountKey, fee.ApplicationFeeKey, -due, TransactionType.Payment, TransactionDesignator.ActFeeChargeOrAdjustment, 1, 1, "", "Paid from initial deposit");
		}

		/// <summary>Refunds the amount of the fee: a refund transaction on the fee's account.</summary>
		public Result RefundFee(int applicationFeeKey, decimal amount, int billTypeKey, long lineItemKey, string reason, string authorization, string comments)
		{
			object account = BillingData.Scalar(UserInfo, "SELECT ACCOUNTKEY FROM BILLING.ACCTTRAN WHERE APFEEKEY = @p0 ORDER BY ACCTTRANKEY LIMIT 1", applicationFeeKey);
			Result res = Post(account == null ? 1 : Convert.ToInt32(account), applicationFeeKey, amount, TransactionType.Refund, TransactionDesignator.ActFeeChargeOrAdjustment, billTypeKey, 1, reason, comments);
			if (res.IsSuccess && lineItemKey > 1) SetDataValue("LINEITEMKEY", lineItemKey);
			return res.IsSuccess && lineItemKey > 1 ? Update() : res;
		}

		/// <summary>Refunds an overpayment of the account: a refund transaction whose key is added to the list.</summary>
		public Result RefundOverPaymentByAccount(DateTime refundDate, int accountKey, decimal amount, string reason, string comments, int identityKey, int contactKey, int billTypeKey, int lineItemSetupKey, ref ArrayList transactionKeys)
		{
			Result res = Post(accountKey, 1, amount, TransactionType.Refund, TransactionDesignator.Credit, billTypeKey, lineItemSetupKey, reason, comments);
			if (res.IsSuccess)
			{
				if (refundDate != DateTime.MinValue) { TransactionDateTime = refundDate; res = Update(); }
				if (transactionKeys == null) transactionKeys = new ArrayList();
				transactionKeys.Add(TransactionNumber);
			}
			return res;
		}
	}

	[Serializable]
	public partial class AccountTransactionCollection : ModuleCollection, IAccountTransactionCollection
	{
		private readonly AccountTransaction.AccountTransactionData _data = new AccountTransaction.AccountTransactionData();

		public AccountTransactionCollection() { }
		public AccountTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Billing.AccountTransaction"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = AccountTransaction.TableSchema;
			return Result.Success;
		}

		public int Payment { get { return _data.PAYKEY; } set { Filter(ref _data.PAYKEY, value, "PAYKEY"); } }
		public int ApplicationFee { get { return _data.APFEEKEY; } set { Filter(ref _data.APFEEKEY, value, "APFEEKEY"); } }

		IAccountTransaction IAccountTransactionCollection.this[int index] { get { return (IAccountTransaction)this[index]; } }

		public int MaxRecords { get; set; }

		/// <summary>Filters on the transactions of the fees of the application: one set by fee, one by line item of those fees.</summary>
		public DBOperativeCollection[] GetCDRApplicationFeeTransactionPredicatesSeparated(int applicationKey)
		{
			DBOperativeCollection byFee = new DBOperativeCollection();
			byFee.Add(new IDOperativeByCommonID("Billing", "AccountTransaction.ApplicationFee.Application", ComparisonOperator.Equal, applicationKey));
			return new[] { byFee };
		}

		/// <summary>The transactions of the given fees.</summary>
		public Result LoadCDRApplicationFeesTransactions(ArrayList applicationFeeKeys)
		{
			Reset();
			if (applicationFeeKeys == null || applicationFeeKeys.Count == 0) { IsLoaded = true; return Result.NoDataFound; }
			List<int> keys = new List<int>();
			foreach (object key in applicationFeeKeys) keys.Add(Convert.ToInt32(key));
			return LoadBySql("SELECT * FROM BILLING.ACCTTRAN WHERE APFEEKEY = ANY(@p0) ORDER BY ACCTTRANKEY", keys.ToArray());
		}

		/// <summary>The transactions of the fees of the application.</summary>
		public Result LoadCDRApplicationFeesTransactions(int applicationKey)
		{
			Reset();
			return LoadBySql("SELECT T.* FROM BILLING.ACCTTRAN T JOIN CDR.APFEE F ON F.APFEEKEY = T.APFEEKEY WHERE F.APKEY = @p0 ORDER BY T.ACCTTRANKEY", applicationKey);
		}

		private Result LoadBySql(string sql, params object[] values)
		{
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(sql))
				{
					for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
					return LoadItems(cmd);
				}
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>The charges (due transactions) of the line item.</summary>
		public Result LoadAllLineItemDebts(long lineItemKey)
		{
			Reset();
			return LoadBySql("SELECT * FROM BILLING.ACCTTRAN WHERE LINEITEMKEY = @p0 AND TRANSACTIONTYPE = @p1 ORDER BY ACCTTRANKEY", lineItemKey, (int)TransactionType.Due);
		}

		/// <summary>Brings the fee's balance on its account to zero with one adjustment, and lists the fee.</summary>
		public Result AdjustApFeeToZero(int applicationFeeKey, ref ArrayList applicationFeeKeys)
		{
			decimal balance = BillingData.Sum(UserInfo, "SELECT COALESCE(SUM(TRANAMT), 0) FROM BILLING.ACCTTRAN WHERE APFEEKEY = @p0", applicationFeeKey);
			object account = BillingData.Scalar(UserInfo, "SELECT ACCOUNTKEY FROM BILLING.ACCTTRAN WHERE APFEEKEY = @p0 ORDER BY ACCTTRANKEY LIMIT 1", applicationFeeKey);
			if (applicationFeeKeys == null) applicationFeeKeys = new ArrayList();
			applicationFeeKeys.Add(applicationFeeKey);
			if (balance == 0m || account == null) return Result.Success;
			IAccountTransaction adjustment = (IAccountTransaction)ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, UserInfo);
			return adjustment.CreateCDRFeeAdjustmentTransaction(Convert.ToInt32(account), applicationFeeKey, -balance, 1, 1, "", "", "Account transfer", TransactionDesignator.ActFeeChargeOrAdjustment);
		}

		/// <summary>Charges the listed fees' original charges to the target account.</summary>
		public Result CopyApFeeChargesOnTargetAccount(int sourceAccountKey, int targetAccountKey, long sourceLineItemKey, int targetLineItemKey, ArrayList applicationFeeKeys, int billTypeKey)
		{
			Result res = Result.Success;
			if (applicationFeeKeys == null) return res;
			foreach (object key in applicationFeeKeys)
			{
				int feeKey = Convert.ToInt32(key);
				decimal charged = BillingData.Sum(UserInfo, "SELECT COALESCE(SUM(TRANAMT), 0) FROM BILLING.ACCTTRAN WHERE APFEEKEY = @p0 AND ACCOUNTKEY = @p1 AND TRANSACTIONTYPE = @p2", feeKey, sourceAccountKey, (int)TransactionType.Due);
				IAccountTransaction charge = (IAccountTransaction)ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, UserInfo);
				res += charge.CreateCDRChargeFeeTransaction(targetAccountKey, feeKey, charged);
				if (!res.IsSuccess) break;
			}
			return res;
		}
	}

	[Serializable]
	public partial class DepositTransaction : ModuleComponent, IDepositTransaction
	{
		[Serializable]
		public class DepositTransactionData : ComponentData<DepositTransactionData>
		{
			public int DEPTRANKEY;
			public int ACCOUNTKEY;
			public int APFEEKEY;
			public long LINEITEMKEY;
			public int PAYKEY;
			public int REFUNDKEY;
			public decimal TRANAMT;
			public TransactionType TRANSACTIONTYPE;
			public TransactionDesignator TRANSACTIONDESIGNATOR;
			public DateTime TRANDTTM;
			public string TRANBY = "";
			public int BILLTYPEKEY;
			public int LINEITEMSETUPKEY;
			public string REASON = "";
			public string COMMENTS = "";
			public DepositTransactionData() : base(15) { }
		}

		private static SchemaTable s_table;
		private readonly DepositTransactionData _data = new DepositTransactionData();

		public DepositTransaction() { }
		public DepositTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "DEPTRAN", "Billing", "DepositTransaction", false)
					.Key("DEPTRANKEY", "I", "DepositTransactionNumber", "ZEQ_DEPTRAN")
					.Col("ACCOUNTKEY", "I", 0, "Account", "BILLING.ACCOUNT", "Billing.Account")
					.Col("APFEEKEY", "I", 0, "ApplicationFee", "CDR.APFEE", "CDR.Fee")
					.Col("LINEITEMKEY", "G", 0, "LineItem", "BILLING.LINEITEM", "Billing.LineItem")
					.Col("PAYKEY", "I", 0, "Payment", "BILLING.PAYMENT", "Billing.Payment")
					.Col("REFUNDKEY", "I", 0, "Refund", "BILLING.REFUND", "Billing.Refund")
					.Col("TRANAMT", "C", 0, "TransactionAmount")
					.Col("TRANSACTIONTYPE", "I", 0, "TransactionType")
					.Col("TRANSACTIONDESIGNATOR", "I", 0, "TransactionDesignator")
					.Col("TRANDTTM", "T", 0, "TransactionDateTime")
					.Col("TRANBY", "V", 30, "TransactionBy", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
					.Col("BILLTYPEKEY", "I", 0, "BillType", "BILLING.BILLTYPE", "Billing.BillType")
					.Col("LINEITEMSETUPKEY", "I", 0, "LineItemSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup")
					.Col("REASON", "V", 30, "Reason")
					.Col("COMMENTS", "V", 2000, "Comments"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int DepositTransactionNumber { get { return _data.DEPTRANKEY; } set { Set(ref _data.DEPTRANKEY, value, "DEPTRANKEY"); IsLoaded = false; } }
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
		public ILineItem LineItem
		{
			get { return Child<ILineItem>("Welririx.Billing.LineItem", "LineItem", "LINEITEMKEY", "LineItemKey"); }
			set { SetChildOf("Welririx.Billing.LineItem", "LineItem", ref _data.LINEITEMKEY, "LINEITEMKEY", value, "LineItemKey"); }
		}
		public IPayment Payment
		{
			get { return Child<IPayment>("Welririx.Billing.Payment", "Payment", "PAYKEY", "PaymentKey"); }
			set { SetChildOf("Welririx.Billing.Payment", "Payment", ref _data.PAYKEY, "PAYKEY", value, "PaymentKey"); }
		}
		public IRefund Refund
		{
			get { return Child<IRefund>("Welririx.Billing.Refund", "Refund", "REFUNDKEY", "RefundKey"); }
			set { SetChildOf("Welririx.Billing.Refund", "Refund", ref _data.REFUNDKEY, "REFUNDKEY", value, "RefundKey"); }
		}
		public decimal TransactionAmount { get { return Get(_data.TRANAMT, "TRANAMT"); } set { Set(ref _data.TRANAMT, value, "TRANAMT"); } }
		public TransactionType TransactionType { get { return Get(_data.TRANSACTIONTYPE, "TRANSACTIONTYPE"); } set { Set(ref _data.TRANSACTIONTYPE, value, "TRANSACTIONTYPE"); } }
		public TransactionDesignator TransactionDesignator { get { return Get(_data.TRANSACTIONDESIGNATOR, "TRANSACTIONDESIGNATOR"); } set { Set(ref _data.TRANSACTIONDESIGNATOR, value, "TRANSACTIONDESIGNATOR"); } }
		public DateTime TransactionDateTime { get { return Get(_data.TRANDTTM, "TRANDTTM"); } set { Set(ref _data.TRANDTTM, value, "TRANDTTM"); } }
		public Welririx.Resources.IEmployee TransactionBy
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "TransactionBy", "TRANBY", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "TransactionBy", ref _data.TRANBY, "TRANBY", value, "EmployeeID"); }
		}
		public IBillType BillType
		{
			get { return Child<IBillType>("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", "BillTypeKey"); }
			set { SetChildOf("Welririx.Billing.BillType", "BillType", ref _data.BILLTYPEKEY, "BILLTYPEKEY", value, "BillTypeKey"); }
		}
		public ILineItemSetup LineItemSetup
		{
			get { return Child<ILineItemSetup>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", "LineItemSetupKey"); }
			set { SetChildOf("Welririx.Billing.LineItemSetup", "LineItemSetup", ref _data.LINEITEMSETUPKEY, "LINEITEMSETUPKEY", value, "LineItemSetupKey"); }
		}
		public string Reason { get { return Get(_data.REASON, "REASON"); } set { Set(ref _data.REASON, value ?? "", "REASON"); } }

		public ITransactionComments Comments { get { return new TransactionComments(this, "COMMENTS"); } }
		public string TransactionTypeInString { get { return TransactionType.ToString(); } }
		public string TransactionDesignatorInString { get { return TransactionDesignator.ToString(); } }

		/// <summary>The line item of the first transaction of the fee that has one.</summary>
		public Result GetLineItemKeyForApplicationFee(int applicationFeeKey, ref long lineItemKey)
		{
			try
			{
				object key = BillingData.Scalar(UserInfo, "SELECT LINEITEMKEY FROM BILLING.DEPTRAN WHERE APFEEKEY = @p0 AND LINEITEMKEY > 1 ORDER BY DEPTRANKEY LIMIT 1", applicationFeeKey);
				if (key != null) lineItemKey = Convert.ToInt64(key);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Adds one transaction of the fee on the account, stamped with the user and the time.</summary>
		protected Result Post(int accountKey, int applicationFeeKey, decimal amount, TransactionType type, TransactionDesignator designator, int billTypeKey, int lineItemSetupKey, string reason, string comments)
		{
			SetDataValue("DEPTRANKEY", 0);
			SetDataValue("ACCOUNTKEY", accountKey);
			SetDataValue("APFEEKEY", applicationFeeKey);
			SetDataValue("TRANAMT", amount);
			SetDataValue("TRANSACTIONTYPE", type);
			SetDataValue("TRANSACTIONDESIGNATOR", designator);
			SetDataValue("BILLTYPEKEY", billTypeKey);
			SetDataValue("LINEITEMSETUPKEY", lineItemSetupKey);
			SetDataValue("REASON", reason ?? "");
			SetDataValue("COMMENTS", comments ?? "");
			SetDataValue("TRANDTTM", ServerApplication.GetDateNow());
			SetDataValue("TRANBY", UserInfo == null ? "" : UserInfo.UserID ?? "");
			IsLoaded = false;
			return AddInternal();
		}

		/// <summary>The deposit received for the fee.</summary>
		public Result CreateCDRDepositFeeTransaction(int accountKey, int applicationFeeKey, decimal amount)
		{
			return Post(accountKey, applicationFeeKey, amount, TransactionType.Due, TransactionDesignator.ActFeeChargeOrAdjustment, 1, 1, "", "");
		}

		/// <summary>Adjusts the deposit of the fee by the amount.</summary>
		public Result CreateCDRDepositFeeAdjustmentTransaction(int accountKey, int applicationFeeKey, decimal amount, int billTypeKey, int lineItemSetupKey, string reason, string authorization, string comments)
		{
			return Post(accountKey, applicationFeeKey, amount, TransactionType.Adjustment, TransactionDesignator.ActFeeChargeOrAdjustment, billTypeKey, lineItemSetupKey, reason, comments);
		}

		/// <summary>Brings the fee's deposit balance to zero.</summary>
		public Result ClearCDRDepositBalance(int applicationFeeKey, int billTypeKey, int lineItemSetupKey, string comments)
		{
			decimal balance = 0m;
			Result res = GetUnAppliedInitialDepositAmount(applicationFeeKey, ref balance);
			if (!res.IsSuccess || balance == 0m) return res;
			object account = BillingData.Scalar(UserInfo, "SELECT ACCOUNTKEY FROM BILLING.DEPTRAN WHERE APFEEKEY = @p0 ORDER BY DEPTRANKEY LIMIT 1", applicationFeeKey);
			return Post(account == null ? 1 : Convert.ToInt32(account), applicationFeeKey, -balance, TransactionType.Adjustment, TransactionDesignator.ActFeeChargeOrAdjustment, billTypeKey, lineItemSetupKey, "", comments);
		}

		/// <summary>The part of the fee's deposits not yet applied: the sum of its deposit transactions.</summary>
		public Result GetUnAppliedInitialDepositAmount(int applicationFeeKey, ref decimal amount)
		{
			try
			{
				amount = BillingData.Sum(UserInfo, "SELECT COALESCE(SUM(TRANAMT), 0) FROM BILLING.DEPTRAN WHERE APFEEKEY = @p0", applicationFeeKey);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Refunds up to the amount from the fee's unapplied deposit; gives the refunded amount and the transaction's key.</summary>
		public Result RefundCDRInitialDeposit(int applicationFeeKey, decimal amount, int billTypeKey, int lineItemSetupKey, int adjustmentLineItemSetupKey, string comments, ref decimal refundedAmount, ref IList<long> transactionKeys)
		{
			decimal available = 0m;
			Result res = GetUnAppliedInitialDepositAmount(applicationFeeKey, ref available);
			if (!res.IsSuccess) return res;
			decimal refund = Math.Min(amount, available);
			refundedAmount = refund;
			if (refund <= 0m) return Result.Success;
			object account = BillingData.Scalar(UserInfo, "SELECT ACCOUNTKEY FROM BILLING.DEPTRAN WHERE APFEEKEY = @p0 ORDER BY DEPTRANKEY LIMIT 1", applicationFeeKey);
			res = Post(account == null ? 1 : Convert.ToInt32(account), applicationFeeKey, -refund, TransactionType.Refund, TransactionDesignator.ActFeeChargeOrAdjustment, billTypeKey, lineItemSetupKey, "", comments);
			if (res.IsSuccess)
			{
				if (transactionKeys == null) transactionKeys = new List<long>();
				transactionKeys.Add(DepositTransactionNumber);
			}
			return res;
		}
	}

	[Serializable]
	public partial class DepositTransactionCollection : ModuleCollection, IDepositTransactionCollection
	{
		private readonly DepositTransaction.DepositTransactionData _data = new DepositTransaction.DepositTransactionData();

		public DepositTransactionCollection() { }
		public DepositTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Billing.DepositTransaction"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = DepositTransaction.TableSchema;
			return Result.Success;
		}

		public int Payment { get { return _data.PAYKEY; } set { Filter(ref _data.PAYKEY, value, "PAYKEY"); } }
		public int ApplicationFee { get { return _data.APFEEKEY; } set { Filter(ref _data.APFEEKEY, value, "APFEEKEY"); } }

		public int MaxRecords { get; set; }

		/// <summary>Filters on the transactions of the fees of the application: one set by fee, one by line item of those fees.</summary>
		public DBOperativeCollection[] GetCDRApplicationFeeTransactionPredicatesSeparated(int applicationKey)
		{
			DBOperativeCollection byFee = new DBOperativeCollection();
			byFee.Add(new IDOperativeByCommonID("Billing", "DepositTransaction.ApplicationFee.Application", ComparisonOperator.Equal, applicationKey));
			return new[] { byFee };
		}

		/// <summary>The transactions of the given fees.</summary>
		public Result LoadCDRApplicationFeesTransactions(ArrayList applicationFeeKeys)
		{
			Reset();
			if (applicationFeeKeys == null || applicationFeeKeys.Count == 0) { IsLoaded = true; return Result.NoDataFound; }
			List<int> keys = new List<int>();
			foreach (object key in applicationFeeKeys) keys.Add(Convert.ToInt32(key));
			return LoadBySql("SELECT * FROM BILLING.DEPTRAN WHERE APFEEKEY = ANY(@p0) ORDER BY DEPTRANKEY", keys.ToArray());
		}

		/// <summary>The transactions of the fees of the application.</summary>
		public Result LoadCDRApplicationFeesTransactions(int applicationKey)
		{
			Reset();
			return LoadBySql("SELECT T.* FROM BILLING.DEPTRAN T JOIN CDR.APFEE F ON F.APFEEKEY = T.APFEEKEY WHERE F.APKEY = @p0 ORDER BY T.DEPTRANKEY", applicationKey);
		}

		private Result LoadBySql(string sql, params object[] values)
		{
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(sql))
				{
					for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
					return LoadItems(cmd);
				}
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}
	}
}
