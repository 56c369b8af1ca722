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
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int TRADEFILTERGRPKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEFILTERGRP", "CDR.TradeLicense", "FilterGroup", true)
					.Key("TRADEFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_TRADEFILTERGRP")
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

		public int FilterGroupKey { get { return _data.TRADEFILTERGRPKEY; } set { Set(ref _data.TRADEFILTERGRPKEY, value, "TRADEFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.TradeLicense.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.TRADEFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.TradeLicense.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.TRADEFILTERGRPKEY); } }
		public LicenseCategoryGroupLinkCollection LicenseCategoryLinks { get { return ChildCollection<LicenseCategoryGroupLinkCollection>("Welririx.CDR.TradeLicense.LicenseCategoryGroupLinkCollection", "LicenseCategoryLinks", "FilterGroupKey", _data.TRADEFILTERGRPKEY); } }
		public LicenseTypeGroupLinkCollection LicenseTypeLinks { get { return ChildCollection<LicenseTypeGroupLinkCollection>("Welririx.CDR.TradeLicense.LicenseTypeGroupLinkCollection", "LicenseTypeLinks", "FilterGroupKey", _data.TRADEFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int TRADEINSPRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEINSPRESGRPLINK", "CDR.TradeLicense", "InspectionResultGroupLink", false)
					.Key("TRADEINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_TRADEINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_TRADELICENSE.TRADEFILTERGRP", "CDR.TradeLicense.FilterGroup", "TRADEFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_TRADELICENSE.TRADEINSPRESULT", "CDR.TradeLicense.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.TRADEINSPRESGRPLINKKEY; } set { Set(ref _data.TRADEINSPRESGRPLINKKEY, value, "TRADEINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.TradeLicense.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int TRADEREVRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEREVRESGRPLINK", "CDR.TradeLicense", "ReviewResultGroupLink", false)
					.Key("TRADEREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_TRADEREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_TRADELICENSE.TRADEFILTERGRP", "CDR.TradeLicense.FilterGroup", "TRADEFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_TRADELICENSE.TRADEREVRESULT", "CDR.TradeLicense.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.TRADEREVRESGRPLINKKEY; } set { Set(ref _data.TRADEREVRESGRPLINKKEY, value, "TRADEREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.TradeLicense.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class LicenseCategoryGroupLink : ModuleComponent
	{
		[Serializable]
		public class LicenseCategoryGroupLinkData : ComponentData<LicenseCategoryGroupLinkData>
		{
			public int TRADELICCATGRPLINKKEY;
			public int FILTERGRP;
			public string LICENSECATEGORY = "";
			public LicenseCategoryGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly LicenseCategoryGroupLinkData _data = new LicenseCategoryGroupLinkData();

		public LicenseCategoryGroupLink() { }
		public LicenseCategoryGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADELICCATGRPLINK", "CDR.TradeLicense", "LicenseCategoryGroupLink", false)
					.Key("TRADELICCATGRPLINKKEY", "I", "LicenseCategoryGroupLinkKey", "ZEQ_TRADELICCATGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_TRADELICENSE.TRADEFILTERGRP", "CDR.TradeLicense.FilterGroup", "TRADEFILTERGRPKEY")
					.Col("LICENSECATEGORY", "V", 30, "LicenseCategory", "CDR_TRADELICENSE.TRADELICCATEGORY", "CDR.TradeLicense.LicenseCategory", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseCategoryGroupLinkKey { get { return _data.TRADELICCATGRPLINKKEY; } set { Set(ref _data.TRADELICCATGRPLINKKEY, value, "TRADELICCATGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode LicenseCategory
		{
			get { return Child<IComponentCode>("Welririx.CDR.TradeLicense.LicenseCategory", "LicenseCategory", "LICENSECATEGORY", "Code"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.LicenseCategory", "LicenseCategory", ref _data.LICENSECATEGORY, "LICENSECATEGORY", value, "Code"); }
		}
	}

	[Serializable]
	public partial class LicenseTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class LicenseTypeGroupLinkData : ComponentData<LicenseTypeGroupLinkData>
		{
			public int TRADELICTYPEGRPLINKKEY;
			public int FILTERGRP;
			public int LICTYPEKEY;
			public LicenseTypeGroupLinkData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly LicenseTypeGroupLinkData _data = new LicenseTypeGroupLinkData();

		public LicenseTypeGroupLink() { }
		public LicenseTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADELICTYPEGRPLINK", "CDR.TradeLicense", "LicenseTypeGroupLink", false)
					.Key("TRADELICTYPEGRPLINKKEY", "I", "LicenseTypeGroupLinkKey", "ZEQ_TRADELICTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_TRADELICENSE.TRADEFILTERGRP", "CDR.TradeLicense.FilterGroup", "TRADEFILTERGRPKEY")
					.Col("LICTYPEKEY", "I", 0, "LicenseType", "CDR_TRADELICENSE.TRADELICTYPE", "CDR.TradeLicense.LicenseType", "APTRADEDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseTypeGroupLinkKey { get { return _data.TRADELICTYPEGRPLINKKEY; } set { Set(ref _data.TRADELICTYPEGRPLINKKEY, value, "TRADELICTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent LicenseType
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.LicenseType", "LicenseType", "LICTYPEKEY", "LicenseTypeKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.LicenseType", "LicenseType", ref _data.LICTYPEKEY, "LICTYPEKEY", value, "LicenseTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int TRADEINSPTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEINSPTYPEGRPLINK", "CDR.TradeLicense", "InspectionTypeGroupLink", false)
					.Key("TRADEINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_TRADEINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_TRADELICENSE.TRADEFILTERGRP", "CDR.TradeLicense.FilterGroup", "TRADEFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_TRADELICENSE.TRADEINSPTYPE", "CDR.TradeLicense.InspectionType", "APTRADEINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.TRADEINSPTYPEGRPLINKKEY; } set { Set(ref _data.TRADEINSPTYPEGRPLINKKEY, value, "TRADEINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.InspectionType", "InspectionType", "INSPTYPE", "InspectionTypeKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "InspectionTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int TRADEREVTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEREVTYPEGRPLINK", "CDR.TradeLicense", "ReviewTypeGroupLink", false)
					.Key("TRADEREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_TRADEREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_TRADELICENSE.TRADEFILTERGRP", "CDR.TradeLicense.FilterGroup", "TRADEFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_TRADELICENSE.TRADEREVIEWTYPE", "CDR.TradeLicense.ReviewType", "APTRADEREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.TRADEREVTYPEGRPLINKKEY; } set { Set(ref _data.TRADEREVTYPEGRPLINKKEY, value, "TRADEREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.TradeLicense.ReviewType", "ReviewType", "REVTYPE", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "ReviewTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APTRADEINSPTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEINSPTYPE", "CDR.TradeLicense", "InspectionType", true)
					.Key("APTRADEINSPTYPEKEY", "I", "InspectionTypeKey", "ZEQ_TRADEINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeKey { get { return _data.APTRADEINSPTYPEKEY; } set { Set(ref _data.APTRADEINSPTYPEKEY, value, "APTRADEINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.TradeLicense.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "InspectionTypeKey", _data.APTRADEINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APTRADEREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEREVIEWTYPE", "CDR.TradeLicense", "ReviewType", true)
					.Key("APTRADEREVIEWTYPEKEY", "I", "ReviewTypeKey", "ZEQ_TRADEREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeKey { get { return _data.APTRADEREVIEWTYPEKEY; } set { Set(ref _data.APTRADEREVIEWTYPEKEY, value, "APTRADEREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.TradeLicense.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "ReviewTypeKey", _data.APTRADEREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.FilterGroup"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.InspectionResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.ReviewResultGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewResultGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class LicenseCategoryGroupLinkCollection : ModuleCollection
	{
		private readonly LicenseCategoryGroupLink.LicenseCategoryGroupLinkData _data = new LicenseCategoryGroupLink.LicenseCategoryGroupLinkData();

		public LicenseCategoryGroupLinkCollection() { }
		public LicenseCategoryGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.LicenseCategoryGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LicenseCategoryGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	[Serializable]
	public partial class LicenseTypeGroupLinkCollection : ModuleCollection
	{
		private readonly LicenseTypeGroupLink.LicenseTypeGroupLinkData _data = new LicenseTypeGroupLink.LicenseTypeGroupLinkData();

		public LicenseTypeGroupLinkCollection() { }
		public LicenseTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.LicenseTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LicenseTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
		public int LicenseTypeKey { get { return _data.LICTYPEKEY; } set { Filter(ref _data.LICTYPEKEY, value, "LICTYPEKEY"); } }
	}

	[Serializable]
	public partial class InspectionTypeGroupLinkCollection : ModuleCollection
	{
		private readonly InspectionTypeGroupLink.InspectionTypeGroupLinkData _data = new InspectionTypeGroupLink.InspectionTypeGroupLinkData();

		public InspectionTypeGroupLinkCollection() { }
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.InspectionTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.ReviewTypeGroupLink"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ReviewTypeGroupLink.TableSchema;
			return Result.Success;
		}

		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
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
