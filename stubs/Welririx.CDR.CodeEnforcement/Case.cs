// Stand-in for the CodeEnforcement module's Case (Welririx.CDR.CodeEnforcement.Case) over CDR_CODEENFORCEMENT.CASEINFO, with its type, process state, details, applicants, relationships, supervisor approvals, fee types.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.CodeEnforcement
{
	[Serializable]
	public partial class Case : ModuleComponent, ICase, ICommonApplication
	{
		[Serializable]
		public class CaseData : ComponentData<CaseData>
		{
			public int APCASEKEY;
			public int APKEY;
			public string CASENO = "";
			public int APCASEDEFNKEY;
			public int APCASEPROCESSSTATEKEY;
			public string STAT = "";
			public string CASENAME = "";
			public string LOCATION = "";
			public int ADDRKEY;
			public int PRCLKEY;
			public int PROPKEY;
			public CaseData() : base(11) { }
		}

		private static SchemaTable s_table;
		private readonly CaseData _data = new CaseData();

		public Case() { }
		public Case(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEINFO", "CDR.CodeEnforcement", "Case", true)
					.Key("APCASEKEY", "I", "CaseKey", "ZEQ_CASEINFO")
					.Col("APKEY", "I", 0, "Application", "CDR.AP", "CDR.Application")
					.Col("CASENO", "V", 30, "CaseNumber")
					.Col("APCASEDEFNKEY", "I", 0, "CaseType", "CDR_CODEENFORCEMENT.CASETYPE", "CDR.CodeEnforcement.CaseType")
					.Col("APCASEPROCESSSTATEKEY", "I", 0, "ProcessState", "CDR_CODEENFORCEMENT.CASEPROCESSSTATE", "CDR.CodeEnforcement.ProcessState")
					.Col("STAT", "V", 30, "CaseInfoStatus", "CDR_CODEENFORCEMENT.CASESTATUS", "CDR.CodeEnforcement.CaseInfoStatus", "CODE")
					.Col("CASENAME", "V", 120, "CaseName")
					.Col("LOCATION", "V", 300, "Location")
					.Col("ADDRKEY", "I", 0, "Address", "PROPERTY.ADDRESS", "Property.Address")
					.Col("PRCLKEY", "I", 0, "Parcel", "PROPERTY.PARCEL", "Property.Parcel")
					.Col("PROPKEY", "I", 0, "Property", "PROPERTY.PROPERTYINFORMATION", "Property.PropertyInformation"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseKey { get { return _data.APCASEKEY; } set { Set(ref _data.APCASEKEY, value, "APCASEKEY"); IsLoaded = false; } }
		public Welririx.CDR.IApplication Application
		{
			get { return Child<Welririx.CDR.IApplication>("Welririx.CDR.Application", "Application", "APKEY", "ApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Application", "Application", ref _data.APKEY, "APKEY", value, "ApplicationKey"); }
		}
		public string CaseNumber { get { return Get(_data.CASENO, "CASENO"); } set { Set(ref _data.CASENO, value ?? "", "CASENO"); } }
		public ICaseType CaseType
		{
			get { return Child<ICaseType>("Welririx.CDR.CodeEnforcement.CaseType", "CaseType", "APCASEDEFNKEY", "CaseTypeKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.CaseType", "CaseType", ref _data.APCASEDEFNKEY, "APCASEDEFNKEY", value, "CaseTypeKey"); }
		}
		public IProcessState ProcessState
		{
			get { return Child<IProcessState>("Welririx.CDR.CodeEnforcement.ProcessState", "ProcessState", "APCASEPROCESSSTATEKEY", "ProcessStateKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.ProcessState", "ProcessState", ref _data.APCASEPROCESSSTATEKEY, "APCASEPROCESSSTATEKEY", value, "ProcessStateKey"); }
		}
		public ICaseInfoStatus CaseInfoStatus
		{
			get { return Child<ICaseInfoStatus>("Welririx.CDR.CodeEnforcement.CaseInfoStatus", "CaseInfoStatus", "STAT", "Code"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.CaseInfoStatus", "CaseInfoStatus", ref _data.STAT, "STAT", value, "Code"); }
		}
		public string CaseName { get { return Get(_data.CASENAME, "CASENAME"); } set { Set(ref _data.CASENAME, value ?? "", "CASENAME"); } }
		public string Location { get { return Get(_data.LOCATION, "LOCATION"); } set { Set(ref _data.LOCATION, value ?? "", "LOCATION"); } }
		public Welririx.Property.IAddress Address
		{
			get { return Child<Welririx.Property.IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "AddressKey"); }
			set { SetChildOf("Welririx.Property.Address", "Address", ref _data.ADDRKEY, "ADDRKEY", value, "AddressKey"); }
		}
		public Welririx.Property.IParcel Parcel
		{
			get { return Child<Welririx.Property.IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "ParcelKey"); }
			set { SetChildOf("Welririx.Property.Parcel", "Parcel", ref _data.PRCLKEY, "PRCLKEY", value, "ParcelKey"); }
		}
		public Welririx.Property.IPropertyInformation Property
		{
			get { return Child<Welririx.Property.IPropertyInformation>("Welririx.Property.PropertyInformation", "Property", "PROPKEY", "PropertyKey"); }
			set { SetChildOf("Welririx.Property.PropertyInformation", "Property", ref _data.PROPKEY, "PROPKEY", value, "PropertyKey"); }
		}
		public ICaseDetailCollection Details { get { return ChildCollection<ICaseDetailCollection>("Welririx.CDR.CodeEnforcement.CaseDetailCollection", "Details", "CaseKey", _data.APCASEKEY); } }
		public ICaseContactCollection Contacts { get { return ChildCollection<ICaseContactCollection>("Welririx.CDR.CodeEnforcement.CaseContactCollection", "Contacts", "CaseKey", _data.APCASEKEY); } }
		public IParentChildRelationshipCollection ChildRelationships { get { return ChildCollection<IParentChildRelationshipCollection>("Welririx.CDR.CodeEnforcement.ParentChildRelationshipCollection", "ChildRelationships", "ParentKey", _data.APCASEKEY); } }

		ICommonApplicationType ICommonApplication.CommonApplicationType { get { return CaseType as ICommonApplicationType; } }

		/// <summary>The application fee type of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey) { return FamilyFeeType.GetApplicationFeeType(this, "Welririx.CDR.CodeEnforcement.FeeType", ref feeType, feeTypeKey); }

		/// <summary>The code prefix of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetFeeTypePrefix(ref string prefix, int feeTypeKey) { return FamilyFeeType.GetFeeTypePrefix(this, "Welririx.CDR.CodeEnforcement.FeeType", ref prefix, feeTypeKey); }

		/// <summary>Moves the application to the next state of its process and saves it.</summary>
		public Result ProcessNextState()
		{
			IProcessState state = ProcessState;
			if (state == null || state.ProcessStateKey <= 1) return new Result(2290990, ResultSeverity.Error, "The application has no process state.");
			Result res = state.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res.IsSuccess ? new Result(2290991, ResultSeverity.Error, "The process state of the application does not exist.") : res;
			if (state.NextStateKey <= 1) return new Result(2290992, ResultSeverity.Warning, "The process state " + state.Code + " has no next state.");
			Set(ref _data.APCASEPROCESSSTATEKEY, state.NextStateKey, "APCASEPROCESSSTATEKEY");
			RemoveChild("Welririx.CDR.CodeEnforcement.ProcessState", "ProcessState");
			return Update();
		}

		/// <summary>
		/// What the billing account of an applicant is looked up by: the applicant's contact and identity,
		/// the application's location and its type's account type.
		/// </summary>
		public Result SetAccountParams(out GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
		{
			accountParams = FamilyApplicationRules.AccountParams(applicant);
			if (Get(_data.ADDRKEY, "ADDRKEY") > 1) accountParams.nAddressKey = _data.ADDRKEY;
			if (Get(_data.PRCLKEY, "PRCLKEY") > 1) accountParams.nParcelKey = _data.PRCLKEY;
			if (Get(_data.PROPKEY, "PROPKEY") > 1) accountParams.nPropertyKey = _data.PROPKEY;
			ICommonApplicationType type = CaseType as ICommonApplicationType;
			if (type != null) accountParams.nAccoutTypeToLoad = type.AccountType;
			return Result.Success;
		}

		/// <summary>The applicant marked primary, or null (NoDataFound).</summary>
		public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant) { return FamilyApplicationRules.FindApplicant(Contacts, a => a.IsPrimary, ref primaryApplicant); }

		/// <summary>The applicant marked responsible account holder, or null (NoDataFound).</summary>
		public Result GetRespAccountHolder(ref ICommonApplicant respAccountHolder) { return FamilyApplicationRules.FindApplicant(Contacts, a => a.IsRespAccountHolder, ref respAccountHolder); }

		/// <summary>A warning when another applicant of the application has the same contact.</summary>
		public Result IsDuplicateApplicant(ICommonApplicant applicant) { return FamilyApplicationRules.CheckDuplicate(Contacts, applicant, (a, b) => b is ICaseContact other && other.CaseContactKey == ((ICaseContact)a).CaseContactKey); }
	}

	[Serializable]
	public partial class CaseType : ModuleComponent, ICaseType, ICommonApplicationType
	{
		[Serializable]
		public class CaseTypeData : ComponentData<CaseTypeData>
		{
			public int APCASEDEFNKEY;
			public string CASETYPE = "";
			public string DESCRIPT = "";
			public int BILLTYPEKEY;
			public string NOPREFIX = "";
			public CDRRespAccountHolder RESPACCTHOLDER;
			public short ACCOUNTTYPE;
			public CaseTypeData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly CaseTypeData _data = new CaseTypeData();

		public CaseType() { }
		public CaseType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASETYPE", "CDR.CodeEnforcement", "CaseType", true)
					.Key("APCASEDEFNKEY", "I", "CaseTypeKey", "ZEQ_CASETYPE")
					.Col("CASETYPE", "V", 30, "CaseType")
					.Col("DESCRIPT", "V", 300, "Description")
					.Col("BILLTYPEKEY", "I", 0, "BillTypeKey")
					.Col("NOPREFIX", "V", 20, "CaseNumberPrefix")
					.Col("RESPACCTHOLDER", "I", 0, "RespAccountHolder")
					.Col("ACCOUNTTYPE", "S", 0, "AccountType"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseTypeKey { get { return _data.APCASEDEFNKEY; } set { Set(ref _data.APCASEDEFNKEY, value, "APCASEDEFNKEY"); IsLoaded = false; } }
		string ICaseType.CaseType { get { return Get(_data.CASETYPE, "CASETYPE"); } set { Set(ref _data.CASETYPE, value ?? "", "CASETYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public int BillTypeKey { get { return Get(_data.BILLTYPEKEY, "BILLTYPEKEY"); } set { Set(ref _data.BILLTYPEKEY, value, "BILLTYPEKEY"); } }
		public string CaseNumberPrefix { get { return Get(_data.NOPREFIX, "NOPREFIX"); } set { Set(ref _data.NOPREFIX, value ?? "", "NOPREFIX"); } }
		public CDRRespAccountHolder RespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }
		public short AccountType { get { return Get(_data.ACCOUNTTYPE, "ACCOUNTTYPE"); } set { Set(ref _data.ACCOUNTTYPE, value, "ACCOUNTTYPE"); } }
		public CaseTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<CaseTypeGroupLinkCollection>("Welririx.CDR.CodeEnforcement.CaseTypeGroupLinkCollection", "FilterGroupLinks", "CaseTypeKey", _data.APCASEDEFNKEY); } }

		public override Result LoadByID()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("CASETYPE", "CASETYPE"));
			return base.LoadByID();
		}
	}

	[Serializable]
	public partial class ProcessState : FamilyProcessState<ProcessState.ProcessStateData>, IProcessState
	{
		[Serializable]
		public class ProcessStateData : FamilyProcessStateData<ProcessStateData>
		{
			public int APCASEPROCESSSTATEKEY;
		}

		public ProcessState() : base("CDR_CODEENFORCEMENT", "CASEPROCESSSTATE", "CDR.CodeEnforcement", "APCASEPROCESSSTATEKEY") { }
		public ProcessState(SerializationInfo info, StreamingContext context) : this() { }

		public int ProcessStateKey { get { return _data.APCASEPROCESSSTATEKEY; } set { Set(ref _data.APCASEPROCESSSTATEKEY, value, "APCASEPROCESSSTATEKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class CaseDetail : ModuleComponent, ICaseDetail
	{
		[Serializable]
		public class CaseDetailData : ComponentData<CaseDetailData>
		{
			public int APCASEDETAILKEY;
			public int APCASEKEY;
			public string DETAILTYPE = "";
			public string DESCRIPT = "";
			public CaseDetailData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly CaseDetailData _data = new CaseDetailData();

		public CaseDetail() { }
		public CaseDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEAPPLDETAIL", "CDR.CodeEnforcement", "CaseDetail", false)
					.Key("APCASEDETAILKEY", "I", "CaseDetailKey", "ZEQ_CASEAPPLDETAIL")
					.Col("APCASEKEY", "I", 0, "CaseKey")
					.Col("DETAILTYPE", "V", 30, "DetailType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseDetailKey { get { return _data.APCASEDETAILKEY; } set { Set(ref _data.APCASEDETAILKEY, value, "APCASEDETAILKEY"); IsLoaded = false; } }
		public int CaseKey { get { return Get(_data.APCASEKEY, "APCASEKEY"); } set { Set(ref _data.APCASEKEY, value, "APCASEKEY"); } }
		public string DetailType { get { return Get(_data.DETAILTYPE, "DETAILTYPE"); } set { Set(ref _data.DETAILTYPE, value ?? "", "DETAILTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class CaseContact : ModuleComponent, ICaseContact, ICommonApplicant
	{
		[Serializable]
		public class CaseContactData : ComponentData<CaseContactData>
		{
			public int APCASEAPPLICANTKEY;
			public int APCASEKEY;
			public int CNTCTKEY;
			public bool PRIMARYFLAG;
			public bool RESPACCTHOLDER;
			public CaseContactData() : base(5) { }
		}

		private static SchemaTable s_table;
		private readonly CaseContactData _data = new CaseContactData();

		public CaseContact() { }
		public CaseContact(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEAPPLICANT", "CDR.CodeEnforcement", "CaseContact", true)
					.Key("APCASEAPPLICANTKEY", "I", "CaseContactKey", "ZEQ_CASEAPPLICANT")
					.Col("APCASEKEY", "I", 0, "Case", "CDR_CODEENFORCEMENT.CASEINFO", "CDR.CodeEnforcement.Case")
					.Col("CNTCTKEY", "I", 0, "Contact", "RESOURCES.CONTACT", "Resources.Contact")
					.Col("PRIMARYFLAG", "V", 1, "IsPrimary")
					.Col("RESPACCTHOLDER", "V", 1, "IsRespAccountHolder"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int CaseContactKey { get { return _data.APCASEAPPLICANTKEY; } set { Set(ref _data.APCASEAPPLICANTKEY, value, "APCASEAPPLICANTKEY"); IsLoaded = false; } }
		public ICase Case
		{
			get { return Child<ICase>("Welririx.CDR.CodeEnforcement.Case", "Case", "APCASEKEY", "CaseKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.Case", "Case", ref _data.APCASEKEY, "APCASEKEY", value, "CaseKey"); }
		}
		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "ContactKey"); }
			set { SetChildOf("Welririx.Resources.Contact", "Contact", ref _data.CNTCTKEY, "CNTCTKEY", value, "ContactKey"); }
		}
		public bool IsPrimary { get { return Get(_data.PRIMARYFLAG, "PRIMARYFLAG"); } set { Set(ref _data.PRIMARYFLAG, value, "PRIMARYFLAG"); } }
		public bool IsRespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }

		/// <summary>The same applicant: the same record, or the same contact.</summary>
		public bool CompareApplicant(ICommonApplicant applicant)
		{
			if (applicant == null) return false;
			if (ReferenceEquals(applicant, this)) return true;
			ICaseContact other = applicant as ICaseContact;
			if (other != null && other.CaseContactKey > 1 && other.CaseContactKey == CaseContactKey) return true;
			return applicant.Contact != null && Contact != null && applicant.Contact.ContactKey > 1 && applicant.Contact.ContactKey == Contact.ContactKey;
		}
	}

	[Serializable]
	public partial class ParentChildRelationship : ModuleComponent, IParentChildRelationship
	{
		[Serializable]
		public class ParentChildRelationshipData : ComponentData<ParentChildRelationshipData>
		{
			public int CASEPARENTCHILDKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_CODEENFORCEMENT", "CASEPARENTCHILD", "CDR.CodeEnforcement", "ParentChildRelationship", false)
					.Key("CASEPARENTCHILDKEY", "I", "ParentChildRelationshipKey", "ZEQ_CASEPARENTCHILD")
					.Col("PARENTKEY", "I", 0, "ParentCase", "CDR_CODEENFORCEMENT.CASEINFO", "CDR.CodeEnforcement.Case", "APCASEKEY")
					.Col("CHILDKEY", "I", 0, "ChildCase", "CDR_CODEENFORCEMENT.CASEINFO", "CDR.CodeEnforcement.Case", "APCASEKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ParentChildRelationshipKey { get { return _data.CASEPARENTCHILDKEY; } set { Set(ref _data.CASEPARENTCHILDKEY, value, "CASEPARENTCHILDKEY"); IsLoaded = false; } }
		public ICase ChildCase
		{
			get { return Child<ICase>("Welririx.CDR.CodeEnforcement.Case", "ChildCase", "CHILDKEY", "CaseKey"); }
			set { SetChildOf("Welririx.CDR.CodeEnforcement.Case", "ChildCase", ref _data.CHILDKEY, "CHILDKEY", value, "CaseKey"); }
		}
	}

	[Serializable]
	public partial class SupervisorApproval : FamilySupervisorApproval<SupervisorApproval.SupervisorApprovalData, SupervisorOverType>, ISupervisorApproval
	{
		[Serializable]
		public class SupervisorApprovalData : FamilySupervisorApprovalData<SupervisorApprovalData, SupervisorOverType>
		{
			public int CASESUPERAPPROVALKEY;
		}

		public SupervisorApproval() : base("CDR_CODEENFORCEMENT", "CASESUPERAPPROVAL", "CDR.CodeEnforcement", "CASESUPERAPPROVALKEY") { }
		public SupervisorApproval(SerializationInfo info, StreamingContext context) : this() { }

		public int SupervisorApprovalKey { get { return _data.CASESUPERAPPROVALKEY; } set { Set(ref _data.CASESUPERAPPROVALKEY, value, "CASESUPERAPPROVALKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class FeeType : FamilyFeeType, IFeeType, IFeeTypeCommon
	{
		public FeeType() : base("CDR_CODEENFORCEMENT", "CASEFEETYPE", "CDR.CodeEnforcement") { }
		public FeeType(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class CaseDetailCollection : ModuleCollection, ICaseDetailCollection
	{
		private readonly CaseDetail.CaseDetailData _data = new CaseDetail.CaseDetailData();

		public CaseDetailCollection() { }
		public CaseDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.CaseDetail"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = CaseDetail.TableSchema;
			return Result.Success;
		}

		public int CaseKey { get { return _data.APCASEKEY; } set { Filter(ref _data.APCASEKEY, value, "APCASEKEY"); } }
	}

	[Serializable]
	public partial class CaseContactCollection : ModuleCollection, ICaseContactCollection
	{
		private readonly CaseContact.CaseContactData _data = new CaseContact.CaseContactData();

		public CaseContactCollection() { }
		public CaseContactCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.CaseContact"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = CaseContact.TableSchema;
			return Result.Success;
		}

		public int CaseKey { get { return _data.APCASEKEY; } set { Filter(ref _data.APCASEKEY, value, "APCASEKEY"); } }
	}

	[Serializable]
	public partial class ParentChildRelationshipCollection : ModuleCollection, IParentChildRelationshipCollection
	{
		private readonly ParentChildRelationship.ParentChildRelationshipData _data = new ParentChildRelationship.ParentChildRelationshipData();

		public ParentChildRelationshipCollection() { }
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.ParentChildRelationship"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ParentChildRelationship.TableSchema;
			return Result.Success;
		}

		public int ParentKey { get { return _data.PARENTKEY; } set { Filter(ref _data.PARENTKEY, value, "PARENTKEY"); } }
	}
}
