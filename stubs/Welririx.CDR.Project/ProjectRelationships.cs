// Stand-in for the Project module's relationship records with building and use applications (Welririx.CDR.Project.ProjectBuildingApplication, ProjectUseApplication) over CDR_PROJECT.PROJBLDGAPPL and PROJUSEAPPL.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	public partial interface IProjectBuildingApplication : IComponent
	{
		int ProjectBuildingApplicationKey { get; set; }
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		Welririx.CDR.Building.IBuildingApplication BuildingApplication { get; set; }
		void SetRelatedRecord();
		Result AddProjectBuilding();
		Result UpdateProjectBuilding();
		Result DeleteProjectBuilding();
	}

	public partial interface IProjectUseApplication : IComponent
	{
		int ProjectUseApplicationKey { get; set; }
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		Welririx.CDR.Use.IUseApplication UseApplication { get; set; }
		void SetRelatedRecord();
		Result AddProjectUse();
		Result UpdateProjectUse();
		Result DeleteProjectUse();
	}

	[Serializable]
	public partial class ProjectBuildingApplication : ModuleComponent, IProjectBuildingApplication
	{
		[Serializable]
		public class ProjectBuildingApplicationData : ComponentData<ProjectBuildingApplicationData>
		{
			public int PROJBLDGAPPLKEY;
			public int APPROJKEY;
			public int APBLDGKEY;
			public ProjectBuildingApplicationData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ProjectBuildingApplicationData _data = new ProjectBuildingApplicationData();

		public ProjectBuildingApplication() { }
		public ProjectBuildingApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJBLDGAPPL", "CDR.Project", "ProjectBuildingApplication", false)
					.Key("PROJBLDGAPPLKEY", "I", "ProjectBuildingApplicationKey", "ZEQ_PROJBLDGAPPL")
					.Col("APPROJKEY", "I", 0, "ProjectApplication", "CDR_PROJECT.PROJAPPL", "CDR.Project.ProjectApplication")
					.Col("APBLDGKEY", "I", 0, "BuildingApplication", "CDR_BUILDING.BLDGAPPL", "CDR.Building.BuildingApplication"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ProjectBuildingApplicationKey { get { return _data.PROJBLDGAPPLKEY; } set { Set(ref _data.PROJBLDGAPPLKEY, value, "PROJBLDGAPPLKEY"); IsLoaded = false; } }
		public Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get { return Child<Welririx.CDR.Project.IProjectApplication>("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", "APPROJKEY", "ProjectApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref _data.APPROJKEY, "APPROJKEY", value, "ProjectApplicationKey"); }
		}
		public Welririx.CDR.Building.IBuildingApplication BuildingApplication
		{
			get { return Child<Welririx.CDR.Building.IBuildingApplication>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", "BuildingApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref _data.APBLDGKEY, "APBLDGKEY", value, "BuildingApplicationKey"); }
		}

		private bool _isRelatedRecord;

		/// <summary>Marks the record as written for an application link, so that it makes no link of its own.</summary>
		public void SetRelatedRecord() { _isRelatedRecord = true; }

		public bool IsRelatedRecord { get { return _isRelatedRecord; } }

		/// <summary>Loads the record of the two applications set on it.</summary>
		public override Result Load()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("PROJBLDGAPPL", "APPROJKEY"));
			IDColumns.Add(new DBRef("PROJBLDGAPPL", "APBLDGKEY"));
			ProjectApplication.GetDataValue("ProjectApplicationKey");
			BuildingApplication.GetDataValue("BuildingApplicationKey");
			return LoadByID();
		}

		public Result AddProjectBuilding() { return Add(); }
		public Result UpdateProjectBuilding() { return Update(); }
		public Result DeleteProjectBuilding() { return Delete(); }
	}

	[Serializable]
	public partial class ProjectUseApplication : ModuleComponent, IProjectUseApplication
	{
		[Serializable]
		public class ProjectUseApplicationData : ComponentData<ProjectUseApplicationData>
		{
			public int PROJUSEAPPLKEY;
			public int APPROJKEY;
			public int APUSEKEY;
			public ProjectUseApplicationData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ProjectUseApplicationData _data = new ProjectUseApplicationData();

		public ProjectUseApplication() { }
		public ProjectUseApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJUSEAPPL", "CDR.Project", "ProjectUseApplication", false)
					.Key("PROJUSEAPPLKEY", "I", "ProjectUseApplicationKey", "ZEQ_PROJUSEAPPL")
					.Col("APPROJKEY", "I", 0, "ProjectApplication", "CDR_PROJECT.PROJAPPL", "CDR.Project.ProjectApplication")
					.Col("APUSEKEY", "I", 0, "UseApplication", "CDR_USE.USEAPPL", "CDR.Use.UseApplication"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ProjectUseApplicationKey { get { return _data.PROJUSEAPPLKEY; } set { Set(ref _data.PROJUSEAPPLKEY, value, "PROJUSEAPPLKEY"); IsLoaded = false; } }
		public Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get { return Child<Welririx.CDR.Project.IProjectApplication>("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", "APPROJKEY", "ProjectApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref _data.APPROJKEY, "APPROJKEY", value, "ProjectApplicationKey"); }
		}
		public Welririx.CDR.Use.IUseApplication UseApplication
		{
			get { return Child<Welririx.CDR.Use.IUseApplication>("Welririx.CDR.Use.UseApplication", "UseApplication", "APUSEKEY", "UseApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Use.UseApplication", "UseApplication", ref _data.APUSEKEY, "APUSEKEY", value, "UseApplicationKey"); }
		}

		private bool _isRelatedRecord;

		/// <summary>Marks the record as written for an application link, so that it makes no link of its own.</summary>
		public void SetRelatedRecord() { _isRelatedRecord = true; }

		public bool IsRelatedRecord { get { return _isRelatedRecord; } }

		/// <summary>Loads the record of the two applications set on it.</summary>
		public override Result Load()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("PROJUSEAPPL", "APPROJKEY"));
			IDColumns.Add(new DBRef("PROJUSEAPPL", "APUSEKEY"));
			ProjectApplication.GetDataValue("ProjectApplicationKey");
			UseApplication.GetDataValue("UseApplicationKey");
			return LoadByID();
		}

		public Result AddProjectUse() { return Add(); }
		public Result UpdateProjectUse() { return Update(); }
		public Result DeleteProjectUse() { return Delete(); }
	}
}
