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
	public partial class FilterGroup : FamilyFilterGroup<FilterGroup.FilterGroupData>
	{
		[Serializable]
		public class FilterGroupData : FamilyFilterGroupData<FilterGroupData>
		{
			public int PLANFILTERGRPKEY;
			public override ref int GroupKey { get { return ref PLANFILTERGRPKEY; } }
		}

		public FilterGroup() : base(FamilyFilterGroups.Planning) { }
		public FilterGroup(SerializationInfo info, StreamingContext context) : this() { }

		public WorkTypeGroupLinkCollection WorkTypeLinks { get { return Links<WorkTypeGroupLinkCollection>("WorkTypeLinks"); } }
		public OccupancyTypeGroupLinkCollection OccupancyTypeLinks { get { return Links<OccupancyTypeGroupLinkCollection>("OccupancyTypeLinks"); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return Links<InspectionResultGroupLinkCollection>("InspectionResultLinks"); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return Links<ReviewResultGroupLinkCollection>("ReviewResultLinks"); } }
		public HearingResultGroupLinkCollection HearingResultLinks { get { return Links<HearingResultGroupLinkCollection>("HearingResultLinks"); } }
		public ApplicationTypeGroupLinkCollection ApplicationTypeLinks { get { return Links<ApplicationTypeGroupLinkCollection>("ApplicationTypeLinks"); } }
		public ApplWorkGroupLinkCollection WorkOccRelationships { get { return Links<ApplWorkGroupLinkCollection>("WorkOccRelationships", "ApplicationWorkGroupKey"); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLink : FamilyGroupLink<WorkTypeGroupLink.WorkTypeGroupLinkData, string>
	{
		[Serializable]
		public class WorkTypeGroupLinkData : FamilyGroupLinkData<WorkTypeGroupLinkData, string>
		{
			public int PLANWORKTYPEGRPLINKKEY;
			public string WORKTYPE = "";
			public override ref int LinkKey { get { return ref PLANWORKTYPEGRPLINKKEY; } }
			public override ref string Linked { get { return ref WORKTYPE; } }
		}

		public WorkTypeGroupLink() : base(FamilyFilterGroups.Planning, "PLANWORKTYPEGRPLINK", "PLANWORKTYPEGRPLINKKEY", "WorkType", "WORKTYPE", "WorkType", "PLANWORKTYPE", "CODE", "Code") { }
		public WorkTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int WorkTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode WorkType { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class OccupancyTypeGroupLink : FamilyGroupLink<OccupancyTypeGroupLink.OccupancyTypeGroupLinkData, string>
	{
		[Serializable]
		public class OccupancyTypeGroupLinkData : FamilyGroupLinkData<OccupancyTypeGroupLinkData, string>
		{
			public int PLANOCCTYPEGRPLINKKEY;
			public string OCCTYPE = "";
			public override ref int LinkKey { get { return ref PLANOCCTYPEGRPLINKKEY; } }
			public override ref string Linked { get { return ref OCCTYPE; } }
		}

		public OccupancyTypeGroupLink() : base(FamilyFilterGroups.Planning, "PLANOCCTYPEGRPLINK", "PLANOCCTYPEGRPLINKKEY", "OccupancyType", "OCCTYPE", "OccupancyType", "PLANOCCUPANCYTYPE", "CODE", "Code") { }
		public OccupancyTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int OccupancyTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode OccupancyType { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLink : FamilyGroupLink<InspectionResultGroupLink.InspectionResultGroupLinkData, string>
	{
		[Serializable]
		public class InspectionResultGroupLinkData : FamilyGroupLinkData<InspectionResultGroupLinkData, string>
		{
			public int PLANINSPRESGRPLINKKEY;
			public string INSPRES = "";
			public override ref int LinkKey { get { return ref PLANINSPRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref INSPRES; } }
		}

		public InspectionResultGroupLink() : base(FamilyFilterGroups.Planning, "PLANINSPRESGRPLINK", "PLANINSPRESGRPLINKKEY", "InspectionResult", "INSPRES", "InspectionResult", "PLANINSPRESULT", "CODE", "Code") { }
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
			public int PLANREVRESGRPLINKKEY;
			public string REVRES = "";
			public override ref int LinkKey { get { return ref PLANREVRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref REVRES; } }
		}

		public ReviewResultGroupLink() : base(FamilyFilterGroups.Planning, "PLANREVRESGRPLINK", "PLANREVRESGRPLINKKEY", "ReviewResult", "REVRES", "ReviewResult", "PLANREVRESULT", "CODE", "Code") { }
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
			public int PLANHEARRESGRPLINKKEY;
			public string HEARRES = "";
			public override ref int LinkKey { get { return ref PLANHEARRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref HEARRES; } }
		}

		public HearingResultGroupLink() : base(FamilyFilterGroups.Planning, "PLANHEARRESGRPLINK", "PLANHEARRESGRPLINKKEY", "HearingResult", "HEARRES", "PlanHearingResult", "PLANHEARRESULT", "CODE", "Code") { }
		public HearingResultGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int HearingResultGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode HearingResult { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class ApplicationTypeGroupLink : FamilyGroupLink<ApplicationTypeGroupLink.ApplicationTypeGroupLinkData, int>
	{
		[Serializable]
		public class ApplicationTypeGroupLinkData : FamilyGroupLinkData<ApplicationTypeGroupLinkData, int>
		{
			public int PLANAPPLTYPEGRPLINKKEY;
			public int APPLTYPEKEY;
			public override ref int LinkKey { get { return ref PLANAPPLTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref APPLTYPEKEY; } }
		}

		public ApplicationTypeGroupLink() : base(FamilyFilterGroups.Planning, "PLANAPPLTYPEGRPLINK", "PLANAPPLTYPEGRPLINKKEY", "ApplicationType", "APPLTYPEKEY", "ApplicationType", "PLANAPPLTYPE", "APPLANDEFNKEY", "ApplicationTypeKey") { }
		public ApplicationTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ApplicationTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent ApplicationType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : FamilyGroupLink<InspectionTypeGroupLink.InspectionTypeGroupLinkData, int>
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : FamilyGroupLinkData<InspectionTypeGroupLinkData, int>
		{
			public int PLANINSPTYPEGRPLINKKEY;
			public int INSPTYPE;
			public override ref int LinkKey { get { return ref PLANINSPTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref INSPTYPE; } }
		}

		public InspectionTypeGroupLink() : base(FamilyFilterGroups.Planning, "PLANINSPTYPEGRPLINK", "PLANINSPTYPEGRPLINKKEY", "InspectionType", "INSPTYPE", "InspectionType", "PLANINSPTYPE", "APPLANINSPTYPEKEY", "InspectionTypeKey") { }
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
			public int PLANREVTYPEGRPLINKKEY;
			public int REVTYPE;
			public override ref int LinkKey { get { return ref PLANREVTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref REVTYPE; } }
		}

		public ReviewTypeGroupLink() : base(FamilyFilterGroups.Planning, "PLANREVTYPEGRPLINK", "PLANREVTYPEGRPLINKKEY", "ReviewType", "REVTYPE", "ReviewType", "PLANREVIEWTYPE", "APPLANREVIEWTYPEKEY", "ReviewTypeKey") { }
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
			public int PLANHEARTYPEGRPLINKKEY;
			public int HEARTYPE;
			public override ref int LinkKey { get { return ref PLANHEARTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref HEARTYPE; } }
		}

		public HearingTypeGroupLink() : base(FamilyFilterGroups.Planning, "PLANHEARTYPEGRPLINK", "PLANHEARTYPEGRPLINKKEY", "HearingType", "HEARTYPE", "PlanHearingType", "PLANHEARINGTYPE", "HEARINGTYPEKEY", "HearingTypeKey") { }
		public HearingTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int HearingTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent HearingType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class ApplWorkGroupLink : FamilyApplWorkGroupLink<ApplWorkGroupLink.ApplWorkGroupLinkData>
	{
		[Serializable]
		public class ApplWorkGroupLinkData : FamilyApplWorkGroupLinkData<ApplWorkGroupLinkData>
		{
			public int PLANAPPLWORKGRPLINKKEY;
			public override ref int LinkKey { get { return ref PLANAPPLWORKGRPLINKKEY; } }
		}

		public ApplWorkGroupLink() : base(FamilyFilterGroups.Planning, "PLANAPPLWORKGRPLINK", "PLANAPPLWORKGRPLINKKEY") { }
		public ApplWorkGroupLink(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class InspectionType : FamilyFilteredType<InspectionType.InspectionTypeData, InspectionTypeGroupLinkCollection>
	{
		[Serializable]
		public class InspectionTypeData : FamilyFilteredTypeData<InspectionTypeData>
		{
			public int APPLANINSPTYPEKEY;
			public string INSPTYPE = "";
			public override ref int TypeKey { get { return ref APPLANINSPTYPEKEY; } }
			public override ref string TypeName { get { return ref INSPTYPE; } }
		}

		public InspectionType() : base(FamilyFilterGroups.Planning, "PLANINSPTYPE", "InspectionType", "APPLANINSPTYPEKEY", "InspectionTypeKey", "INSPTYPE", "InspectionType") { }
		public InspectionType(SerializationInfo info, StreamingContext context) : this() { }

		public int InspectionTypeKey { get { return TypeKey; } set { TypeKey = value; } }
		// InspectionType is reached by the common id of column INSPTYPE.
	}

	[Serializable]
	public partial class ReviewType : FamilyFilteredType<ReviewType.ReviewTypeData, ReviewTypeGroupLinkCollection>
	{
		[Serializable]
		public class ReviewTypeData : FamilyFilteredTypeData<ReviewTypeData>
		{
			public int APPLANREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public override ref int TypeKey { get { return ref APPLANREVIEWTYPEKEY; } }
			public override ref string TypeName { get { return ref REVIEWTYPE; } }
		}

		public ReviewType() : base(FamilyFilterGroups.Planning, "PLANREVIEWTYPE", "ReviewType", "APPLANREVIEWTYPEKEY", "ReviewTypeKey", "REVIEWTYPE", "ReviewType") { }
		public ReviewType(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewTypeKey { get { return TypeKey; } set { TypeKey = value; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
	}

	[Serializable]
	public partial class PlanHearingType : FamilyFilteredType<PlanHearingType.PlanHearingTypeData, HearingTypeGroupLinkCollection>
	{
		[Serializable]
		public class PlanHearingTypeData : FamilyFilteredTypeData<PlanHearingTypeData>
		{
			public int HEARINGTYPEKEY;
			public string HEARINGTYPE = "";
			public override ref int TypeKey { get { return ref HEARINGTYPEKEY; } }
			public override ref string TypeName { get { return ref HEARINGTYPE; } }
		}

		public PlanHearingType() : base(FamilyFilterGroups.Planning, "PLANHEARINGTYPE", "PlanHearingType", "HEARINGTYPEKEY", "HearingTypeKey", "HEARINGTYPE", "HearingType") { }
		public PlanHearingType(SerializationInfo info, StreamingContext context) : this() { }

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
	public partial class WorkTypeGroupLinkCollection : FamilyGroupLinkCollection<WorkTypeGroupLink, WorkTypeGroupLink.WorkTypeGroupLinkData, string>
	{
		public WorkTypeGroupLinkCollection() { }
		public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class OccupancyTypeGroupLinkCollection : FamilyGroupLinkCollection<OccupancyTypeGroupLink, OccupancyTypeGroupLink.OccupancyTypeGroupLinkData, string>
	{
		public OccupancyTypeGroupLinkCollection() { }
		public OccupancyTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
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
	public partial class ApplicationTypeGroupLinkCollection : FamilyGroupLinkCollection<ApplicationTypeGroupLink, ApplicationTypeGroupLink.ApplicationTypeGroupLinkData, int>
	{
		public ApplicationTypeGroupLinkCollection() { }
		public ApplicationTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int ApplicationTypeKey { get { return _data.APPLTYPEKEY; } set { Filter(ref _data.APPLTYPEKEY, value, "APPLTYPEKEY"); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLinkCollection : FamilyGroupLinkCollection<InspectionTypeGroupLink, InspectionTypeGroupLink.InspectionTypeGroupLinkData, int>
	{
		public InspectionTypeGroupLinkCollection() { }
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int InspectionTypeKey { get { return _data.INSPTYPE; } set { Filter(ref _data.INSPTYPE, value, "INSPTYPE"); } }
	}

	[Serializable]
	public partial class ReviewTypeGroupLinkCollection : FamilyGroupLinkCollection<ReviewTypeGroupLink, ReviewTypeGroupLink.ReviewTypeGroupLinkData, int>
	{
		public ReviewTypeGroupLinkCollection() { }
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int ReviewTypeKey { get { return _data.REVTYPE; } set { Filter(ref _data.REVTYPE, value, "REVTYPE"); } }
	}

	[Serializable]
	public partial class HearingTypeGroupLinkCollection : FamilyGroupLinkCollection<HearingTypeGroupLink, HearingTypeGroupLink.HearingTypeGroupLinkData, int>
	{
		public HearingTypeGroupLinkCollection() { }
		public HearingTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int HearingTypeKey { get { return _data.HEARTYPE; } set { Filter(ref _data.HEARTYPE, value, "HEARTYPE"); } }
	}

	[Serializable]
	public partial class ApplWorkGroupLinkCollection : FamilyApplWorkGroupLinkCollection<ApplWorkGroupLink, ApplWorkGroupLink.ApplWorkGroupLinkData>
	{
		public ApplWorkGroupLinkCollection() { }
		public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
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
