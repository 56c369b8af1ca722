// Stand-in for the Billing module's bills, line items, adjustments and penalties (Welririx.Billing.Bill, LineItem, Adjustment, Penalty) over BILLING.BILL, LINEITEM, ADJUSTMENT and PENALTY.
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
	public partial class Bill : ModuleComponent, IBill
	{
		[Serializable]
		public class BillData : ComponentData<BillData>
		{
			public int BILLKEY;
			public int ACCOUNTKEY;
			public int BILLTYPEKEY;
			public BillData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly BillData _data = new BillData();

		public Bill() { }
		public Bill(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "BILL", "Billing", "Bill", true)
					.Key("BILLKEY", "I", "BillKey", "ZEQ_BILL")
					.Col("ACCOUNTKEY", "I", 0, "Account", "BILLING.ACCOUNT", "Billing.Account")
					.Col("BILLTYPEKEY", "I", 0, "BillType", "BILLING.BILLTYPE", "Billing.BillType"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int BillKey { get { return _data.BILLKEY; } set { Set(ref _data.BILLKEY, value, "BILLKEY"); IsLoaded = false; } }
		public IAccount Account
		{
			get { return Child<IAccount>("Welririx.Billing.Account", "Account", "ACCOUNTKEY", "AccountKey"); }
			set { SetChildOf("Welririx.Billing.Account", "Account", ref _data.ACCOUNTKEY, "ACCOUNTKEY", value, "AccountKey"); }
		}
		public IBillType BillType
		{
			get { return Child<IBillType>("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", "BillTypeKey"); }
			set { SetChildOf("Welririx.Billing.BillType", "BillType", ref _data.BILLTYPEKEY, "BILLTYPEKEY", value, "BillTypeKey"); }
		}
	}

	[Serializable]
	public partial class LineItem : ModuleComponent, ILineItem
	{
		[Serializable]
		public class LineItemData : ComponentData<LineItemData>
		{
			public long LINEITEMKEY;
			public int BILLKEY;
			public int LINEITEMSETUPKEY;
			public decimal AMOUNT;
			public LineItemData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly LineItemData _data = new LineItemData();

		public LineItem() { }
		public LineItem(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "LINEITEM", "Billing", "LineItem", true)
					.Key("LINEITEMKEY", "G", "LineItemKey", "ZEQ_LINEITEM")
					.Col("BILLKEY", "I", 0, "Bill", "BILLING.BILL", "Billing.Bill")
					.Col("LINEITEMSETUPKEY", "I", 0, "LineItemSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup")
					.Col("AMOUNT", "C", 0, "Amount"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public long LineItemKey { get { return _data.LINEITEMKEY; } set { Set(ref _data.LINEITEMKEY, value, "LINEITEMKEY"); IsLoaded = false; } }
		public IBill Bill
		{
			get { return Child<IBill>("Welririx.Billing.Bill", "Bill", "BILLKEY", "BillKey"); }
			set { SetChildOf("Welririx.Billing.Bill", "Bill", ref _data.BILLKEY, "BILLKEY", value, "BillKey"); }
		}
		public ILineItemSetup LineItemSetup
		{
			get { return Child<ILineItemSetup>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", "LineItemSetupKey"); }
			set { SetChildOf("Welririx.Billing.LineItemSetup", "LineItemSetup", ref _data.LINEITEMSETUPKEY, "LINEITEMSETUPKEY", value, "LineItemSetupKey"); }
		}
		public decimal Amount { get { return Get(_data.AMOUNT, "AMOUNT"); } set { Set(ref _data.AMOUNT, value, "AMOUNT"); } }
	}

	[Serializable]
	public partial class Adjustment : ModuleComponent, IAdjustment
	{
		[Serializable]
		public class AdjustmentData : ComponentData<AdjustmentData>
		{
			public int ADJUSTMENTKEY;
			public int ACCOUNTKEY;
			public bool FULLYPAID;
			public DateTime ADJDTTM;
			public string ADJBY = "";
			public int ADJSETUPKEY;
			public DateTime STATUSDTTM;
			public int BILLTYPEKEY;
			public long LINEITEMKEY;
			public TransactionDesignator TRANSACTIONDESIGNATOR;
			public decimal AMOUNT;
			public AdjustmentData() : base(11) { }
		}

		private static SchemaTable s_table;
		private readonly AdjustmentData _data = new AdjustmentData();

		public Adjustment() { }
		public Adjustment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "ADJUSTMENT", "Billing", "Adjustment", false)
					.Key("ADJUSTMENTKEY", "I", "AdjustmentKey", "ZEQ_ADJUSTMENT")
					.Col("ACCOUNTKEY", "I", 0, "Account", "BILLING.ACCOUNT", "Billing.Account")
					.Col("FULLYPAID", "V", 1, "IsFullyPaid")
					.Col("ADJDTTM", "T", 0, "AdjustmentDateTime")
					.Col("ADJBY", "V", 30, "AdjustedBy", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
					.Col("ADJSETUPKEY", "I", 0, "AdjustmentTypeSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup", "LINEITEMSETUPKEY")
					.Col("STATUSDTTM", "T", 0, "StatusDateTime")
					.Col("BILLTYPEKEY", "I", 0, "BillType", "BILLING.BILLTYPE", "Billing.BillType")
					.Col("LINEITEMKEY", "G", 0, "LineItem", "BILLING.LINEITEM", "Billing.LineItem")
					.Col("TRANSACTIONDESIGNATOR", "I", 0, "TransactionDesignator")
					.Col("AMOUNT", "C", 0, "Amount"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int AdjustmentKey { get { return _data.ADJUSTMENTKEY; } set { Set(ref _data.ADJUSTMENTKEY, value, "ADJUSTMENTKEY"); IsLoaded = false; } }
		public IAccount Account
		{
			get { return Child<IAccount>("Welririx.Billing.Account", "Account", "ACCOUNTKEY", "AccountKey"); }
			set { SetChildOf("Welririx.Billing.Account", "Account", ref _data.ACCOUNTKEY, "ACCOUNTKEY", value, "AccountKey"); }
		}
		public bool IsFullyPaid { get { return Get(_data.FULLYPAID, "FULLYPAID"); } set { Set(ref _data.FULLYPAID, value, "FULLYPAID"); } }
		public DateTime AdjustmentDateTime { get { return Get(_data.ADJDTTM, "ADJDTTM"); } set { Set(ref _data.ADJDTTM, value, "ADJDTTM"); } }
		public Welririx.Resources.IEmployee AdjustedBy
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "AdjustedBy", "ADJBY", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "AdjustedBy", ref _data.ADJBY, "ADJBY", value, "EmployeeID"); }
		}
		public ILineItemSetup AdjustmentTypeSetup
		{
			get { return Child<ILineItemSetup>("Welririx.Billing.LineItemSetup", "AdjustmentTypeSetup", "ADJSETUPKEY", "LineItemSetupKey"); }
			set { SetChildOf("Welririx.Billing.LineItemSetup", "AdjustmentTypeSetup", ref _data.ADJSETUPKEY, "ADJSETUPKEY", value, "LineItemSetupKey"); }
		}
		public DateTime StatusDateTime { get { return Get(_data.STATUSDTTM, "STATUSDTTM"); } set { Set(ref _data.STATUSDTTM, value, "STATUSDTTM"); } }
		public IBillType BillType
		{
			get { return Child<IBillType>("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", "BillTypeKey"); }
			set { SetChildOf("Welririx.Billing.BillType", "BillType", ref _data.BILLTYPEKEY, "BILLTYPEKEY", value, "BillTypeKey"); }
		}
		public ILineItem LineItem
		{
			get { return Child<ILineItem>("Welririx.Billing.LineItem", "LineItem", "LINEITEMKEY", "LineItemKey"); }
			set { SetChildOf("Welririx.Billing.LineItem", "LineItem", ref _data.LINEITEMKEY, "LINEITEMKEY", value, "LineItemKey"); }
		}
		public TransactionDesignator TransactionDesignator { get { return Get(_data.TRANSACTIONDESIGNATOR, "TRANSACTIONDESIGNATOR"); } set { Set(ref _data.TRANSACTIONDESIGNATOR, value, "TRANSACTIONDESIGNATOR"); } }
		public decimal Amount { get { return Get(_data.AMOUNT, "AMOUNT"); } set { Set(ref _data.AMOUNT, value, "AMOUNT"); } }
	}

	[Serializable]
	public partial class Penalty : ModuleComponent, IPenalty
	{
		[Serializable]
		public class PenaltyData : ComponentData<PenaltyData>
		{
			public int PENALTYKEY;
			public long LINEITEMKEY;
			public decimal AMOUNT;
			public bool WAIVED;
			public PenaltyData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly PenaltyData _data = new PenaltyData();

		public Penalty() { }
		public Penalty(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "PENALTY", "Billing", "Penalty", false)
					.Key("PENALTYKEY", "I", "PenaltyKey", "ZEQ_PENALTY")
					.Col("LINEITEMKEY", "G", 0, "LineItem", "BILLING.LINEITEM", "Billing.LineItem")
					.Col("AMOUNT", "C", 0, "Amount")
					.Col("WAIVED", "V", 1, "IsWaived"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int PenaltyKey { get { return _data.PENALTYKEY; } set { Set(ref _data.PENALTYKEY, value, "PENALTYKEY"); IsLoaded = false; } }
		public ILineItem LineItem
		{
			get { return Child<ILineItem>("Welririx.Billing.LineItem", "LineItem", "LINEITEMKEY", "LineItemKey"); }
			set { SetChildOf("Welririx.Billing.LineItem", "LineItem", ref _data.LINEITEMKEY, "LINEITEMKEY", value, "LineItemKey"); }
		}
		public decimal Amount { get { return Get(_data.AMOUNT, "AMOUNT"); } set { Set(ref _data.AMOUNT, value, "AMOUNT"); } }
		public bool IsWaived { get { return Get(_data.WAIVED, "WAIVED"); } set { Set(ref _data.WAIVED, value, "WAIVED"); } }

		public bool IsWaiveAll { get; set; }
		public IAdjustment Adjustment { get; set; }

		/// <summary>
		/// Reverses the unwaived penalties of the line item: each is marked waived, and the adjustment
		/// given (if any) is recorded for their total.
		/// </summary>
		public Result InitiateReversePenalty(int accountKey, IBillType billType, ArrayList penaltyKeys, long lineItemKey)
		{
			decimal total = BillingData.Sum(UserInfo, "SELECT COALESCE(SUM(AMOUNT), 0) FROM BILLING.PENALTY WHERE LINEITEMKEY = @p0 AND COALESCE(WAIVED, 'N') <> 'Y'", lineItemKey);
			if (total == 0m) return Result.Success;
			BillingData.Execute(UserInfo, "UPDATE BILLING.PENALTY SET WAIVED = 'Y' WHERE LINEITEMKEY = @p0", lineItemKey);
			if (Adjustment == null) return Result.Success;
			Adjustment.Amount = -total;
			return Adjustment.Add();
		}
	}
}
