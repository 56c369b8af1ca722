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
	public partial class FilterGroup : FamilyFilterGroup<FilterGroup.FilterGroupData>
	{
		[Serializable]
		public class FilterGroupData : FamilyFilterGroupData<FilterGroupData>
		{
			public int CASEFILTERGRPKEY;
			public override ref int GroupKey { get { return ref CASEFILTERGRPKEY; } }
		}

		public FilterGroup() : base(FamilyFilterGroups.CodeEnforcement) { }
		public FilterGroup(SerializationInfo info, StreamingContext context) : this() { }

		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return Links<InspectionResultGroupLinkCollection>("InspectionResultLinks"); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return Links<ReviewResultGroupLinkCollection>("ReviewResultLinks"); } }
		public HearingResultGroupLinkCollection HearingResultLinks { get { return Links<HearingResultGroupLinkCollection>("HearingResultLinks"); } }
		public CaseGroupGroupLinkCollection CaseGroupLinks { get { return Links<CaseGroupGroupLinkCollection>("CaseGroupLinks"); } }
		public CaseTypeGroupLinkCollection CaseTypeLinks { get { return Links<CaseTypeGroupLinkCollection>("CaseTypeLinks"); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLink : FamilyGroupLink<InspectionResultGroupLink.InspectionResultGroupLinkData, string>
	{
		[Serializable]
		public class InspectionResultGroupLinkData : FamilyGroupLinkData<InspectionResultGroupLinkData, string>
		{
			public int CASEINSPRESGRPLINKKEY;
			public string INSPRES = "";
			public override ref int LinkKey { get { return ref CASEINSPRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref INSPRES; } }
		}

		public InspectionResultGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEINSPRESGRPLINK", "CASEINSPRESGRPLINKKEY", "InspectionResult", "INSPRES", "InspectionResult", "CASEINSPRESULT", "CODE", "Code") { }
		public InspectionResultGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int InspectionResultGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode InspectionResult { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class ReviewResultGroupLink : FamilyGroupLink<ReviewResultGroupLink.ReviewResultGroupLinkData, string>
	{
		[Serializable]
		public class ReviewResultGroupLinkData : FamilyGroupLinkData<ReviewResultGroupLinkData, string>
		{
			public int CASEREVRESGRPLINKKEY;
			public string REVRES = "";
			public override ref int LinkKey { get { return ref CASEREVRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref REVRES; } }
		}

		public ReviewResultGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEREVRESGRPLINK", "CASEREVRESGRPLINKKEY", "ReviewResult", "REVRES", "ReviewResult", "CASEREVRESULT", "CODE", "Code") { }
		public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewResultGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode ReviewResult { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class HearingResultGroupLink : FamilyGroupLink<HearingResultGroupLink.HearingResultGroupLinkData, string>
	{
		[Serializable]
		public class HearingResultGroupLinkData : FamilyGroupLinkData<HearingResultGroupLinkData, string>
		{
			public int CASEHEARRESGRPLINKKEY;
			public string HEARRES = "";
			public override ref int LinkKey { get { return ref CASEHEARRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref HEARRES; } }
		}

		public HearingResultGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEHEARRESGRPLINK", "CASEHEARRESGRPLINKKEY", "HearingResult", "HEARRES", "CaseHearingResult", "CASEHEARRESULT", "CODE", "Code") { }
		public HearingResultGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int HearingResultGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode HearingResult { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class CaseGroupGroupLink : FamilyGroupLink<CaseGroupGroupLink.CaseGroupGroupLinkData, string>
	{
		[Serializable]
		public class CaseGroupGroupLinkData : FamilyGroupLinkData<CaseGroupGroupLinkData, string>
		{
			public int CASEGROUPGRPLINKKEY;
			public string CASEGROUP = "";
			public override ref int LinkKey { get { return ref CASEGROUPGRPLINKKEY; } }
			public override ref string Linked { get { return ref CASEGROUP; } }
		}

		public CaseGroupGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEGROUPGRPLINK", "CASEGROUPGRPLINKKEY", "CaseGroup", "CASEGROUP", "CaseGroup", "CASEGROUP", "CODE", "Code") { }
		public CaseGroupGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int CaseGroupGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode CaseGroup { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class CaseTypeGroupLink : FamilyGroupLink<CaseTypeGroupLink.CaseTypeGroupLinkData, int>
	{
		[Serializable]
		public class CaseTypeGroupLinkData : FamilyGroupLinkData<CaseTypeGroupLinkData, int>
		{
			public int CASETYPEGRPLINKKEY;
			public int CASETYPEKEY;
			public override ref int LinkKey { get { return ref CASETYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref CASETYPEKEY; } }
		}

		public CaseTypeGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASETYPEGRPLINK", "CASETYPEGRPLINKKEY", "CaseType", "CASETYPEKEY", "CaseType", "CASETYPE", "APCASEDEFNKEY", "CaseTypeKey") { }
		public CaseTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int CaseTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent CaseType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : FamilyGroupLink<InspectionTypeGroupLink.InspectionTypeGroupLinkData, int>
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : FamilyGroupLinkData<InspectionTypeGroupLinkData, int>
		{
			public int CASEINSPTYPEGRPLINKKEY;
			public int INSPTYPE;
			public override ref int LinkKey { get { return ref CASEINSPTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref INSPTYPE; } }
		}

		public InspectionTypeGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEINSPTYPEGRPLINK", "CASEINSPTYPEGRPLINKKEY", "InspectionType", "INSPTYPE", "InspectionType", "CASEINSPTYPE", "APCASEINSPTYPEKEY", "CaseInspTypeKey") { }
		public InspectionTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int InspectionTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent InspectionType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : FamilyGroupLink<ReviewTypeGroupLink.ReviewTypeGroupLinkData, int>
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : FamilyGroupLinkData<ReviewTypeGroupLinkData, int>
		{
			public int CASEREVTYPEGRPLINKKEY;
			public int REVTYPE;
			public override ref int LinkKey { get { return ref CASEREVTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref REVTYPE; } }
		}

		public ReviewTypeGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEREVTYPEGRPLINK", "CASEREVTYPEGRPLINKKEY", "ReviewType", "REVTYPE", "ReviewType", "CASEREVIEWTYPE", "APCASEREVIEWTYPEKEY", "CaseRevTypeKey") { }
		public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent ReviewType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class HearingTypeGroupLink : FamilyGroupLink<HearingTypeGroupLink.HearingTypeGroupLinkData, int>
	{
		[Serializable]
		public class HearingTypeGroupLinkData : FamilyGroupLinkData<HearingTypeGroupLinkData, int>
		{
			public int CASEHEARTYPEGRPLINKKEY;
			public int HEARTYPE;
			public override ref int LinkKey { get { return ref CASEHEARTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref HEARTYPE; } }
		}

		public HearingTypeGroupLink() : base(FamilyFilterGroups.CodeEnforcement, "CASEHEARTYPEGRPLINK", "CASEHEARTYPEGRPLINKKEY", "HearingType", "HEARTYPE", "CaseHearingType", "CASEHEARINGTYPE", "HEARINGTYPEKEY", "HearingTypeKey") { }
		public HearingTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int HearingTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent HearingType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class InspectionType : FamilyFilteredType<InspectionType.InspectionTypeData, InspectionTypeGroupLinkCollection>
	{
		[Serializable]
		public class InspectionTypeData : FamilyFilteredTypeData<InspectionTypeData>
		{
			public int APCASEINSPTYPEKEY;
			public string INSPTYPE = "";
			public override ref int TypeKey { get { return ref APCASEINSPTYPEKEY; } }
			public override ref string TypeName { get { return ref INSPTYPE; } }
		}

		public InspectionType() : base(FamilyFilterGroups.CodeEnforcement, "CASEINSPTYPE", "InspectionType", "APCASEINSPTYPEKEY", "CaseInspTypeKey", "INSPTYPE", "InspectionType") { }
		public InspectionType(SerializationInfo info, StreamingContext context) : this() { }

		public int CaseInspTypeKey { get { return TypeKey; } set { TypeKey = value; } }
		// InspectionType is reached by the common id of column INSPTYPE.
	}

	[Serializable]
	public partial class ReviewType : FamilyFilteredType<ReviewType.ReviewTypeData, ReviewTypeGroupLinkCollection>
	{
		[Serializable]
		public class ReviewTypeData : FamilyFilteredTypeData<ReviewTypeData>
		{
			public int APCASEREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public override ref int TypeKey { get { return ref APCASEREVIEWTYPEKEY; } }
			public override ref string TypeName { get { return ref REVIEWTYPE; } }
		}

		public ReviewType() : base(FamilyFilterGroups.CodeEnforcement, "CASEREVIEWTYPE", "ReviewType", "APCASEREVIEWTYPEKEY", "CaseRevTypeKey", "REVIEWTYPE", "ReviewType") { }
		public ReviewType(SerializationInfo info, StreamingContext context) : this() { }

		public int CaseRevTypeKey { get { return TypeKey; } set { TypeKey = value; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
	}

	[Serializable]
	public partial class CaseHearingType : FamilyFilteredType<CaseHearingType.CaseHearingTypeData, HearingTypeGroupLinkCollection>
	{
		[Serializable]
		public class CaseHearingTypeData : FamilyFilteredTypeData<CaseHearingTypeData>
		{
			public int HEARINGTYPEKEY;
			public string HEARINGTYPE = "";
			public override ref int TypeKey { get { return ref HEARINGTYPEKEY; } }
			public override ref string TypeName { get { return ref HEARINGTYPE; } }
		}

		public CaseHearingType() : base(FamilyFilterGroups.CodeEnforcement, "CASEHEARINGTYPE", "CaseHearingType", "HEARINGTYPEKEY", "HearingTypeKey", "HEARINGTYPE", "HearingType") { }
		public CaseHearingType(SerializationInfo info, StreamingContext context) : this() { }

		public int HearingTypeKey { get { return TypeKey; } set { TypeKey = value; } }
		public string HearingType { get { return TypeName; } set { TypeName = value; } }
	}

	[Serializable]
	public partial class FilterGroupCollection : FamilyFilterGroupCollection<FilterGroup, FilterGroup.FilterGroupData>
	{
		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class InspectionResultGroupLinkCollection : FamilyGroupLinkCollection<InspectionResultGroupLink, InspectionResultGroupLink.InspectionResultGroupLinkData, string>
	{
		public InspectionResultGroupLinkCollection() { }
		public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class ReviewResultGroupLinkCollection : FamilyGroupLinkCollection<ReviewResultGroupLink, ReviewResultGroupLink.ReviewResultGroupLinkData, string>
	{
		public ReviewResultGroupLinkCollection() { }
		public ReviewResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class HearingResultGroupLinkCollection : FamilyGroupLinkCollection<HearingResultGroupLink, HearingResultGroupLink.HearingResultGroupLinkData, string>
	{
		public HearingResultGroupLinkCollection() { }
		public HearingResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class CaseGroupGroupLinkCollection : FamilyGroupLinkCollection<CaseGroupGroupLink, CaseGroupGroupLink.CaseGroupGroupLinkData, string>
	{
		public CaseGroupGroupLinkCollection() { }
		public CaseGroupGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class CaseTypeGroupLinkCollection : FamilyGroupLinkCollection<CaseTypeGroupLink, CaseTypeGroupLink.CaseTypeGroupLinkData, int>
	{
		public CaseTypeGroupLinkCollection() { }
		public CaseTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int CaseTypeKey { get { return _data.CASETYPEKEY; } set { Filter(ref _data.CASETYPEKEY, value, "CASETYPEKEY"); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLinkCollection : FamilyGroupLinkCollection<InspectionTypeGroupLink, InspectionTypeGroupLink.InspectionTypeGroupLinkData, int>
	{
		public InspectionTypeGroupLinkCollection() { }
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int CaseInspTypeKey { get { return _data.INSPTYPE; } set { Filter(ref _data.INSPTYPE, value, "INSPTYPE"); } }
	}

	[Serializable]
	public partial class ReviewTypeGroupLinkCollection : FamilyGroupLinkCollection<ReviewTypeGroupLink, ReviewTypeGroupLink.ReviewTypeGroupLinkData, int>
	{
		public ReviewTypeGroupLinkCollection() { }
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int CaseRevTypeKey { get { return _data.REVTYPE; } set { Filter(ref _data.REVTYPE, value, "REVTYPE"); } }
	}

	[Serializable]
	public partial class HearingTypeGroupLinkCollection : FamilyGroupLinkCollection<HearingTypeGroupLink, HearingTypeGroupLink.HearingTypeGroupLinkData, int>
	{
		public HearingTypeGroupLinkCollection() { }
		public HearingTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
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
