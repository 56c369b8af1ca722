// Stand-in for the Building module's building-planning relationship record (Welririx.CDR.Building.BuildingPlanningApplication) over CDR_BUILDING.BLDGPLANAPPL.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	public partial interface IBuildingPlanningApplication : IComponent
	{
		int BuildingPlanningApplicationKey { get; set; }
		Welririx.CDR.Building.IBuildingApplication BuildingApplication { get; set; }
		Welririx.CDR.Planning.IPlanningApplication PlanningApplication { get; set; }
		void SetRelatedRecord();
		Result AddBuildingPlanningApplication();
		Result UpdateBuildingPlanningApplication();
		Result DeleteBuildingPlanningApplication();
	}

	[Serializable]
	public partial class BuildingPlanningApplication : ModuleComponent, IBuildingPlanningApplication
	{
		[Serializable]
		public class BuildingPlanningApplicationData : ComponentData<BuildingPlanningApplicationData>
		{
			public int BLDGPLANAPPLKEY;
			public int APBLDGKEY;
			public int APPLANKEY;
			public BuildingPlanningApplicationData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly BuildingPlanningApplicationData _data = new BuildingPlanningApplicationData();

		public BuildingPlanningApplication() { }
		public BuildingPlanningApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGPLANAPPL", "CDR.Building", "BuildingPlanningApplication", false)
					.Key("BLDGPLANAPPLKEY", "I", "BuildingPlanningApplicationKey", "ZEQ_BLDGPLANAPPL")
					.Col("APBLDGKEY", "I", 0, "BuildingApplication", "CDR_BUILDING.BLDGAPPL", "CDR.Building.BuildingApplication")
					.Col("APPLANKEY", "I", 0, "PlanningApplication", "CDR_PLANNING.PLANAPPL", "CDR.Planning.PlanningApplication"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int BuildingPlanningApplicationKey { get { return _data.BLDGPLANAPPLKEY; } set { Set(ref _data.BLDGPLANAPPLKEY, value, "BLDGPLANAPPLKEY"); IsLoaded = false; } }
		public Welririx.CDR.Building.IBuildingApplication BuildingApplication
		{
			get { return Child<Welririx.CDR.Building.IBuildingApplication>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", "BuildingApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref _data.APBLDGKEY, "APBLDGKEY", value, "BuildingApplicationKey"); }
		}
		public Welririx.CDR.Planning.IPlanningApplication PlanningApplication
		{
			get { return Child<Welririx.CDR.Planning.IPlanningApplication>("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", "APPLANKEY", "PlanningApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref _data.APPLANKEY, "APPLANKEY", value, "PlanningApplicationKey"); }
		}

		private bool _isRelatedRecord;

		/// <summary>Marks the record as written for an application link, so that it makes no link of its own.</summary>
		public void SetRelatedRecord() { _isRelatedRecord = true; }

		public bool IsRelatedRecord { get { return _isRelatedRecord; } }

		/// <summary>Loads the record of the two applications set on it.</summary>
		public override Result Load()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("BLDGPLANAPPL", "APBLDGKEY"));
			IDColumns.Add(new DBRef("BLDGPLANAPPL", "APPLANKEY"));
			BuildingApplication.GetDataValue("BuildingApplicationKey");
			PlanningApplication.GetDataValue("PlanningApplicationKey");
			return LoadByID();
		}

		public Result AddBuildingPlanningApplication() { return Add(); }
		public Result UpdateBuildingPlanningApplication() { return Update(); }
		public Result DeleteBuildingPlanningApplication() { return Delete(); }
	}
}
