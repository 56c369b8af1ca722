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
	public partial class FilterGroup : FamilyFilterGroup<FilterGroup.FilterGroupData>
	{
		[Serializable]
		public class FilterGroupData : FamilyFilterGroupData<FilterGroupData>
		{
			public int USEFILTERGRPKEY;
			public override ref int GroupKey { get { return ref USEFILTERGRPKEY; } }
		}

		public FilterGroup() : base(FamilyFilterGroups.Use) { }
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
			public int USEWORKTYPEGRPLINKKEY;
			public string WORKTYPE = "";
			public override ref int LinkKey { get { return ref USEWORKTYPEGRPLINKKEY; } }
			public override ref string Linked { get { return ref WORKTYPE; } }
		}

		public WorkTypeGroupLink() : base(FamilyFilterGroups.Use, "USEWORKTYPEGRPLINK", "USEWORKTYPEGRPLINKKEY", "WorkType", "WORKTYPE", "WorkType", "USEWORKTYPE", "CODE", "Code") { }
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
			public int USEOCCTYPEGRPLINKKEY;
			public string OCCTYPE = "";
			public override ref int LinkKey { get { return ref USEOCCTYPEGRPLINKKEY; } }
			public override ref string Linked { get { return ref OCCTYPE; } }
		}

		public OccupancyTypeGroupLink() : base(FamilyFilterGroups.Use, "USEOCCTYPEGRPLINK", "USEOCCTYPEGRPLINKKEY", "OccupancyType", "OCCTYPE", "OccupancyType", "USEOCCUPANCYTYPE", "CODE", "Code") { }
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
			public int USEINSPRESGRPLINKKEY;
			public string INSPRES = "";
			public override ref int LinkKey { get { return ref USEINSPRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref INSPRES; } }
		}

		public InspectionResultGroupLink() : base(FamilyFilterGroups.Use, "USEINSPRESGRPLINK", "USEINSPRESGRPLINKKEY", "InspectionResult", "INSPRES", "InspectionResult", "USEINSPRESULT", "CODE", "Code") { }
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
			public int USEREVRESGRPLINKKEY;
			public string REVRES = "";
			public override ref int LinkKey { get { return ref USEREVRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref REVRES; } }
		}

		public ReviewResultGroupLink() : base(FamilyFilterGroups.Use, "USEREVRESGRPLINK", "USEREVRESGRPLINKKEY", "ReviewResult", "REVRES", "ReviewResult", "USEREVRESULT", "CODE", "Code") { }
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
			public int USEAPPLTYPEGRPLINKKEY;
			public int APPLTYPEKEY;
			public override ref int LinkKey { get { return ref USEAPPLTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref APPLTYPEKEY; } }
		}

		public ApplicationTypeGroupLink() : base(FamilyFilterGroups.Use, "USEAPPLTYPEGRPLINK", "USEAPPLTYPEGRPLINKKEY", "ApplicationType", "APPLTYPEKEY", "ApplicationType", "USEAPPLTYPE", "APUSEDEFNKEY", "ApplicationTypeKey") { }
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
			public int USEINSPTYPEGRPLINKKEY;
			public int INSPTYPE;
			public override ref int LinkKey { get { return ref USEINSPTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref INSPTYPE; } }
		}

		public InspectionTypeGroupLink() : base(FamilyFilterGroups.Use, "USEINSPTYPEGRPLINK", "USEINSPTYPEGRPLINKKEY", "InspectionType", "INSPTYPE", "InspectionType", "USEINSPTYPE", "APUSEINSPTYPEKEY", "InspectionTypeKey") { }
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
			public int USEREVTYPEGRPLINKKEY;
			public int REVTYPE;
			public override ref int LinkKey { get { return ref USEREVTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref REVTYPE; } }
		}

		public ReviewTypeGroupLink() : base(FamilyFilterGroups.Use, "USEREVTYPEGRPLINK", "USEREVTYPEGRPLINKKEY", "ReviewType", "REVTYPE", "ReviewType", "USEREVIEWTYPE", "APUSEREVIEWTYPEKEY", "ReviewTypeKey") { }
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
			public int USEAPPLWORKGRPLINKKEY;
			public override ref int LinkKey { get { return ref USEAPPLWORKGRPLINKKEY; } }
		}

		public ApplWorkGroupLink() : base(FamilyFilterGroups.Use, "USEAPPLWORKGRPLINK", "USEAPPLWORKGRPLINKKEY") { }
		public ApplWorkGroupLink(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class InspectionType : FamilyFilteredType<InspectionType.InspectionTypeData, InspectionTypeGroupLinkCollection>
	{
		[Serializable]
		public class InspectionTypeData : FamilyFilteredTypeData<InspectionTypeData>
		{
			public int APUSEINSPTYPEKEY;
			public string INSPTYPE = "";
			public override ref int TypeKey { get { return ref APUSEINSPTYPEKEY; } }
			public override ref string TypeName { get { return ref INSPTYPE; } }
		}

		public InspectionType() : base(FamilyFilterGroups.Use, "USEINSPTYPE", "InspectionType", "APUSEINSPTYPEKEY", "InspectionTypeKey", "INSPTYPE", "InspectionType") { }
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
			public int APUSEREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public override ref int TypeKey { get { return ref APUSEREVIEWTYPEKEY; } }
			public override ref string TypeName { get { return ref REVIEWTYPE; } }
		}

		public ReviewType() : base(FamilyFilterGroups.Use, "USEREVIEWTYPE", "ReviewType", "APUSEREVIEWTYPEKEY", "ReviewTypeKey", "REVIEWTYPE", "ReviewType") { }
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
