// Stand-in for the interfaces and enums of the BusinessLicense module (Welririx.CDR.BusinessLicense) that the CDR code uses.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	public partial interface ILicenseType : IComponent
	{
		int LicenseTypeKey { get; set; }
		string LicenseType { get; set; }
		string Description { get; set; }
		int BillTypeKey { get; set; }
		string LicenseNumberPrefix { get; set; }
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

	public partial interface ILicenseDetail : IComponent
	{
		int LicenseDetailKey { get; set; }
		int LicenseKey { get; set; }
		string DetailType { get; set; }
		string Description { get; set; }
	}

	public partial interface ILicenseContact : IComponent
	{
		int ApplicantKey { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		bool IsPrimary { get; set; }
		bool IsRespAccountHolder { get; set; }
		OtherContactType ContactType { get; set; }
	}

	public partial interface IParentChildRelationship : IComponent
	{
		int ParentChildRelationshipKey { get; set; }
		ILicenseApplication ParentApplication { get; set; }
		ILicenseApplication ChildApplication { get; set; }
	}

	public partial interface ISupervisorApproval : IComponent
	{
		int SupervisorApprovalKey { get; set; }
		SupervisorOverType ApprovalType { get; set; }
		Welririx.CDR.IFee Fee { get; set; }
		Welririx.CDR.IRefundTransaction RefundTransaction { get; set; }
	}

	public partial interface ILicenseApplication : IComponent
	{
		int LicenseKey { get; set; }
		Welririx.CDR.IApplication Application { get; set; }
		string LicenseNumber { get; set; }
		ILicenseType LicenseType { get; set; }
		IProcessState ProcessState { get; set; }
		IBusinessLicenseStatus BusinessLicenseStatus { get; set; }
		string BusinessName { get; set; }
		ILicenseDetailCollection LicenseDetails { get; }
		ILicenseContactCollection Contacts { get; }
		IParentChildRelationshipCollection ChildrenRelationships { get; }
		Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey);
		Result GetFeeTypePrefix(ref string prefix, int feeTypeKey);
		Result ProcessNextState();
	}

	public partial interface ILicenseDetailCollection : IComponentCollection
	{
		int LicenseKey { get; set; }
		IComponent this[int index] { get; }
	}

	public partial interface ILicenseContactCollection : IComponentCollection
	{
		int LicenseKey { get; set; }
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

	public partial interface IBusinessLicenseStatus : IComponentCode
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

	public enum EndorsementActivityType
	{
		NotSet = 0,
		AppFee = 1,
		CDRFee = 2
	}

	public enum OtherContactType
	{
		NotSet = 0,
		Licensee = 1,
		Owner = 2,
		Other = 3
	}
}
