// Stand-in helpers shared by the CDR family modules' stand-ins (Building, Planning, Project, Use, CodeEnforcement,
// BusinessLicense, TradeLicense): the components every family has over its own table with the same columns (fee
// type, supervisor approval, process state). Each family class gives its table owner and name, its moniker prefix
// and, where the key column's name differs, its data class with that key. Not product code.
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
		public string APPROVEDBY = "";
		public DateTime APPROVALDTTM;
		protected FamilySupervisorApprovalData() : base(6) { }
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
				.Col("REFUNDTRNNO", "I", 0, "RefundTransaction", "CDR.APREFUNDTRN", "CDR.RefundTransaction", "APRFNDTRNNO")
				.Col("APPROVEDBY", "V", 30, "ApprovedBy", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
				.Col("APPROVALDTTM", "T", 0, "ApprovalDateTime");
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
		public Welririx.Resources.IEmployee ApprovedBy
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "ApprovedBy", "APPROVEDBY", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "ApprovedBy", ref _data.APPROVEDBY, "APPROVEDBY", value, "EmployeeID"); }
		}
		public DateTime ApprovalDateTime { get { return Get(_data.APPROVALDTTM, "APPROVALDTTM"); } set { Set(ref _data.APPROVALDTTM, value, "APPROVALDTTM"); } }

		/// <summary>Records the approval, stamped with the approving user and the time when not given.</summary>
		public override Result Add()
		{
			if (string.IsNullOrEmpty(_data.APPROVEDBY) && UserInfo != null) Set(ref _data.APPROVEDBY, UserInfo.UserID ?? "", "APPROVEDBY");
			if (_data.APPROVALDTTM == DateTime.MinValue) Set(ref _data.APPROVALDTTM, ServerApplication.GetDateNow(), "APPROVALDTTM");
			return AddInternal();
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
