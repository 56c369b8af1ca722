// Stand-in for the Resources module's escrow accounts (Welririx.Resources.EscrowAccount, EscrowTransaction) over RESOURCES.ESCROWACCT and RESOURCES.ESCROWTRN.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>Kinds of escrow transaction; 102 is the refund of a fee paid from escrow.</summary>
	public enum EscrowTransactionType
	{
		NotSet = 0,
		Credit = 1,
		Debit = 2,
		FeeReceiptRefund = 102
	}

	public partial interface IEscrowAccountBase : IComponent
	{
		int EscrowAccountKey { get; set; }
	}

	public partial interface IEscrowAccount : IEscrowAccountBase
	{
		decimal Balance { get; set; }
		Result AddCDRFeeRefundTransaction(ref IEscrowTransaction transaction);
	}

	public partial interface IEscrowTransactionBase : IComponent
	{
		int TransactionNumber { get; set; }
	}

	public partial interface IEscrowTransaction : IEscrowTransactionBase
	{
		IEscrowAccount EscrowAccount { get; set; }
		DateTime TransactionDateTime { get; set; }
		IEmployee TransactionBy { get; set; }
		decimal TransactionAmount { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		string Comments { get; set; }
		Result AddTransaction();
	}

	[Serializable]
	public partial class EscrowAccount : ModuleComponent, IEscrowAccount
	{
		[Serializable]
		public class EscrowAccountData : ComponentData<EscrowAccountData>
		{
			public int ESCROWACCTKEY;
			public decimal BALANCE;
			public EscrowAccountData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly EscrowAccountData _data = new EscrowAccountData();

		public EscrowAccount() { }
		public EscrowAccount(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "ESCROWACCT", "Resources", "EscrowAccount", true)
				.Key("ESCROWACCTKEY", "I", "EscrowAccountKey", "ZEQ_ESCROWACCT")
				.Col("BALANCE", "C", 0, "Balance"));
			return Result.Success;
		}

		public int EscrowAccountKey { get { return _data.ESCROWACCTKEY; } set { Set(ref _data.ESCROWACCTKEY, value, "ESCROWACCTKEY"); IsLoaded = false; } }
		public decimal Balance { get { return Get(_data.BALANCE, "BALANCE"); } set { Set(ref _data.BALANCE, value, "BALANCE"); } }

		/// <summary>
		/// Posts a fee refund back to an escrow account: a new escrow transaction with the values of the
		/// one given (its account, or this one when it has none), and the account's balance raised by the
		/// refunded amount. The given transaction is replaced by the new one.
		/// </summary>
		public Result AddCDRFeeRefundTransaction(ref IEscrowTransaction transaction)
		{
			if (transaction == null) return new Result(2768100, ResultSeverity.Error, "No escrow transaction to post.");
			int accountKey = transaction.EscrowAccount != null && transaction.EscrowAccount.EscrowAccountKey > 1 ? transaction.EscrowAccount.EscrowAccountKey : EscrowAccountKey;
			if (accountKey <= 1) return new Result(2768101, ResultSeverity.Error, "The escrow transaction names no escrow account.");
			if (EscrowAccountKey != accountKey)
			{
				EscrowAccountKey = accountKey;
				Result load = LoadByKey();
				if (!load.IsSuccess) return load;
			}

			IEscrowTransaction refund = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, UserInfo);
			refund.EscrowAccount = this;
			refund.TransactionDateTime = transaction.TransactionDateTime == DateTime.MinValue ? ServerApplication.GetDateNow() : transaction.TransactionDateTime;
			refund.TransactionBy = transaction.TransactionBy;
			refund.TransactionAmount = Math.Abs(transaction.TransactionAmount);
			refund.TransactionType = transaction.TransactionType == EscrowTransactionType.NotSet ? EscrowTransactionType.FeeReceiptRefund : transaction.TransactionType;
			refund.Comments = transaction.Comments;
			Result res = refund.AddTransaction();
			if (res.IsSuccess) transaction = refund;
			return res;
		}
	}

	[Serializable]
	public partial class EscrowTransaction : ModuleComponent, IEscrowTransaction
	{
		[Serializable]
		public class EscrowTransactionData : ComponentData<EscrowTransactionData>
		{
			public int TRNNO;
			public int ESCROWACCTKEY;
			public DateTime TRNDTTM;
			public string TRNBY = "";
			public decimal TRNAMT;
			public int TRNTYPE;
			public string COMMENTS = "";
			public EscrowTransactionData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly EscrowTransactionData _data = new EscrowTransactionData();

		public EscrowTransaction() { }
		public EscrowTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "ESCROWTRN", "Resources", "EscrowTransaction", true)
				.Key("TRNNO", "I", "TransactionNumber", "ZEQ_ESCROWTRN")
				.Col("ESCROWACCTKEY", "I", 0, "EscrowAccount", "RESOURCES.ESCROWACCT", "Resources.EscrowAccount")
				.Col("TRNDTTM", "T", 0, "TransactionDateTime")
				.Col("TRNBY", "V", 30, "TransactionBy", "RESOURCES.EMPLOYEE", "Resources.Employee")
				.Col("TRNAMT", "C", 0, "TransactionAmount")
				.Col("TRNTYPE", "I", 0, "TransactionType")
				.Col("COMMENTS", "V", 2000, "Comments"));
			return Result.Success;
		}

		public int TransactionNumber { get { return _data.TRNNO; } set { Set(ref _data.TRNNO, value, "TRNNO"); IsLoaded = false; } }
		public DateTime TransactionDateTime { get { return Get(_data.TRNDTTM, "TRNDTTM"); } set { Set(ref _data.TRNDTTM, value, "TRNDTTM"); } }
		public decimal TransactionAmount { get { return Get(_data.TRNAMT, "TRNAMT"); } set { Set(ref _data.TRNAMT, value, "TRNAMT"); } }
		public EscrowTransactionType TransactionType { get { return (EscrowTransactionType)Get(_data.TRNTYPE, "TRNTYPE"); } set { Set(ref _data.TRNTYPE, (int)value, "TRNTYPE"); } }
		public string Comments { get { return Get(_data.COMMENTS, "COMMENTS"); } set { Set(ref _data.COMMENTS, value ?? "", "COMMENTS"); } }

		public IEscrowAccount EscrowAccount
		{
			get { return Child<IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", "EscrowAccountKey"); }
			set { SetChildOf("Welririx.Resources.EscrowAccount", "EscrowAccount", ref _data.ESCROWACCTKEY, "ESCROWACCTKEY", value, "EscrowAccountKey"); }
		}

		public IEmployee TransactionBy
		{
			get { return Child<IEmployee>("Welririx.Resources.Employee", "TransactionBy", "TRNBY", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "TransactionBy", ref _data.TRNBY, "TRNBY", value, "EmployeeID"); }
		}

		/// <summary>
		/// Adds the transaction as a new record and applies it to its account's balance: a fee refund or
		/// credit raises the balance, a debit lowers it.
		/// </summary>
		public Result AddTransaction()
		{
			Result res = BeginTransaction("EscrowAddTransaction");
			if (!res.IsSuccess) return res;
			try
			{
				_data.TRNNO = 0;
				res = AddInternal();
				IEscrowAccount account = EscrowAccount;
				if (res.IsSuccess && account != null && account.EscrowAccountKey > 1)
				{
					res = account.LoadByKey();
					if (res.IsSuccess)
					{
						account.Balance += TransactionType == EscrowTransactionType.Debit ? -TransactionAmount : TransactionAmount;
						res = account.Update();
					}
				}
				if (res.IsSuccess) return CommitTransaction("EscrowAddTransaction");
				return res + RollBackTransaction("EscrowAddTransaction");
			}
			catch (Exception ex)
			{
				return RollBackTransaction("EscrowAddTransaction") + new Result(2031, ResultSeverity.Error, ex);
			}
		}
	}
}
