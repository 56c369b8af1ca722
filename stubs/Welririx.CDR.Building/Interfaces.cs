// Stand-in for the interfaces and enums of the Building module (Welririx.CDR.Building) that the CDR code uses.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	public partial interface IApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
		string ApplicationType { get; set; }
		string Description { get; set; }
		int BillTypeKey { get; set; }
		string ApplicationNumberPrefix { get; set; }
		CDRRespAccountHolder RespAccountHolder { get; set; }
		short AccountType { get; set; }
	}

	public partial interface IProcessState : IComponent
	{
		int ProcessStateKey { get; set; }
		string Code { get; set; }
		string Description { get; set; }
		int NextStateKey { get; set; }
		bool IsCompletedState { get; set; }
	}

	public partial interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }
	}

	public partial interface IFeeType : IFeeTypeBase
	{
		Welririx.CDR.IFeeType FeeLibraryType { get; set; }
		ApplicationFeeType FeeClass { get; set; }
		string FeeTypePrefix { get; set; }
		Welririx.CDR.IFeeGroup FeeGroup { get; set; }
		int PaymentMethodFlag { get; set; }
		decimal MinimumBalance { get; set; }
	}

	public partial interface IApplicationDetail : IComponent
	{
		int ApplicationDetailKey { get; set; }
		int BuildingApplicationKey { get; set; }
		string DetailType { get; set; }
		string Description { get; set; }
	}

	public partial interface IApplicant : IComponent
	{
		int ApplicantKey { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		bool IsPrimary { get; set; }
		bool IsRespAccountHolder { get; set; }
	}

	public partial interface IParentChildRelationship : IComponent
	{
		int ParentChildRelationshipKey { get; set; }
		IBuildingApplication ParentApplication { get; set; }
		IBuildingApplication ChildApplication { get; set; }
	}

	public partial interface ISupervisorApproval : IComponent
	{
		int SupervisorApprovalKey { get; set; }
		SupervisorOverType ApprovalType { get; set; }
		Welririx.CDR.IFee Fee { get; set; }
		Welririx.CDR.IRefundTransaction RefundTransaction { get; set; }
	}

	public partial interface IReviewBase : IComponent
	{
		int ReviewKey { get; set; }
	}

	public partial interface IReview : IReviewBase
	{
		int BuildingApplicationKey { get; set; }
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		string ResultCode { get; set; }
	}

	public partial interface IBuildingApplication : IComponent
	{
		int BuildingApplicationKey { get; set; }
		Welririx.CDR.IApplication Application { get; set; }
		string ApplicationNumber { get; set; }
		IApplicationType ApplicationType { get; set; }
		IProcessState ProcessState { get; set; }
		IBuildingApplicationStatus BuildingApplicationStatus { get; set; }
		string ApplicationName { get; set; }
		string Location { get; set; }
		Welririx.Property.IAddress Address { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		IApplicationDetailCollection ApplicationDetails { get; }
		IApplicantCollection Applicants { get; }
		IParentChildRelationshipCollection ChildrenRelationships { get; }
		Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey);
		Result GetFeeTypePrefix(ref string prefix, int feeTypeKey);
		Result ProcessNextState();
	}

	public partial interface IApplicationDetailCollection : IComponentCollection
	{
		int BuildingApplicationKey { get; set; }
		IComponent this[int index] { get; }
	}

	public partial interface IApplicantCollection : IComponentCollection
	{
		int BuildingApplicationKey { get; set; }
		IComponent this[int index] { get; }
	}

	public partial interface IParentChildRelationshipCollection : IComponentCollection
	{
		int ParentKey { get; set; }
		IComponent this[int index] { get; }
	}

	public partial interface ILogType : IComponentCode
	{
	}

	public partial interface IBuildingApplicationStatus : IComponentCode
	{
	}

	/// <summary>Why a supervisor approved an action.</summary>
	public enum SupervisorOverType
	{
		NotSet = 0,
		REFUND = 1,
		RefundFee = 2,
		RefundLine = 3,
		RefundOverpayment = 4,
		SuperOverride = 5
	}
}
