// Stand-in for the Planning module's code filter setup (Welririx.CDR.Planning): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int PLANFILTERGRPKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANFILTERGRP", "CDR.Planning", "FilterGroup", true)
					.Key("PLANFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_PLANFILTERGRP")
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

		public int FilterGroupKey { get { return _data.PLANFILTERGRPKEY; } set { Set(ref _data.PLANFILTERGRPKEY, value, "PLANFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public WorkTypeGroupLinkCollection WorkTypeLinks { get { return ChildCollection<WorkTypeGroupLinkCollection>("Welririx.CDR.Planning.WorkTypeGroupLinkCollection", "WorkTypeLinks", "FilterGroupKey", _data.PLANFILTERGRPKEY); } }
		public OccupancyTypeGroupLinkCollection OccupancyTypeLinks { get { return ChildCollection<OccupancyTypeGroupLinkCollection>("Welririx.CDR.Planning.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", "FilterGroupKey", _data.PLANFILTERGRPKEY); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.Planning.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.PLANFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.Planning.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.PLANFILTERGRPKEY); } }
		public HearingResultGroupLinkCollection HearingResultLinks { get { return ChildCollection<HearingResultGroupLinkCollection>("Welririx.CDR.Planning.HearingResultGroupLinkCollection", "HearingResultLinks", "FilterGroupKey", _data.PLANFILTERGRPKEY); } }
		public ApplicationTypeGroupLinkCollection ApplicationTypeLinks { get { return ChildCollection<ApplicationTypeGroupLinkCollection>("Welririx.CDR.Planning.ApplicationTypeGroupLinkCollection", "ApplicationTypeLinks", "FilterGroupKey", _data.PLANFILTERGRPKEY); } }
		public ApplWorkGroupLinkCollection WorkOccRelationships { get { return ChildCollection<ApplWorkGroupLinkCollection>("Welririx.CDR.Planning.ApplWorkGroupLinkCollection", "WorkOccRelationships", "ApplicationWorkGroupKey", _data.PLANFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class WorkTypeGroupLinkData : ComponentData<WorkTypeGroupLinkData>
		{
			public int PLANWORKTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANWORKTYPEGRPLINK", "CDR.Planning", "WorkTypeGroupLink", false)
					.Key("PLANWORKTYPEGRPLINKKEY", "I", "WorkTypeGroupLinkKey", "ZEQ_PLANWORKTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("WORKTYPE", "V", 30, "WorkType", "CDR_PLANNING.PLANWORKTYPE", "CDR.Planning.WorkType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int WorkTypeGroupLinkKey { get { return _data.PLANWORKTYPEGRPLINKKEY; } set { Set(ref _data.PLANWORKTYPEGRPLINKKEY, value, "PLANWORKTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode WorkType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Planning.WorkType", "WorkType", "WORKTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Planning.WorkType", "WorkType", ref _data.WORKTYPE, "WORKTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class OccupancyTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class OccupancyTypeGroupLinkData : ComponentData<OccupancyTypeGroupLinkData>
		{
			public int PLANOCCTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANOCCTYPEGRPLINK", "CDR.Planning", "OccupancyTypeGroupLink", false)
					.Key("PLANOCCTYPEGRPLINKKEY", "I", "OccupancyTypeGroupLinkKey", "ZEQ_PLANOCCTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("OCCTYPE", "V", 30, "OccupancyType", "CDR_PLANNING.PLANOCCUPANCYTYPE", "CDR.Planning.OccupancyType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int OccupancyTypeGroupLinkKey { get { return _data.PLANOCCTYPEGRPLINKKEY; } set { Set(ref _data.PLANOCCTYPEGRPLINKKEY, value, "PLANOCCTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode OccupancyType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Planning.OccupancyType", "OccupancyType", "OCCTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Planning.OccupancyType", "OccupancyType", ref _data.OCCTYPE, "OCCTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int PLANINSPRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANINSPRESGRPLINK", "CDR.Planning", "InspectionResultGroupLink", false)
					.Key("PLANINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_PLANINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_PLANNING.PLANINSPRESULT", "CDR.Planning.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.PLANINSPRESGRPLINKKEY; } set { Set(ref _data.PLANINSPRESGRPLINKKEY, value, "PLANINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Planning.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Planning.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int PLANREVRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANREVRESGRPLINK", "CDR.Planning", "ReviewResultGroupLink", false)
					.Key("PLANREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_PLANREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_PLANNING.PLANREVRESULT", "CDR.Planning.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.PLANREVRESGRPLINKKEY; } set { Set(ref _data.PLANREVRESGRPLINKKEY, value, "PLANREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Planning.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Planning.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class HearingResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class HearingResultGroupLinkData : ComponentData<HearingResultGroupLinkData>
		{
			public int PLANHEARRESGRPLINKKEY;
			public int FILTERGRP;
			public string HEARRES = "";
			public HearingResultGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly HearingResultGroupLinkData _data = new HearingResultGroupLinkData();

		public HearingResultGroupLink() { }
		public HearingResultGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANHEARRESGRPLINK", "CDR.Planning", "HearingResultGroupLink", false)
					.Key("PLANHEARRESGRPLINKKEY", "I", "HearingResultGroupLinkKey", "ZEQ_PLANHEARRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("HEARRES", "V", 30, "HearingResult", "CDR_PLANNING.PLANHEARRESULT", "CDR.Planning.PlanHearingResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int HearingResultGroupLinkKey { get { return _data.PLANHEARRESGRPLINKKEY; } set { Set(ref _data.PLANHEARRESGRPLINKKEY, value, "PLANHEARRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode HearingResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Planning.PlanHearingResult", "HearingResult", "HEARRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Planning.PlanHearingResult", "HearingResult", ref _data.HEARRES, "HEARRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ApplicationTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplicationTypeGroupLinkData : ComponentData<ApplicationTypeGroupLinkData>
		{
			public int PLANAPPLTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANAPPLTYPEGRPLINK", "CDR.Planning", "ApplicationTypeGroupLink", false)
					.Key("PLANAPPLTYPEGRPLINKKEY", "I", "ApplicationTypeGroupLinkKey", "ZEQ_PLANAPPLTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("APPLTYPEKEY", "I", 0, "ApplicationType", "CDR_PLANNING.PLANAPPLTYPE", "CDR.Planning.ApplicationType", "APPLANDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationTypeGroupLinkKey { get { return _data.PLANAPPLTYPEGRPLINKKEY; } set { Set(ref _data.PLANAPPLTYPEGRPLINKKEY, value, "PLANAPPLTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ApplicationType
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.ApplicationType", "ApplicationType", "APPLTYPEKEY", "ApplicationTypeKey"); }
			set { SetChildOf("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref _data.APPLTYPEKEY, "APPLTYPEKEY", value, "ApplicationTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int PLANINSPTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANINSPTYPEGRPLINK", "CDR.Planning", "InspectionTypeGroupLink", false)
					.Key("PLANINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_PLANINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_PLANNING.PLANINSPTYPE", "CDR.Planning.InspectionType", "APPLANINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.PLANINSPTYPEGRPLINKKEY; } set { Set(ref _data.PLANINSPTYPEGRPLINKKEY, value, "PLANINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.InspectionType", "InspectionType", "INSPTYPE", "InspectionTypeKey"); }
			set { SetChildOf("Welririx.CDR.Planning.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "InspectionTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int PLANREVTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANREVTYPEGRPLINK", "CDR.Planning", "ReviewTypeGroupLink", false)
					.Key("PLANREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_PLANREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_PLANNING.PLANREVIEWTYPE", "CDR.Planning.ReviewType", "APPLANREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.PLANREVTYPEGRPLINKKEY; } set { Set(ref _data.PLANREVTYPEGRPLINKKEY, value, "PLANREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.ReviewType", "ReviewType", "REVTYPE", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.Planning.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "ReviewTypeKey"); }
		}
	}

	[Serializable]
	public partial class HearingTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class HearingTypeGroupLinkData : ComponentData<HearingTypeGroupLinkData>
		{
			public int PLANHEARTYPEGRPLINKKEY;
			public int FILTERGRP;
			public int HEARTYPE;
			public HearingTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly HearingTypeGroupLinkData _data = new HearingTypeGroupLinkData();

		public HearingTypeGroupLink() { }
		public HearingTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANHEARTYPEGRPLINK", "CDR.Planning", "HearingTypeGroupLink", false)
					.Key("PLANHEARTYPEGRPLINKKEY", "I", "HearingTypeGroupLinkKey", "ZEQ_PLANHEARTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("HEARTYPE", "I", 0, "HearingType", "CDR_PLANNING.PLANHEARINGTYPE", "CDR.Planning.PlanHearingType", "HEARINGTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int HearingTypeGroupLinkKey { get { return _data.PLANHEARTYPEGRPLINKKEY; } set { Set(ref _data.PLANHEARTYPEGRPLINKKEY, value, "PLANHEARTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent HearingType
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.PlanHearingType", "HearingType", "HEARTYPE", "HearingTypeKey"); }
			set { SetChildOf("Welririx.CDR.Planning.PlanHearingType", "HearingType", ref _data.HEARTYPE, "HEARTYPE", value, "HearingTypeKey"); }
		}
	}

	[Serializable]
	public partial class ApplWorkGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplWorkGroupLinkData : ComponentData<ApplWorkGroupLinkData>
		{
			public int PLANAPPLWORKGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANAPPLWORKGRPLINK", "CDR.Planning", "ApplWorkGroupLink", false)
					.Key("PLANAPPLWORKGRPLINKKEY", "I", "ApplWorkGroupLinkKey", "ZEQ_PLANAPPLWORKGRPLINK")
					.Col("APPLWORKGRP", "I", 0, "ApplicationWorkGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY")
					.Col("WORKOCCFILTERGRP", "I", 0, "WorkOccGroup", "CDR_PLANNING.PLANFILTERGRP", "CDR.Planning.FilterGroup", "PLANFILTERGRPKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplWorkGroupLinkKey { get { return _data.PLANAPPLWORKGRPLINKKEY; } set { Set(ref _data.PLANAPPLWORKGRPLINKKEY, value, "PLANAPPLWORKGRPLINKKEY"); IsLoaded = false; } }
		public IComponent ApplicationWorkGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "ApplicationWorkGroup", "APPLWORKGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "ApplicationWorkGroup", ref _data.APPLWORKGRP, "APPLWORKGRP", value, "FilterGroupKey"); }
		}
		public IComponent WorkOccGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Planning.FilterGroup", "WorkOccGroup", "WORKOCCFILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Planning.FilterGroup", "WorkOccGroup", ref _data.WORKOCCFILTERGRP, "WORKOCCFILTERGRP", value, "FilterGroupKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APPLANINSPTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANINSPTYPE", "CDR.Planning", "InspectionType", true)
					.Key("APPLANINSPTYPEKEY", "I", "InspectionTypeKey", "ZEQ_PLANINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeKey { get { return _data.APPLANINSPTYPEKEY; } set { Set(ref _data.APPLANINSPTYPEKEY, value, "APPLANINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.Planning.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "InspectionTypeKey", _data.APPLANINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APPLANREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANREVIEWTYPE", "CDR.Planning", "ReviewType", true)
					.Key("APPLANREVIEWTYPEKEY", "I", "ReviewTypeKey", "ZEQ_PLANREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeKey { get { return _data.APPLANREVIEWTYPEKEY; } set { Set(ref _data.APPLANREVIEWTYPEKEY, value, "APPLANREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.Planning.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "ReviewTypeKey", _data.APPLANREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class PlanHearingType : ModuleComponent
	{
		[Serializable]
		public class PlanHearingTypeData : ComponentData<PlanHearingTypeData>
		{
			public int HEARINGTYPEKEY;
			public string HEARINGTYPE = "";
			public string DESCRIPT = "";
			public PlanHearingTypeData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly PlanHearingTypeData _data = new PlanHearingTypeData();

		public PlanHearingType() { }
		public PlanHearingType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PLANNING", "PLANHEARINGTYPE", "CDR.Planning", "PlanHearingType", true)
					.Key("HEARINGTYPEKEY", "I", "HearingTypeKey", "ZEQ_PLANHEARINGTYPE")
					.Col("HEARINGTYPE", "V", 30, "HearingType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int HearingTypeKey { get { return _data.HEARINGTYPEKEY; } set { Set(ref _data.HEARINGTYPEKEY, value, "HEARINGTYPEKEY"); IsLoaded = false; } }
		public string HearingType { get { return Get(_data.HEARINGTYPE, "HEARINGTYPE"); } set { Set(ref _data.HEARINGTYPE, value ?? "", "HEARINGTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public HearingTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<HearingTypeGroupLinkCollection>("Welririx.CDR.Planning.HearingTypeGroupLinkCollection", "FilterGroupLinks", "HearingTypeKey", _data.HEARINGTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.FilterGroup"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.WorkTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.OccupancyTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.InspectionResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.ReviewResultGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewResultGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class HearingResultGroupLinkCollection : ModuleCollection
	{
		private readonly HearingResultGroupLink.HearingResultGroupLinkData _data = new HearingResultGroupLink.HearingResultGroupLinkData();

		public HearingResultGroupLinkCollection() { }
		public HearingResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.HearingResultGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = HearingResultGroupLink.TableSchema;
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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.ApplicationTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.InspectionTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.ReviewTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int ReviewTypeKey { get { return _data.REVTYPE; } set { Filter(ref _data.REVTYPE, value, "REVTYPE"); } }
	}

	[Serializable]
	public partial class HearingTypeGroupLinkCollection : ModuleCollection
	{
		private readonly HearingTypeGroupLink.HearingTypeGroupLinkData _data = new HearingTypeGroupLink.HearingTypeGroupLinkData();

		public HearingTypeGroupLinkCollection() { }
		public HearingTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.HearingTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = HearingTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int HearingTypeKey { get { return _data.HEARTYPE; } set { Filter(ref _data.HEARTYPE, value, "HEARTYPE"); } }
	}

	[Serializable]
	public partial class ApplWorkGroupLinkCollection : ModuleCollection
	{
		private readonly ApplWorkGroupLink.ApplWorkGroupLinkData _data = new ApplWorkGroupLink.ApplWorkGroupLinkData();

		public ApplWorkGroupLinkCollection() { }
		public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.ApplWorkGroupLink"; } }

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
		public LogType() : base("CDR_PLANNING", "PLANLOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class PlanApplicationStatus : ModuleCode, IPlanApplicationStatus
	{
		public PlanApplicationStatus() : base("CDR_PLANNING", "PLANSTATUS", "PlanApplicationStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_PLANNING", "PLANINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_PLANNING", "PLANINSPRESULT", "InspectionResult", "Welririx.CDR.Planning.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_PLANNING", "PLANREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_PLANNING", "PLANREVRESULT", "ReviewResult", "Welririx.CDR.Planning.ReviewResult") { }
	}

	[Serializable]
	public partial class WorkType : ModuleCode
	{
		public WorkType() : base("CDR_PLANNING", "PLANWORKTYPE", "WorkType", 30) { }
	}

	[Serializable]
	public partial class WorkTypeCollection : ModuleCodeCollection
	{
		public WorkTypeCollection() : base("CDR_PLANNING", "PLANWORKTYPE", "WorkType", "Welririx.CDR.Planning.WorkType") { }
	}

	[Serializable]
	public partial class OccupancyType : ModuleCode
	{
		public OccupancyType() : base("CDR_PLANNING", "PLANOCCUPANCYTYPE", "OccupancyType", 30) { }
	}

	[Serializable]
	public partial class OccupancyTypeCollection : ModuleCodeCollection
	{
		public OccupancyTypeCollection() : base("CDR_PLANNING", "PLANOCCUPANCYTYPE", "OccupancyType", "Welririx.CDR.Planning.OccupancyType") { }
	}

	[Serializable]
	public partial class PlanHearingResult : ModuleCode
	{
		public PlanHearingResult() : base("CDR_PLANNING", "PLANHEARRESULT", "PlanHearingResult", 30) { }
	}

	[Serializable]
	public partial class PlanHearingResultCollection : ModuleCodeCollection
	{
		public PlanHearingResultCollection() : base("CDR_PLANNING", "PLANHEARRESULT", "PlanHearingResult", "Welririx.CDR.Planning.PlanHearingResult") { }
	}
}
