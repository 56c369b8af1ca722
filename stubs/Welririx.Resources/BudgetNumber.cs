// Stand-in for the Resources module's budget number (Welririx.Resources.BudgetNumber) over RESOURCES.BUDGETNUMBER.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public partial interface IBudgetNumberBase : IComponent
	{
		int BudgetNumberKey { get; set; }
	}

	public partial interface IBudgetNumber : IBudgetNumberBase
	{
		string Code { get; set; }
		string Description { get; set; }
	}

	[Serializable]
	public partial class BudgetNumber : ModuleComponent, IBudgetNumber
	{
		[Serializable]
		public class BudgetNumberData : ComponentData<BudgetNumberData>
		{
			public int BUDGETNUMBERKEY;
			public string CODE = "";
			public string DESCRIPT = "";
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public BudgetNumberData() : base(5) { }
		}

		private static SchemaTable s_table;
		private readonly BudgetNumberData _data = new BudgetNumberData();

		public BudgetNumber() { }
		public BudgetNumber(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "BUDGETNUMBER", "Resources", "BudgetNumber", true)
				.Key("BUDGETNUMBERKEY", "I", "BudgetNumberKey", "ZEQ_BUDGETNUMBER")
				.Col("CODE", "V", 30, "Code")
				.Col("DESCRIPT", "V", 60, "Description")
				.Col("EFFDATE", "T", 0, "EffectiveDate")
				.Col("EXPDATE", "T", 0, "ExpireDate"));
			return Result.Success;
		}

		public int BudgetNumberKey { get { return _data.BUDGETNUMBERKEY; } set { Set(ref _data.BUDGETNUMBERKEY, value, "BUDGETNUMBERKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value, "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value, "DESCRIPT"); } }
		public DateTime EffectiveDate { get { return Get(_data.EFFDATE, "EFFDATE"); } set { Set(ref _data.EFFDATE, value, "EFFDATE"); } }
		public DateTime ExpireDate { get { return Get(_data.EXPDATE, "EXPDATE"); } set { Set(ref _data.EXPDATE, value, "EXPDATE"); } }
	}
}
