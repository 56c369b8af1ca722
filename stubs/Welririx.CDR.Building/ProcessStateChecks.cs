// Stand-in for the Building module's fee status checks of a process state (Welririx.CDR.Building.ProcessStateStatusCheck and ProcessStateFeeStatusCheck) over CDR_BUILDING.BLDGPSSTATUSCHECK and BLDGPSFEESTATUSCHECK: for a process state, in its effective dates, the fee types and fee statuses whose unpaid amounts are due now. Reached only through the common-ID query of Application.CalculateAmountDueNow.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	[Serializable]
	public partial class ProcessStateStatusCheck : ModuleComponent
	{
		[Serializable]
		public class ProcessStateStatusCheckData : ComponentData<ProcessStateStatusCheckData>
		{
			public int PSSTATUSCHECKKEY;
			public int APBLDGPROCESSSTATEKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public ProcessStateStatusCheckData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly ProcessStateStatusCheckData _data = new ProcessStateStatusCheckData();

		public ProcessStateStatusCheck() { }
		public ProcessStateStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGPSSTATUSCHECK", "CDR.Building", "ProcessStateStatusCheck", false)
				.Key("PSSTATUSCHECKKEY", "I", "ProcessStateStatusCheckKey", "ZEQ_BLDGPSSTATUSCHECK")
				.Col("APBLDGPROCESSSTATEKEY", "I", 0, "ProcessState", "CDR_BUILDING.BLDGPROCESSSTATE", "CDR.Building.ProcessState")
				.Col("EFFDATE", "T", 0, "EffectiveDate")
				.Col("EXPDATE", "T", 0, "ExpireDate"));
			return Result.Success;
		}
	}

	[Serializable]
	public partial class ProcessStateFeeStatusCheck : ModuleComponent
	{
		[Serializable]
		public class ProcessStateFeeStatusCheckData : ComponentData<ProcessStateFeeStatusCheckData>
		{
			public int PSFEESTATUSCHECKKEY;
			public int PSSTATUSCHECKKEY;
			public int FEETYPEKEY;
			public string FEESTATUS = "";
			public ProcessStateFeeStatusCheckData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly ProcessStateFeeStatusCheckData _data = new ProcessStateFeeStatusCheckData();

		public ProcessStateFeeStatusCheck() { }
		public ProcessStateFeeStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>FEETYPEKEY 1 makes the check apply to every fee type.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGPSFEESTATUSCHECK", "CDR.Building", "ProcessStateFeeStatusCheck", false)
				.Key("PSFEESTATUSCHECKKEY", "I", "ProcessStateFeeStatusCheckKey", "ZEQ_BLDGPSFEESTATUSCHECK")
				.Col("PSSTATUSCHECKKEY", "I", 0, "ProcessStateStatusCheck", "CDR_BUILDING.BLDGPSSTATUSCHECK", "CDR.Building.ProcessStateStatusCheck")
				.Col("FEETYPEKEY", "I", 0, "FeeType", "CDR_BUILDING.BLDGFEETYPE", "CDR.Building.FeeType")
				.Col("FEESTATUS", "V", 1, "FeeStatus"));
			return Result.Success;
		}
	}
}
