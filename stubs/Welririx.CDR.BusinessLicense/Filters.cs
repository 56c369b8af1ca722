// Stand-in for the BusinessLicense module's code filter setup (Welririx.CDR.BusinessLicense): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	[Serializable]
	public partial class FilterGroup : FamilyFilterGroup<FilterGroup.FilterGroupData>
	{
		[Serializable]
		public class FilterGroupData : FamilyFilterGroupData<FilterGroupData>
		{
			public int LICFILTERGRPKEY;
			public override ref int GroupKey { get { return ref LICFILTERGRPKEY; } }
		}

		public FilterGroup() : base(FamilyFilterGroups.BusinessLicense) { }
		public FilterGroup(SerializationInfo info, StreamingContext context) : this() { }

		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return Links<InspectionResultGroupLinkCollection>("InspectionResultLinks"); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return Links<ReviewResultGroupLinkCollection>("ReviewResultLinks"); } }
		public LicenseCategoryGroupLinkCollection LicenseCategoryLinks { get { return Links<LicenseCategoryGroupLinkCollection>("LicenseCategoryLinks"); } }
		public LicenseTypeGroupLinkCollection LicenseTypeLinks { get { return Links<LicenseTypeGroupLinkCollection>("LicenseTypeLinks"); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLink : FamilyGroupLink<InspectionResultGroupLink.InspectionResultGroupLinkData, string>
	{
		[Serializable]
		public class InspectionResultGroupLinkData : FamilyGroupLinkData<InspectionResultGroupLinkData, string>
		{
			public int LICINSPRESGRPLINKKEY;
			public string INSPRES = "";
			public override ref int LinkKey { get { return ref LICINSPRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref INSPRES; } }
		}

		public InspectionResultGroupLink() : base(FamilyFilterGroups.BusinessLicense, "LICINSPRESGRPLINK", "LICINSPRESGRPLINKKEY", "InspectionResult", "INSPRES", "InspectionResult", "LICINSPRESULT", "CODE", "Code") { }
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
			public int LICREVRESGRPLINKKEY;
			public string REVRES = "";
			public override ref int LinkKey { get { return ref LICREVRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref REVRES; } }
		}

		public ReviewResultGroupLink() : base(FamilyFilterGroups.BusinessLicense, "LICREVRESGRPLINK", "LICREVRESGRPLINKKEY", "ReviewResult", "REVRES", "ReviewResult", "LICREVRESULT", "CODE", "Code") { }
		public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewResultGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode ReviewResult { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class LicenseCategoryGroupLink : FamilyGroupLink<LicenseCategoryGroupLink.LicenseCategoryGroupLinkData, string>
	{
		[Serializable]
		public class LicenseCategoryGroupLinkData : FamilyGroupLinkData<LicenseCategoryGroupLinkData, string>
		{
			public int LICLICCATGRPLINKKEY;
			public string LICENSECATEGORY = "";
			public override ref int LinkKey { get { return ref LICLICCATGRPLINKKEY; } }
			public override ref string Linked { get { return ref LICENSECATEGORY; } }
		}

		public LicenseCategoryGroupLink() : base(FamilyFilterGroups.BusinessLicense, "LICLICCATGRPLINK", "LICLICCATGRPLINKKEY", "LicenseCategory", "LICENSECATEGORY", "LicenseCategory", "LICCATEGORY", "CODE", "Code") { }
		public LicenseCategoryGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int LicenseCategoryGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponentCode LicenseCategory { get { return GetLinked<IComponentCode>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class LicenseTypeGroupLink : FamilyGroupLink<LicenseTypeGroupLink.LicenseTypeGroupLinkData, int>
	{
		[Serializable]
		public class LicenseTypeGroupLinkData : FamilyGroupLinkData<LicenseTypeGroupLinkData, int>
		{
			public int LICLICTYPEGRPLINKKEY;
			public int LICTYPEKEY;
			public override ref int LinkKey { get { return ref LICLICTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref LICTYPEKEY; } }
		}

		public LicenseTypeGroupLink() : base(FamilyFilterGroups.BusinessLicense, "LICLICTYPEGRPLINK", "LICLICTYPEGRPLINKKEY", "LicenseType", "LICTYPEKEY", "LicenseType", "LICTYPE", "APLICDEFNKEY", "LicenseTypeKey") { }
		public LicenseTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int LicenseTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent LicenseType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : FamilyGroupLink<InspectionTypeGroupLink.InspectionTypeGroupLinkData, int>
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : FamilyGroupLinkData<InspectionTypeGroupLinkData, int>
		{
			public int LICINSPTYPEGRPLINKKEY;
			public int INSPTYPE;
			public override ref int LinkKey { get { return ref LICINSPTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref INSPTYPE; } }
		}

		public InspectionTypeGroupLink() : base(FamilyFilterGroups.BusinessLicense, "LICINSPTYPEGRPLINK", "LICINSPTYPEGRPLINKKEY", "InspectionType", "INSPTYPE", "InspectionType", "LICINSPTYPE", "APLICINSPTYPEKEY", "InspectionTypeKey") { }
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
			public int LICREVTYPEGRPLINKKEY;
			public int REVTYPE;
			public override ref int LinkKey { get { return ref LICREVTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref REVTYPE; } }
		}

		public ReviewTypeGroupLink() : base(FamilyFilterGroups.BusinessLicense, "LICREVTYPEGRPLINK", "LICREVTYPEGRPLINKKEY", "ReviewType", "REVTYPE", "ReviewType", "LICREVIEWTYPE", "APLICREVIEWTYPEKEY", "ReviewTypeKey") { }
		public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context) : this() { }

		public int ReviewTypeGroupLinkKey { get { return LinkKey; } set { LinkKey = value; } }
		public IComponent ReviewType { get { return GetLinked<IComponent>(); } set { SetLinked(value); } }
	}

	[Serializable]
	public partial class InspectionType : FamilyFilteredType<InspectionType.InspectionTypeData, InspectionTypeGroupLinkCollection>
	{
		[Serializable]
		public class InspectionTypeData : FamilyFilteredTypeData<InspectionTypeData>
		{
			public int APLICINSPTYPEKEY;
			public string INSPTYPE = "";
			public override ref int TypeKey { get { return ref APLICINSPTYPEKEY; } }
			public override ref string TypeName { get { return ref INSPTYPE; } }
		}

		public InspectionType() : base(FamilyFilterGroups.BusinessLicense, "LICINSPTYPE", "InspectionType", "APLICINSPTYPEKEY", "InspectionTypeKey", "INSPTYPE", "InspectionType") { }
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
			public int APLICREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public override ref int TypeKey { get { return ref APLICREVIEWTYPEKEY; } }
			public override ref string TypeName { get { return ref REVIEWTYPE; } }
		}

		public ReviewType() : base(FamilyFilterGroups.BusinessLicense, "LICREVIEWTYPE", "ReviewType", "APLICREVIEWTYPEKEY", "ReviewTypeKey", "REVIEWTYPE", "ReviewType") { }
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
	public partial class LicenseCategoryGroupLinkCollection : FamilyGroupLinkCollection<LicenseCategoryGroupLink, LicenseCategoryGroupLink.LicenseCategoryGroupLinkData, string>
	{
		public LicenseCategoryGroupLinkCollection() { }
		public LicenseCategoryGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class LicenseTypeGroupLinkCollection : FamilyGroupLinkCollection<LicenseTypeGroupLink, LicenseTypeGroupLink.LicenseTypeGroupLinkData, int>
	{
		public LicenseTypeGroupLinkCollection() { }
		public LicenseTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : this() { }
		public int LicenseTypeKey { get { return _data.LICTYPEKEY; } set { Filter(ref _data.LICTYPEKEY, value, "LICTYPEKEY"); } }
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
	public partial class LogType : ModuleCode, ILogType
	{
		public LogType() : base("CDR_BUSINESSLICENSE", "LICLOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class BusinessLicenseStatus : ModuleCode, IBusinessLicenseStatus
	{
		public BusinessLicenseStatus() : base("CDR_BUSINESSLICENSE", "LICSTATUS", "BusinessLicenseStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_BUSINESSLICENSE", "LICINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_BUSINESSLICENSE", "LICINSPRESULT", "InspectionResult", "Welririx.CDR.BusinessLicense.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_BUSINESSLICENSE", "LICREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_BUSINESSLICENSE", "LICREVRESULT", "ReviewResult", "Welririx.CDR.BusinessLicense.ReviewResult") { }
	}

	[Serializable]
	public partial class LicenseCategory : ModuleCode
	{
		public LicenseCategory() : base("CDR_BUSINESSLICENSE", "LICCATEGORY", "LicenseCategory", 30) { }
	}

	[Serializable]
	public partial class LicenseCategoryCollection : ModuleCodeCollection
	{
		public LicenseCategoryCollection() : base("CDR_BUSINESSLICENSE", "LICCATEGORY", "LicenseCategory", "Welririx.CDR.BusinessLicense.LicenseCategory") { }
	}
}
