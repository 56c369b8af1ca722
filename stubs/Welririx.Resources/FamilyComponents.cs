// Stand-in helpers shared by the CDR family modules' stand-ins (Building, Planning, Project, Use, CodeEnforcement,
// BusinessLicense, TradeLicense): the components every family has over its own table with the same columns (fee
// type, supervisor approval, process state; in the code filter setup, filter groups, their links to codes, types
// and other groups, inspection/review/hearing types, and their collections) and the rules of family applicants.
// Each family class gives its table owner and name, its moniker prefix and, where a column's name differs, its
// data class with that column. Not product code.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// A component over a family's own table: the owner, table and moniker prefix ("CDR.Building") come from
	/// the family class, the columns from the shared class (BuildSchema).
	/// </summary>
	[Serializable]
	public abstract class FamilyComponent<TData> : ModuleComponent where TData : class, IComponentData, new()
	{
		private static readonly ConcurrentDictionary<Type, SchemaTable> s_tables = new ConcurrentDictionary<Type, SchemaTable>();
		protected readonly TData _data = new TData();
		private readonly string _owner, _table, _family;

		protected FamilyComponent(string owner, string table, string family)
		{
			_owner = owner; _table = table; _family = family;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>The table's schema, from its owner, name and family.</summary>
		protected abstract SchemaTable BuildSchema(string owner, string table, string family);

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_tables.GetOrAdd(GetType(), t => BuildSchema(_owner, _table, _family));
			return Result.Success;
		}

		/// <summary>The schema of a component class, for its collection: the same table its components use.</summary>
		public static SchemaTable SchemaOf<TComponent>() where TComponent : FamilyComponent<TData>, new()
		{
			return s_tables.GetOrAdd(typeof(TComponent), t => { TComponent c = new TComponent(); return c.BuildSchema(c._owner, c._table, c._family); });
		}
	}

	/// <summary>A collection over a family component's table; its data class gives the filter fields.</summary>
	[Serializable]
	public abstract class FamilyCollection<TComponent, TData> : ModuleCollection
		where TComponent : FamilyComponent<TData>, new()
		where TData : class, IComponentData, new()
	{
		protected readonly TData _data = new TData();

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return typeof(TComponent).FullName; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = FamilyComponent<TData>.SchemaOf<TComponent>();
			return Result.Success;
		}
	}

	/// <summary>A family's fee type (CDR_BUILDING.BLDGFEETYPE, ...): the same columns in every family, keyed by FEETYPEKEY.</summary>
	[Serializable]
	public abstract class FamilyFeeType : FamilyComponent<FamilyFeeType.FeeTypeData>
	{
		[Serializable]
		public class FeeTypeData : ComponentData<FeeTypeData>
		{
			public int FEETYPEKEY;
			public int LIBFEETYPEKEY;
			public ApplicationFeeType FEECLASS;
			public string FEEPREFIX = "";
			public string FEEGROUP = "";
			public int PAYMETHODFLAG;
			public decimal MINBALANCE;
			public FeeTypeData() : base(7) { }
		}

		protected FamilyFeeType(string owner, string table, string family) : base(owner, table, family) { }

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			return ModuleSchema.Table(owner, table, family, "FeeType", true)
				.Key("FEETYPEKEY", "I", "FeeTypeKey")
				.Col("LIBFEETYPEKEY", "I", 0, "FeeLibraryType", "CDR.FEETYPE", "CDR.FeeType", "FEETYPEKEY")
				.Col("FEECLASS", "I", 0, "FeeClass")
				.Col("FEEPREFIX", "V", 10, "FeeTypePrefix")
				.Col("FEEGROUP", "V", 30, "FeeGroup", "CDR.FEEGROUP", "CDR.FeeGroup", "CODE")
				.Col("PAYMETHODFLAG", "I", 0, "PaymentMethodFlag")
				.Col("MINBALANCE", "C", 0, "MinimumBalance");
		}

		public int FeeTypeKey { get { return _data.FEETYPEKEY; } set { Set(ref _data.FEETYPEKEY, value, "FEETYPEKEY"); IsLoaded = false; } }
		public Welririx.CDR.IFeeType FeeLibraryType
		{
			get { return Child<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType", "FeeLibraryType", "LIBFEETYPEKEY", "FeeTypeKey"); }
			set { SetChildOf("Welririx.CDR.FeeType", "FeeLibraryType", ref _data.LIBFEETYPEKEY, "LIBFEETYPEKEY", value, "FeeTypeKey"); }
		}
		public ApplicationFeeType FeeClass { get { return Get(_data.FEECLASS, "FEECLASS"); } set { Set(ref _data.FEECLASS, value, "FEECLASS"); } }
		public string FeeTypePrefix { get { return Get(_data.FEEPREFIX, "FEEPREFIX"); } set { Set(ref _data.FEEPREFIX, value ?? "", "FEEPREFIX"); } }
		public Welririx.CDR.IFeeGroup FeeGroup
		{
			get { return Child<Welririx.CDR.IFeeGroup>("Welririx.CDR.FeeGroup", "FeeGroup", "FEEGROUP", "Code"); }
			set { SetChildOf("Welririx.CDR.FeeGroup", "FeeGroup", ref _data.FEEGROUP, "FEEGROUP", value, "Code"); }
		}
		public int PaymentMethodFlag { get { return Get(_data.PAYMETHODFLAG, "PAYMETHODFLAG"); } set { Set(ref _data.PAYMETHODFLAG, value, "PAYMETHODFLAG"); } }
		public decimal MinimumBalance { get { return Get(_data.MINBALANCE, "MINBALANCE"); } set { Set(ref _data.MINBALANCE, value, "MINBALANCE"); } }

		/// <summary>The family's fee type of a key, created by moniker under the application; null when not found (Result NoDataFound).</summary>
		private static Result Load(Component application, string moniker, int feeTypeKey, out FamilyFeeType feeType)
		{
			feeType = (FamilyFeeType)ServerApplication.NewComponent(moniker, application, application.UserInfo);
			feeType.FeeTypeKey = feeTypeKey;
			return feeType.LoadByKey();
		}

		/// <summary>
		/// For a family application's GetApplicationFeeType: the application fee type of the family's fee type
		/// (moniker); left as it is when the fee type is not found.
		/// </summary>
		public static Result GetApplicationFeeType(Component application, string moniker, ref ApplicationFeeType feeType, int feeTypeKey)
		{
			FamilyFeeType ft;
			Result res = Load(application, moniker, feeTypeKey, out ft);
			if (res.IsSuccess && !res.IsNoDataFound && ft.FeeClass != ApplicationFeeType.Unknown) feeType = ft.FeeClass;
			return res.IsNoDataFound ? Result.Success : res;
		}

		/// <summary>For a family application's GetFeeTypePrefix: the code prefix of the family's fee type; left as it is when the fee type is not found.</summary>
		public static Result GetFeeTypePrefix(Component application, string moniker, ref string prefix, int feeTypeKey)
		{
			FamilyFeeType ft;
			Result res = Load(application, moniker, feeTypeKey, out ft);
			if (res.IsSuccess && !res.IsNoDataFound) prefix = ft.FeeTypePrefix;
			return res.IsNoDataFound ? Result.Success : res;
		}
	}

	/// <summary>The columns of a family's supervisor approval but its key (the family's data class adds that).</summary>
	[Serializable]
	public abstract class FamilySupervisorApprovalData<T, TApprovalType> : ComponentData<T> where T : FamilySupervisorApprovalData<T, TApprovalType>
	{
		public TApprovalType APPROVALTYPE;
		public int APFEEKEY;
		public int REFUNDTRNNO;
		protected FamilySupervisorApprovalData() : base(4) { }
	}

	/// <summary>
	/// A family's supervisor approval (CDR_BUILDING.BLDGSUPERAPPROVAL, ...): the same columns in every family
	/// but the key, whose column the family names; its sequence is ZEQ_ and the table name.
	/// </summary>
	[Serializable]
	public abstract class FamilySupervisorApproval<TData, TApprovalType> : FamilyComponent<TData>
		where TData : FamilySupervisorApprovalData<TData, TApprovalType>, new()
		where TApprovalType : struct, Enum
	{
		private readonly string _keyColumn;

		protected FamilySupervisorApproval(string owner, string table, string family, string keyColumn) : base(owner, table, family)
		{
			_keyColumn = keyColumn;
		}

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			return ModuleSchema.Table(owner, table, family, "SupervisorApproval", false)
				.Key(_keyColumn, "I", "SupervisorApprovalKey", "ZEQ_" + table)
				.Col("APPROVALTYPE", "I", 0, "ApprovalType")
				.Col("APFEEKEY", "I", 0, "Fee", "CDR.APFEE", "CDR.Fee")
				.Col("REFUNDTRNNO", "I", 0, "RefundTransaction", "CDR.APREFUNDTRN", "CDR.RefundTransaction", "APRFNDTRNNO");
		}

		public TApprovalType ApprovalType { get { return Get(_data.APPROVALTYPE, "APPROVALTYPE"); } set { Set(ref _data.APPROVALTYPE, value, "APPROVALTYPE"); } }
		public Welririx.CDR.IFee Fee
		{
			get { return Child<Welririx.CDR.IFee>("Welririx.CDR.Fee", "Fee", "APFEEKEY", "ApplicationFeeKey"); }
			set { SetChildOf("Welririx.CDR.Fee", "Fee", ref _data.APFEEKEY, "APFEEKEY", value, "ApplicationFeeKey"); }
		}
		public Welririx.CDR.IRefundTransaction RefundTransaction
		{
			get { return Child<Welririx.CDR.IRefundTransaction>("Welririx.CDR.RefundTransaction", "RefundTransaction", "REFUNDTRNNO", "RefundTransactionNumber"); }
			set { SetChildOf("Welririx.CDR.RefundTransaction", "RefundTransaction", ref _data.REFUNDTRNNO, "REFUNDTRNNO", value, "RefundTransactionNumber"); }
		}
	}

	/// <summary>The columns of a family's process state but its key (the family's data class adds that).</summary>
	[Serializable]
	public abstract class FamilyProcessStateData<T> : ComponentData<T> where T : FamilyProcessStateData<T>
	{
		public string CODE = "";
		public string DESCRIPT = "";
		public int NEXTSTATEKEY;
		public bool COMPLETEDSTATEFLAG;
		protected FamilyProcessStateData() : base(5) { }
	}

	/// <summary>
	/// A state of a family's application process (CDR_BUILDING.BLDGPROCESSSTATE, ...): the same columns in every
	/// family but the key, whose column the family names; its sequence is ZEQ_ and the table name.
	/// </summary>
	[Serializable]
	public abstract class FamilyProcessState<TData> : FamilyComponent<TData> where TData : FamilyProcessStateData<TData>, new()
	{
		private readonly string _keyColumn;

		protected FamilyProcessState(string owner, string table, string family, string keyColumn) : base(owner, table, family)
		{
			_keyColumn = keyColumn;
		}

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			return ModuleSchema.Table(owner, table, family, "ProcessState", true)
				.Key(_keyColumn, "I", "ProcessStateKey", "ZEQ_" + table)
				.Col("CODE", "V", 30, "Code")
				.Col("DESCRIPT", "V", 300, "Description")
				.Col("NEXTSTATEKEY", "I", 0, "NextStateKey")
				.Col("COMPLETEDSTATEFLAG", "V", 1, "IsCompletedState");
		}

		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public int NextStateKey { get { return Get(_data.NEXTSTATEKEY, "NEXTSTATEKEY"); } set { Set(ref _data.NEXTSTATEKEY, value, "NEXTSTATEKEY"); } }
		public bool IsCompletedState { get { return Get(_data.COMPLETEDSTATEFLAG, "COMPLETEDSTATEFLAG"); } set { Set(ref _data.COMPLETEDSTATEFLAG, value, "COMPLETEDSTATEFLAG"); } }
	}

	/// <summary>Where a family keeps its filter groups: owner, moniker prefix, the filter group table and its key column.</summary>
	public sealed class FamilyFilterGroups
	{
		public static readonly FamilyFilterGroups Building = new FamilyFilterGroups("CDR_BUILDING", "CDR.Building", "BLDGFILTERGRP", "BLDGFILTERGRPKEY");
		public static readonly FamilyFilterGroups Planning = new FamilyFilterGroups("CDR_PLANNING", "CDR.Planning", "PLANFILTERGRP", "PLANFILTERGRPKEY");
		public static readonly FamilyFilterGroups Project = new FamilyFilterGroups("CDR_PROJECT", "CDR.Project", "PROJFILTERGRP", "PROJFILTERGRPKEY");
		public static readonly FamilyFilterGroups Use = new FamilyFilterGroups("CDR_USE", "CDR.Use", "USEFILTERGRP", "USEFILTERGRPKEY");
		public static readonly FamilyFilterGroups CodeEnforcement = new FamilyFilterGroups("CDR_CODEENFORCEMENT", "CDR.CodeEnforcement", "CASEFILTERGRP", "CASEFILTERGRPKEY");
		public static readonly FamilyFilterGroups BusinessLicense = new FamilyFilterGroups("CDR_BUSINESSLICENSE", "CDR.BusinessLicense", "LICFILTERGRP", "LICFILTERGRPKEY");
		public static readonly FamilyFilterGroups TradeLicense = new FamilyFilterGroups("CDR_TRADELICENSE", "CDR.TradeLicense", "TRADEFILTERGRP", "TRADEFILTERGRPKEY");

		public readonly string Owner, Family, Table, KeyColumn;

		private FamilyFilterGroups(string owner, string family, string table, string keyColumn)
		{
			Owner = owner; Family = family; Table = table; KeyColumn = keyColumn;
		}

		/// <summary>The moniker of the family's filter group component.</summary>
		public string Moniker { get { return "Welririx." + Family + ".FilterGroup"; } }
	}

	/// <summary>The columns of a family's filter group but its key (the family's data class adds that and tells which it is).</summary>
	[Serializable]
	public abstract class FamilyFilterGroupData<T> : ComponentData<T> where T : FamilyFilterGroupData<T>
	{
		public string CODE = "";
		public string DESCRIPT = "";
		public CDRFilterCodeGroupType GROUPTYPE;
		public bool SHOWALLCODE;
		protected FamilyFilterGroupData() : base(5) { }
		public abstract ref int GroupKey { get; }
	}

	/// <summary>
	/// A family's filter group (CDR_BUILDING.BLDGFILTERGRP, ...): the same columns in every family but the key;
	/// the family class adds the properties of its link collections.
	/// </summary>
	[Serializable]
	public abstract class FamilyFilterGroup<TData> : FamilyComponent<TData> where TData : FamilyFilterGroupData<TData>, new()
	{
		private readonly string _keyColumn;

		protected FamilyFilterGroup(FamilyFilterGroups groups) : base(groups.Owner, groups.Table, groups.Family)
		{
			_keyColumn = groups.KeyColumn;
		}

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			return ModuleSchema.Table(owner, table, family, "FilterGroup", true)
				.Key(_keyColumn, "I", "FilterGroupKey", "ZEQ_" + table)
				.Col("CODE", "V", 30, "Code")
				.Col("DESCRIPT", "V", 300, "Description")
				.Col("GROUPTYPE", "I", 0, "GroupType")
				.Col("SHOWALLCODE", "V", 1, "ShowAllCode");
		}

		public int FilterGroupKey { get { return _data.GroupKey; } set { Set(ref _data.GroupKey, value, _keyColumn); IsLoaded = false; } }
		public string Code { get { return Get(_data.CODE, "CODE"); } set { Set(ref _data.CODE, value ?? "", "CODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public CDRFilterCodeGroupType GroupType { get { return Get(_data.GROUPTYPE, "GROUPTYPE"); } set { Set(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
		public bool ShowAllCode { get { return Get(_data.SHOWALLCODE, "SHOWALLCODE"); } set { Set(ref _data.SHOWALLCODE, value, "SHOWALLCODE"); } }

		/// <summary>The group's rows in a link collection, whose filter property (FilterGroupKey by default) takes the group's key.</summary>
		protected TCollection Links<TCollection>(string property, string filterProperty = "FilterGroupKey") where TCollection : class
		{
			return ChildCollection<TCollection>(typeof(TCollection).FullName, property, filterProperty, _data.GroupKey);
		}
	}

	/// <summary>A family's filter groups; GroupType filters them.</summary>
	[Serializable]
	public abstract class FamilyFilterGroupCollection<TGroup, TData> : FamilyCollection<TGroup, TData>
		where TGroup : FamilyFilterGroup<TData>, new()
		where TData : FamilyFilterGroupData<TData>, new()
	{
		public CDRFilterCodeGroupType GroupType { get { return _data.GROUPTYPE; } set { Filter(ref _data.GROUPTYPE, value, "GROUPTYPE"); } }
	}

	/// <summary>The columns of a family's link between an application work group and a work/occupancy group but its key (the family's data class adds that and tells which it is).</summary>
	[Serializable]
	public abstract class FamilyApplWorkGroupLinkData<T> : ComponentData<T> where T : FamilyApplWorkGroupLinkData<T>
	{
		public int APPLWORKGRP;
		public int WORKOCCFILTERGRP;
		protected FamilyApplWorkGroupLinkData() : base(3) { }
		public abstract ref int LinkKey { get; }
	}

	/// <summary>
	/// A family's link between two of its filter groups, an application work group and a work/occupancy group
	/// (CDR_BUILDING.BLDGAPPLWORKGRPLINK, ...): the same columns in every family but the key; its sequence is ZEQ_ and the table name.
	/// </summary>
	[Serializable]
	public abstract class FamilyApplWorkGroupLink<TData> : FamilyComponent<TData> where TData : FamilyApplWorkGroupLinkData<TData>, new()
	{
		private readonly FamilyFilterGroups _groups;
		private readonly string _keyColumn;

		protected FamilyApplWorkGroupLink(FamilyFilterGroups groups, string table, string keyColumn) : base(groups.Owner, table, groups.Family)
		{
			_groups = groups; _keyColumn = keyColumn;
		}

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			return ModuleSchema.Table(owner, table, family, "ApplWorkGroupLink", false)
				.Key(_keyColumn, "I", "ApplWorkGroupLinkKey", "ZEQ_" + table)
				.Col("APPLWORKGRP", "I", 0, "ApplicationWorkGroup", owner + "." + _groups.Table, family + ".FilterGroup", _groups.KeyColumn)
				.Col("WORKOCCFILTERGRP", "I", 0, "WorkOccGroup", owner + "." + _groups.Table, family + ".FilterGroup", _groups.KeyColumn);
		}

		public int ApplWorkGroupLinkKey { get { return _data.LinkKey; } set { Set(ref _data.LinkKey, value, _keyColumn); IsLoaded = false; } }
		public IComponent ApplicationWorkGroup
		{
			get { return Child<IComponent>(_groups.Moniker, "ApplicationWorkGroup", "APPLWORKGRP", "FilterGroupKey"); }
			set { SetChildOf(_groups.Moniker, "ApplicationWorkGroup", ref _data.APPLWORKGRP, "APPLWORKGRP", value, "FilterGroupKey"); }
		}
		public IComponent WorkOccGroup
		{
			get { return Child<IComponent>(_groups.Moniker, "WorkOccGroup", "WORKOCCFILTERGRP", "FilterGroupKey"); }
			set { SetChildOf(_groups.Moniker, "WorkOccGroup", ref _data.WORKOCCFILTERGRP, "WORKOCCFILTERGRP", value, "FilterGroupKey"); }
		}
	}

	/// <summary>A family's application work group links; ApplicationWorkGroupKey filters them.</summary>
	[Serializable]
	public abstract class FamilyApplWorkGroupLinkCollection<TLink, TData> : FamilyCollection<TLink, TData>
		where TLink : FamilyApplWorkGroupLink<TData>, new()
		where TData : FamilyApplWorkGroupLinkData<TData>, new()
	{
		public int ApplicationWorkGroupKey { get { return _data.APPLWORKGRP; } set { Filter(ref _data.APPLWORKGRP, value, "APPLWORKGRP"); } }
	}

	/// <summary>
	/// The columns of a family's inspection, review or hearing type but its key and its type column (the
	/// family's data class adds those and tells which they are).
	/// </summary>
	[Serializable]
	public abstract class FamilyFilteredTypeData<T> : ComponentData<T> where T : FamilyFilteredTypeData<T>
	{
		public string DESCRIPT = "";
		protected FamilyFilteredTypeData() : base(3) { }
		public abstract ref int TypeKey { get; }
		public abstract ref string TypeName { get; }
	}

	/// <summary>
	/// A family's inspection, review or hearing type, which filter groups are linked to (TLinks, filtered by the
	/// type's key property): table, common id, key column and property, and type column (its common id the
	/// class's common id but for hearing types); its sequence is ZEQ_ and the table name.
	/// </summary>
	[Serializable]
	public abstract class FamilyFilteredType<TData, TLinks> : FamilyComponent<TData>
		where TData : FamilyFilteredTypeData<TData>, new()
		where TLinks : class
	{
		private readonly string _commonId, _keyColumn, _keyProperty, _typeColumn, _typeCommonId;

		protected FamilyFilteredType(FamilyFilterGroups groups, string table, string commonId, string keyColumn, string keyProperty, string typeColumn, string typeCommonId)
			: base(groups.Owner, table, groups.Family)
		{
			_commonId = commonId; _keyColumn = keyColumn; _keyProperty = keyProperty; _typeColumn = typeColumn; _typeCommonId = typeCommonId;
		}

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			return ModuleSchema.Table(owner, table, family, _commonId, true)
				.Key(_keyColumn, "I", _keyProperty, "ZEQ_" + table)
				.Col(_typeColumn, "V", 30, _typeCommonId)
				.Col("DESCRIPT", "V", 300, "Description");
		}

		/// <summary>The type's key and its type column (the family class names the properties).</summary>
		protected int TypeKey { get { return _data.TypeKey; } set { Set(ref _data.TypeKey, value, _keyColumn); IsLoaded = false; } }
		protected string TypeName { get { return Get(_data.TypeName, _typeColumn); } set { Set(ref _data.TypeName, value ?? "", _typeColumn); } }

		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public TLinks FilterGroupLinks { get { return ChildCollection<TLinks>(typeof(TLinks).FullName, "FilterGroupLinks", _keyProperty, _data.TypeKey); } }
	}

	/// <summary>
	/// The column of a family's link between a filter group and a code or type but the link's key and the linked
	/// column (the family's data class adds those, named after their columns, and tells which they are).
	/// </summary>
	[Serializable]
	public abstract class FamilyGroupLinkData<T, TLinked> : ComponentData<T> where T : FamilyGroupLinkData<T, TLinked>
	{
		public int FILTERGRP;
		protected FamilyGroupLinkData() : base(3) { }
		public abstract ref int LinkKey { get; }
		public abstract ref TLinked Linked { get; }
	}

	/// <summary>
	/// A family's link between a filter group and a code (by CODE, TLinked string) or a type (by its key, TLinked
	/// int): table and key column, the linked column with its property (common id), and the linked component's
	/// class, table, key column and key property. Its common id is the class name; its sequence is ZEQ_ and the table name.
	/// </summary>
	[Serializable]
	public abstract class FamilyGroupLink<TData, TLinked> : FamilyComponent<TData> where TData : FamilyGroupLinkData<TData, TLinked>, new()
	{
		private readonly FamilyFilterGroups _groups;
		private readonly string _keyColumn, _property, _column, _linkedClass, _linkedTable, _linkedKeyColumn, _linkedKeyProperty;

		protected FamilyGroupLink(FamilyFilterGroups groups, string table, string keyColumn, string property, string column, string linkedClass, string linkedTable, string linkedKeyColumn, string linkedKeyProperty)
			: base(groups.Owner, table, groups.Family)
		{
			_groups = groups; _keyColumn = keyColumn; _property = property; _column = column;
			_linkedClass = linkedClass; _linkedTable = linkedTable; _linkedKeyColumn = linkedKeyColumn; _linkedKeyProperty = linkedKeyProperty;
		}

		protected override SchemaTable BuildSchema(string owner, string table, string family)
		{
			bool code = typeof(TLinked) == typeof(string);
			return ModuleSchema.Table(owner, table, family, GetType().Name, false)
				.Key(_keyColumn, "I", GetType().Name + "Key", "ZEQ_" + table)
				.Col("FILTERGRP", "I", 0, "FilterGroup", owner + "." + _groups.Table, family + ".FilterGroup", _groups.KeyColumn)
				.Col(_column, code ? "V" : "I", code ? 30 : 0, _property, owner + "." + _linkedTable, family + "." + _linkedClass, _linkedKeyColumn);
		}

		/// <summary>The link's key (the family class names the property).</summary>
		protected int LinkKey { get { return _data.LinkKey; } set { Set(ref _data.LinkKey, value, _keyColumn); IsLoaded = false; } }

		public IComponent FilterGroup
		{
			get { return Child<IComponent>(_groups.Moniker, "FilterGroup", "FILTERGRP", "FilterGroupKey"); }
			set { SetChildOf(_groups.Moniker, "FilterGroup", ref _data.FILTERGRP, "FILTERGRP", value, "FilterGroupKey"); }
		}

		/// <summary>The linked code or type (the family class names the property).</summary>
		protected TChild GetLinked<TChild>() where TChild : class
		{
			return Child<TChild>("Welririx." + _groups.Family + "." + _linkedClass, _property, _column, _linkedKeyProperty);
		}

		protected void SetLinked(IComponent value)
		{
			SetChildOf("Welririx." + _groups.Family + "." + _linkedClass, _property, ref _data.Linked, _column, value, _linkedKeyProperty);
		}
	}

	/// <summary>The links of a family's filter group to codes or types; FilterGroupKey filters them.</summary>
	[Serializable]
	public abstract class FamilyGroupLinkCollection<TLink, TData, TLinked> : FamilyCollection<TLink, TData>
		where TLink : FamilyGroupLink<TData, TLinked>, new()
		where TData : FamilyGroupLinkData<TData, TLinked>, new()
	{
		public int FilterGroupKey { get { return _data.FILTERGRP; } set { Filter(ref _data.FILTERGRP, value, "FILTERGRP"); } }
	}

	/// <summary>The rules every family application follows for its applicants (or contacts).</summary>
	public static class FamilyApplicationRules
	{
		/// <summary>
		/// What the billing account of an applicant is looked up by, as far as the applicant tells: its
		/// contact and identity (the application adds its location and its type's account type).
		/// </summary>
		public static GetActiveBillingAccountParameters AccountParams(ICommonApplicant applicant)
		{
			GetActiveBillingAccountParameters accountParams = new GetActiveBillingAccountParameters();
			if (applicant != null && applicant.Contact != null && applicant.Contact.ContactKey > 1)
			{
				accountParams.contactKey = applicant.Contact.ContactKey;
				if (applicant.Contact.Identity != null && applicant.Contact.Identity.IdentityKey > 1) accountParams.nIdentityKey = applicant.Contact.Identity.IdentityKey;
			}
			return accountParams;
		}

		/// <summary>The first applicant that passes the test, or null (NoDataFound).</summary>
		public static Result FindApplicant(IEnumerable applicants, Func<ICommonApplicant, bool> test, ref ICommonApplicant found)
		{
			found = null;
			foreach (ICommonApplicant a in applicants)
				if (test(a)) { found = a; break; }
			return found == null ? Result.NoDataFound : Result.Success;
		}

		/// <summary>
		/// A warning when another applicant has the same contact; sameRecord(a, applicant) tells when the
		/// applicant is the record a itself (same key in the family's applicant table).
		/// </summary>
		public static Result CheckDuplicate(IEnumerable applicants, ICommonApplicant applicant, Func<ICommonApplicant, ICommonApplicant, bool> sameRecord)
		{
			foreach (ICommonApplicant a in applicants)
				if (!ReferenceEquals(a, applicant) && a.CompareApplicant(applicant) && !sameRecord(a, applicant))
					return new Result(2290984, ResultSeverity.Warning, "The applicant is already on the application.");
			return Result.Success;
		}
	}
}
