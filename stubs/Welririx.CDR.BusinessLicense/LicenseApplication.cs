// Stand-in for the BusinessLicense module's LicenseApplication (Welririx.CDR.BusinessLicense.LicenseApplication) over CDR_BUSINESSLICENSE.LICAPPL, with its type, process state, details, applicants, relationships, supervisor approvals, fee types.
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
	public partial class LicenseApplication : ModuleComponent, ILicenseApplication, ICommonApplication
	{
		[Serializable]
		public class LicenseApplicationData : ComponentData<LicenseApplicationData>
		{
			public int APLICKEY;
			public int APKEY;
			public string LICNO = "";
			public int APLICDEFNKEY;
			public int APLICPROCESSSTATEKEY;
			public string STAT = "";
			public string BUSNAME = "";
			public LicenseApplicationData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly LicenseApplicationData _data = new LicenseApplicationData();

		public LicenseApplication() { }
		public LicenseApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICAPPL", "CDR.BusinessLicense", "LicenseApplication", true)
					.Key("APLICKEY", "I", "LicenseKey", "ZEQ_LICAPPL")
					.Col("APKEY", "I", 0, "Application", "CDR.AP", "CDR.Application")
					.Col("LICNO", "V", 30, "LicenseNumber")
					.Col("APLICDEFNKEY", "I", 0, "LicenseType", "CDR_BUSINESSLICENSE.LICTYPE", "CDR.BusinessLicense.LicenseType")
					.Col("APLICPROCESSSTATEKEY", "I", 0, "ProcessState", "CDR_BUSINESSLICENSE.LICPROCESSSTATE", "CDR.BusinessLicense.ProcessState")
					.Col("STAT", "V", 30, "BusinessLicenseStatus", "CDR_BUSINESSLICENSE.LICSTATUS", "CDR.BusinessLicense.BusinessLicenseStatus", "CODE")
					.Col("BUSNAME", "V", 120, "BusinessName"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseKey { get { return _data.APLICKEY; } set { Set(ref _data.APLICKEY, value, "APLICKEY"); IsLoaded = false; } }
		public Welririx.CDR.IApplication Application
		{
			get { return Child<Welririx.CDR.IApplication>("Welririx.CDR.Application", "Application", "APKEY", "ApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Application", "Application", ref _data.APKEY, "APKEY", value, "ApplicationKey"); }
		}
		public string LicenseNumber { get { return Get(_data.LICNO, "LICNO"); } set { Set(ref _data.LICNO, value ?? "", "LICNO"); } }
		public ILicenseType LicenseType
		{
			get { return Child<ILicenseType>("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", "APLICDEFNKEY", "LicenseTypeKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref _data.APLICDEFNKEY, "APLICDEFNKEY", value, "LicenseTypeKey"); }
		}
		public IProcessState ProcessState
		{
			get { return Child<IProcessState>("Welririx.CDR.BusinessLicense.ProcessState", "ProcessState", "APLICPROCESSSTATEKEY", "ProcessStateKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.ProcessState", "ProcessState", ref _data.APLICPROCESSSTATEKEY, "APLICPROCESSSTATEKEY", value, "ProcessStateKey"); }
		}
		public IBusinessLicenseStatus BusinessLicenseStatus
		{
			get { return Child<IBusinessLicenseStatus>("Welririx.CDR.BusinessLicense.BusinessLicenseStatus", "BusinessLicenseStatus", "STAT", "Code"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.BusinessLicenseStatus", "BusinessLicenseStatus", ref _data.STAT, "STAT", value, "Code"); }
		}
		public string BusinessName { get { return Get(_data.BUSNAME, "BUSNAME"); } set { Set(ref _data.BUSNAME, value ?? "", "BUSNAME"); } }
		public ILicenseDetailCollection LicenseDetails { get { return ChildCollection<ILicenseDetailCollection>("Welririx.CDR.BusinessLicense.LicenseDetailCollection", "LicenseDetails", "LicenseKey", _data.APLICKEY); } }
		public ILicenseContactCollection Contacts { get { return ChildCollection<ILicenseContactCollection>("Welririx.CDR.BusinessLicense.LicenseContactCollection", "Contacts", "LicenseKey", _data.APLICKEY); } }
		public IParentChildRelationshipCollection ChildrenRelationships { get { return ChildCollection<IParentChildRelationshipCollection>("Welririx.CDR.BusinessLicense.ParentChildRelationshipCollection", "ChildrenRelationships", "ParentKey", _data.APLICKEY); } }

		ICommonApplicationType ICommonApplication.CommonApplicationType { get { return LicenseType as ICommonApplicationType; } }

		/// <summary>The application fee type of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey) { return FamilyFeeType.GetApplicationFeeType(this, "Welririx.CDR.BusinessLicense.FeeType", ref feeType, feeTypeKey); }

		/// <summary>The code prefix of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetFeeTypePrefix(ref string prefix, int feeTypeKey) { return FamilyFeeType.GetFeeTypePrefix(this, "Welririx.CDR.BusinessLicense.FeeType", ref prefix, feeTypeKey); }

		/// <summary>Moves the application to the next state of its process and saves it.</summary>
		public Result ProcessNextState()
		{
			IProcessState state = ProcessState;
			if (state == null || state.ProcessStateKey <= 1) return new Result(2290990, ResultSeverity.Error, "The application has no process state.");
			Result res = state.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res.IsSuccess ? new Result(2290991, ResultSeverity.Error, "The process state of the application does not exist.") : res;
			if (state.NextStateKey <= 1) return new Result(2290992, ResultSeverity.Warning, "The process state " + state.Code + " has no next state.");
			Set(ref _data.APLICPROCESSSTATEKEY, state.NextStateKey, "APLICPROCESSSTATEKEY");
			RemoveChild("Welririx.CDR.BusinessLicense.ProcessState", "ProcessState");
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
			public int APLICDEFNKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICTYPE", "CDR.BusinessLicense", "LicenseType", true)
					.Key("APLICDEFNKEY", "I", "LicenseTypeKey", "ZEQ_LICTYPE")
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

		public int LicenseTypeKey { get { return _data.APLICDEFNKEY; } set { Set(ref _data.APLICDEFNKEY, value, "APLICDEFNKEY"); IsLoaded = false; } }
		string ILicenseType.LicenseType { get { return Get(_data.LICENSETYPE, "LICENSETYPE"); } set { Set(ref _data.LICENSETYPE, value ?? "", "LICENSETYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public int BillTypeKey { get { return Get(_data.BILLTYPEKEY, "BILLTYPEKEY"); } set { Set(ref _data.BILLTYPEKEY, value, "BILLTYPEKEY"); } }
		public string LicenseNumberPrefix { get { return Get(_data.NOPREFIX, "NOPREFIX"); } set { Set(ref _data.NOPREFIX, value ?? "", "NOPREFIX"); } }
		public CDRRespAccountHolder RespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }
		public short AccountType { get { return Get(_data.ACCOUNTTYPE, "ACCOUNTTYPE"); } set { Set(ref _data.ACCOUNTTYPE, value, "ACCOUNTTYPE"); } }
		public LicenseTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<LicenseTypeGroupLinkCollection>("Welririx.CDR.BusinessLicense.LicenseTypeGroupLinkCollection", "FilterGroupLinks", "LicenseTypeKey", _data.APLICDEFNKEY); } }

		public override Result LoadByID()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("LICTYPE", "LICENSETYPE"));
			return base.LoadByID();
		}
	}

	[Serializable]
	public partial class ProcessState : FamilyProcessState<ProcessState.ProcessStateData>, IProcessState
	{
		[Serializable]
		public class ProcessStateData : FamilyProcessStateData<ProcessStateData>
		{
			public int APLICPROCESSSTATEKEY;
		}

		public ProcessState() : base("CDR_BUSINESSLICENSE", "LICPROCESSSTATE", "CDR.BusinessLicense", "APLICPROCESSSTATEKEY") { }
		public ProcessState(SerializationInfo info, StreamingContext context) : this() { }

		public int ProcessStateKey { get { return _data.APLICPROCESSSTATEKEY; } set { Set(ref _data.APLICPROCESSSTATEKEY, value, "APLICPROCESSSTATEKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class LicenseDetail : ModuleComponent, ILicenseDetail
	{
		[Serializable]
		public class LicenseDetailData : ComponentData<LicenseDetailData>
		{
			public int APLICDETAILKEY;
			public int APLICKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICAPPLDETAIL", "CDR.BusinessLicense", "LicenseDetail", false)
					.Key("APLICDETAILKEY", "I", "LicenseDetailKey", "ZEQ_LICAPPLDETAIL")
					.Col("APLICKEY", "I", 0, "LicenseKey")
					.Col("DETAILTYPE", "V", 30, "DetailType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int LicenseDetailKey { get { return _data.APLICDETAILKEY; } set { Set(ref _data.APLICDETAILKEY, value, "APLICDETAILKEY"); IsLoaded = false; } }
		public int LicenseKey { get { return Get(_data.APLICKEY, "APLICKEY"); } set { Set(ref _data.APLICKEY, value, "APLICKEY"); } }
		public string DetailType { get { return Get(_data.DETAILTYPE, "DETAILTYPE"); } set { Set(ref _data.DETAILTYPE, value ?? "", "DETAILTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class LicenseContact : ModuleComponent, ILicenseContact, ICommonApplicant
	{
		[Serializable]
		public class LicenseContactData : ComponentData<LicenseContactData>
		{
			public int APLICAPPLICANTKEY;
			public int APLICKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICAPPLICANT", "CDR.BusinessLicense", "LicenseContact", true)
					.Key("APLICAPPLICANTKEY", "I", "ApplicantKey", "ZEQ_LICAPPLICANT")
					.Col("APLICKEY", "I", 0, "LicenseApplication", "CDR_BUSINESSLICENSE.LICAPPL", "CDR.BusinessLicense.LicenseApplication")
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

		public int ApplicantKey { get { return _data.APLICAPPLICANTKEY; } set { Set(ref _data.APLICAPPLICANTKEY, value, "APLICAPPLICANTKEY"); IsLoaded = false; } }
		public ILicenseApplication LicenseApplication
		{
			get { return Child<ILicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", "APLICKEY", "LicenseKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref _data.APLICKEY, "APLICKEY", value, "LicenseKey"); }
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
			public int LICPARENTCHILDKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICPARENTCHILD", "CDR.BusinessLicense", "ParentChildRelationship", false)
					.Key("LICPARENTCHILDKEY", "I", "ParentChildRelationshipKey", "ZEQ_LICPARENTCHILD")
					.Col("PARENTKEY", "I", 0, "ParentApplication", "CDR_BUSINESSLICENSE.LICAPPL", "CDR.BusinessLicense.LicenseApplication", "APLICKEY")
					.Col("CHILDKEY", "I", 0, "ChildApplication", "CDR_BUSINESSLICENSE.LICAPPL", "CDR.BusinessLicense.LicenseApplication", "APLICKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ParentChildRelationshipKey { get { return _data.LICPARENTCHILDKEY; } set { Set(ref _data.LICPARENTCHILDKEY, value, "LICPARENTCHILDKEY"); IsLoaded = false; } }
		public ILicenseApplication ParentApplication
		{
			get { return Child<ILicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication", "ParentApplication", "PARENTKEY", "LicenseKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.LicenseApplication", "ParentApplication", ref _data.PARENTKEY, "PARENTKEY", value, "LicenseKey"); }
		}
		public ILicenseApplication ChildApplication
		{
			get { return Child<ILicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication", "ChildApplication", "CHILDKEY", "LicenseKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.LicenseApplication", "ChildApplication", ref _data.CHILDKEY, "CHILDKEY", value, "LicenseKey"); }
		}
	}

	[Serializable]
	public partial class SupervisorApproval : FamilySupervisorApproval<SupervisorApproval.SupervisorApprovalData, SupervisorOverType>, ISupervisorApproval
	{
		[Serializable]
		public class SupervisorApprovalData : FamilySupervisorApprovalData<SupervisorApprovalData, SupervisorOverType>
		{
			public int LICSUPERAPPROVALKEY;
		}

		public SupervisorApproval() : base("CDR_BUSINESSLICENSE", "LICSUPERAPPROVAL", "CDR.BusinessLicense", "LICSUPERAPPROVALKEY") { }
		public SupervisorApproval(SerializationInfo info, StreamingContext context) : this() { }

		public int SupervisorApprovalKey { get { return _data.LICSUPERAPPROVALKEY; } set { Set(ref _data.LICSUPERAPPROVALKEY, value, "LICSUPERAPPROVALKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class FeeType : FamilyFeeType, IFeeType, IFeeTypeCommon
	{
		public FeeType() : base("CDR_BUSINESSLICENSE", "LICFEETYPE", "CDR.BusinessLicense") { }
		public FeeType(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class LicenseDetailCollection : ModuleCollection, ILicenseDetailCollection
	{
		private readonly LicenseDetail.LicenseDetailData _data = new LicenseDetail.LicenseDetailData();

		public LicenseDetailCollection() { }
		public LicenseDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.LicenseDetail"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LicenseDetail.TableSchema;
			return Result.Success;
		}

		public int LicenseKey { get { return _data.APLICKEY; } set { Filter(ref _data.APLICKEY, value, "APLICKEY"); } }
	}

	[Serializable]
	public partial class LicenseContactCollection : ModuleCollection, ILicenseContactCollection
	{
		private readonly LicenseContact.LicenseContactData _data = new LicenseContact.LicenseContactData();

		public LicenseContactCollection() { }
		public LicenseContactCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.LicenseContact"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = LicenseContact.TableSchema;
			return Result.Success;
		}

		public int LicenseKey { get { return _data.APLICKEY; } set { Filter(ref _data.APLICKEY, value, "APLICKEY"); } }
	}

	[Serializable]
	public partial class ParentChildRelationshipCollection : ModuleCollection, IParentChildRelationshipCollection
	{
		private readonly ParentChildRelationship.ParentChildRelationshipData _data = new ParentChildRelationship.ParentChildRelationshipData();

		public ParentChildRelationshipCollection() { }
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.ParentChildRelationship"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ParentChildRelationship.TableSchema;
			return Result.Success;
		}

		public int ParentKey { get { return _data.PARENTKEY; } set { Filter(ref _data.PARENTKEY, value, "PARENTKEY"); } }
	}
}
