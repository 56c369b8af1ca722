// Stand-in for the Billing module's bill types and line item setups (Welririx.Billing.BillType, LineItemSetup(Collection), BillTypeLineItemSetup) over BILLING.BILLTYPE, LINEITEMSETUP and BILLTYPELISETUP.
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
	public partial class BillType : ModuleComponent, IBillType
	{
		[Serializable]
		public class BillTypeData : ComponentData<BillTypeData>
		{
			public int BILLTYPEKEY;
			public string BILLTYPE = "";
			public string DESCRIPT = "";
			public DateTime EFFDATE;
			public BillTypeData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly BillTypeData _data = new BillTypeData();

		public BillType() { }
		public BillType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "BILLTYPE", "Billing", "BillType", true)
					.Key("BILLTYPEKEY", "I", "BillTypeKey", "ZEQ_BILLTYPE")
					.Col("BILLTYPE", "V", 30, "BillType")
					.Col("DESCRIPT", "V", 300, "Description")
					.Col("EFFDATE", "T", 0, "EffectiveDate"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int BillTypeKey { get { return _data.BILLTYPEKEY; } set { Set(ref _data.BILLTYPEKEY, value, "BILLTYPEKEY"); IsLoaded = false; } }
		string IBillType.BillType { get { return Get(_data.BILLTYPE, "BILLTYPE"); } set { Set(ref _data.BILLTYPE, value ?? "", "BILLTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public DateTime EffectiveDate { get { return Get(_data.EFFDATE, "EFFDATE"); } set { Set(ref _data.EFFDATE, value, "EFFDATE"); } }
	}

	[Serializable]
	public partial class BillTypeLineItemSetup : ModuleComponent, IBillTypeLineItemSetup
	{
		[Serializable]
		public class BillTypeLineItemSetupData : ComponentData<BillTypeLineItemSetupData>
		{
			public int BILLTYPELISETUPKEY;
			public int BILLTYPEKEY;
			public int LINEITEMSETUPKEY;
			public BillTypeLineItemSetupData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly BillTypeLineItemSetupData _data = new BillTypeLineItemSetupData();

		public BillTypeLineItemSetup() { }
		public BillTypeLineItemSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "BILLTYPELISETUP", "Billing", "BillTypeLineItemSetup", false)
					.Key("BILLTYPELISETUPKEY", "I", "BillTypeLineItemSetupKey", "ZEQ_BILLTYPELISETUP")
					.Col("BILLTYPEKEY", "I", 0, "BillType", "BILLING.BILLTYPE", "Billing.BillType")
					.Col("LINEITEMSETUPKEY", "I", 0, "LineItemSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int BillTypeLineItemSetupKey { get { return _data.BILLTYPELISETUPKEY; } set { Set(ref _data.BILLTYPELISETUPKEY, value, "BILLTYPELISETUPKEY"); IsLoaded = false; } }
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
	}

	[Serializable]
	public partial class BillTypeLineItemSetupCollection : ModuleCollection, IBillTypeLineItemSetupCollection
	{
		private readonly BillTypeLineItemSetup.BillTypeLineItemSetupData _data = new BillTypeLineItemSetup.BillTypeLineItemSetupData();

		public BillTypeLineItemSetupCollection() { }
		public BillTypeLineItemSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Billing.BillTypeLineItemSetup"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = BillTypeLineItemSetup.TableSchema;
			return Result.Success;
		}

		public int LineItemSetupKey { get { return _data.LINEITEMSETUPKEY; } set { Filter(ref _data.LINEITEMSETUPKEY, value, "LINEITEMSETUPKEY"); } }
	}

	[Serializable]
	public partial class LineItemSetup : ModuleComponent, ILineItemSetup
	{
		[Serializable]
		public class LineItemSetupData : ComponentData<LineItemSetupData>
		{
			public int LINEITEMSETUPKEY;
			public string CODE = "";
			public string DESCRIPT = "";
			public string PRINTTEXT = "";
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public LineItemSetupTypeIndicator TYPEINDICATOR;
			public BillingFamily BILLINGFAMILY;
			public bool DELINQEXEMPT;
			public int DEFADJSETUPKEY;
			public LineItemSetupData() : base(10) { }
		}

		private static SchemaTable s_table;
		private readonly LineItemSetupData _data = new LineItemSetupData();

		public LineItemSetup() { }
		public LineItemSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("BILLING", "LINEITEMSETUP", "Billing", "LineItemSetup", true)
					.Key("LINEITEMSETUPKEY", "I", "LineItemSetupKey", "ZEQ_LINEITEMSETUP")
					.Col("CODE", "V", 30, "Code")
					.Col("DESCRIPT", "V", 300, "Description")
					.Col("PRINTTEXT", "V", 300, "PrintText")
					.Col("EFFDATE", "T", 0, "EffectiveDate")
					.Col("EXPDATE", "T", 0, "ExpireDate")
					.Col("TYPEINDICATOR", "I", 0, "TypeIndicator")
					.Col("BILLINGFAMILY", "I", 0, "BillingFamily")
					.Col("DELINQEXEMPT", "V", 1, "IsDelinquencyExempt")
					.Col("DEFADJSETUPKEY", "I", 0, "DefaultAdjustmentSetup", "BILLING.LINEITEMSETUP", "Billing.LineItemSetup", "LINEITEMSETUPKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LineItemSetupKey { get { return _data.LINEITEMSETUPKEY; } set { Set(ref _data.LINEITEMSETUPKEY, value, "LINEITEMSETUPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public string PrintText { get { return Get(_data.PRINTTEXT, "PRINTTEXT"); } set { Set(ref _data.PRINTTEXT, value ?? "", "PRINTTEXT"); } }
		public DateTime EffectiveDate { get { return Get(_data.EFFDATE, "EFFDATE"); } set { Set(ref _data.EFFDATE, value, "EFFDATE"); } }
		public DateTime ExpireDate { get { return Get(_data.EXPDATE, "EXPDATE"); } set { Set(ref _data.EXPDATE, value, "EXPDATE"); } }
		public LineItemSetupTypeIndicator TypeIndicator { get { return Get(_data.TYPEINDICATOR, "TYPEINDICATOR"); } set { Set(ref _data.TYPEINDICATOR, value, "TYPEINDICATOR"); } }
		public BillingFamily BillingFamily { get { return Get(_data.BILLINGFAMILY, "BILLINGFAMILY"); } set { Set(ref _data.BILLINGFAMILY, value, "BILLINGFAMILY"); } }
		public bool IsDelinquencyExempt { get { return Get(_data.DELINQEXEMPT, "DELINQEXEMPT"); } set { Set(ref _data.DELINQEXEMPT, value, "DELINQEXEMPT"); } }
		public ILineItemSetup DefaultAdjustmentSetup
		{
			get { return Child<ILineItemSetup>("Welririx.Billing.LineItemSetup", "DefaultAdjustmentSetup", "DEFADJSETUPKEY", "LineItemSetupKey"); }
			set { SetChildOf("Welririx.Billing.LineItemSetup", "DefaultAdjustmentSetup", ref _data.DEFADJSETUPKEY, "DEFADJSETUPKEY", value, "LineItemSetupKey"); }
		}
		public IBillTypeLineItemSetupCollection BillTypeLineItemSetups { get { return ChildCollection<IBillTypeLineItemSetupCollection>("Welririx.Billing.BillTypeLineItemSetupCollection", "BillTypeLineItemSetups", "LineItemSetupKey", _data.LINEITEMSETUPKEY); } }

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				return (EffectiveDate == DateTime.MinValue || EffectiveDate.Date <= today) && (ExpireDate == DateTime.MinValue || ExpireDate.Date >= today);
			}
		}

		/// <summary>Saves the setup: adds it when it has no key yet, updates it otherwise.</summary>
		public Result SaveLineItemSetupType(bool validateOnly, bool checkDuplicate)
		{
			if (validateOnly) return CheckAllRequired();
			return LineItemSetupKey > 1 ? Update() : Add();
		}
	}

	[Serializable]
	public partial class LineItemSetupCollection : ModuleCollection, ILineItemSetupCollection
	{
		private readonly LineItemSetup.LineItemSetupData _data = new LineItemSetup.LineItemSetupData();

		public LineItemSetupCollection() { }
		public LineItemSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Billing.LineItemSetup"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LineItemSetup.TableSchema;
			return Result.Success;
		}

		public LineItemSetupTypeIndicator TypeIndicator { get { return _data.TYPEINDICATOR; } set { Filter(ref _data.TYPEINDICATOR, value, "TYPEINDICATOR"); } }

		/// <summary>The refund line item setups of the bill type, as a table of their columns.</summary>
		public Result LoadRefundLineItemSetup(int billTypeKey, ref DataSetPager pager)
		{
			DataSet ds;
			Result res = DataServices.ExecSQL(GetProvider(), "SELECT L.* FROM BILLING.LINEITEMSETUP L JOIN BILLING.BILLTYPELISETUP B ON B.LINEITEMSETUPKEY = L.LINEITEMSETUPKEY" +
				" WHERE B.BILLTYPEKEY = @BILLTYPEKEY AND L.TYPEINDICATOR = @TYPEINDICATOR ORDER BY L.LINEITEMSETUPKEY",
				new DBParameterCollection { new DBParameter("@BILLTYPEKEY", billTypeKey, DbType.Int32), new DBParameter("@TYPEINDICATOR", (int)LineItemSetupTypeIndicator.Refund, DbType.Int32) }, out ds);
			if (ds != null) pager = new DataSetPager(ds);
			return res;
		}
	}
}
