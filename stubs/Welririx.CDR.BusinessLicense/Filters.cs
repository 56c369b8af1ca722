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
	public partial class FilterGroup : ModuleComponent
	{
		[Serializable]
		public class FilterGroupData : ComponentData<FilterGroupData>
		{
			public int LICFILTERGRPKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICFILTERGRP", "CDR.BusinessLicense", "FilterGroup", true)
					.Key("LICFILTERGRPKEY", "I", "FilterGroupKey", "ZEQ_LICFILTERGRP")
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

		public int FilterGroupKey { get { return _data.LICFILTERGRPKEY; } set { Set(ref _data.LICFILTERGRPKEY, value, "LICFILTERGRPKEY"); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }
		public InspectionResultGroupLinkCollection InspectionResultLinks { get { return ChildCollection<InspectionResultGroupLinkCollection>("Welririx.CDR.BusinessLicense.InspectionResultGroupLinkCollection", "InspectionResultLinks", "FilterGroupKey", _data.LICFILTERGRPKEY); } }
		public ReviewResultGroupLinkCollection ReviewResultLinks { get { return ChildCollection<ReviewResultGroupLinkCollection>("Welririx.CDR.BusinessLicense.ReviewResultGroupLinkCollection", "ReviewResultLinks", "FilterGroupKey", _data.LICFILTERGRPKEY); } }
		public LicenseCategoryGroupLinkCollection LicenseCategoryLinks { get { return ChildCollection<LicenseCategoryGroupLinkCollection>("Welririx.CDR.BusinessLicense.LicenseCategoryGroupLinkCollection", "LicenseCategoryLinks", "FilterGroupKey", _data.LICFILTERGRPKEY); } }
		public LicenseTypeGroupLinkCollection LicenseTypeLinks { get { return ChildCollection<LicenseTypeGroupLinkCollection>("Welririx.CDR.BusinessLicense.LicenseTypeGroupLinkCollection", "LicenseTypeLinks", "FilterGroupKey", _data.LICFILTERGRPKEY); } }
	}

	[Serializable]
	public partial class InspectionResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionResultGroupLinkData : ComponentData<InspectionResultGroupLinkData>
		{
			public int LICINSPRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICINSPRESGRPLINK", "CDR.BusinessLicense", "InspectionResultGroupLink", false)
					.Key("LICINSPRESGRPLINKKEY", "I", "InspectionResultGroupLinkKey", "ZEQ_LICINSPRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUSINESSLICENSE.LICFILTERGRP", "CDR.BusinessLicense.FilterGroup", "LICFILTERGRPKEY")
					.Col("INSPRES", "V", 30, "InspectionResult", "CDR_BUSINESSLICENSE.LICINSPRESULT", "CDR.BusinessLicense.InspectionResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionResultGroupLinkKey { get { return _data.LICINSPRESGRPLINKKEY; } set { Set(ref _data.LICINSPRESGRPLINKKEY, value, "LICINSPRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode InspectionResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult", "INSPRES", "Code"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult", ref _data.INSPRES, "INSPRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class ReviewResultGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData>
		{
			public int LICREVRESGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICREVRESGRPLINK", "CDR.BusinessLicense", "ReviewResultGroupLink", false)
					.Key("LICREVRESGRPLINKKEY", "I", "ReviewResultGroupLinkKey", "ZEQ_LICREVRESGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUSINESSLICENSE.LICFILTERGRP", "CDR.BusinessLicense.FilterGroup", "LICFILTERGRPKEY")
					.Col("REVRES", "V", 30, "ReviewResult", "CDR_BUSINESSLICENSE.LICREVRESULT", "CDR.BusinessLicense.ReviewResult", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewResultGroupLinkKey { get { return _data.LICREVRESGRPLINKKEY; } set { Set(ref _data.LICREVRESGRPLINKKEY, value, "LICREVRESGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode ReviewResult
		{
			get { return Child<IComponentCode>("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult", "REVRES", "Code"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult", ref _data.REVRES, "REVRES", value, "Code"); }
		}
	}

	[Serializable]
	public partial class LicenseCategoryGroupLink : ModuleComponent
	{
		[Serializable]
		public class LicenseCategoryGroupLinkData : ComponentData<LicenseCategoryGroupLinkData>
		{
			public int LICLICCATGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICLICCATGRPLINK", "CDR.BusinessLicense", "LicenseCategoryGroupLink", false)
					.Key("LICLICCATGRPLINKKEY", "I", "LicenseCategoryGroupLinkKey", "ZEQ_LICLICCATGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUSINESSLICENSE.LICFILTERGRP", "CDR.BusinessLicense.FilterGroup", "LICFILTERGRPKEY")
					.Col("LICENSECATEGORY", "V", 30, "LicenseCategory", "CDR_BUSINESSLICENSE.LICCATEGORY", "CDR.BusinessLicense.LicenseCategory", "CODE"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseCategoryGroupLinkKey { get { return _data.LICLICCATGRPLINKKEY; } set { Set(ref _data.LICLICCATGRPLINKKEY, value, "LICLICCATGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponentCode LicenseCategory
		{
			get { return Child<IComponentCode>("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", "LICENSECATEGORY", "Code"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", ref _data.LICENSECATEGORY, "LICENSECATEGORY", value, "Code"); }
		}
	}

	[Serializable]
	public partial class LicenseTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class LicenseTypeGroupLinkData : ComponentData<LicenseTypeGroupLinkData>
		{
			public int LICLICTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICLICTYPEGRPLINK", "CDR.BusinessLicense", "LicenseTypeGroupLink", false)
					.Key("LICLICTYPEGRPLINKKEY", "I", "LicenseTypeGroupLinkKey", "ZEQ_LICLICTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUSINESSLICENSE.LICFILTERGRP", "CDR.BusinessLicense.FilterGroup", "LICFILTERGRPKEY")
					.Col("LICTYPEKEY", "I", 0, "LicenseType", "CDR_BUSINESSLICENSE.LICTYPE", "CDR.BusinessLicense.LicenseType", "APLICDEFNKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseTypeGroupLinkKey { get { return _data.LICLICTYPEGRPLINKKEY; } set { Set(ref _data.LICLICTYPEGRPLINKKEY, value, "LICLICTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent LicenseType
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", "LICTYPEKEY", "LicenseTypeKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref _data.LICTYPEKEY, "LICTYPEKEY", value, "LicenseTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeGroupLinkData : ComponentData<InspectionTypeGroupLinkData>
		{
			public int LICINSPTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICINSPTYPEGRPLINK", "CDR.BusinessLicense", "InspectionTypeGroupLink", false)
					.Key("LICINSPTYPEGRPLINKKEY", "I", "InspectionTypeGroupLinkKey", "ZEQ_LICINSPTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUSINESSLICENSE.LICFILTERGRP", "CDR.BusinessLicense.FilterGroup", "LICFILTERGRPKEY")
					.Col("INSPTYPE", "I", 0, "InspectionType", "CDR_BUSINESSLICENSE.LICINSPTYPE", "CDR.BusinessLicense.InspectionType", "APLICINSPTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeGroupLinkKey { get { return _data.LICINSPTYPEGRPLINKKEY; } set { Set(ref _data.LICINSPTYPEGRPLINKKEY, value, "LICINSPTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent InspectionType
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", "INSPTYPE", "InspectionTypeKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ref _data.INSPTYPE, "INSPTYPE", value, "InspectionTypeKey"); }
		}
	}

	[Serializable]
	public partial class ReviewTypeGroupLink : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeGroupLinkData : ComponentData<ReviewTypeGroupLinkData>
		{
			public int LICREVTYPEGRPLINKKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICREVTYPEGRPLINK", "CDR.BusinessLicense", "ReviewTypeGroupLink", false)
					.Key("LICREVTYPEGRPLINKKEY", "I", "ReviewTypeGroupLinkKey", "ZEQ_LICREVTYPEGRPLINK")
					.Col("FILTERGRP", "I", 0, "FilterGroup", "CDR_BUSINESSLICENSE.LICFILTERGRP", "CDR.BusinessLicense.FilterGroup", "LICFILTERGRPKEY")
					.Col("REVTYPE", "I", 0, "ReviewType", "CDR_BUSINESSLICENSE.LICREVIEWTYPE", "CDR.BusinessLicense.ReviewType", "APLICREVIEWTYPEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeGroupLinkKey { get { return _data.LICREVTYPEGRPLINKKEY; } set { Set(ref _data.LICREVTYPEGRPLINKKEY, value, "LICREVTYPEGRPLINKKEY"); IsLoaded = false; } }
		public IComponent FilterGroup
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", "REVTYPE", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref _data.REVTYPE, "REVTYPE", value, "ReviewTypeKey"); }
		}
	}

	[Serializable]
	public partial class InspectionType : ModuleComponent
	{
		[Serializable]
		public class InspectionTypeData : ComponentData<InspectionTypeData>
		{
			public int APLICINSPTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICINSPTYPE", "CDR.BusinessLicense", "InspectionType", true)
					.Key("APLICINSPTYPEKEY", "I", "InspectionTypeKey", "ZEQ_LICINSPTYPE")
					.Col("INSPTYPE", "V", 30, "InspectionType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int InspectionTypeKey { get { return _data.APLICINSPTYPEKEY; } set { Set(ref _data.APLICINSPTYPEKEY, value, "APLICINSPTYPEKEY"); IsLoaded = false; } }
		// InspectionType is reached by the common id of column INSPTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public InspectionTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<InspectionTypeGroupLinkCollection>("Welririx.CDR.BusinessLicense.InspectionTypeGroupLinkCollection", "FilterGroupLinks", "InspectionTypeKey", _data.APLICINSPTYPEKEY); } }
	}

	[Serializable]
	public partial class ReviewType : ModuleComponent
	{
		[Serializable]
		public class ReviewTypeData : ComponentData<ReviewTypeData>
		{
			public int APLICREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICREVIEWTYPE", "CDR.BusinessLicense", "ReviewType", true)
					.Key("APLICREVIEWTYPEKEY", "I", "ReviewTypeKey", "ZEQ_LICREVIEWTYPE")
					.Col("REVIEWTYPE", "V", 30, "ReviewType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewTypeKey { get { return _data.APLICREVIEWTYPEKEY; } set { Set(ref _data.APLICREVIEWTYPEKEY, value, "APLICREVIEWTYPEKEY"); IsLoaded = false; } }
		// ReviewType is reached by the common id of column REVIEWTYPE.
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public ReviewTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ReviewTypeGroupLinkCollection>("Welririx.CDR.BusinessLicense.ReviewTypeGroupLinkCollection", "FilterGroupLinks", "ReviewTypeKey", _data.APLICREVIEWTYPEKEY); } }
	}

	[Serializable]
	public partial class FilterGroupCollection : ModuleCollection
	{
		private readonly FilterGroup.FilterGroupData _data = new FilterGroup.FilterGroupData();

		public FilterGroupCollection() { }
		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.FilterGroup"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.InspectionResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.ReviewResultGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.LicenseCategoryGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.LicenseTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.InspectionTypeGroupLink"; } }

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
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.ReviewTypeGroupLink"; } }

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
