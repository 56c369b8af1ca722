// Stand-in for the Planning module's planning-project relationship record (Welririx.CDR.Planning.PlanningProjectApplication) over CDR_PLANNING.PLANPROJAPPL.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	public partial interface IPlanningProjectApplication : IComponent
	{
		int PlanningProjectApplicationKey { get; set; }
		Welririx.CDR.Planning.IPlanningApplication PlanningApplication { get; set; }
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		void SetRelatedRecord();
		Result AddPlanningProjectApplication();
		Result UpdatePlanningProjectApplication();
		Result DeletePlanningProjectApplication();
	}

	[Serializable]
	public partial class PlanningProjectApplication : ModuleComponent, IPlanningProjectApplication
	{
		[Serializable]
		public class PlanningProjectApplicationData : ComponentData<PlanningProjectApplicationData>
		{
			public int PLANPROJAPPLKEY;
			public int APPLANKEY;
			public int APPROJKEY;
			public PlanningProjectApplicationData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly PlanningProjectApplicationData _data = new PlanningProjectApplicationData();

		public PlanningProjectApplication() { }
		public PlanningProjectApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANPROJAPPL", "CDR.Planning", "PlanningProjectApplication", false)
					.Key("PLANPROJAPPLKEY", "I", "PlanningProjectApplicationKey", "ZEQ_PLANPROJAPPL")
					.Col("APPLANKEY", "I", 0, "PlanningApplication", "CDR_PLANNING.PLANAPPL", "CDR.Planning.PlanningApplication")
					.Col("APPROJKEY", "I", 0, "ProjectApplication", "CDR_PROJECT.PROJAPPL", "CDR.Project.ProjectApplication"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int PlanningProjectApplicationKey { get { return _data.PLANPROJAPPLKEY; } set { Set(ref _data.PLANPROJAPPLKEY, value, "PLANPROJAPPLKEY"); IsLoaded = false; } }
		public Welririx.CDR.Planning.IPlanningApplication PlanningApplication
		{
			get { return Child<Welririx.CDR.Planning.IPlanningApplication>("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", "APPLANKEY", "PlanningApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref _data.APPLANKEY, "APPLANKEY", value, "PlanningApplicationKey"); }
		}
		public Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get { return Child<Welririx.CDR.Project.IProjectApplication>("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", "APPROJKEY", "ProjectApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref _data.APPROJKEY, "APPROJKEY", value, "ProjectApplicationKey"); }
		}

		private bool _isRelatedRecord;

		/// <summary>Marks the record as written for an application link, so that it makes no link of its own.</summary>
		public void SetRelatedRecord() { _isRelatedRecord = true; }

		public bool IsRelatedRecord { get { return _isRelatedRecord; } }

		/// <summary>Loads the record of the two applications set on it.</summary>
		public override Result Load()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("PLANPROJAPPL", "APPLANKEY"));
			IDColumns.Add(new DBRef("PLANPROJAPPL", "APPROJKEY"));
			PlanningApplication.GetDataValue("PlanningApplicationKey");
			ProjectApplication.GetDataValue("ProjectApplicationKey");
			return LoadByID();
		}

		public Result AddPlanningProjectApplication() { return Add(); }
		public Result UpdatePlanningProjectApplication() { return Update(); }
		public Result DeletePlanningProjectApplication() { return Delete(); }
	}
}
