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
	public partial class FilterGroup : FamilyFilterGroup<FilterGroup.FilterGroupData>
	{
		[Serializable]
		public class FilterGroupData : FamilyFilterGroupData<FilterGroupData>
		{
			public int BLDGFILTERGRPKEY;
			public override ref int GroupKey { get { return ref BLDGFILTERGRPKEY; } }
		}

		public FilterGroup() : base(FamilyFilterGroups.Building) { }
		public FilterGroup(SerializationInfo info, StreamingContext context) : this() { }

		public WorkTypeGroupLinkCollection WorkTypeLinks { get { return Links<WorkTypeGroupLinkCollection>("WorkTypeLinks"); } }
		public OccupancyTypeGroupLinkCollection OccupancyTypeLinks { get { return Links<OccupancyTypeGroupLinkCollection>("OccupancyTypeLinks"); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return Links<InspectionResultGroupLinkCollection>("InspectionResultLinks"); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return Links<ReviewResultGroupLinkCollection>("ReviewResultLinks"); } }
		public ApplicationTypeGroupLinkCollection ApplicationTypeLinks { get { return Links<ApplicationTypeGroupLinkCollection>("ApplicationTypeLinks"); } }
		public ApplWorkGroupLinkCollection WorkOccRelationships { get { return Links<ApplWorkGroupLinkCollection>("WorkOccRelationships", "ApplicationWorkGroupKey"); } }
	}

	[Serializable]
	public partial class WorkTypeGroupLink : FamilyGroupLink<WorkTypeGroupLink.WorkTypeGroupLinkData, string>
	{
		[Serializable]
		public class WorkTypeGroupLinkData : FamilyGroupLinkData<WorkTypeGroupLinkData, string>
		{
			public int BLDGWORKTYPEGRPLINKKEY;
			public string WORKTYPE = "";
			public override ref int LinkKey { get { return ref BLDGWORKTYPEGRPLINKKEY; } }
			public override ref string Linked { get { return ref WORKTYPE; } }
		}

		public WorkTypeGroupLink() : base(FamilyFilterGroups.Building, "BLDGWORKTYPEGRPLINK", "BLDGWORKTYPEGRPLINKKEY", "WorkType", "WORKTYPE", "WorkType", "BLDGWORKTYPE", "CODE", "Code") { }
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
			public int BLDGOCCTYPEGRPLINKKEY;
			public string OCCTYPE = "";
			public override ref int LinkKey { get { return ref BLDGOCCTYPEGRPLINKKEY; } }
			public override ref string Linked { get { return ref OCCTYPE; } }
		}

		public OccupancyTypeGroupLink() : base(FamilyFilterGroups.Building, "BLDGOCCTYPEGRPLINK", "BLDGOCCTYPEGRPLINKKEY", "OccupancyType", "OCCTYPE", "OccupancyType", "BLDGOCCUPANCYTYPE", "CODE", "Code") { }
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
			public int BLDGINSPRESGRPLINKKEY;
			public string INSPRES = "";
			public override ref int LinkKey { get { return ref BLDGINSPRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref INSPRES; } }
		}

		public InspectionResultGroupLink() : base(FamilyFilterGroups.Building, "BLDGINSPRESGRPLINK", "BLDGINSPRESGRPLINKKEY", "InspectionResult", "INSPRES", "InspectionResult", "BLDGINSPRESULT", "CODE", "Code") { }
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
			public int BLDGREVRESGRPLINKKEY;
			public string REVRES = "";
			public override ref int LinkKey { get { return ref BLDGREVRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref REVRES; } }
		}

		public ReviewResultGroupLink() : base(FamilyFilterGroups.Building, "BLDGREVRESGRPLINK", "BLDGREVRESGRPLINKKEY", "ReviewResult", "REVRES", "ReviewResult", "BLDGREVRESULT", "CODE", "Code") { }
		public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewResultGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode ReviewResult { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class ApplicationTypeGroupLink : FamilyGroupLink<ApplicationTypeGroupLink.ApplicationTypeGroupLinkData, int>
	{
		[Serializable]
		public class ApplicationTypeGroupLinkData : FamilyGroupLinkData<ApplicationTypeGroupLinkData, int>
		{
			public int BLDGAPPLTYPEGRPLINKKEY;
			public int APPLTYPEKEY;
			public override ref int LinkKey { get { return ref BLDGAPPLTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref APPLTYPEKEY; } }
		}

		public ApplicationTypeGroupLink() : base(FamilyFilterGroups.Building, "BLDGAPPLTYPEGRPLINK", "BLDGAPPLTYPEGRPLINKKEY", "ApplicationType", "APPLTYPEKEY", "ApplicationType", "BLDGAPPLTYPE", "APBLDGDEFNKEY", "ApplicationTypeKey") { }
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
			public int BLDGINSPTYPEGRPLINKKEY;
			public int INSPTYPE;
			public override ref int LinkKey { get { return ref BLDGINSPTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref INSPTYPE; } }
		}

		public InspectionTypeGroupLink() : base(FamilyFilterGroups.Building, "BLDGINSPTYPEGRPLINK", "BLDGINSPTYPEGRPLINKKEY", "InspectionType", "INSPTYPE", "InspectionType", "BLDGINSPTYPE", "APBLDGINSPTYPEKEY", "InspectionTypeKey") { }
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
			public int BLDGREVTYPEGRPLINKKEY;
			public int REVTYPE;
			public override ref int LinkKey { get { return ref BLDGREVTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref REVTYPE; } }
		}

		public ReviewTypeGroupLink() : base(FamilyFilterGroups.Building, "BLDGREVTYPEGRPLINK", "BLDGREVTYPEGRPLINKKEY", "ReviewType", "REVTYPE", "ReviewType", "BLDGREVIEWTYPE", "APBLDGREVIEWTYPEKEY", "ReviewTypeKey") { }
		public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent ReviewType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class ApplWorkGroupLink : FamilyApplWorkGroupLink<ApplWorkGroupLink.ApplWorkGroupLinkData>
	{
		[Serializable]
		public class ApplWorkGroupLinkData : FamilyApplWorkGroupLinkData<ApplWorkGroupLinkData>
		{
			public int BLDGAPPLWORKGRPLINKKEY;
			public override ref int LinkKey { get { return ref BLDGAPPLWORKGRPLINKKEY; } }
		}

		public ApplWorkGroupLink() : base(FamilyFilterGroups.Building, "BLDGAPPLWORKGRPLINK", "BLDGAPPLWORKGRPLINKKEY") { }
		public ApplWorkGroupLink(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class InspectionType : FamilyFilteredType<InspectionType.InspectionTypeData, InspectionTypeGroupLinkCollection>
	{
		[Serializable]
		public class InspectionTypeData : FamilyFilteredTypeData<InspectionTypeData>
		{
			public int APBLDGINSPTYPEKEY;
			public string INSPTYPE = "";
			public override ref int TypeKey { get { return ref APBLDGINSPTYPEKEY; } }
			public override ref string TypeName { get { return ref INSPTYPE; } }
		}

		public InspectionType() : base(FamilyFilterGroups.Building, "BLDGINSPTYPE", "InspectionType", "APBLDGINSPTYPEKEY", "InspectionTypeKey", "INSPTYPE", "InspectionType") { }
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
			public int APBLDGREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public override ref int TypeKey { get { return ref APBLDGREVIEWTYPEKEY; } }
			public override ref string TypeName { get { return ref REVIEWTYPE; } }
		}

		public ReviewType() : base(FamilyFilterGroups.Building, "BLDGREVIEWTYPE", "ReviewType", "APBLDGREVIEWTYPEKEY", "ReviewTypeKey", "REVIEWTYPE", "ReviewType") { }
		public ReviewType(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewTypeKey { get { return TypeKey; } set { TypeKey = value; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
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
	public partial class ApplWorkGroupLinkCollection : FamilyApplWorkGroupLinkCollection<ApplWorkGroupLink, ApplWorkGroupLink.ApplWorkGroupLinkData>
	{
		public ApplWorkGroupLinkCollection() { }
		public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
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
