// Interfaces of the FeePayment component (CDR.APPAYMENT), with the members called through them.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeePaymentBase : IComponent
	{
		decimal AmountConfirmed { get; set; }
		IApplication Application { get; set; }
		string CardAuthorization { get; set; }
		string CardBank { get; set; }
		DateTime CardExpirationDate { get; set; }
		string CardholderName { get; set; }
		string CardNumber { get; set; }
		string CardType { get; set; }
		string CheckAccountholderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckNumber { get; set; }
		string CheckwriterID { get; set; }
		string Comments { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		Resources.IContact Contact { get; set; }
		Resources.IEscrowAccount EscrowAccount { get; set; }
		string EscrowNumber { get; set; }
		Resources.IEscrowTransaction EscrowTransaction { get; set; }
		string MiscellaneousIssuedBy { get; set; }
		string MiscellaneousReferenceNumber { get; set; }
		Resources.IMiscellaneousPaymentType MiscellaneousType { get; set; }
		decimal PaymentAmount { get; set; }
		DateTime PaymentDateTime { get; set; }
		Cashiering.IPaymentDistribution PaymentDistribution { get; set; }
		int PaymentKey { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		string PaymentMethodString { get; set; }
		PaymentStatus PaymentStatus { get; set; }
		Cashiering.IRegisterTransaction RegisterTransaction { get; set; }
		Resources.IBudgetNumber SourceBudgetNumber { get; set; }
		Resources.IEmployee TakenBy { get; set; }
	}

	public partial interface IFeePayment : IFeePaymentBase
	{
		Result ConfirmPayment(CDRProductFamily ProductFamily);
		Result GetFeesPaidByPaymentKey(out System.Data.DataSet dsRet);
		Result ReversePayment(IFeeTransaction oTrans, CDRProductFamily ProductFamily);
		Result ReversePaymentDiscounts(IFeeTransaction oTrans, CDRProductFamily ProductFamily);
		Result VoidPayment(CDRProductFamily ProductFamily);
	}

	public partial interface IFeePaymentCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int Contact { get; set; }
		int EscrowAccount { get; set; }
		string MiscellaneousType { get; set; }
		int PaymentKey { get; set; }
		int RegisterTransaction { get; set; }
		string TakenBy { get; set; }
	}

	public partial interface IFeePaymentCollection : IFeePaymentCollectionBase
	{
	}
}
