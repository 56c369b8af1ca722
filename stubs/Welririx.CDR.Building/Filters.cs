// Stand-in for the Building module's code filter setup (Welririx.CDR.Building): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	[Serializable]
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int BLDGFILTERGRPKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGFILTERGRP", "CDR.Building", "FilterGroup", true)
					.Key("BLDGFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_BLDGFILTERGRP")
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

		public int FilterGroupKey { get { return _data.BLDGFILTERGRPKEY; } set { Set(ref _data.BLDGFILTERGRPKEY, value, "BLDGFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public WorkTypeGroupLinkCollection WorkTypeLinks { get { return ChildCollection<WorkTypeGroupLinkCollection>("Welririx.CDR.Building.WorkTypeGroupLinkCollection", "WorkTypeLinks", "FilterGroupKey", _data.BLDGFILTERGRPKEY); } }
		public OccupancyTypeGroupLinkCollection OccupancyTypeLinks { get { return ChildCollection<OccupancyTypeGroupLinkCollection>("Welririx.CDR.Building.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", "FilterGroupKey", _data.BLDGFILTERGRPKEY); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.Building.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.BLDGFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.Building.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.BLDGFILTERGRPKEY); } }
		public ApplicationTypeGroupLinkCollection ApplicationTypeLinks { get { return ChildCollection<ApplicationTypeGroupLinkCollection>("Welririx.CDR.Building.ApplicationTypeGroupLinkCollection", "ApplicationTypeLinks", "FilterGroupKey", _data.BLDGFILTERGRPKEY); } }
		public ApplWorkGroupLinkCollection WorkOccRelationships { get { return ChildCollection<ApplWorkGroupLinkCollection>("Welririx.CDR.Building.ApplWorkGroupLinkCollection", "WorkOccRelationships", "ApplicationWorkGroupKey", _data.BLDGFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class WorkTypeGroupLinkData : ComponentData<WorkTypeGroupLinkData>
		{
			public int BLDGWORKTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGWORKTYPEGRPLINK", "CDR.Building", "WorkTypeGroupLink", false)
					.Key("BLDGWORKTYPEGRPLINKKEY", "I", "WorkTypeGroupLinkKey", "ZEQ_BLDGWORKTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("WORKTYPE", "V", 30, "WorkType", "CDR_BUILDING.BLDGWORKTYPE", "CDR.Building.WorkType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int WorkTypeGroupLinkKey { get { return _data.BLDGWORKTYPEGRPLINKKEY; } set { Set(ref _data.BLDGWORKTYPEGRPLINKKEY, value, "BLDGWORKTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode WorkType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Building.WorkType", "WorkType", "WORKTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Building.WorkType", "WorkType", ref _data.WORKTYPE, "WORKTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class OccupancyTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class OccupancyTypeGroupLinkData : ComponentData<OccupancyTypeGroupLinkData>
		{
			public int BLDGOCCTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGOCCTYPEGRPLINK", "CDR.Building", "OccupancyTypeGroupLink", false)
					.Key("BLDGOCCTYPEGRPLINKKEY", "I", "OccupancyTypeGroupLinkKey", "ZEQ_BLDGOCCTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("OCCTYPE", "V", 30, "OccupancyType", "CDR_BUILDING.BLDGOCCUPANCYTYPE", "CDR.Building.OccupancyType", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int OccupancyTypeGroupLinkKey { get { return _data.BLDGOCCTYPEGRPLINKKEY; } set { Set(ref _data.BLDGOCCTYPEGRPLINKKEY, value, "BLDGOCCTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode OccupancyType
		{
			get { return Child<IComponentCode>("Welririx.CDR.Building.OccupancyType", "OccupancyType", "OCCTYPE", "Code"); }
			set { SetChildOf("Welririx.CDR.Building.OccupancyType", "OccupancyType", ref _data.OCCTYPE, "OCCTYPE", value, "Code"); }
		}
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int BLDGINSPRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGINSPRESGRPLINK", "CDR.Building", "InspectionResultGroupLink", false)
					.Key("BLDGINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_BLDGINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_BUILDING.BLDGINSPRESULT", "CDR.Building.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.BLDGINSPRESGRPLINKKEY; } set { Set(ref _data.BLDGINSPRESGRPLINKKEY, value, "BLDGINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Building.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Building.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int BLDGREVRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGREVRESGRPLINK", "CDR.Building", "ReviewResultGroupLink", false)
					.Key("BLDGREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_BLDGREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_BUILDING.BLDGREVRESULT", "CDR.Building.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.BLDGREVRESGRPLINKKEY; } set { Set(ref _data.BLDGREVRESGRPLINKKEY, value, "BLDGREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.Building.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.Building.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ApplicationTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplicationTypeGroupLinkData : ComponentData<ApplicationTypeGroupLinkData>
		{
			public int BLDGAPPLTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGAPPLTYPEGRPLINK", "CDR.Building", "ApplicationTypeGroupLink", false)
					.Key("BLDGAPPLTYPEGRPLINKKEY", "I", "ApplicationTypeGroupLinkKey", "ZEQ_BLDGAPPLTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("APPLTYPEKEY", "I", 0, "ApplicationType", "CDR_BUILDING.BLDGAPPLTYPE", "CDR.Building.ApplicationType", "APBLDGDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationTypeGroupLinkKey { get { return _data.BLDGAPPLTYPEGRPLINKKEY; } set { Set(ref _data.BLDGAPPLTYPEGRPLINKKEY, value, "BLDGAPPLTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ApplicationType
		{
			get { return Child<IComponent>("Welririx.CDR.Building.ApplicationType", "ApplicationType", "APPLTYPEKEY", "ApplicationTypeKey"); }
			set { SetChildOf("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref _data.APPLTYPEKEY, "APPLTYPEKEY", value, "ApplicationTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int BLDGINSPTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGINSPTYPEGRPLINK", "CDR.Building", "InspectionTypeGroupLink", false)
					.Key("BLDGINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_BLDGINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_BUILDING.BLDGINSPTYPE", "CDR.Building.InspectionType", "APBLDGINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.BLDGINSPTYPEGRPLINKKEY; } set { Set(ref _data.BLDGINSPTYPEGRPLINKKEY, value, "BLDGINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.Building.InspectionType", "InspectionType", "INSPTYPE", "InspectionTypeKey"); }
			set { SetChildOf("Welririx.CDR.Building.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "InspectionTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int BLDGREVTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGREVTYPEGRPLINK", "CDR.Building", "ReviewTypeGroupLink", false)
					.Key("BLDGREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_BLDGREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_BUILDING.BLDGREVIEWTYPE", "CDR.Building.ReviewType", "APBLDGREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.BLDGREVTYPEGRPLINKKEY; } set { Set(ref _data.BLDGREVTYPEGRPLINKKEY, value, "BLDGREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.Building.ReviewType", "ReviewType", "REVTYPE", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.Building.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "ReviewTypeKey"); }
		}
	}

	[Serializable]
	public partial class ApplWorkGroupLink : ModuleComponent
	{
		[Serializable]
		public class ApplWorkGroupLinkData : ComponentData<ApplWorkGroupLinkData>
		{
			public int BLDGAPPLWORKGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGAPPLWORKGRPLINK", "CDR.Building", "ApplWorkGroupLink", false)
					.Key("BLDGAPPLWORKGRPLINKKEY", "I", "ApplWorkGroupLinkKey", "ZEQ_BLDGAPPLWORKGRPLINK")
					.Col("APPLWORKGRP", "I", 0, "ApplicationWorkGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY")
					.Col("WORKOCCFILTERGRP", "I", 0, "WorkOccGroup", "CDR_BUILDING.BLDGFILTERGRP", "CDR.Building.FilterGroup", "BLDGFILTERGRPKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplWorkGroupLinkKey { get { return _data.BLDGAPPLWORKGRPLINKKEY; } set { Set(ref _data.BLDGAPPLWORKGRPLINKKEY, value, "BLDGAPPLWORKGRPLINKKEY"); IsLoaded = false; } }
		public IComponent ApplicationWorkGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "ApplicationWorkGroup", "APPLWORKGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "ApplicationWorkGroup", ref _data.APPLWORKGRP, "APPLWORKGRP", value, "FilterGroupKey"); }
		}
		public IComponent WorkOccGroup
		{
			get { return Child<IComponent>("Welririx.CDR.Building.FilterGroup", "WorkOccGroup", "WORKOCCFILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.Building.FilterGroup", "WorkOccGroup", ref _data.WORKOCCFILTERGRP, "WORKOCCFILTERGRP", value, "FilterGroupKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APBLDGINSPTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGINSPTYPE", "CDR.Building", "InspectionType", true)
					.Key("APBLDGINSPTYPEKEY", "I", "InspectionTypeKey", "ZEQ_BLDGINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeKey { get { return _data.APBLDGINSPTYPEKEY; } set { Set(ref _data.APBLDGINSPTYPEKEY, value, "APBLDGINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.Building.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "InspectionTypeKey", _data.APBLDGINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APBLDGREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGREVIEWTYPE", "CDR.Building", "ReviewType", true)
					.Key("APBLDGREVIEWTYPEKEY", "I", "ReviewTypeKey", "ZEQ_BLDGREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeKey { get { return _data.APBLDGREVIEWTYPEKEY; } set { Set(ref _data.APBLDGREVIEWTYPEKEY, value, "APBLDGREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.Building.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "ReviewTypeKey", _data.APBLDGREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.FilterGroup"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.WorkTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.OccupancyTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.InspectionResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.ReviewResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.ApplicationTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.InspectionTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.ReviewTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.ApplWorkGroupLink"; } }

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
		public LogType() : base("CDR_BUILDING", "BLDGLOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class BuildingApplicationStatus : ModuleCode, IBuildingApplicationStatus
	{
		public BuildingApplicationStatus() : base("CDR_BUILDING", "BLDGSTATUS", "BuildingApplicationStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_BUILDING", "BLDGINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_BUILDING", "BLDGINSPRESULT", "InspectionResult", "Welririx.CDR.Building.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_BUILDING", "BLDGREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_BUILDING", "BLDGREVRESULT", "ReviewResult", "Welririx.CDR.Building.ReviewResult") { }
	}

	[Serializable]
	public partial class WorkType : ModuleCode
	{
		public WorkType() : base("CDR_BUILDING", "BLDGWORKTYPE", "WorkType", 30) { }
	}

	[Serializable]
	public partial class WorkTypeCollection : ModuleCodeCollection
	{
		public WorkTypeCollection() : base("CDR_BUILDING", "BLDGWORKTYPE", "WorkType", "Welririx.CDR.Building.WorkType") { }
	}

	[Serializable]
	public partial class OccupancyType : ModuleCode
	{
		public OccupancyType() : base("CDR_BUILDING", "BLDGOCCUPANCYTYPE", "OccupancyType", 30) { }
	}

	[Serializable]
	public partial class OccupancyTypeCollection : ModuleCodeCollection
	{
		public OccupancyTypeCollection() : base("CDR_BUILDING", "BLDGOCCUPANCYTYPE", "OccupancyType", "Welririx.CDR.Building.OccupancyType") { }
	}
}
