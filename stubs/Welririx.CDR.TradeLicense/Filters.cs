// Stand-in for the TradeLicense module's code filter setup (Welririx.CDR.TradeLicense): filter groups, their links to types and codes, inspection/review/hearing types, and the code tables they filter.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.TradeLicense
{
	[Serializable]
	public partial class FilterGroup : FamilyFilterGroup<FilterGroup.FilterGroupData>
	{
		[Serializable]
		public class FilterGroupData : FamilyFilterGroupData<FilterGroupData>
		{
			public int TRADEFILTERGRPKEY;
			public override ref int GroupKey { get { return ref TRADEFILTERGRPKEY; } }
		}

		public FilterGroup() : base(FamilyFilterGroups.TradeLicense) { }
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
			public int TRADEINSPRESGRPLINKKEY;
			public string INSPRES = "";
			public override ref int LinkKey { get { return ref TRADEINSPRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref INSPRES; } }
		}

		public InspectionResultGroupLink() : base(FamilyFilterGroups.TradeLicense, "TRADEINSPRESGRPLINK", "TRADEINSPRESGRPLINKKEY", "InspectionResult", "INSPRES", "InspectionResult", "TRADEINSPRESULT", "CODE", "Code") { }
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
			public int TRADEREVRESGRPLINKKEY;
			public string REVRES = "";
			public override ref int LinkKey { get { return ref TRADEREVRESGRPLINKKEY; } }
			public override ref string Linked { get { return ref REVRES; } }
		}

		public ReviewResultGroupLink() : base(FamilyFilterGroups.TradeLicense, "TRADEREVRESGRPLINK", "TRADEREVRESGRPLINKKEY", "ReviewResult", "REVRES", "ReviewResult", "TRADEREVRESULT", "CODE", "Code") { }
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
			public int TRADELICCATGRPLINKKEY;
			public string LICENSECATEGORY = "";
			public override ref int LinkKey { get { return ref TRADELICCATGRPLINKKEY; } }
			public override ref string Linked { get { return ref LICENSECATEGORY; } }
		}

		public LicenseCategoryGroupLink() : base(FamilyFilterGroups.TradeLicense, "TRADELICCATGRPLINK", "TRADELICCATGRPLINKKEY", "LicenseCategory", "LICENSECATEGORY", "LicenseCategory", "TRADELICCATEGORY", "CODE", "Code") { }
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
			public int TRADELICTYPEGRPLINKKEY;
			public int LICTYPEKEY;
			public override ref int LinkKey { get { return ref TRADELICTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref LICTYPEKEY; } }
		}

		public LicenseTypeGroupLink() : base(FamilyFilterGroups.TradeLicense, "TRADELICTYPEGRPLINK", "TRADELICTYPEGRPLINKKEY", "LicenseType", "LICTYPEKEY", "LicenseType", "TRADELICTYPE", "APTRADEDEFNKEY", "LicenseTypeKey") { }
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
			public int TRADEINSPTYPEGRPLINKKEY;
			public int INSPTYPE;
			public override ref int LinkKey { get { return ref TRADEINSPTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref INSPTYPE; } }
		}

		public InspectionTypeGroupLink() : base(FamilyFilterGroups.TradeLicense, "TRADEINSPTYPEGRPLINK", "TRADEINSPTYPEGRPLINKKEY", "InspectionType", "INSPTYPE", "InspectionType", "TRADEINSPTYPE", "APTRADEINSPTYPEKEY", "InspectionTypeKey") { }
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
			public int TRADEREVTYPEGRPLINKKEY;
			public int REVTYPE;
			public override ref int LinkKey { get { return ref TRADEREVTYPEGRPLINKKEY; } }
			public override ref int Linked { get { return ref REVTYPE; } }
		}

		public ReviewTypeGroupLink() : base(FamilyFilterGroups.TradeLicense, "TRADEREVTYPEGRPLINK", "TRADEREVTYPEGRPLINKKEY", "ReviewType", "REVTYPE", "ReviewType", "TRADEREVIEWTYPE", "APTRADEREVIEWTYPEKEY", "ReviewTypeKey") { }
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
			public int APTRADEINSPTYPEKEY;
			public string INSPTYPE = "";
			public override ref int TypeKey { get { return ref APTRADEINSPTYPEKEY; } }
			public override ref string TypeName { get { return ref INSPTYPE; } }
		}

		public InspectionType() : base(FamilyFilterGroups.TradeLicense, "TRADEINSPTYPE", "InspectionType", "APTRADEINSPTYPEKEY", "InspectionTypeKey", "INSPTYPE", "InspectionType") { }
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
			public int APTRADEREVIEWTYPEKEY;
			public string REVIEWTYPE = "";
			public override ref int TypeKey { get { return ref APTRADEREVIEWTYPEKEY; } }
			public override ref string TypeName { get { return ref REVIEWTYPE; } }
		}

		public ReviewType() : base(FamilyFilterGroups.TradeLicense, "TRADEREVIEWTYPE", "ReviewType", "APTRADEREVIEWTYPEKEY", "ReviewTypeKey", "REVIEWTYPE", "ReviewType") { }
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
		public LogType() : base("CDR_TRADELICENSE", "TRADELOGTYPE", "LogType", 30) { }
	}

	[Serializable]
	public partial class TradeStatus : ModuleCode, ITradeStatus
	{
		public TradeStatus() : base("CDR_TRADELICENSE", "TRADESTATUS", "TradeStatus", 30) { }
	}

	[Serializable]
	public partial class InspectionResult : ModuleCode
	{
		public InspectionResult() : base("CDR_TRADELICENSE", "TRADEINSPRESULT", "InspectionResult", 30) { }
	}

	[Serializable]
	public partial class InspectionResultCollection : ModuleCodeCollection
	{
		public InspectionResultCollection() : base("CDR_TRADELICENSE", "TRADEINSPRESULT", "InspectionResult", "Welririx.CDR.TradeLicense.InspectionResult") { }
	}

	[Serializable]
	public partial class ReviewResult : ModuleCode
	{
		public ReviewResult() : base("CDR_TRADELICENSE", "TRADEREVRESULT", "ReviewResult", 30) { }
	}

	[Serializable]
	public partial class ReviewResultCollection : ModuleCodeCollection
	{
		public ReviewResultCollection() : base("CDR_TRADELICENSE", "TRADEREVRESULT", "ReviewResult", "Welririx.CDR.TradeLicense.ReviewResult") { }
	}

	[Serializable]
	public partial class LicenseCategory : ModuleCode
	{
		public LicenseCategory() : base("CDR_TRADELICENSE", "TRADELICCATEGORY", "LicenseCategory", 30) { }
	}

	[Serializable]
	public partial class LicenseCategoryCollection : ModuleCodeCollection
	{
		public LicenseCategoryCollection() : base("CDR_TRADELICENSE", "TRADELICCATEGORY", "LicenseCategory", "Welririx.CDR.TradeLicense.LicenseCategory") { }
	}
}
