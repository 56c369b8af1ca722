// Stand-in for the Building module's BuildingApplication (Welririx.CDR.Building.BuildingApplication) over CDR_BUILDING.BLDGAPPL, with its application date, its type, process state, details, applicants, relationships, supervisor approvals, fee types and reviews.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	[Serializable]
	public partial class BuildingApplication : ModuleComponent, IBuildingApplication, ICommonApplication
	{
		[Serializable]
		public class BuildingApplicationData : ComponentData<BuildingApplicationData>
		{
			public int APBLDGKEY;
			public int APKEY;
			public string APNO = "";
			public int APBLDGDEFNKEY;
			public int APBLDGPROCESSSTATEKEY;
			public string STAT = "";
			public string APNAME = "";
			public string LOCATION = "";
			public int ADDRKEY;
			public int PRCLKEY;
			public int PROPKEY;
			public DateTime APPLDATE;
			public BuildingApplicationData() : base(12) { }
		}

		private static SchemaTable s_table;
		private readonly BuildingApplicationData _data = new BuildingApplicationData();

		public BuildingApplication() { }
		public BuildingApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGAPPL", "CDR.Building", "BuildingApplication", true)
					.Key("APBLDGKEY", "I", "BuildingApplicationKey", "ZEQ_BLDGAPPL")
					.Col("APKEY", "I", 0, "Application", "CDR.AP", "CDR.Application")
					.Col("APNO", "V", 30, "ApplicationNumber")
					.Col("APBLDGDEFNKEY", "I", 0, "ApplicationType", "CDR_BUILDING.BLDGAPPLTYPE", "CDR.Building.ApplicationType")
					.Col("APBLDGPROCESSSTATEKEY", "I", 0, "ProcessState", "CDR_BUILDING.BLDGPROCESSSTATE", "CDR.Building.ProcessState")
					.Col("STAT", "V", 30, "BuildingApplicationStatus", "CDR_BUILDING.BLDGSTATUS", "CDR.Building.BuildingApplicationStatus", "CODE")
					.Col("APNAME", "V", 120, "ApplicationName")
					.Col("LOCATION", "V", 300, "Location")
					.Col("ADDRKEY", "I", 0, "Address", "PROPERTY.ADDRESS", "Property.Address")
					.Col("PRCLKEY", "I", 0, "Parcel", "PROPERTY.PARCEL", "Property.Parcel")
					.Col("PROPKEY", "I", 0, "Property", "PROPERTY.PROPERTYINFORMATION", "Property.PropertyInformation")
					.Col("APPLDATE", "T", 0, "ApplicationDate"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int BuildingApplicationKey { get { return _data.APBLDGKEY; } set { Set(ref _data.APBLDGKEY, value, "APBLDGKEY"); IsLoaded = false; } }
		public Welririx.CDR.IApplication Application
		{
			get { return Child<Welririx.CDR.IApplication>("Welririx.CDR.Application", "Application", "APKEY", "ApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Application", "Application", ref _data.APKEY, "APKEY", value, "ApplicationKey"); }
		}
		public string ApplicationNumber { get { return Get(_data.APNO, "APNO"); } set { Set(ref _data.APNO, value ?? "", "APNO"); } }
		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType>("Welririx.CDR.Building.ApplicationType", "ApplicationType", "APBLDGDEFNKEY", "ApplicationTypeKey"); }
			set { SetChildOf("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref _data.APBLDGDEFNKEY, "APBLDGDEFNKEY", value, "ApplicationTypeKey"); }
		}
		public IProcessState ProcessState
		{
			get { return Child<IProcessState>("Welririx.CDR.Building.ProcessState", "ProcessState", "APBLDGPROCESSSTATEKEY", "ProcessStateKey"); }
			set { SetChildOf("Welririx.CDR.Building.ProcessState", "ProcessState", ref _data.APBLDGPROCESSSTATEKEY, "APBLDGPROCESSSTATEKEY", value, "ProcessStateKey"); }
		}
		public IBuildingApplicationStatus BuildingApplicationStatus
		{
			get { return Child<IBuildingApplicationStatus>("Welririx.CDR.Building.BuildingApplicationStatus", "BuildingApplicationStatus", "STAT", "Code"); }
			set { SetChildOf("Welririx.CDR.Building.BuildingApplicationStatus", "BuildingApplicationStatus", ref _data.STAT, "STAT", value, "Code"); }
		}
		public string ApplicationName { get { return Get(_data.APNAME, "APNAME"); } set { Set(ref _data.APNAME, value ?? "", "APNAME"); } }
		public string Location { get { return Get(_data.LOCATION, "LOCATION"); } set { Set(ref _data.LOCATION, value ?? "", "LOCATION"); } }
		/// <summary>The date the application was made (a fee type can price its fees by it: VersionDateBind).</summary>
		public DateTime ApplicationDate { get { return Get(_data.APPLDATE, "APPLDATE"); } set { Set(ref _data.APPLDATE, value, "APPLDATE"); } }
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
		public IApplicationDetailCollection ApplicationDetails { get { return ChildCollection<IApplicationDetailCollection>("Welririx.CDR.Building.ApplicationDetailCollection", "ApplicationDetails", "BuildingApplicationKey", _data.APBLDGKEY); } }
		public IApplicantCollection Applicants { get { return ChildCollection<IApplicantCollection>("Welririx.CDR.Building.ApplicantCollection", "Applicants", "BuildingApplicationKey", _data.APBLDGKEY); } }
		public IParentChildRelationshipCollection ChildrenRelationships { get { return ChildCollection<IParentChildRelationshipCollection>("Welririx.CDR.Building.ParentChildRelationshipCollection", "ChildrenRelationships", "ParentKey", _data.APBLDGKEY); } }

		ICommonApplicationType ICommonApplication.CommonApplicationType { get { return ApplicationType as ICommonApplicationType; } }

		/// <summary>The application fee type of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey) { return FamilyFeeType.GetApplicationFeeType(this, "Welririx.CDR.Building.FeeType", ref feeType, feeTypeKey); }

		/// <summary>The code prefix of the family's fee type; left as it is when the fee type is not found.</summary>
		public Result GetFeeTypePrefix(ref string prefix, int feeTypeKey) { return FamilyFeeType.GetFeeTypePrefix(this, "Welririx.CDR.Building.FeeType", ref prefix, feeTypeKey); }

		/// <summary>Moves the application to the next state of its process and saves it.</summary>
		public Result ProcessNextState()
		{
			IProcessState state = ProcessState;
			if (state == null || state.ProcessStateKey <= 1) return new Result(2290990, ResultSeverity.Error, "The application has no process state.");
			Result res = state.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res.IsSuccess ? new Result(2290991, ResultSeverity.Error, "The process state of the application does not exist.") : res;
			if (state.NextStateKey <= 1) return new Result(2290992, ResultSeverity.Warning, "The process state " + state.Code + " has no next state.");
			Set(ref _data.APBLDGPROCESSSTATEKEY, state.NextStateKey, "APBLDGPROCESSSTATEKEY");
			RemoveChild("Welririx.CDR.Building.ProcessState", "ProcessState");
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
			public int APBLDGDEFNKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGAPPLTYPE", "CDR.Building", "ApplicationType", true)
					.Key("APBLDGDEFNKEY", "I", "ApplicationTypeKey", "ZEQ_BLDGAPPLTYPE")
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

		public int ApplicationTypeKey { get { return _data.APBLDGDEFNKEY; } set { Set(ref _data.APBLDGDEFNKEY, value, "APBLDGDEFNKEY"); IsLoaded = false; } }
		string IApplicationType.ApplicationType { get { return Get(_data.APTYPE, "APTYPE"); } set { Set(ref _data.APTYPE, value ?? "", "APTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public int BillTypeKey { get { return Get(_data.BILLTYPEKEY, "BILLTYPEKEY"); } set { Set(ref _data.BILLTYPEKEY, value, "BILLTYPEKEY"); } }
		public string ApplicationNumberPrefix { get { return Get(_data.NOPREFIX, "NOPREFIX"); } set { Set(ref _data.NOPREFIX, value ?? "", "NOPREFIX"); } }
		public CDRRespAccountHolder RespAccountHolder { get { return Get(_data.RESPACCTHOLDER, "RESPACCTHOLDER"); } set { Set(ref _data.RESPACCTHOLDER, value, "RESPACCTHOLDER"); } }
		public short AccountType { get { return Get(_data.ACCOUNTTYPE, "ACCOUNTTYPE"); } set { Set(ref _data.ACCOUNTTYPE, value, "ACCOUNTTYPE"); } }
		public ApplicationTypeGroupLinkCollection FilterGroupLinks { get { return ChildCollection<ApplicationTypeGroupLinkCollection>("Welririx.CDR.Building.ApplicationTypeGroupLinkCollection", "FilterGroupLinks", "ApplicationTypeKey", _data.APBLDGDEFNKEY); } }

		public override Result LoadByID()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("BLDGAPPLTYPE", "APTYPE"));
			return base.LoadByID();
		}
	}

	[Serializable]
	public partial class ProcessState : FamilyProcessState<ProcessState.ProcessStateData>, IProcessState
	{
		[Serializable]
		public class ProcessStateData : FamilyProcessStateData<ProcessStateData>
		{
			public int APBLDGPROCESSSTATEKEY;
		}

		public ProcessState() : base("CDR_BUILDING", "BLDGPROCESSSTATE", "CDR.Building", "APBLDGPROCESSSTATEKEY") { }
		public ProcessState(SerializationInfo info, StreamingContext context) : this() { }

		public int ProcessStateKey { get { return _data.APBLDGPROCESSSTATEKEY; } set { Set(ref _data.APBLDGPROCESSSTATEKEY, value, "APBLDGPROCESSSTATEKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class ApplicationDetail : ModuleComponent, IApplicationDetail
	{
		[Serializable]
		public class ApplicationDetailData : ComponentData<ApplicationDetailData>
		{
			public int APBLDGDETAILKEY;
			public int APBLDGKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGAPPLDETAIL", "CDR.Building", "ApplicationDetail", false)
					.Key("APBLDGDETAILKEY", "I", "ApplicationDetailKey", "ZEQ_BLDGAPPLDETAIL")
					.Col("APBLDGKEY", "I", 0, "BuildingApplicationKey")
					.Col("DETAILTYPE", "V", 30, "DetailType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ApplicationDetailKey { get { return _data.APBLDGDETAILKEY; } set { Set(ref _data.APBLDGDETAILKEY, value, "APBLDGDETAILKEY"); IsLoaded = false; } }
		public int BuildingApplicationKey { get { return Get(_data.APBLDGKEY, "APBLDGKEY"); } set { Set(ref _data.APBLDGKEY, value, "APBLDGKEY"); } }
		public string DetailType { get { return Get(_data.DETAILTYPE, "DETAILTYPE"); } set { Set(ref _data.DETAILTYPE, value ?? "", "DETAILTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class Applicant : ModuleComponent, IApplicant, ICommonApplicant
	{
		[Serializable]
		public class ApplicantData : ComponentData<ApplicantData>
		{
			public int APBLDGAPPLICANTKEY;
			public int APBLDGKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGAPPLICANT", "CDR.Building", "Applicant", true)
					.Key("APBLDGAPPLICANTKEY", "I", "ApplicantKey", "ZEQ_BLDGAPPLICANT")
					.Col("APBLDGKEY", "I", 0, "BuildingApplication", "CDR_BUILDING.BLDGAPPL", "CDR.Building.BuildingApplication")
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

		public int ApplicantKey { get { return _data.APBLDGAPPLICANTKEY; } set { Set(ref _data.APBLDGAPPLICANTKEY, value, "APBLDGAPPLICANTKEY"); IsLoaded = false; } }
		public IBuildingApplication BuildingApplication
		{
			get { return Child<IBuildingApplication>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", "BuildingApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref _data.APBLDGKEY, "APBLDGKEY", value, "BuildingApplicationKey"); }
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
			public int BLDGPARENTCHILDKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGPARENTCHILD", "CDR.Building", "ParentChildRelationship", false)
					.Key("BLDGPARENTCHILDKEY", "I", "ParentChildRelationshipKey", "ZEQ_BLDGPARENTCHILD")
					.Col("PARENTKEY", "I", 0, "ParentApplication", "CDR_BUILDING.BLDGAPPL", "CDR.Building.BuildingApplication", "APBLDGKEY")
					.Col("CHILDKEY", "I", 0, "ChildApplication", "CDR_BUILDING.BLDGAPPL", "CDR.Building.BuildingApplication", "APBLDGKEY"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ParentChildRelationshipKey { get { return _data.BLDGPARENTCHILDKEY; } set { Set(ref _data.BLDGPARENTCHILDKEY, value, "BLDGPARENTCHILDKEY"); IsLoaded = false; } }
		public IBuildingApplication ParentApplication
		{
			get { return Child<IBuildingApplication>("Welririx.CDR.Building.BuildingApplication", "ParentApplication", "PARENTKEY", "BuildingApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Building.BuildingApplication", "ParentApplication", ref _data.PARENTKEY, "PARENTKEY", value, "BuildingApplicationKey"); }
		}
		public IBuildingApplication ChildApplication
		{
			get { return Child<IBuildingApplication>("Welririx.CDR.Building.BuildingApplication", "ChildApplication", "CHILDKEY", "BuildingApplicationKey"); }
			set { SetChildOf("Welririx.CDR.Building.BuildingApplication", "ChildApplication", ref _data.CHILDKEY, "CHILDKEY", value, "BuildingApplicationKey"); }
		}
	}

	[Serializable]
	public partial class SupervisorApproval : FamilySupervisorApproval<SupervisorApproval.SupervisorApprovalData, SupervisorOverType>, ISupervisorApproval
	{
		[Serializable]
		public class SupervisorApprovalData : FamilySupervisorApprovalData<SupervisorApprovalData, SupervisorOverType>
		{
			public int BLDGSUPERAPPROVALKEY;
		}

		public SupervisorApproval() : base("CDR_BUILDING", "BLDGSUPERAPPROVAL", "CDR.Building", "BLDGSUPERAPPROVALKEY") { }
		public SupervisorApproval(SerializationInfo info, StreamingContext context) : this() { }

		public int SupervisorApprovalKey { get { return _data.BLDGSUPERAPPROVALKEY; } set { Set(ref _data.BLDGSUPERAPPROVALKEY, value, "BLDGSUPERAPPROVALKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class FeeType : FamilyFeeType, IFeeType, IFeeTypeCommon
	{
		public FeeType() : base("CDR_BUILDING", "BLDGFEETYPE", "CDR.Building") { }
		public FeeType(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public partial class Review : ModuleComponent, IReview
	{
		[Serializable]
		public class ReviewData : ComponentData<ReviewData>
		{
			public int APBLDGREVIEWKEY;
			public int APBLDGKEY;
			public int APBLDGREVIEWTYPEKEY;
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
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUILDING", "BLDGREVIEW", "CDR.Building", "Review", true)
					.Key("APBLDGREVIEWKEY", "I", "ReviewKey", "ZEQ_BLDGREVIEW")
					.Col("APBLDGKEY", "I", 0, "BuildingApplicationKey")
					.Col("APBLDGREVIEWTYPEKEY", "I", 0, "ReviewType", "CDR_BUILDING.BLDGREVIEWTYPE", "CDR.Building.ReviewType")
					.Col("ASSIGNEDTO", "V", 30, "AssignedTo", "RESOURCES.EMPLOYEE", "Resources.Employee", "EMPID")
					.Col("RESULT", "V", 30, "ResultCode"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ReviewKey { get { return _data.APBLDGREVIEWKEY; } set { Set(ref _data.APBLDGREVIEWKEY, value, "APBLDGREVIEWKEY"); IsLoaded = false; } }
		public int BuildingApplicationKey { get { return Get(_data.APBLDGKEY, "APBLDGKEY"); } set { Set(ref _data.APBLDGKEY, value, "APBLDGKEY"); } }
		public IComponent ReviewType
		{
			get { return Child<IComponent>("Welririx.CDR.Building.ReviewType", "ReviewType", "APBLDGREVIEWTYPEKEY", "ReviewTypeKey"); }
			set { SetChildOf("Welririx.CDR.Building.ReviewType", "ReviewType", ref _data.APBLDGREVIEWTYPEKEY, "APBLDGREVIEWTYPEKEY", value, "ReviewTypeKey"); }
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
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.ApplicationDetail"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ApplicationDetail.TableSchema;
			return Result.Success;
		}

		public int BuildingApplicationKey { get { return _data.APBLDGKEY; } set { Filter(ref _data.APBLDGKEY, value, "APBLDGKEY"); } }
	}

	[Serializable]
	public partial class ApplicantCollection : ModuleCollection, IApplicantCollection
	{
		private readonly Applicant.ApplicantData _data = new Applicant.ApplicantData();

		public ApplicantCollection() { }
		public ApplicantCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.Applicant"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = Applicant.TableSchema;
			return Result.Success;
		}

		public int BuildingApplicationKey { get { return _data.APBLDGKEY; } set { Filter(ref _data.APBLDGKEY, value, "APBLDGKEY"); } }
	}

	[Serializable]
	public partial class ParentChildRelationshipCollection : ModuleCollection, IParentChildRelationshipCollection
	{
		private readonly ParentChildRelationship.ParentChildRelationshipData _data = new ParentChildRelationship.ParentChildRelationshipData();

		public ParentChildRelationshipCollection() { }
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.ParentChildRelationship"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = ParentChildRelationship.TableSchema;
			return Result.Success;
		}

		public int ParentKey { get { return _data.PARENTKEY; } set { Filter(ref _data.PARENTKEY, value, "PARENTKEY"); } }
	}
}
