// Stand-in for the Project module's ProjectApplication (Welririx.CDR.Project.ProjectApplication) over CDR_PROJECT.PROJAPPL, with its type, process state, details, applicants, relationships, supervisor approvals, fee types and reviews.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	[Serializable]
	public partial class ProjectApplication : ModuleComponent, IProjectApplication, ICommonApplication
	{
		[Serializable]
		public class ProjectApplicationData : ComponentData<ProjectApplicationData>
		{
			public int APPROJKEY;
			public int APKEY;
			public string APNO = "";
			public int APPROJDEFNKEY;
			public int APPROJPROCESSSTATEKEY;
			public string STAT = "";
			public string PHASENAME = "";
			public string LOCATION = "";
			public int ADDRKEY;
			public int PRCLKEY;
			public int PROPKEY;
			public ProjectApplicationData() : base(11) { }
		}

		private static SchemaTable s_table;
		private readonly ProjectApplicationData _data = new ProjectApplicationData();

		public ProjectApplication() { }
		public ProjectApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJAPPL", "CDR.Project", "ProjectApplication", true)
					.Key("APPROJKEY", "I", "ProjectApplicationKey", "ZEQ_PROJAPPL")
					.Col("APKEY", "I", 0, "Application", "CDR.AP", "CDR.Application")
					.Col("APNO", "V", 30, "ApplicationNumber")
					.Col("APPROJDEFNKEY", "I", 0, "ApplicationType", "CDR_PROJECT.PROJAPPLTYPE", "CDR.Project.ApplicationType")
					.Col("APPROJPROCESSSTATEKEY", "I", 0, "ProcessState", "CDR_PROJECT.PROJPROCESSSTATE", "CDR.Project.ProcessState")
					.Col("STAT", "V", 30, "ProjectApplicationStatus", "CDR_PROJECT.PROJSTATUS", "CDR.Project.ProjectApplicationStatus", "CODE")
					.Col("PHASENAME", "V", 120, "ProjectPhaseName")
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

		public int ProjectApplicationKey { get { return _data.APPROJKEY; } set { Set(ref _data.APPROJKEY, value, "APPROJKEY"); IsLoaded = false; } }
		public Welririx.CDR.IApplication Application
		{
			get { return Child<Welririx.CDR.IApplication>("Welririx.CDR.Application", "Application", "APKEY", "ApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Application", "Application", ref _data.APKEY, "APKEY", value, "ApplicationKey"); }
		}
		public string ApplicationNumber { get { return Get(_data.APNO, "APNO"); } set { Set(ref _data.APNO, value ?? "", "APNO"); } }
		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType>("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", "ApplicationTypeKey"); }
			set { SetChildOf("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref _data.APPROJDEFNKEY, "APPROJDEFNKEY", value, "ApplicationTypeKey"); }
		}
		public IProcessState ProcessState
		{
			get { return Child<IProcessState>("Welririx.CDR.Project.ProcessState", "ProcessState", "APPROJPROCESSSTATEKEY", "ProcessStateKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProcessState", "ProcessState", ref _data.APPROJPROCESSSTATEKEY, "APPROJPROCESSSTATEKEY", value, "ProcessStateKey"); }
		}
		public IProjectApplicationStatus ProjectApplicationStatus
		{
			get { return Child<IProjectApplicationStatus>("Welririx.CDR.Project.ProjectApplicationStatus", "ProjectApplicationStatus", "STAT", "Code"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplicationStatus", "ProjectApplicationStatus", ref _data.STAT, "STAT", value, "Code"); }
		}
		public string ProjectPhaseName { get { return Get(_data.PHASENAME, "PHASENAME"); } set { Set(ref _data.PHASENAME, value ?? "", "PHASENAME"); } }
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
		public IApplicationDetailCollection Details { get { return ChildCollection<IApplicationDetailCollection>("Welririx.CDR.Project.ApplicationDetailCollection", "Details", "ProjectApplicationKey", _data.APPROJKEY); } }
		public IApplicantCollection Applicants { get { return ChildCollection<IApplicantCollection>("Welririx.CDR.Project.ApplicantCollection", "Applicants", "ProjectApplicationKey", _data.APPROJKEY); } }
		public IParentChildRelationshipCollection ChildrenRelationships { get { return ChildCollection<IParentChildRelationshipCollection>("Welririx.CDR.Project.ParentChildRelationshipCollection", "ChildrenRelationships", "ParentKey", _data.APPROJKEY); } }

		ICommonApplicationType ICommonApplication.CommonApplicationType { get { return ApplicationType as ICommonApplicationType; } }

		/// <summary>The application fee type of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey) { return FamilyFeeType.GetApplicationFeeType(this, "Welririx.CDR.Project.FeeType", ref feeType, feeTypeKey); }

		/// <summary>The code prefix of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetFeeTypePrefix(ref string prefix, int feeTypeKey) { return FamilyFeeType.GetFeeTypePrefix(this, "Welririx.CDR.Project.FeeType", ref prefix, feeTypeKey); }

		/// <summary>Moves the application to the next state of its process and saves it.</summary>
		public Result ProcessNextState()
		{
			IProcessState state = ProcessState;
			if (state == null || state.ProcessStateKey <= 1) return new Result(2290990, ResultSeverity.Error, "The application has no process state.");
			Result res = state.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res.IsSuccess ? new Result(2290991, ResultSeverity.Error, "The process state of the application does not exist.") : res;
			if (state.NextStateKey <= 1) return new Result(2290992, ResultSeverity.Warning, "The process state " + state.Code + " has no next state.");
			Set(ref _data.APPROJPROCESSSTATEKEY, state.NextStateKey, "APPROJPROCESSSTATEKEY");
			RemoveChild("Welririx.CDR.Project.ProcessState", "ProcessState");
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
			ICommonApplicationType type = ApplicationType as ICommonApplicationType;
			if (type != null) accountParams.nAccoutTypeToLoad = type.AccountType;
			return Result.Success;
		}

		/// <summary>The applicant marked primary, or null (NoDataFound).</summary>
		public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant) { return FamilyApplicationRules.FindApplicant(Applicants, a => a.IsPrimary, ref primaryApplicant); }

		/// <summary>The applicant marked responsible account holder, or null (NoDataFound).</summary>
		public Result GetRespAccountHolder(ref ICommonApplicant respAccountHolder) { return FamilyApplicationRules.FindApplicant(Applicants, a => a.IsRespAccountHolder, ref respAccountHolder); }

		/// <summary>A warning when another applicant of the application has the same contact.</summary>
		public Result IsDuplicateApplicant(ICommonApplicant applicant) { return FamilyApplicationRules.CheckDuplicate(Applicants, applicant, (a, b) => b is IApplicant other && other.ApplicantKey == ((IApplicant)a).ApplicantKey); }
	}

	[Serializable]
	public partial class ApplicationType : ModuleComponent, IApplicationType, ICommonApplicationType
	{
		[Serializable]
		public class ApplicationTypeData : ComponentData<ApplicationTypeData>
		{
			public int APPROJDEFNKEY;
			public string APTYPE = "";
			public string DESCRIPT = "";
			public int BILLTYPEKEY;
			public string NOPREFIX = "";
			public CDRRespAccountHolder RESPACCTHOLDER;
			public short ACCOUNTTYPE;
			public ApplicationTypeData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly ApplicationTypeData _data = new ApplicationTypeData();

		public ApplicationType() { }
		public ApplicationType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJAPPLTYPE", "CDR.Project", "ApplicationType", true)
					.Key("APPROJDEFNKEY", "I", "ApplicationTypeKey", "ZEQ_PROJAPPLTYPE")
					.Col("APTYPE", "V", 30, "ApplicationType")
					.Col("DESCRIPT", "V", 300, "Description")
					.Col("BILLTYPEKEY", "I", 0, "BillTypeKey")
					.Col("NOPREFIX", "V", 20, "ApplicationNumberPrefix")
					.Col("RESPACCTHOLDER", "I", 0, "RespAccountHolder")
					.Col("ACCOUNTTYPE", "S", 0, "AccountType"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationTypeKey { get { return _data.APPROJDEFNKEY; } set { Set(ref _data.APPROJDEFNKEY, value, "APPROJDEFNKEY"); IsLoaded = false; } }
		string IApplicationType.ApplicationType { get { return Get(_data.APTYPE, "APTYPE"); } set { Set(ref _data.APTYPE, value ?? "", "APTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public int BillTypeKey { get { return Get(_data.BILLTYPEKEY, "BILLTYPEKEY"); } set { Set(ref _data.BILLTYPEKEY, value, "BILLTYPEKEY"); } }
		public string ApplicationNumberPrefix { get { return Get(_data.NOPREFIX, "NOPREFIX"); } set { Set(ref _data.NOPREFIX, value ?? "", "NOPREFIX"); } }
		public CDRRespAccountHolder RespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }
		public short AccountType { get { return Get(_data.ACCOUNTTYPE, "ACCOUNTTYPE"); } set { Set(ref _data.ACCOUNTTYPE, value, "ACCOUNTTYPE"); } }
		public ApplicationTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ApplicationTypeGroupLinkCollection>("Welririx.CDR.Project.ApplicationTypeGroupLinkCollection", "FilterGroupLinks", "ApplicationTypeKey", _data.APPROJDEFNKEY); } }

		public override Result LoadByID()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("PROJAPPLTYPE", "APTYPE"));
			return base.LoadByID();
		}
	}

	[Serializable]
	public partial class ProcessState : FamilyProcessState<ProcessState.ProcessStateData>, IProcessState
	{
		[Serializable]
		public class ProcessStateData : FamilyProcessStateData<ProcessStateData>
		{
			public int APPROJPROCESSSTATEKEY;
		}

		public ProcessState() : base("CDR_PROJECT", "PROJPROCESSSTATE", "CDR.Project", "APPROJPROCESSSTATEKEY") { }
		public ProcessState(SerializationInfo info, StreamingContext context) : this() { }

		public int ProcessStateKey { get { return _data.APPROJPROCESSSTATEKEY; } set { Set(ref _data.APPROJPROCESSSTATEKEY, value, "APPROJPROCESSSTATEKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class ApplicationDetail : ModuleComponent, IApplicationDetail
	{
		[Serializable]
		public class ApplicationDetailData : ComponentData<ApplicationDetailData>
		{
			public int APPROJDETAILKEY;
			public int APPROJKEY;
			public string DETAILTYPE = "";
			public string DESCRIPT = "";
			public ApplicationDetailData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly ApplicationDetailData _data = new ApplicationDetailData();

		public ApplicationDetail() { }
		public ApplicationDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJAPPLDETAIL", "CDR.Project", "ApplicationDetail", false)
					.Key("APPROJDETAILKEY", "I", "ApplicationDetailKey", "ZEQ_PROJAPPLDETAIL")
					.Col("APPROJKEY", "I", 0, "ProjectApplicationKey")
					.Col("DETAILTYPE", "V", 30, "DetailType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationDetailKey { get { return _data.APPROJDETAILKEY; } set { Set(ref _data.APPROJDETAILKEY, value, "APPROJDETAILKEY"); IsLoaded = false; } }
		public int ProjectApplicationKey { get { return Get(_data.APPROJKEY, "APPROJKEY"); } set { Set(ref _data.APPROJKEY, value, "APPROJKEY"); } }
		public string DetailType { get { return Get(_data.DETAILTYPE, "DETAILTYPE"); } set { Set(ref _data.DETAILTYPE, value ?? "", "DETAILTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class Applicant : ModuleComponent, IApplicant, ICommonApplicant
	{
		[Serializable]
		public class ApplicantData : ComponentData<ApplicantData>
		{
			public int APPROJAPPLICANTKEY;
			public int APPROJKEY;
			public int CNTCTKEY;
			public bool PRIMARYFLAG;
			public bool RESPACCTHOLDER;
			public ApplicantData() : base(5) { }
		}

		private static SchemaTable s_table;
		private readonly ApplicantData _data = new ApplicantData();

		public Applicant() { }
		public Applicant(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJAPPLICANT", "CDR.Project", "Applicant", true)
					.Key("APPROJAPPLICANTKEY", "I", "ApplicantKey", "ZEQ_PROJAPPLICANT")
					.Col("APPROJKEY", "I", 0, "ProjectApplication", "CDR_PROJECT.PROJAPPL", "CDR.Project.ProjectApplication")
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

		public int ApplicantKey { get { return _data.APPROJAPPLICANTKEY; } set { Set(ref _data.APPROJAPPLICANTKEY, value, "APPROJAPPLICANTKEY"); IsLoaded = false; } }
		public IProjectApplication ProjectApplication
		{
			get { return Child<IProjectApplication>("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", "APPROJKEY", "ProjectApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref _data.APPROJKEY, "APPROJKEY", value, "ProjectApplicationKey"); }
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
			IApplicant other = applicant as IApplicant;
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
			public int PROJPARENTCHILDKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJPARENTCHILD", "CDR.Project", "ParentChildRelationship", false)
					.Key("PROJPARENTCHILDKEY", "I", "ParentChildRelationshipKey", "ZEQ_PROJPARENTCHILD")
					.Col("PARENTKEY", "I", 0, "ParentApplication", "CDR_PROJECT.PROJAPPL", "CDR.Project.ProjectApplication", "APPROJKEY")
					.Col("CHILDKEY", "I", 0, "ChildApplication", "CDR_PROJECT.PROJAPPL", "CDR.Project.ProjectApplication", "APPROJKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ParentChildRelationshipKey { get { return _data.PROJPARENTCHILDKEY; } set { Set(ref _data.PROJPARENTCHILDKEY, value, "PROJPARENTCHILDKEY"); IsLoaded = false; } }
		public IProjectApplication ParentApplication
		{
			get { return Child<IProjectApplication>("Welririx.CDR.Project.ProjectApplication", "ParentApplication", "PARENTKEY", "ProjectApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplication", "ParentApplication", ref _data.PARENTKEY, "PARENTKEY", value, "ProjectApplicationKey"); }
		}
		public IProjectApplication ChildApplication
		{
			get { return Child<IProjectApplication>("Welririx.CDR.Project.ProjectApplication", "ChildApplication", "CHILDKEY", "ProjectApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Project.ProjectApplication", "ChildApplication", ref _data.CHILDKEY, "CHILDKEY", value, "ProjectApplicationKey"); }
		}
	}

	[Serializable]
	public partial class SupervisorApproval : FamilySupervisorApproval<SupervisorApproval.SupervisorApprovalData, SupervisorOverType>, ISupervisorApproval
	{
		[Serializable]
		public class SupervisorApprovalData : FamilySupervisorApprovalData<SupervisorApprovalData, SupervisorOverType>
		{
			public int PROJSUPERAPPROVALKEY;
		}

		public SupervisorApproval() : base("CDR_PROJECT", "PROJSUPERAPPROVAL", "CDR.Project", "PROJSUPERAPPROVALKEY") { }
		public SupervisorApproval(SerializationInfo info, StreamingContext context) : this() { }

		public int SupervisorApprovalKey { get { return _data.PROJSUPERAPPROVALKEY; } set { Set(ref _data.PROJSUPERAPPROVALKEY, value, "PROJSUPERAPPROVALKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class FeeType : FamilyFeeType, IFeeType, IFeeTypeCommon
	{
		public FeeType() : base("CDR_PROJECT", "PROJFEETYPE", "CDR.Project") { }
		public FeeType(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class Review : ModuleComponent, IReview
	{
		[Serializable]
		public class ReviewData : ComponentData<ReviewData>
		{
			public int APPROJREVIEWKEY;
			public int APPROJKEY;
			public int APPROJREVIEWTYPEKEY;
			public string ASSIGNEDTO = "";
			public string RESULT = "";
			public ReviewData() : base(5) { }
		}

		private static SchemaTable s_table;
		private readonly ReviewData _data = new ReviewData();

		public Review() { }
		public Review(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_PROJECT", "PROJREVIEW", "CDR.Project", "Review", true)
					.Key("APPROJREVIEWKEY", "I", "ReviewKey", "ZEQ_PROJREVIEW")
					.Col("APPROJKEY", "I", 0, "ProjectApplicationKey")
					.Col("APPROJREVIEWTYPEKEY", "I", 0, "ReviewType", "CDR_PROJECT.PROJREVIEWTYPE", "CDR.Project.ReviewType")
					.Col("ASSIGNEDTO", "V", 30, "AssignedTo", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
					.Col("RESULT", "V", 30, "ResultCode"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewKey { get { return _data.APPROJREVIEWKEY; } set { Set(ref _data.APPROJREVIEWKEY, value, "APPROJREVIEWKEY"); IsLoaded = false; } }
		public int ProjectApplicationKey { get { return Get(_data.APPROJKEY, "APPROJKEY"); } set { Set(ref _data.APPROJKEY, value, "APPROJKEY"); } }
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.Project.ReviewType", "ReviewType", "APPROJREVIEWTYPEKEY", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.Project.ReviewType", "ReviewType", ref _data.APPROJREVIEWTYPEKEY, "APPROJREVIEWTYPEKEY", value, "ReviewTypeKey"); }
		}
		public Welririx.Resources.IEmployee AssignedTo
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "AssignedTo", "ASSIGNEDTO", "EmployeeID"); }
			set { SetChildOf("Welririx.Resources.Employee", "AssignedTo", ref _data.ASSIGNEDTO, "ASSIGNEDTO", value, "EmployeeID"); }
		}
		public string ResultCode { get { return Get(_data.RESULT, "RESULT"); } set { Set(ref _data.RESULT, value ?? "", "RESULT"); } }
	}

	[Serializable]
	public partial class ApplicationDetailCollection : ModuleCollection, IApplicationDetailCollection
	{
		private readonly ApplicationDetail.ApplicationDetailData _data = new ApplicationDetail.ApplicationDetailData();

		public ApplicationDetailCollection() { }
		public ApplicationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ApplicationDetail"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ApplicationDetail.TableSchema;
			return Result.Success;
		}

		public int ProjectApplicationKey { get { return _data.APPROJKEY; } set { Filter(ref _data.APPROJKEY, value, "APPROJKEY"); } }
	}

	[Serializable]
	public partial class ApplicantCollection : ModuleCollection, IApplicantCollection
	{
		private readonly Applicant.ApplicantData _data = new Applicant.ApplicantData();

		public ApplicantCollection() { }
		public ApplicantCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.Applicant"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = Applicant.TableSchema;
			return Result.Success;
		}

		public int ProjectApplicationKey { get { return _data.APPROJKEY; } set { Filter(ref _data.APPROJKEY, value, "APPROJKEY"); } }
	}

	[Serializable]
	public partial class ParentChildRelationshipCollection : ModuleCollection, IParentChildRelationshipCollection
	{
		private readonly ParentChildRelationship.ParentChildRelationshipData _data = new ParentChildRelationship.ParentChildRelationshipData();

		public ParentChildRelationshipCollection() { }
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Project.ParentChildRelationship"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ParentChildRelationship.TableSchema;
			return Result.Success;
		}

		public int ParentKey { get { return _data.PARENTKEY; } set { Filter(ref _data.PARENTKEY, value, "PARENTKEY"); } }
	}
}
