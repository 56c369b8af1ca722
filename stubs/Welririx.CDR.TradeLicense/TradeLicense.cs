// Stand-in for the TradeLicense module's TradeLicense (Welririx.CDR.TradeLicense.TradeLicense) over CDR_TRADELICENSE.TRADELICENSE, with its type, process state, details, applicants, relationships, supervisor approvals, fee types.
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
	public partial class TradeLicense : ModuleComponent, ITradeLicense, ICommonApplication
	{
		[Serializable]
		public class TradeLicenseData : ComponentData<TradeLicenseData>
		{
			public int APTRADEKEY;
			public int APKEY;
			public string LICNO = "";
			public int APTRADEDEFNKEY;
			public int APTRADEPROCESSSTATEKEY;
			public string STAT = "";
			public string TRADENAME = "";
			public TradeLicenseData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly TradeLicenseData _data = new TradeLicenseData();

		public TradeLicense() { }
		public TradeLicense(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADELICENSE", "CDR.TradeLicense", "TradeLicense", true)
					.Key("APTRADEKEY", "I", "TradeLicenseKey", "ZEQ_TRADELICENSE")
					.Col("APKEY", "I", 0, "Application", "CDR.AP", "CDR.Application")
					.Col("LICNO", "V", 30, "LicenseNumber")
					.Col("APTRADEDEFNKEY", "I", 0, "LicenseType", "CDR_TRADELICENSE.TRADELICTYPE", "CDR.TradeLicense.LicenseType")
					.Col("APTRADEPROCESSSTATEKEY", "I", 0, "ProcessState", "CDR_TRADELICENSE.TRADEPROCESSSTATE", "CDR.TradeLicense.ProcessState")
					.Col("STAT", "V", 30, "TradeStatus", "CDR_TRADELICENSE.TRADESTATUS", "CDR.TradeLicense.TradeStatus", "CODE")
					.Col("TRADENAME", "V", 120, "TradeName"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int TradeLicenseKey { get { return _data.APTRADEKEY; } set { Set(ref _data.APTRADEKEY, value, "APTRADEKEY"); IsLoaded = false; } }
		public Welririx.CDR.IApplication Application
		{
			get { return Child<Welririx.CDR.IApplication>("Welririx.CDR.Application", "Application", "APKEY", "ApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Application", "Application", ref _data.APKEY, "APKEY", value, "ApplicationKey"); }
		}
		public string LicenseNumber { get { return Get(_data.LICNO, "LICNO"); } set { Set(ref _data.LICNO, value ?? "", "LICNO"); } }
		public ILicenseType LicenseType
		{
			get { return Child<ILicenseType>("Welririx.CDR.TradeLicense.LicenseType", "LicenseType", "APTRADEDEFNKEY", "LicenseTypeKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.LicenseType", "LicenseType", ref _data.APTRADEDEFNKEY, "APTRADEDEFNKEY", value, "LicenseTypeKey"); }
		}
		public IProcessState ProcessState
		{
			get { return Child<IProcessState>("Welririx.CDR.TradeLicense.ProcessState", "ProcessState", "APTRADEPROCESSSTATEKEY", "ProcessStateKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.ProcessState", "ProcessState", ref _data.APTRADEPROCESSSTATEKEY, "APTRADEPROCESSSTATEKEY", value, "ProcessStateKey"); }
		}
		public ITradeStatus TradeStatus
		{
			get { return Child<ITradeStatus>("Welririx.CDR.TradeLicense.TradeStatus", "TradeStatus", "STAT", "Code"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.TradeStatus", "TradeStatus", ref _data.STAT, "STAT", value, "Code"); }
		}
		public string TradeName { get { return Get(_data.TRADENAME, "TRADENAME"); } set { Set(ref _data.TRADENAME, value ?? "", "TRADENAME"); } }
		public ILicenseDetailCollection Details { get { return ChildCollection<ILicenseDetailCollection>("Welririx.CDR.TradeLicense.LicenseDetailCollection", "Details", "TradeLicenseKey", _data.APTRADEKEY); } }
		public ILicenseContactCollection Contacts { get { return ChildCollection<ILicenseContactCollection>("Welririx.CDR.TradeLicense.LicenseContactCollection", "Contacts", "TradeLicenseKey", _data.APTRADEKEY); } }
		public IParentChildRelationshipCollection ChildRelationships { get { return ChildCollection<IParentChildRelationshipCollection>("Welririx.CDR.TradeLicense.ParentChildRelationshipCollection", "ChildRelationships", "ParentKey", _data.APTRADEKEY); } }

		ICommonApplicationType ICommonApplication.CommonApplicationType { get { return LicenseType as ICommonApplicationType; } }

		/// <summary>The application fee type of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey) { return FamilyFeeType.GetApplicationFeeType(this, "Welririx.CDR.TradeLicense.FeeType", ref feeType, feeTypeKey); }

		/// <summary>The code prefix of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetFeeTypePrefix(ref string prefix, int feeTypeKey) { return FamilyFeeType.GetFeeTypePrefix(this, "Welririx.CDR.TradeLicense.FeeType", ref prefix, feeTypeKey); }

		/// <summary>Moves the application to the next state of its process and saves it.</summary>
		public Result ProcessNextState()
		{
			IProcessState state = ProcessState;
			if (state == null || state.ProcessStateKey <= 1) return new Result(2290990, ResultSeverity.Error, "The application has no process state.");
			Result res = state.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res.IsSuccess ? new Result(2290991, ResultSeverity.Error, "The process state of the application does not exist.") : res;
			if (state.NextStateKey <= 1) return new Result(2290992, ResultSeverity.Warning, "The process state " + state.Code + " has no next state.");
			Set(ref _data.APTRADEPROCESSSTATEKEY, state.NextStateKey, "APTRADEPROCESSSTATEKEY");
			RemoveChild("Welririx.CDR.TradeLicense.ProcessState", "ProcessState");
			return Update();
		}

		/// <summary>
		/// What the billing account of an applicant is looked up by: the applicant's contact and identity,
		/// the application's location and its type's account type.
		/// </summary>
		public Result SetAccountParams(out GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
		{
			accountParams = FamilyApplicationRules.AccountParams(applicant);
			ICommonApplicationType type = LicenseType as ICommonApplicationType;
			if (type != null) accountParams.nAccoutTypeToLoad = type.AccountType;
			return Result.Success;
		}

		/// <summary>The applicant marked primary, or null (NoDataFound).</summary>
		public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant) { return FamilyApplicationRules.FindApplicant(Contacts, a => a.IsPrimary, ref primaryApplicant); }

		/// <summary>The applicant marked responsible account holder, or null (NoDataFound).</summary>
		public Result GetRespAccountHolder(ref ICommonApplicant respAccountHolder) { return FamilyApplicationRules.FindApplicant(Contacts, a => a.IsRespAccountHolder, ref respAccountHolder); }

		/// <summary>A warning when another applicant of the application has the same contact.</summary>
		public Result IsDuplicateApplicant(ICommonApplicant applicant) { return FamilyApplicationRules.CheckDuplicate(Contacts, applicant, (a, b) => b is ILicenseContact other && other.ApplicantKey == ((ILicenseContact)a).ApplicantKey); }
	}

	[Serializable]
	public partial class LicenseType : ModuleComponent, ILicenseType, ICommonApplicationType
	{
		[Serializable]
		public class LicenseTypeData : ComponentData<LicenseTypeData>
		{
			public int APTRADEDEFNKEY;
			public string LICENSETYPE = "";
			public string DESCRIPT = "";
			public int BILLTYPEKEY;
			public string NOPREFIX = "";
			public CDRRespAccountHolder RESPACCTHOLDER;
			public short ACCOUNTTYPE;
			public LicenseTypeData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly LicenseTypeData _data = new LicenseTypeData();

		public LicenseType() { }
		public LicenseType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADELICTYPE", "CDR.TradeLicense", "LicenseType", true)
					.Key("APTRADEDEFNKEY", "I", "LicenseTypeKey", "ZEQ_TRADELICTYPE")
					.Col("LICENSETYPE", "V", 30, "LicenseType")
					.Col("DESCRIPT", "V", 300, "Description")
					.Col("BILLTYPEKEY", "I", 0, "BillTypeKey")
					.Col("NOPREFIX", "V", 20, "LicenseNumberPrefix")
					.Col("RESPACCTHOLDER", "I", 0, "RespAccountHolder")
					.Col("ACCOUNTTYPE", "S", 0, "AccountType"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseTypeKey { get { return _data.APTRADEDEFNKEY; } set { Set(ref _data.APTRADEDEFNKEY, value, "APTRADEDEFNKEY"); IsLoaded = false; } }
		string ILicenseType.LicenseType { get { return Get(_data.LICENSETYPE, "LICENSETYPE"); } set { Set(ref _data.LICENSETYPE, value ?? "", "LICENSETYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public int BillTypeKey { get { return Get(_data.BILLTYPEKEY, "BILLTYPEKEY"); } set { Set(ref _data.BILLTYPEKEY, value, "BILLTYPEKEY"); } }
		public string LicenseNumberPrefix { get { return Get(_data.NOPREFIX, "NOPREFIX"); } set { Set(ref _data.NOPREFIX, value ?? "", "NOPREFIX"); } }
		public CDRRespAccountHolder RespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }
		public short AccountType { get { return Get(_data.ACCOUNTTYPE, "ACCOUNTTYPE"); } set { Set(ref _data.ACCOUNTTYPE, value, "ACCOUNTTYPE"); } }
		public LicenseTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<LicenseTypeGroupLinkCollection>("Welririx.CDR.TradeLicense.LicenseTypeGroupLinkCollection", "FilterGroupLinks", "LicenseTypeKey", _data.APTRADEDEFNKEY); } }

		public override Result LoadByID()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("TRADELICTYPE", "LICENSETYPE"));
			return base.LoadByID();
		}
	}

	[Serializable]
	public partial class ProcessState : FamilyProcessState<ProcessState.ProcessStateData>, IProcessState
	{
		[Serializable]
		public class ProcessStateData : FamilyProcessStateData<ProcessStateData>
		{
			public int APTRADEPROCESSSTATEKEY;
		}

		public ProcessState() : base("CDR_TRADELICENSE", "TRADEPROCESSSTATE", "CDR.TradeLicense", "APTRADEPROCESSSTATEKEY") { }
		public ProcessState(SerializationInfo info, StreamingContext context) : this() { }

		public int ProcessStateKey { get { return _data.APTRADEPROCESSSTATEKEY; } set { Set(ref _data.APTRADEPROCESSSTATEKEY, value, "APTRADEPROCESSSTATEKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class LicenseDetail : ModuleComponent, ILicenseDetail
	{
		[Serializable]
		public class LicenseDetailData : ComponentData<LicenseDetailData>
		{
			public int APTRADEDETAILKEY;
			public int APTRADEKEY;
			public string DETAILTYPE = "";
			public string DESCRIPT = "";
			public LicenseDetailData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly LicenseDetailData _data = new LicenseDetailData();

		public LicenseDetail() { }
		public LicenseDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEAPPLDETAIL", "CDR.TradeLicense", "LicenseDetail", false)
					.Key("APTRADEDETAILKEY", "I", "LicenseDetailKey", "ZEQ_TRADEAPPLDETAIL")
					.Col("APTRADEKEY", "I", 0, "TradeLicenseKey")
					.Col("DETAILTYPE", "V", 30, "DetailType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseDetailKey { get { return _data.APTRADEDETAILKEY; } set { Set(ref _data.APTRADEDETAILKEY, value, "APTRADEDETAILKEY"); IsLoaded = false; } }
		public int TradeLicenseKey { get { return Get(_data.APTRADEKEY, "APTRADEKEY"); } set { Set(ref _data.APTRADEKEY, value, "APTRADEKEY"); } }
		public string DetailType { get { return Get(_data.DETAILTYPE, "DETAILTYPE"); } set { Set(ref _data.DETAILTYPE, value ?? "", "DETAILTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class LicenseContact : ModuleComponent, ILicenseContact, ICommonApplicant
	{
		[Serializable]
		public class LicenseContactData : ComponentData<LicenseContactData>
		{
			public int APTRADEAPPLICANTKEY;
			public int APTRADEKEY;
			public int CNTCTKEY;
			public bool PRIMARYFLAG;
			public bool RESPACCTHOLDER;
			public OtherContactType CONTACTTYPE;
			public LicenseContactData() : base(6) { }
		}

		private static SchemaTable s_table;
		private readonly LicenseContactData _data = new LicenseContactData();

		public LicenseContact() { }
		public LicenseContact(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEAPPLICANT", "CDR.TradeLicense", "LicenseContact", true)
					.Key("APTRADEAPPLICANTKEY", "I", "ApplicantKey", "ZEQ_TRADEAPPLICANT")
					.Col("APTRADEKEY", "I", 0, "TradeLicense", "CDR_TRADELICENSE.TRADELICENSE", "CDR.TradeLicense.TradeLicense")
					.Col("CNTCTKEY", "I", 0, "Contact", "RESOURCES.CONTACT", "Resources.Contact")
					.Col("PRIMARYFLAG", "V", 1, "IsPrimary")
					.Col("RESPACCTHOLDER", "V", 1, "IsRespAccountHolder")
					.Col("CONTACTTYPE", "I", 0, "ContactType"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicantKey { get { return _data.APTRADEAPPLICANTKEY; } set { Set(ref _data.APTRADEAPPLICANTKEY, value, "APTRADEAPPLICANTKEY"); IsLoaded = false; } }
		public ITradeLicense TradeLicense
		{
			get { return Child<ITradeLicense>("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", "APTRADEKEY", "TradeLicenseKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", ref _data.APTRADEKEY, "APTRADEKEY", value, "TradeLicenseKey"); }
		}
		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "ContactKey"); }
			set { SetChildOf("Welririx.Resources.Contact", "Contact", ref _data.CNTCTKEY, "CNTCTKEY", value, "ContactKey"); }
		}
		public bool IsPrimary { get { return Get(_data.PRIMARYFLAG, "PRIMARYFLAG"); } set { Set(ref _data.PRIMARYFLAG, value, "PRIMARYFLAG"); } }
		public bool IsRespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }
		public OtherContactType ContactType { get { return Get(_data.CONTACTTYPE, "CONTACTTYPE"); } set { Set(ref _data.CONTACTTYPE, value, "CONTACTTYPE"); } }

		/// <summary>The same applicant: the same record, or the same contact.</summary>
		public bool CompareApplicant(ICommonApplicant applicant)
		{
			if (applicant == null) return false;
			if (ReferenceEquals(applicant, this)) return true;
			ILicenseContact other = applicant as ILicenseContact;
			if (other != null && other.ApplicantKey > 1 && other.ApplicantKey == ApplicantKey) return true;
			return applicant.Contact != null && Contact != null && applicant.Contact.ContactKey > 1 && applicant.Contact.ContactKey == Contact.ContactKey;
		}
	}

	[Serializable]
	public partial class ParentChildRelationship : ModuleComponent, IParentChildRelationship
	{
		[Serializable]
		public class ParentChildRelationshipData : ComponentData<ParentChildRelationshipData>
		{
			public int TRADEPARENTCHILDKEY;
			public int PARENTKEY;
			public int CHILDKEY;
			public ParentChildRelationshipData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly ParentChildRelationshipData _data = new ParentChildRelationshipData();

		public ParentChildRelationship() { }
		public ParentChildRelationship(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_TRADELICENSE", "TRADEPARENTCHILD", "CDR.TradeLicense", "ParentChildRelationship", false)
					.Key("TRADEPARENTCHILDKEY", "I", "ParentChildRelationshipKey", "ZEQ_TRADEPARENTCHILD")
					.Col("PARENTKEY", "I", 0, "ParentLicense", "CDR_TRADELICENSE.TRADELICENSE", "CDR.TradeLicense.TradeLicense", "APTRADEKEY")
					.Col("CHILDKEY", "I", 0, "ChildLicense", "CDR_TRADELICENSE.TRADELICENSE", "CDR.TradeLicense.TradeLicense", "APTRADEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ParentChildRelationshipKey { get { return _data.TRADEPARENTCHILDKEY; } set { Set(ref _data.TRADEPARENTCHILDKEY, value, "TRADEPARENTCHILDKEY"); IsLoaded = false; } }
		public ITradeLicense ChildLicense
		{
			get { return Child<ITradeLicense>("Welririx.CDR.TradeLicense.TradeLicense", "ChildLicense", "CHILDKEY", "TradeLicenseKey"); }
			set { SetChildOf("Welririx.CDR.TradeLicense.TradeLicense", "ChildLicense", ref _data.CHILDKEY, "CHILDKEY", value, "TradeLicenseKey"); }
		}
	}

	[Serializable]
	public partial class SupervisorApproval : FamilySupervisorApproval<SupervisorApproval.SupervisorApprovalData, SupervisorOverType>, ISupervisorApproval
	{
		[Serializable]
		public class SupervisorApprovalData : FamilySupervisorApprovalData<SupervisorApprovalData, SupervisorOverType>
		{
			public int TRADESUPERAPPROVALKEY;
		}

		public SupervisorApproval() : base("CDR_TRADELICENSE", "TRADESUPERAPPROVAL", "CDR.TradeLicense", "TRADESUPERAPPROVALKEY") { }
		public SupervisorApproval(SerializationInfo info, StreamingContext context) : this() { }

		public int SupervisorApprovalKey { get { return _data.TRADESUPERAPPROVALKEY; } set { Set(ref _data.TRADESUPERAPPROVALKEY, value, "TRADESUPERAPPROVALKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class FeeType : FamilyFeeType, IFeeType, IFeeTypeCommon
	{
		public FeeType() : base("CDR_TRADELICENSE", "TRADEFEETYPE", "CDR.TradeLicense") { }
		public FeeType(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class LicenseDetailCollection : ModuleCollection, ILicenseDetailCollection
	{
		private readonly LicenseDetail.LicenseDetailData _data = new LicenseDetail.LicenseDetailData();

		public LicenseDetailCollection() { }
		public LicenseDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.LicenseDetail"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LicenseDetail.TableSchema;
			return Result.Success;
		}

		public int TradeLicenseKey { get { return _data.APTRADEKEY; } set { Filter(ref _data.APTRADEKEY, value, "APTRADEKEY"); } }
	}

	[Serializable]
	public partial class LicenseContactCollection : ModuleCollection, ILicenseContactCollection
	{
		private readonly LicenseContact.LicenseContactData _data = new LicenseContact.LicenseContactData();

		public LicenseContactCollection() { }
		public LicenseContactCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.LicenseContact"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LicenseContact.TableSchema;
			return Result.Success;
		}

		public int TradeLicenseKey { get { return _data.APTRADEKEY; } set { Filter(ref _data.APTRADEKEY, value, "APTRADEKEY"); } }
	}

	[Serializable]
	public partial class ParentChildRelationshipCollection : ModuleCollection, IParentChildRelationshipCollection
	{
		private readonly ParentChildRelationship.ParentChildRelationshipData _data = new ParentChildRelationship.ParentChildRelationshipData();

		public ParentChildRelationshipCollection() { }
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.ParentChildRelationship"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ParentChildRelationship.TableSchema;
			return Result.Success;
		}

		public int ParentKey { get { return _data.PARENTKEY; } set { Filter(ref _data.PARENTKEY, value, "PARENTKEY"); } }
	}
}
