// Stand-in for the CodeEnforcement module's code filter setup (Welririx.CDR.CodeEnforcement): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.CodeEnforcement
{
	[Serializable]
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int CASEFILTERGRPKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEFILTERGRP", "CDR.CodeEnforcement", "FilterGroup", true)
					.Key("CASEFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_CASEFILTERGRP")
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

		public int FilterGroupKey { get { return _data.CASEFILTERGRPKEY; } set { Set(ref _data.CASEFILTERGRPKEY, value, "CASEFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.CodeEnforcement.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.CASEFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.CodeEnforcement.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.CASEFILTERGRPKEY); } }
		public HearingResultGroupLinkCollection HearingResultLinks { get { return ChildCollection<HearingResultGroupLinkCollection>("Welririx.CDR.CodeEnforcement.HearingResultGroupLinkCollection", "HearingResultLinks", "FilterGroupKey", _data.CASEFILTERGRPKEY); } }
		public CaseGroupGroupLinkCollection CaseGroupLinks { get { return ChildCollection<CaseGroupGroupLinkCollection>("Welririx.CDR.CodeEnforcement.CaseGroupGroupLinkCollection", "CaseGroupLinks", "FilterGroupKey", _data.CASEFILTERGRPKEY); } }
		public CaseTypeGroupLinkCollection CaseTypeLinks { get { return ChildCollection<CaseTypeGroupLinkCollection>("Welririx.CDR.CodeEnforcement.CaseTypeGroupLinkCollection", "CaseTypeLinks", "FilterGroupKey", _data.CASEFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int CASEINSPRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEINSPRESGRPLINK", "CDR.CodeEnforcement", "InspectionResultGroupLink", false)
					.Key("CASEINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_CASEINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_CODEENFORCEMENT.CASEINSPRESULT", "CDR.CodeEnforcement.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.CASEINSPRESGRPLINKKEY; } set { Set(ref _data.CASEINSPRESGRPLINKKEY, value, "CASEINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.CodeEnforcement.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int CASEREVRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEREVRESGRPLINK", "CDR.CodeEnforcement", "ReviewResultGroupLink", false)
					.Key("CASEREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_CASEREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_CODEENFORCEMENT.CASEREVRESULT", "CDR.CodeEnforcement.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.CASEREVRESGRPLINKKEY; } set { Set(ref _data.CASEREVRESGRPLINKKEY, value, "CASEREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.CodeEnforcement.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class HearingResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class HearingResultGroupLinkData : ComponentData<HearingResultGroupLinkData>
		{
			public int CASEHEARRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEHEARRESGRPLINK", "CDR.CodeEnforcement", "HearingResultGroupLink", false)
					.Key("CASEHEARRESGRPLINKKEY", "I", "HearingResultGroupLinkKey", "ZEQ_CASEHEARRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("HEARRES", "V", 30, "HearingResult", "CDR_CODEENFORCEMENT.CASEHEARRESULT", "CDR.CodeEnforcement.CaseHearingResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int HearingResultGroupLinkKey { get { return _data.CASEHEARRESGRPLINKKEY; } set { Set(ref _data.CASEHEARRESGRPLINKKEY, value, "CASEHEARRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode HearingResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.CodeEnforcement.CaseHearingResult", "HearingResult", "HEARRES", "Code"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.CaseHearingResult", "HearingResult", ref _data.HEARRES, "HEARRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class CaseGroupGroupLink : ModuleComponent
	{
		[Serializable]
		public class CaseGroupGroupLinkData : ComponentData<CaseGroupGroupLinkData>
		{
			public int CASEGROUPGRPLINKKEY;
			public int FILTERGRP;
			public string CASEGROUP = "";
			public CaseGroupGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly CaseGroupGroupLinkData _data = new CaseGroupGroupLinkData();

		public CaseGroupGroupLink() { }
		public CaseGroupGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEGROUPGRPLINK", "CDR.CodeEnforcement", "CaseGroupGroupLink", false)
					.Key("CASEGROUPGRPLINKKEY", "I", "CaseGroupGroupLinkKey", "ZEQ_CASEGROUPGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("CASEGROUP", "V", 30, "CaseGroup", "CDR_CODEENFORCEMENT.CASEGROUP", "CDR.CodeEnforcement.CaseGroup", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseGroupGroupLinkKey { get { return _data.CASEGROUPGRPLINKKEY; } set { Set(ref _data.CASEGROUPGRPLINKKEY, value, "CASEGROUPGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode CaseGroup
		{
			get { return Child<IComponentCode>("Welririx.CDR.CodeEnforcement.CaseGroup", "CaseGroup", "CASEGROUP", "Code"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.CaseGroup", "CaseGroup", ref _data.CASEGROUP, "CASEGROUP", value, "Code"); }
		}
	}

	[Serializable]
	public partial class CaseTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class CaseTypeGroupLinkData : ComponentData<CaseTypeGroupLinkData>
		{
			public int CASETYPEGRPLINKKEY;
			public int FILTERGRP;
			public int CASETYPEKEY;
			public CaseTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly CaseTypeGroupLinkData _data = new CaseTypeGroupLinkData();

		public CaseTypeGroupLink() { }
		public CaseTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASETYPEGRPLINK", "CDR.CodeEnforcement", "CaseTypeGroupLink", false)
					.Key("CASETYPEGRPLINKKEY", "I", "CaseTypeGroupLinkKey", "ZEQ_CASETYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("CASETYPEKEY", "I", 0, "CaseType", "CDR_CODEENFORCEMENT.CASETYPE", "CDR.CodeEnforcement.CaseType", "APCASEDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseTypeGroupLinkKey { get { return _data.CASETYPEGRPLINKKEY; } set { Set(ref _data.CASETYPEGRPLINKKEY, value, "CASETYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent CaseType
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.CaseType", "CaseType", "CASETYPEKEY", "CaseTypeKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.CaseType", "CaseType", ref _data.CASETYPEKEY, "CASETYPEKEY", value, "CaseTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int CASEINSPTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEINSPTYPEGRPLINK", "CDR.CodeEnforcement", "InspectionTypeGroupLink", false)
					.Key("CASEINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_CASEINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_CODEENFORCEMENT.CASEINSPTYPE", "CDR.CodeEnforcement.InspectionType", "APCASEINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.CASEINSPTYPEGRPLINKKEY; } set { Set(ref _data.CASEINSPTYPEGRPLINKKEY, value, "CASEINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.InspectionType", "InspectionType", "INSPTYPE", "CaseInspTypeKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "CaseInspTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int CASEREVTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEREVTYPEGRPLINK", "CDR.CodeEnforcement", "ReviewTypeGroupLink", false)
					.Key("CASEREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_CASEREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_CODEENFORCEMENT.CASEREVIEWTYPE", "CDR.CodeEnforcement.ReviewType", "APCASEREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.CASEREVTYPEGRPLINKKEY; } set { Set(ref _data.CASEREVTYPEGRPLINKKEY, value, "CASEREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.ReviewType", "ReviewType", "REVTYPE", "CaseRevTypeKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "CaseRevTypeKey"); }
		}
	}

	[Serializable]
	public partial class HearingTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class HearingTypeGroupLinkData : ComponentData<HearingTypeGroupLinkData>
		{
			public int CASEHEARTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEHEARTYPEGRPLINK", "CDR.CodeEnforcement", "HearingTypeGroupLink", false)
					.Key("CASEHEARTYPEGRPLINKKEY", "I", "HearingTypeGroupLinkKey", "ZEQ_CASEHEARTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_CODEENFORCEMENT.CASEFILTERGRP", "CDR.CodeEnforcement.FilterGroup", "CASEFILTERGRPKEY")
					.Col("HEARTYPE", "I", 0, "HearingType", "CDR_CODEENFORCEMENT.CASEHEARINGTYPE", "CDR.CodeEnforcement.CaseHearingType", "HEARINGTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int HearingTypeGroupLinkKey { get { return _data.CASEHEARTYPEGRPLINKKEY; } set { Set(ref _data.CASEHEARTYPEGRPLINKKEY, value, "CASEHEARTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent HearingType
		{
			get { return Child<IComponent>("Welririx.CDR.CodeEnforcement.CaseHearingType", "HearingType", "HEARTYPE", "HearingTypeKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.CaseHearingType", "HearingType", ref _data.HEARTYPE, "HEARTYPE", value, "HearingTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APCASEINSPTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEINSPTYPE", "CDR.CodeEnforcement", "InspectionType", true)
					.Key("APCASEINSPTYPEKEY", "I", "CaseInspTypeKey", "ZEQ_CASEINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseInspTypeKey { get { return _data.APCASEINSPTYPEKEY; } set { Set(ref _data.APCASEINSPTYPEKEY, value, "APCASEINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.CodeEnforcement.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "CaseInspTypeKey", _data.APCASEINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APCASEREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEREVIEWTYPE", "CDR.CodeEnforcement", "ReviewType", true)
					.Key("APCASEREVIEWTYPEKEY", "I", "CaseRevTypeKey", "ZEQ_CASEREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseRevTypeKey { get { return _data.APCASEREVIEWTYPEKEY; } set { Set(ref _data.APCASEREVIEWTYPEKEY, value, "APCASEREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.CodeEnforcement.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "CaseRevTypeKey", _data.APCASEREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class CaseHearingType : ModuleComponent
	{
		[Serializable]
		public class CaseHearingTypeData : ComponentData<CaseHearingTypeData>
		{
			public int HEARINGTYPEKEY;
			public string HEARINGTYPE = "";
			public string DESCRIPT = "";
			public CaseHearingTypeData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly CaseHearingTypeData _data = new CaseHearingTypeData();

		public CaseHearingType() { }
		public CaseHearingType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEHEARINGTYPE", "CDR.CodeEnforcement", "CaseHearingType", true)
					.Key("HEARINGTYPEKEY", "I", "HearingTypeKey", "ZEQ_CASEHEARINGTYPE")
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
		public HearingTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<HearingTypeGroupLinkCollection>("Welririx.CDR.CodeEnforcement.HearingTypeGroupLinkCollection", "FilterGroupLinks", "HearingTypeKey", _data.HEARINGTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.FilterGroup"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = FilterGroup.TableSchema;
			return Result.Success;
		}

		public CDRFilterCodeGroupType GroupType { get { return _data.GROUPTYPE; } set { Filter(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLinkCollection : ModuleCollection
	{
		private readonly InspectionResultGroupLink.InspectionResultGroupLinkData _data = new InspectionResultGroupLink.InspectionResultGroupLinkData();

		public InspectionResultGroupLinkCollection() { }
		public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.InspectionResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.ReviewResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.HearingResultGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = HearingResultGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class CaseGroupGroupLinkCollection : ModuleCollection
	{
		private readonly CaseGroupGroupLink.CaseGroupGroupLinkData _data = new CaseGroupGroupLink.CaseGroupGroupLinkData();

		public CaseGroupGroupLinkCollection() { }
		public CaseGroupGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.CaseGroupGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = CaseGroupGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class CaseTypeGroupLinkCollection : ModuleCollection
	{
		private readonly CaseTypeGroupLink.CaseTypeGroupLinkData _data = new CaseTypeGroupLink.CaseTypeGroupLinkData();

		public CaseTypeGroupLinkCollection() { }
		public CaseTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.CaseTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = CaseTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int CaseTypeKey { get { return _data.CASETYPEKEY; } set { Filter(ref _data.CASETYPEKEY, value, "CASETYPEKEY"); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLinkCollection : ModuleCollection
	{
		private readonly InspectionTypeGroupLink.InspectionTypeGroupLinkData _data = new InspectionTypeGroupLink.InspectionTypeGroupLinkData();

		public InspectionTypeGroupLinkCollection() { }
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.InspectionTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = InspectionTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int CaseInspTypeKey { get { return _data.INSPTYPE; } set { Filter(ref _data.INSPTYPE, value, "INSPTYPE"); } }
	}

	[Serializable]
	public partial class ReviewTypeGroupLinkCollection : ModuleCollection
	{
		private readonly ReviewTypeGroupLink.ReviewTypeGroupLinkData _data = new ReviewTypeGroupLink.ReviewTypeGroupLinkData();

		public ReviewTypeGroupLinkCollection() { }
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.ReviewTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int CaseRevTypeKey { get { return _data.REVTYPE; } set { Filter(ref _data.REVTYPE, value, "REVTYPE"); } }
	}

	[Serializable]
	public partial class HearingTypeGroupLinkCollection : ModuleCollection
	{
		private readonly HearingTypeGroupLink.HearingTypeGroupLinkData _data = new HearingTypeGroupLink.HearingTypeGroupLinkData();

		public HearingTypeGroupLinkCollection() { }
		public HearingTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.HearingTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = HearingTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int HearingTypeKey { get { return _data.HEARTYPE; } set { Filter(ref _data.HEARTYPE, value, "HEARTYPE"); } }
	}

	[Serializable]
	public partial class LogType : ModuleCode, ILogType
	{
		public LogType() : base("CDR_CODEENFORCEMENT", "CASELOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class CaseInfoStatus : ModuleCode, ICaseInfoStatus
	{
		public CaseInfoStatus() : base("CDR_CODEENFORCEMENT", "CASESTATUS", "CaseInfoStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_CODEENFORCEMENT", "CASEINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_CODEENFORCEMENT", "CASEINSPRESULT", "InspectionResult", "Welririx.CDR.CodeEnforcement.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_CODEENFORCEMENT", "CASEREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_CODEENFORCEMENT", "CASEREVRESULT", "ReviewResult", "Welririx.CDR.CodeEnforcement.ReviewResult") { }
	}

	[Serializable]
	public partial class CaseHearingResult : ModuleCode
	{
		public CaseHearingResult() : base("CDR_CODEENFORCEMENT", "CASEHEARRESULT", "CaseHearingResult", 30) { }
	}

	[Serializable]
	public partial class CaseHearingResultCollection : ModuleCodeCollection
	{
		public CaseHearingResultCollection() : base("CDR_CODEENFORCEMENT", "CASEHEARRESULT", "CaseHearingResult", "Welririx.CDR.CodeEnforcement.CaseHearingResult") { }
	}

	[Serializable]
	public partial class CaseGroup : ModuleCode
	{
		public CaseGroup() : base("CDR_CODEENFORCEMENT", "CASEGROUP", "CaseGroup", 30) { }
	}

	[Serializable]
	public partial class CaseGroupCollection : ModuleCodeCollection
	{
		public CaseGroupCollection() : base("CDR_CODEENFORCEMENT", "CASEGROUP", "CaseGroup", "Welririx.CDR.CodeEnforcement.CaseGroup") { }
	}
}
