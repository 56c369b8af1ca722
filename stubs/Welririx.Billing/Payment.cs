// Stand-in for the Billing module's payments and payment batches (Welririx.Billing.Payment(Collection), PaymentBatch, PaymentReversalCode, Refund) over BILLING.PAYMENT, PAYBATCH, PAYREVERSALCODE and REFUND.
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
	public partial class Payment : ModuleComponent, IPayment
	{
		[Serializable]
		public class PaymentData : ComponentData<PaymentData>
		{
			public int PAYKEY;
			public decimal AMOUNT;
			public string METHOD = "";
			public string STATUS = "";
			public DateTime PAYDTTM;
			public int CNTCTKEY;
			public int ESCROWACCTKEY;
			public int ESCROWTRNNO;
			public int BATCHKEY;
			public int BILLTYPE;
			public string REVERSALCODE = "";
			public int DRAWERTRANNO;
			public PaymentData() : base(12) { }
		}

		private static SchemaTable s_table;
		private readonly PaymentData _data = new PaymentData();

		public Payment() { }
		public Payment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "PAYMENT", "Billing", "Payment", true)
					.Key("PAYKEY", "I", "PaymentKey", "ZEQ_PAYMENT")
					.Col("AMOUNT", "C", 0, "Amount")
					.Col("METHOD", "V", 30, "Method")
					.Col("STATUS", "V", 4, "Status")
					.Col("PAYDTTM", "T", 0, "PaymentDateTime")
					.Col("CNTCTKEY", "I", 0, "Contact", "RESOURCES.CONTACT", "Resources.Contact")
					.Col("ESCROWACCTKEY", "I", 0, "EscrowAccount", "RESOURCES.ESCROWACCT", "Resources.EscrowAccount")
					.Col("ESCROWTRNNO", "I", 0, "EscrowTransaction", "RESOURCES.ESCROWTRN", "Resources.EscrowTransaction", "TRNNO")
					.Col("BATCHKEY", "I", 0, "PaymentBatch", "BILLING.PAYBATCH", "Billing.PaymentBatch")
					.Col("BILLTYPE", "I", 0, "BillType", "BILLING.BILLTYPE", "Billing.BillType", "BILLTYPEKEY")
					.Col("REVERSALCODE", "V", 30, "PaymentReversalCode", "BILLING.PAYREVERSALCODE", "Billing.PaymentReversalCode", "CODE")
					.Col("DRAWERTRANNO", "I", 0, "CashRegisterDrawerTransNo", "CASHIERING.DRAWERTRAN", "Cashiering.CashRegisterDrawerTransaction"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int PaymentKey { get { return _data.PAYKEY; } set { Set(ref _data.PAYKEY, value, "PAYKEY"); IsLoaded = false; } }
		public decimal Amount { get { return Get(_data.AMOUNT, "AMOUNT"); } set { Set(ref _data.AMOUNT, value, "AMOUNT"); } }
		public string Method { get { return Get(_data.METHOD, "METHOD"); } set { Set(ref _data.METHOD, value ?? "", "METHOD"); } }
		public string Status { get { return Get(_data.STATUS, "STATUS"); } set { Set(ref _data.STATUS, value ?? "", "STATUS"); } }
		public DateTime PaymentDateTime { get { return Get(_data.PAYDTTM, "PAYDTTM"); } set { Set(ref _data.PAYDTTM, value, "PAYDTTM"); } }
		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "ContactKey"); }
			set { SetChildOf("Welririx.Resources.Contact", "Contact", ref _data.CNTCTKEY, "CNTCTKEY", value, "ContactKey"); }
		}
		public Welririx.Resources.IEscrowAccount EscrowAccount
		{
			get { return Child<Welririx.Resources.IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", "EscrowAccountKey"); }
			set { SetChildOf("Welririx.Resources.EscrowAccount", "EscrowAccount", ref _data.ESCROWACCTKEY, "ESCROWACCTKEY", value, "EscrowAccountKey"); }
		}
		public Welririx.Resources.IEscrowTransaction EscrowTransaction
		{
			get { return Child<Welririx.Resources.IEscrowTransaction>("Welririx.Resources.EscrowTransaction", "EscrowTransaction", "ESCROWTRNNO", "TransactionNumber"); }
			set { SetChildOf("Welririx.Resources.EscrowTransaction", "EscrowTransaction", ref _data.ESCROWTRNNO, "ESCROWTRNNO", value, "TransactionNumber"); }
		}
		public IPaymentBatch PaymentBatch
		{
			get { return Child<IPaymentBatch>("Welririx.Billing.PaymentBatch", "PaymentBatch", "BATCHKEY", "BatchKey"); }
			set { SetChildOf("Welririx.Billing.PaymentBatch", "PaymentBatch", ref _data.BATCHKEY, "BATCHKEY", value, "BatchKey"); }
		}
		public IBillType BillType
		{
			get { return Child<IBillType>("Welririx.Billing.BillType", "BillType", "BILLTYPE", "BillTypeKey"); }
			set { SetChildOf("Welririx.Billing.BillType", "BillType", ref _data.BILLTYPE, "BILLTYPE", value, "BillTypeKey"); }
		}
		public IPaymentReversalCode PaymentReversalCode
		{
			get { return Child<IPaymentReversalCode>("Welririx.Billing.PaymentReversalCode", "PaymentReversalCode", "REVERSALCODE", "Code"); }
			set { SetChildOf("Welririx.Billing.PaymentReversalCode", "PaymentReversalCode", ref _data.REVERSALCODE, "REVERSALCODE", value, "Code"); }
		}
		public Welririx.Cashiering.ICashRegisterDrawerTransaction CashRegisterDrawerTransNo
		{
			get { return Child<Welririx.Cashiering.ICashRegisterDrawerTransaction>("Welririx.Cashiering.CashRegisterDrawerTransaction", "CashRegisterDrawerTransNo", "DRAWERTRANNO", "DrawerTransactionNumber"); }
			set { SetChildOf("Welririx.Cashiering.CashRegisterDrawerTransaction", "CashRegisterDrawerTransNo", ref _data.DRAWERTRANNO, "DRAWERTRANNO", value, "DrawerTransactionNumber"); }
		}

		/// <summary>
		/// Adds the payment and applies it to the fees: one payment transaction per fee, the amount split
		/// evenly (the last fee takes the rounding). The payment's status is then APPL.
		/// </summary>
		public Result Add(ArrayList applicationFeeKeys)
		{
			if (PaymentDateTime == DateTime.MinValue) PaymentDateTime = ServerApplication.GetDateNow();
			if (string.IsNullOrEmpty(Status)) Status = "APPL";
			Result res = AddInternal();
			if (!res.IsSuccess || applicationFeeKeys == null || applicationFeeKeys.Count == 0) return res;
			decimal share = Math.Round(Amount / applicationFeeKeys.Count, 2), left = Amount;
			for (int i = 0; i < applicationFeeKeys.Count && res.IsSuccess; i++)
			{
				decimal part = i == applicationFeeKeys.Count - 1 ? left : share;
				left -= part;
				res += PostTransaction(Convert.ToInt32(applicationFeeKeys[i]), -part, "Payment");
			}
			return res;
		}

		/// <summary>Reverses the payment: each of its transactions is posted again negated, and its status becomes REVR.</summary>
		public Result ReversePayment(DateTime reversalDate)
		{
			if (PaymentKey <= 1) return new Result(2768400, ResultSeverity.Error, "No payment to reverse.");
			Result res = LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res.IsSuccess ? new Result(2768401, ResultSeverity.Error, "The payment does not exist.") : res;
			if (Status == "REVR") return new Result(2768402, ResultSeverity.Warning, "The payment is already reversed.");
			List<object[]> rows = BillingData.Rows(UserInfo, "SELECT APFEEKEY, TRANAMT FROM BILLING.ACCTTRAN WHERE PAYKEY = @p0 ORDER BY ACCTTRANKEY", PaymentKey);
			foreach (object[] row in rows)
			{
				res += PostTransaction(Convert.ToInt32(row[0]), -Convert.ToDecimal(row[1]), "Reversal", reversalDate);
				if (!res.IsSuccess) return res;
			}
			Status = "REVR";
			return res + Update();
		}

		private Result PostTransaction(int applicationFeeKey, decimal amount, string comments, DateTime when = default(DateTime))
		{
			object account = BillingData.Scalar(UserInfo, "SELECT BILLACCTKEY FROM CDR.APFEE WHERE APFEEKEY = @p0", applicationFeeKey);
			IAccountTransaction tran = (IAccountTransaction)ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, UserInfo);
			tran.SetDataValue("ACCOUNTKEY", account == null || account is DBNull ? 1 : Convert.ToInt32(account));
			tran.SetDataValue("APFEEKEY", applicationFeeKey);
			tran.SetDataValue("PAYKEY", PaymentKey);
			tran.Amount = amount;
			tran.TransactionType = TransactionType.Payment;
			tran.TransactionDesignator = TransactionDesignator.ActFeeChargeOrAdjustment;
			tran.TransactionDateTime = when == DateTime.MinValue ? ServerApplication.GetDateNow() : when;
			tran.SetDataValue("TRANBY", UserInfo == null ? "" : UserInfo.UserID ?? "");
			tran.SetDataValue("COMMENTS", comments);
			return tran.Add();
		}
	}

	[Serializable]
	public partial class PaymentCollection : ModuleCollection, IPaymentCollection
	{
		private readonly Payment.PaymentData _data = new Payment.PaymentData();

		public PaymentCollection() { }
		public PaymentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Billing.Payment"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = Payment.TableSchema;
			return Result.Success;
		}

		public int PaymentBatchKey { get { return _data.BATCHKEY; } set { Filter(ref _data.BATCHKEY, value, "BATCHKEY"); } }

		public int MaxRecords { get; set; }

		/// <summary>The payments of the given keys.</summary>
		public Result LoadPaymentDetails(ArrayList paymentKeys, DBOperativeCollection filter)
		{
			Reset();
			List<int> keys = new List<int>();
			if (paymentKeys != null) foreach (object key in paymentKeys) keys.Add(Convert.ToInt32(key));
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand("SELECT * FROM BILLING.PAYMENT WHERE PAYKEY = ANY(@p0) ORDER BY PAYKEY" + (MaxRecords > 0 ? " LIMIT @p1" : "")))
				{
					cmd.Parameters.AddWithValue("p0", keys.ToArray());
					if (MaxRecords > 0) cmd.Parameters.AddWithValue("p1", MaxRecords);
					return LoadItems(cmd);
				}
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}
	}

	[Serializable]
	public partial class PaymentBatch : ModuleComponent, IPaymentBatch
	{
		[Serializable]
		public class PaymentBatchData : ComponentData<PaymentBatchData>
		{
			public int BATCHKEY;
			public string NUMBER = "";
			public PaymentBatchStatus BATCHSTATUS;
			public bool AUTOPOST;
			public PaymentBatchData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly PaymentBatchData _data = new PaymentBatchData();

		public PaymentBatch() { }
		public PaymentBatch(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "PAYBATCH", "Billing", "PaymentBatch", true)
					.Key("BATCHKEY", "I", "BatchKey", "ZEQ_PAYBATCH")
					.Col("NUMBER", "V", 30, "Number")
					.Col("BATCHSTATUS", "I", 0, "BatchStatus")
					.Col("AUTOPOST", "V", 1, "IsAutoPost"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int BatchKey { get { return _data.BATCHKEY; } set { Set(ref _data.BATCHKEY, value, "BATCHKEY"); IsLoaded = false; } }
		public string Number { get { return Get(_data.NUMBER, "NUMBER"); } set { Set(ref _data.NUMBER, value ?? "", "NUMBER"); } }
		public PaymentBatchStatus BatchStatus { get { return Get(_data.BATCHSTATUS, "BATCHSTATUS"); } set { Set(ref _data.BATCHSTATUS, value, "BATCHSTATUS"); } }
		public bool IsAutoPost { get { return Get(_data.AUTOPOST, "AUTOPOST"); } set { Set(ref _data.AUTOPOST, value, "AUTOPOST"); } }

		/// <summary>Loads the batch by its key when set, else by its number.</summary>
		public override Result Load()
		{
			if (BatchKey > 1) return LoadByKey();
			IDColumns.Clear();
			IDColumns.Add(new DBRef("PAYBATCH", "NUMBER"));
			return LoadByID();
		}
	}

	[Serializable]
	public partial class PaymentReversalCode : ModuleCode, IPaymentReversalCode
	{
		public PaymentReversalCode() : base("BILLING", "PAYREVERSALCODE", "PaymentReversalCode", 30) { }
	}

	[Serializable]
	public partial class Refund : ModuleComponent, IRefund
	{
		[Serializable]
		public class RefundData : ComponentData<RefundData>
		{
			public int REFUNDKEY;
			public decimal REFUNDAMT;
			public RefundData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly RefundData _data = new RefundData();

		public Refund() { }
		public Refund(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "REFUND", "Billing", "Refund", true)
					.Key("REFUNDKEY", "I", "RefundKey", "ZEQ_REFUND")
					.Col("REFUNDAMT", "C", 0, "Amount"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int RefundKey { get { return _data.REFUNDKEY; } set { Set(ref _data.REFUNDKEY, value, "REFUNDKEY"); IsLoaded = false; } }
		public decimal Amount { get { return Get(_data.REFUNDAMT, "REFUNDAMT"); } set { Set(ref _data.REFUNDAMT, value, "REFUNDAMT"); } }
	}
}
