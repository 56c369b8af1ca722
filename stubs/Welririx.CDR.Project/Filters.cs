// Stand-in for the Project module's code filter setup (Welririx.CDR.Project): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	[Serializable]
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int PROJFILTERGRPKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJFILTERGRP", "CDR.Project", "FilterGroup", true)
					.Key("PROJFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_PROJFILTERGRP")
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

		public int FilterGroupKey { get { return _data.PROJFILTERGRPKEY; } set { Set(ref _data.PROJFILTERGRPKEY, value, "PROJFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public WorkTypeGroupLinkCollection WorkTypeLinks { get { return ChildCollection<WorkTypeGroupLinkCollection>("Welririx.CDR.Project.WorkTypeGroupLinkCollection", "WorkTypeLinks", "FilterGroupKey", _data.PROJFILTERGRPKEY); } }
		public OccupancyTypeGroupLinkCollection OccupancyTypeLinks { get { return ChildCollection<OccupancyTypeGroupLinkCollection>("Welririx.CDR.Project.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", "FilterGroupKey", _data.PROJFILTERGRPKEY); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.Project.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.PROJFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.Project.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.PROJFILTERGRPKEY); } }
		public ApplicationTypeGroupLinkCollection ApplicationTypeLinks { get { return ChildCollection<ApplicationTypeGroupLinkCollection>("Welririx.CDR.Project.ApplicationTypeGroupLinkCollection", "ApplicationTypeLinks", "FilterGroupKey", _data.PROJFILTERGRPKEY); } }
		public ApplWorkGroupLinkCollection WorkOccRelationships { get { return ChildCollection<ApplWorkGroupLinkCollection>("Welririx.CDR.Project.ApplWorkGroupLinkCollection", "WorkOccRelationships", "ApplicationWorkGroupKey", _data.PROJFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class WorkTypeGroupLinkData : ComponentData<WorkTypeGroupLinkData>
		{
			public int PROJWORKTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJWORKTYPEGRPLINK", "CDR.Project", "WorkTypeGroupLink", false)
					.Key("PROJWORKTYPEGRPLINKKEY", "I", "WorkTypeGroupLinkKey", "ZEQ_PROJWORKTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("WORKTYPE", "V", 30, "WorkType", "CDR_PROJECT.PROJWORKTYPE", "CDR.Project.WorkType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int WorkTypeGroupLinkKey { get { return _data.PROJWORKTYPEGRPLINKKEY; } set { Set(ref _data.PROJWORKTYPEGRPLINKKEY, value, "PROJWORKTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode WorkType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Project.WorkType", "WorkType", "WORKTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Project.WorkType", "WorkType", ref _data.WORKTYPE, "WORKTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class OccupancyTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class OccupancyTypeGroupLinkData : ComponentData<OccupancyTypeGroupLinkData>
		{
			public int PROJOCCTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJOCCTYPEGRPLINK", "CDR.Project", "OccupancyTypeGroupLink", false)
					.Key("PROJOCCTYPEGRPLINKKEY", "I", "OccupancyTypeGroupLinkKey", "ZEQ_PROJOCCTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("OCCTYPE", "V", 30, "OccupancyType", "CDR_PROJECT.PROJOCCUPANCYTYPE", "CDR.Project.OccupancyType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int OccupancyTypeGroupLinkKey { get { return _data.PROJOCCTYPEGRPLINKKEY; } set { Set(ref _data.PROJOCCTYPEGRPLINKKEY, value, "PROJOCCTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode OccupancyType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Project.OccupancyType", "OccupancyType", "OCCTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Project.OccupancyType", "OccupancyType", ref _data.OCCTYPE, "OCCTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int PROJINSPRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJINSPRESGRPLINK", "CDR.Project", "InspectionResultGroupLink", false)
					.Key("PROJINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_PROJINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_PROJECT.PROJINSPRESULT", "CDR.Project.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.PROJINSPRESGRPLINKKEY; } set { Set(ref _data.PROJINSPRESGRPLINKKEY, value, "PROJINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Project.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Project.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int PROJREVRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJREVRESGRPLINK", "CDR.Project", "ReviewResultGroupLink", false)
					.Key("PROJREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_PROJREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_PROJECT.PROJREVRESULT", "CDR.Project.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.PROJREVRESGRPLINKKEY; } set { Set(ref _data.PROJREVRESGRPLINKKEY, value, "PROJREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Project.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Project.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ApplicationTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplicationTypeGroupLinkData : ComponentData<ApplicationTypeGroupLinkData>
		{
			public int PROJAPPLTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJAPPLTYPEGRPLINK", "CDR.Project", "ApplicationTypeGroupLink", false)
					.Key("PROJAPPLTYPEGRPLINKKEY", "I", "ApplicationTypeGroupLinkKey", "ZEQ_PROJAPPLTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("APPLTYPEKEY", "I", 0, "ApplicationType", "CDR_PROJECT.PROJAPPLTYPE", "CDR.Project.ApplicationType", "APPROJDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationTypeGroupLinkKey { get { return _data.PROJAPPLTYPEGRPLINKKEY; } set { Set(ref _data.PROJAPPLTYPEGRPLINKKEY, value, "PROJAPPLTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ApplicationType
		{
			get { return Child<IComponent>("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPLTYPEKEY", "ApplicationTypeKey"); }
			set { SetChildOf("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref _data.APPLTYPEKEY, "APPLTYPEKEY", value, "ApplicationTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int PROJINSPTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJINSPTYPEGRPLINK", "CDR.Project", "InspectionTypeGroupLink", false)
					.Key("PROJINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_PROJINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_PROJECT.PROJINSPTYPE", "CDR.Project.InspectionType", "APPROJINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.PROJINSPTYPEGRPLINKKEY; } set { Set(ref _data.PROJINSPTYPEGRPLINKKEY, value, "PROJINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.Project.InspectionType", "InspectionType", "INSPTYPE", "InspectionTypeKey"); }
			set { SetChildOf("Welririx.CDR.Project.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "InspectionTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int PROJREVTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJREVTYPEGRPLINK", "CDR.Project", "ReviewTypeGroupLink", false)
					.Key("PROJREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_PROJREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_PROJECT.PROJREVIEWTYPE", "CDR.Project.ReviewType", "APPROJREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.PROJREVTYPEGRPLINKKEY; } set { Set(ref _data.PROJREVTYPEGRPLINKKEY, value, "PROJREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.Project.ReviewType", "ReviewType", "REVTYPE", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.Project.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "ReviewTypeKey"); }
		}
	}

	[Serializable]
	public partial class ApplWorkGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplWorkGroupLinkData : ComponentData<ApplWorkGroupLinkData>
		{
			public int PROJAPPLWORKGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJAPPLWORKGRPLINK", "CDR.Project", "ApplWorkGroupLink", false)
					.Key("PROJAPPLWORKGRPLINKKEY", "I", "ApplWorkGroupLinkKey", "ZEQ_PROJAPPLWORKGRPLINK")
					.Col("APPLWORKGRP", "I", 0, "ApplicationWorkGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY")
					.Col("WORKOCCFILTERGRP", "I", 0, "WorkOccGroup", "CDR_PROJECT.PROJFILTERGRP", "CDR.Project.FilterGroup", "PROJFILTERGRPKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplWorkGroupLinkKey { get { return _data.PROJAPPLWORKGRPLINKKEY; } set { Set(ref _data.PROJAPPLWORKGRPLINKKEY, value, "PROJAPPLWORKGRPLINKKEY"); IsLoaded = false; } }
		public IComponent ApplicationWorkGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "ApplicationWorkGroup", "APPLWORKGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "ApplicationWorkGroup", ref _data.APPLWORKGRP, "APPLWORKGRP", value, "FilterGroupKey"); }
		}
		public IComponent WorkOccGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Project.FilterGroup", "WorkOccGroup", "WORKOCCFILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Project.FilterGroup", "WorkOccGroup", ref _data.WORKOCCFILTERGRP, "WORKOCCFILTERGRP", value, "FilterGroupKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APPROJINSPTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJINSPTYPE", "CDR.Project", "InspectionType", true)
					.Key("APPROJINSPTYPEKEY", "I", "InspectionTypeKey", "ZEQ_PROJINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeKey { get { return _data.APPROJINSPTYPEKEY; } set { Set(ref _data.APPROJINSPTYPEKEY, value, "APPROJINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.Project.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "InspectionTypeKey", _data.APPROJINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APPROJREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJREVIEWTYPE", "CDR.Project", "ReviewType", true)
					.Key("APPROJREVIEWTYPEKEY", "I", "ReviewTypeKey", "ZEQ_PROJREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeKey { get { return _data.APPROJREVIEWTYPEKEY; } set { Set(ref _data.APPROJREVIEWTYPEKEY, value, "APPROJREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.Project.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "ReviewTypeKey", _data.APPROJREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.FilterGroup"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.WorkTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.OccupancyTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.InspectionResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ReviewResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ApplicationTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.InspectionTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ReviewTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ApplWorkGroupLink"; } }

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
		public LogType() : base("CDR_PROJECT", "PROJLOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class ProjectApplicationStatus : ModuleCode, IProjectApplicationStatus
	{
		public ProjectApplicationStatus() : base("CDR_PROJECT", "PROJSTATUS", "ProjectApplicationStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_PROJECT", "PROJINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_PROJECT", "PROJINSPRESULT", "InspectionResult", "Welririx.CDR.Project.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_PROJECT", "PROJREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_PROJECT", "PROJREVRESULT", "ReviewResult", "Welririx.CDR.Project.ReviewResult") { }
	}

	[Serializable]
	public partial class WorkType : ModuleCode
	{
		public WorkType() : base("CDR_PROJECT", "PROJWORKTYPE", "WorkType", 30) { }
	}

	[Serializable]
	public partial class WorkTypeCollection : ModuleCodeCollection
	{
		public WorkTypeCollection() : base("CDR_PROJECT", "PROJWORKTYPE", "WorkType", "Welririx.CDR.Project.WorkType") { }
	}

	[Serializable]
	public partial class OccupancyType : ModuleCode
	{
		public OccupancyType() : base("CDR_PROJECT", "PROJOCCUPANCYTYPE", "OccupancyType", 30) { }
	}

	[Serializable]
	public partial class OccupancyTypeCollection : ModuleCodeCollection
	{
		public OccupancyTypeCollection() : base("CDR_PROJECT", "PROJOCCUPANCYTYPE", "OccupancyType", "Welririx.CDR.Project.OccupancyType") { }
	}
}
