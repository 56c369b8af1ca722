// Stand-in for the WorkManagement module (Welririx.WorkManagement): work applications of use applications, work orders, their milestones and activities, and assets.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.WorkManagement
{
	public partial interface IMilestone : IComponentCode
	{
	}

	public partial interface IActivity : IComponent
	{
		int ActivityKey { get; set; }
		string ActivityCode { get; set; }
		string Description { get; set; }
	}

	public partial interface IWorkOrder : IComponent
	{
		int WorkOrderNumber { get; set; }
		string WorkOrderType { get; set; }
		IMilestone Milestone { get; set; }
		IActivity Activity { get; set; }
	}

	public partial interface IWorkApplication : IComponent
	{
		int WorkApplicationKey { get; set; }
		int UseApplicationKey { get; set; }
		IWorkOrder WorkOrder { get; set; }
	}

	public partial interface IAsset : IComponent
	{
		int AssetKey { get; set; }
		string AssetID { get; set; }
		string Description { get; set; }
	}

	public partial interface IWorkApplicationCollection : IComponentCollection
	{
		int UseApplicationKey { get; set; }
		IComponent this[int index] { get; }
	}

	[Serializable]
	public partial class Milestone : ModuleCode, IMilestone
	{
		public Milestone() : base("WORKMANAGEMENT", "MILESTONE", "Milestone", 30) { }
	}

	[Serializable]
	public partial class Activity : ModuleComponent, IActivity
	{
		[Serializable]
		public class ActivityData : ComponentData<ActivityData>
		{
			public int ACTIVITYKEY;
			public string ACTIVITYCODE = "";
			public string DESCRIPT = "";
			public ActivityData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ActivityData _data = new ActivityData();

		public Activity() { }
		public Activity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("WORKMANAGEMENT", "ACTIVITY", "WorkManagement", "Activity", true)
					.Key("ACTIVITYKEY", "I", "ActivityKey", "ZEQ_ACTIVITY")
					.Col("ACTIVITYCODE", "V", 30, "ActivityCode")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ActivityKey { get { return _data.ACTIVITYKEY; } set { Set(ref _data.ACTIVITYKEY, value, "ACTIVITYKEY"); IsLoaded = false; } }
		public string ActivityCode { get { return Get(_data.ACTIVITYCODE, "ACTIVITYCODE"); } set { Set(ref _data.ACTIVITYCODE, value ?? "", "ACTIVITYCODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class WorkOrder : ModuleComponent, IWorkOrder
	{
		[Serializable]
		public class WorkOrderData : ComponentData<WorkOrderData>
		{
			public int WONO;
			public string WOTYPE = "";
			public string MILESTONE = "";
			public int ACTIVITYKEY;
			public WorkOrderData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly WorkOrderData _data = new WorkOrderData();

		public WorkOrder() { }
		public WorkOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("WORKMANAGEMENT", "WORKORDER", "WorkManagement", "WorkOrder", true)
					.Key("WONO", "I", "WorkOrderNumber", "ZEQ_WORKORDER")
					.Col("WOTYPE", "V", 30, "WorkOrderType")
					.Col("MILESTONE", "V", 30, "Milestone", "WORKMANAGEMENT.MILESTONE", "WorkManagement.Milestone", "CODE")
					.Col("ACTIVITYKEY", "I", 0, "Activity", "WORKMANAGEMENT.ACTIVITY", "WorkManagement.Activity"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int WorkOrderNumber { get { return _data.WONO; } set { Set(ref _data.WONO, value, "WONO"); IsLoaded = false; } }
		public string WorkOrderType { get { return Get(_data.WOTYPE, "WOTYPE"); } set { Set(ref _data.WOTYPE, value ?? "", "WOTYPE"); } }
		public IMilestone Milestone
		{
			get { return Child<IMilestone>("Welririx.WorkManagement.Milestone", "Milestone", "MILESTONE", "Code"); }
			set { SetChildOf("Welririx.WorkManagement.Milestone", "Milestone", ref _data.MILESTONE, "MILESTONE", value, "Code"); }
		}
		public IActivity Activity
		{
			get { return Child<IActivity>("Welririx.WorkManagement.Activity", "Activity", "ACTIVITYKEY", "ActivityKey"); }
			set { SetChildOf("Welririx.WorkManagement.Activity", "Activity", ref _data.ACTIVITYKEY, "ACTIVITYKEY", value, "ActivityKey"); }
		}
	}

	[Serializable]
	public partial class WorkApplication : ModuleComponent, IWorkApplication
	{
		[Serializable]
		public class WorkApplicationData : ComponentData<WorkApplicationData>
		{
			public int WORKAPPLKEY;
			public int APUSEKEY;
			public int WONO;
			public WorkApplicationData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly WorkApplicationData _data = new WorkApplicationData();

		public WorkApplication() { }
		public WorkApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("WORKMANAGEMENT", "WORKAPPL", "WorkManagement", "WorkApplication", false)
					.Key("WORKAPPLKEY", "I", "WorkApplicationKey", "ZEQ_WORKAPPL")
					.Col("APUSEKEY", "I", 0, "UseApplicationKey")
					.Col("WONO", "I", 0, "WorkOrder", "WORKMANAGEMENT.WORKORDER", "WorkManagement.WorkOrder"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int WorkApplicationKey { get { return _data.WORKAPPLKEY; } set { Set(ref _data.WORKAPPLKEY, value, "WORKAPPLKEY"); IsLoaded = false; } }
		public int UseApplicationKey { get { return Get(_data.APUSEKEY, "APUSEKEY"); } set { Set(ref _data.APUSEKEY, value, "APUSEKEY"); } }
		public IWorkOrder WorkOrder
		{
			get { return Child<IWorkOrder>("Welririx.WorkManagement.WorkOrder", "WorkOrder", "WONO", "WorkOrderNumber"); }
			set { SetChildOf("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref _data.WONO, "WONO", value, "WorkOrderNumber"); }
		}
	}

	[Serializable]
	public partial class Asset : ModuleComponent, IAsset
	{
		[Serializable]
		public class AssetData : ComponentData<AssetData>
		{
			public int ASSETKEY;
			public string ASSETID = "";
			public string DESCRIPT = "";
			public AssetData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly AssetData _data = new AssetData();

		public Asset() { }
		public Asset(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("WORKMANAGEMENT", "ASSET", "WorkManagement", "Asset", true)
					.Key("ASSETKEY", "I", "AssetKey", "ZEQ_ASSET")
					.Col("ASSETID", "V", 60, "AssetID")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int AssetKey { get { return _data.ASSETKEY; } set { Set(ref _data.ASSETKEY, value, "ASSETKEY"); IsLoaded = false; } }
		public string AssetID { get { return Get(_data.ASSETID, "ASSETID"); } set { Set(ref _data.ASSETID, value ?? "", "ASSETID"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class WorkApplicationCollection : ModuleCollection, IWorkApplicationCollection
	{
		private readonly WorkApplication.WorkApplicationData _data = new WorkApplication.WorkApplicationData();

		public WorkApplicationCollection() { }
		public WorkApplicationCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.WorkManagement.WorkApplication"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = WorkApplication.TableSchema;
			return Result.Success;
		}

		public int UseApplicationKey { get { return _data.APUSEKEY; } set { Filter(ref _data.APUSEKEY, value, "APUSEKEY"); } }
	}
}
