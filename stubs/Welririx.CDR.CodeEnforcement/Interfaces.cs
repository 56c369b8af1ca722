// Stand-in for the interfaces and enums of the CodeEnforcement module (Welririx.CDR.CodeEnforcement) that the CDR code uses.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.CodeEnforcement
{
	public partial interface ICaseType : IComponent
	{
		int CaseTypeKey { get; set; }
		string CaseType { get; set; }
		string Description { get; set; }
		int BillTypeKey { get; set; }
		string CaseNumberPrefix { get; set; }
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

	public partial interface ICaseDetail : IComponent
	{
		int CaseDetailKey { get; set; }
		int CaseKey { get; set; }
		string DetailType { get; set; }
		string Description { get; set; }
	}

	public partial interface ICaseContact : IComponent
	{
		int CaseContactKey { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		bool IsPrimary { get; set; }
		bool IsRespAccountHolder { get; set; }
	}

	public partial interface IParentChildRelationship : IComponent
	{
		int ParentChildRelationshipKey { get; set; }
		ICase ChildCase { get; set; }
	}

	public partial interface ISupervisorApproval : IComponent
	{
		int SupervisorApprovalKey { get; set; }
		SupervisorOverType ApprovalType { get; set; }
		Welririx.CDR.IFee Fee { get; set; }
		Welririx.CDR.IRefundTransaction RefundTransaction { get; set; }
	}

	public partial interface ICase : IComponent
	{
		int CaseKey { get; set; }
		Welririx.CDR.IApplication Application { get; set; }
		string CaseNumber { get; set; }
		ICaseType CaseType { get; set; }
		IProcessState ProcessState { get; set; }
		ICaseInfoStatus CaseInfoStatus { get; set; }
		string CaseName { get; set; }
		string Location { get; set; }
		Welririx.Property.IAddress Address { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		ICaseDetailCollection Details { get; }
		ICaseContactCollection Contacts { get; }
		IParentChildRelationshipCollection ChildRelationships { get; }
		Result GetApplicationFeeType(ref Welririx.CDR.ApplicationFeeType feeType, int feeTypeKey);
		Result GetFeeTypePrefix(ref string prefix, int feeTypeKey);
		Result ProcessNextState();
	}

	public partial interface ICaseDetailCollection : IComponentCollection
	{
		int CaseKey { get; set; }
		IComponent this[int index] { get; }
	}

	public partial interface ICaseContactCollection : IComponentCollection
	{
		int CaseKey { get; set; }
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

	public partial interface ICaseInfoStatus : IComponentCode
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
