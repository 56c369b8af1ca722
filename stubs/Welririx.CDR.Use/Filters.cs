// Stand-in for the Use module's code filter setup (Welririx.CDR.Use): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	[Serializable]
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int USEFILTERGRPKEY;
			public string CODE = "";
			public string DESCRIPT = "";
			public CDRFilterCodeGroupType GROUPTYPE;
			public bool SHOWALLCODE;
			public FilterGroupData() : base(5) { }
		}

		private static SchemaTable s_table;
		private readonly FilterGroupData _data = new FilterGroupData();

		public FilterGroup() { }
		public FilterGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEFILTERGRP", "CDR.Use", "FilterGroup", true)
					.Key("USEFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_USEFILTERGRP")
					.Col("CODE", "V", 30, "Code")
					.Col("DESCRIPT", "V", 300, "Description")
					.Col("GROUPTYPE", "I", 0, "GroupType")
					.Col("SHOWALLCODE", "V", 1, "ShowAllCode"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.USEFILTERGRPKEY; } set { Set(ref _data.USEFILTERGRPKEY, value, "USEFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public WorkTypeGroupLinkCollection WorkTypeLinks { get { return ChildCollection<WorkTypeGroupLinkCollection>("Welririx.CDR.Use.WorkTypeGroupLinkCollection", "WorkTypeLinks", "FilterGroupKey", _data.USEFILTERGRPKEY); } }
		public OccupancyTypeGroupLinkCollection OccupancyTypeLinks { get { return ChildCollection<OccupancyTypeGroupLinkCollection>("Welririx.CDR.Use.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", "FilterGroupKey", _data.USEFILTERGRPKEY); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.Use.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.USEFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.Use.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.USEFILTERGRPKEY); } }
		public ApplicationTypeGroupLinkCollection ApplicationTypeLinks { get { return ChildCollection<ApplicationTypeGroupLinkCollection>("Welririx.CDR.Use.ApplicationTypeGroupLinkCollection", "ApplicationTypeLinks", "FilterGroupKey", _data.USEFILTERGRPKEY); } }
		public ApplWorkGroupLinkCollection WorkOccRelationships { get { return ChildCollection<ApplWorkGroupLinkCollection>("Welririx.CDR.Use.ApplWorkGroupLinkCollection", "WorkOccRelationships", "ApplicationWorkGroupKey", _data.USEFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class WorkTypeGroupLinkData : ComponentData<WorkTypeGroupLinkData>
		{
			public int USEWORKTYPEGRPLINKKEY;
			public int FILTERGRP;
			public string WORKTYPE = "";
			public WorkTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly WorkTypeGroupLinkData _data = new WorkTypeGroupLinkData();

		public WorkTypeGroupLink() { }
		public WorkTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEWORKTYPEGRPLINK", "CDR.Use", "WorkTypeGroupLink", false)
					.Key("USEWORKTYPEGRPLINKKEY", "I", "WorkTypeGroupLinkKey", "ZEQ_USEWORKTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("WORKTYPE", "V", 30, "WorkType", "CDR_USE.USEWORKTYPE", "CDR.Use.WorkType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int WorkTypeGroupLinkKey { get { return _data.USEWORKTYPEGRPLINKKEY; } set { Set(ref _data.USEWORKTYPEGRPLINKKEY, value, "USEWORKTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode WorkType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Use.WorkType", "WorkType", "WORKTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Use.WorkType", "WorkType", ref _data.WORKTYPE, "WORKTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class OccupancyTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class OccupancyTypeGroupLinkData : ComponentData<OccupancyTypeGroupLinkData>
		{
			public int USEOCCTYPEGRPLINKKEY;
			public int FILTERGRP;
			public string OCCTYPE = "";
			public OccupancyTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly OccupancyTypeGroupLinkData _data = new OccupancyTypeGroupLinkData();

		public OccupancyTypeGroupLink() { }
		public OccupancyTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEOCCTYPEGRPLINK", "CDR.Use", "OccupancyTypeGroupLink", false)
					.Key("USEOCCTYPEGRPLINKKEY", "I", "OccupancyTypeGroupLinkKey", "ZEQ_USEOCCTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("OCCTYPE", "V", 30, "OccupancyType", "CDR_USE.USEOCCUPANCYTYPE", "CDR.Use.OccupancyType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int OccupancyTypeGroupLinkKey { get { return _data.USEOCCTYPEGRPLINKKEY; } set { Set(ref _data.USEOCCTYPEGRPLINKKEY, value, "USEOCCTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode OccupancyType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Use.OccupancyType", "OccupancyType", "OCCTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Use.OccupancyType", "OccupancyType", ref _data.OCCTYPE, "OCCTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int USEINSPRESGRPLINKKEY;
			public int FILTERGRP;
			public string INSPRES = "";
			public InspectionResultGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly InspectionResultGroupLinkData _data = new InspectionResultGroupLinkData();

		public InspectionResultGroupLink() { }
		public InspectionResultGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEINSPRESGRPLINK", "CDR.Use", "InspectionResultGroupLink", false)
					.Key("USEINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_USEINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_USE.USEINSPRESULT", "CDR.Use.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.USEINSPRESGRPLINKKEY; } set { Set(ref _data.USEINSPRESGRPLINKKEY, value, "USEINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Use.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Use.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int USEREVRESGRPLINKKEY;
			public int FILTERGRP;
			public string REVRES = "";
			public ReviewResultGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ReviewResultGroupLinkData _data = new ReviewResultGroupLinkData();

		public ReviewResultGroupLink() { }
		public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEREVRESGRPLINK", "CDR.Use", "ReviewResultGroupLink", false)
					.Key("USEREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_USEREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_USE.USEREVRESULT", "CDR.Use.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.USEREVRESGRPLINKKEY; } set { Set(ref _data.USEREVRESGRPLINKKEY, value, "USEREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Use.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Use.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ApplicationTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplicationTypeGroupLinkData : ComponentData<ApplicationTypeGroupLinkData>
		{
			public int USEAPPLTYPEGRPLINKKEY;
			public int FILTERGRP;
			public int APPLTYPEKEY;
			public ApplicationTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ApplicationTypeGroupLinkData _data = new ApplicationTypeGroupLinkData();

		public ApplicationTypeGroupLink() { }
		public ApplicationTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEAPPLTYPEGRPLINK", "CDR.Use", "ApplicationTypeGroupLink", false)
					.Key("USEAPPLTYPEGRPLINKKEY", "I", "ApplicationTypeGroupLinkKey", "ZEQ_USEAPPLTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("APPLTYPEKEY", "I", 0, "ApplicationType", "CDR_USE.USEAPPLTYPE", "CDR.Use.ApplicationType", "APUSEDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationTypeGroupLinkKey { get { return _data.USEAPPLTYPEGRPLINKKEY; } set { Set(ref _data.USEAPPLTYPEGRPLINKKEY, value, "USEAPPLTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ApplicationType
		{
			get { return Child<IComponent>("Welririx.CDR.Use.ApplicationType", "ApplicationType", "APPLTYPEKEY", "ApplicationTypeKey"); }
			set { SetChildOf("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref _data.APPLTYPEKEY, "APPLTYPEKEY", value, "ApplicationTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int USEINSPTYPEGRPLINKKEY;
			public int FILTERGRP;
			public int INSPTYPE;
			public InspectionTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly InspectionTypeGroupLinkData _data = new InspectionTypeGroupLinkData();

		public InspectionTypeGroupLink() { }
		public InspectionTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEINSPTYPEGRPLINK", "CDR.Use", "InspectionTypeGroupLink", false)
					.Key("USEINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_USEINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_USE.USEINSPTYPE", "CDR.Use.InspectionType", "APUSEINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.USEINSPTYPEGRPLINKKEY; } set { Set(ref _data.USEINSPTYPEGRPLINKKEY, value, "USEINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.Use.InspectionType", "InspectionType", "INSPTYPE", "InspectionTypeKey"); }
			set { SetChildOf("Welririx.CDR.Use.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "InspectionTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int USEREVTYPEGRPLINKKEY;
			public int FILTERGRP;
			public int REVTYPE;
			public ReviewTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ReviewTypeGroupLinkData _data = new ReviewTypeGroupLinkData();

		public ReviewTypeGroupLink() { }
		public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEREVTYPEGRPLINK", "CDR.Use", "ReviewTypeGroupLink", false)
					.Key("USEREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_USEREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_USE.USEREVIEWTYPE", "CDR.Use.ReviewType", "APUSEREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.USEREVTYPEGRPLINKKEY; } set { Set(ref _data.USEREVTYPEGRPLINKKEY, value, "USEREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.Use.ReviewType", "ReviewType", "REVTYPE", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.Use.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "ReviewTypeKey"); }
		}
	}

	[Serializable]
	public partial class ApplWorkGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplWorkGroupLinkData : ComponentData<ApplWorkGroupLinkData>
		{
			public int USEAPPLWORKGRPLINKKEY;
			public int APPLWORKGRP;
			public int WORKOCCFILTERGRP;
			public ApplWorkGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ApplWorkGroupLinkData _data = new ApplWorkGroupLinkData();

		public ApplWorkGroupLink() { }
		public ApplWorkGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEAPPLWORKGRPLINK", "CDR.Use", "ApplWorkGroupLink", false)
					.Key("USEAPPLWORKGRPLINKKEY", "I", "ApplWorkGroupLinkKey", "ZEQ_USEAPPLWORKGRPLINK")
					.Col("APPLWORKGRP", "I", 0, "ApplicationWorkGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY")
					.Col("WORKOCCFILTERGRP", "I", 0, "WorkOccGroup", "CDR_USE.USEFILTERGRP", "CDR.Use.FilterGroup", "USEFILTERGRPKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplWorkGroupLinkKey { get { return _data.USEAPPLWORKGRPLINKKEY; } set { Set(ref _data.USEAPPLWORKGRPLINKKEY, value, "USEAPPLWORKGRPLINKKEY"); IsLoaded = false; } }
		public IComponent ApplicationWorkGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "ApplicationWorkGroup", "APPLWORKGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "ApplicationWorkGroup", ref _data.APPLWORKGRP, "APPLWORKGRP", value, "FilterGroupKey"); }
		}
		public IComponent WorkOccGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Use.FilterGroup", "WorkOccGroup", "WORKOCCFILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Use.FilterGroup", "WorkOccGroup", ref _data.WORKOCCFILTERGRP, "WORKOCCFILTERGRP", value, "FilterGroupKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APUSEINSPTYPEKEY;
			public string INSPTYPE = "";
			public string DESCRIPT = "";
			public InspectionTypeData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly InspectionTypeData _data = new InspectionTypeData();

		public InspectionType() { }
		public InspectionType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEINSPTYPE", "CDR.Use", "InspectionType", true)
					.Key("APUSEINSPTYPEKEY", "I", "InspectionTypeKey", "ZEQ_USEINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeKey { get { return _data.APUSEINSPTYPEKEY; } set { Set(ref _data.APUSEINSPTYPEKEY, value, "APUSEINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.Use.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "InspectionTypeKey", _data.APUSEINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APUSEREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public string DESCRIPT = "";
			public ReviewTypeData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ReviewTypeData _data = new ReviewTypeData();

		public ReviewType() { }
		public ReviewType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_USE", "USEREVIEWTYPE", "CDR.Use", "ReviewType", true)
					.Key("APUSEREVIEWTYPEKEY", "I", "ReviewTypeKey", "ZEQ_USEREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeKey { get { return _data.APUSEREVIEWTYPEKEY; } set { Set(ref _data.APUSEREVIEWTYPEKEY, value, "APUSEREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.Use.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "ReviewTypeKey", _data.APUSEREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.FilterGroup"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = FilterGroup.TableSchema;
			return Result.Success;
		}

		public CDRFilterCodeGroupType GroupType { get { return _data.GROUPTYPE; } set { Filter(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLinkCollection : ModuleCollection
	{
		private readonly WorkTypeGroupLink.WorkTypeGroupLinkData _data = new WorkTypeGroupLink.WorkTypeGroupLinkData();

		public WorkTypeGroupLinkCollection() { }
		public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.WorkTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = WorkTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class OccupancyTypeGroupLinkCollection : ModuleCollection
	{
		private readonly OccupancyTypeGroupLink.OccupancyTypeGroupLinkData _data = new OccupancyTypeGroupLink.OccupancyTypeGroupLinkData();

		public OccupancyTypeGroupLinkCollection() { }
		public OccupancyTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.OccupancyTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = OccupancyTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLinkCollection : ModuleCollection
	{
		private readonly InspectionResultGroupLink.InspectionResultGroupLinkData _data = new InspectionResultGroupLink.InspectionResultGroupLinkData();

		public InspectionResultGroupLinkCollection() { }
		public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.InspectionResultGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = InspectionResultGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class ReviewResultGroupLinkCollection : ModuleCollection
	{
		private readonly ReviewResultGroupLink.ReviewResultGroupLinkData _data = new ReviewResultGroupLink.ReviewResultGroupLinkData();

		public ReviewResultGroupLinkCollection() { }
		public ReviewResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.ReviewResultGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewResultGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class ApplicationTypeGroupLinkCollection : ModuleCollection
	{
		private readonly ApplicationTypeGroupLink.ApplicationTypeGroupLinkData _data = new ApplicationTypeGroupLink.ApplicationTypeGroupLinkData();

		public ApplicationTypeGroupLinkCollection() { }
		public ApplicationTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.ApplicationTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ApplicationTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int ApplicationTypeKey { get { return _data.APPLTYPEKEY; } set { Filter(ref _data.APPLTYPEKEY, value, "APPLTYPEKEY"); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLinkCollection : ModuleCollection
	{
		private readonly InspectionTypeGroupLink.InspectionTypeGroupLinkData _data = new InspectionTypeGroupLink.InspectionTypeGroupLinkData();

		public InspectionTypeGroupLinkCollection() { }
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.InspectionTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = InspectionTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int InspectionTypeKey { get { return _data.INSPTYPE; } set { Filter(ref _data.INSPTYPE, value, "INSPTYPE"); } }
	}

	[Serializable]
	public partial class ReviewTypeGroupLinkCollection : ModuleCollection
	{
		private readonly ReviewTypeGroupLink.ReviewTypeGroupLinkData _data = new ReviewTypeGroupLink.ReviewTypeGroupLinkData();

		public ReviewTypeGroupLinkCollection() { }
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.ReviewTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int ReviewTypeKey { get { return _data.REVTYPE; } set { Filter(ref _data.REVTYPE, value, "REVTYPE"); } }
	}

	[Serializable]
	public partial class ApplWorkGroupLinkCollection : ModuleCollection
	{
		private readonly ApplWorkGroupLink.ApplWorkGroupLinkData _data = new ApplWorkGroupLink.ApplWorkGroupLinkData();

		public ApplWorkGroupLinkCollection() { }
		public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.ApplWorkGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ApplWorkGroupLink.TableSchema;
			return Result.Success;
		}

		public int ApplicationWorkGroupKey { get { return _data.APPLWORKGRP; } set { Filter(ref _data.APPLWORKGRP, value, "APPLWORKGRP"); } }
	}

	[Serializable]
	public partial class LogType : ModuleCode, ILogType
	{
		public LogType() : base("CDR_USE", "USELOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class UseApplicationStatus : ModuleCode, IUseApplicationStatus
	{
		public UseApplicationStatus() : base("CDR_USE", "USESTATUS", "UseApplicationStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_USE", "USEINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_USE", "USEINSPRESULT", "InspectionResult", "Welririx.CDR.Use.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_USE", "USEREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_USE", "USEREVRESULT", "ReviewResult", "Welririx.CDR.Use.ReviewResult") { }
	}

	[Serializable]
	public partial class WorkType : ModuleCode
	{
		public WorkType() : base("CDR_USE", "USEWORKTYPE", "WorkType", 30) { }
	}

	[Serializable]
	public partial class WorkTypeCollection : ModuleCodeCollection
	{
		public WorkTypeCollection() : base("CDR_USE", "USEWORKTYPE", "WorkType", "Welririx.CDR.Use.WorkType") { }
	}

	[Serializable]
	public partial class OccupancyType : ModuleCode
	{
		public OccupancyType() : base("CDR_USE", "USEOCCUPANCYTYPE", "OccupancyType", 30) { }
	}

	[Serializable]
	public partial class OccupancyTypeCollection : ModuleCodeCollection
	{
		public OccupancyTypeCollection() : base("CDR_USE", "USEOCCUPANCYTYPE", "OccupancyType", "Welririx.CDR.Use.OccupancyType") { }
	}
}
