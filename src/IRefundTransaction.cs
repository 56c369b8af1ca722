// Interfaces of the RefundTransaction component (CDR.APREFUNDTRN), with the members called through them.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IRefundTransactionBase : IComponent
	{
		decimal AmountConfirmed { get; set; }
		IApplication Application { get; set; }
		string CardAuthorization { get; set; }
		string CardBank { get; set; }
		System.DateTime CardExpirationDate { get; set; }
		string CardholderName { get; set; }
		string CardNumber { get; set; }
		string CardType { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckNumber { get; set; }
		string Comments { get; set; }
		System.DateTime ConfirmationDateTime { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; set; }
		string EscrowNumber { get; set; }
		Welririx.Resources.IEscrowTransaction EscrowTransaction { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		string PaymentMethodString { get; set; }
		decimal RefundAmount { get; set; }
		RefundStatus RefundStatus { get; set; }
		int RefundTransactionNumber { get; set; }
		Welririx.Cashiering.IRegisterTransaction RegisterTransaction { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetNumber { get; set; }
		Welririx.Resources.IEmployee TransactionBy { get; set; }
		System.DateTime TransactionDateTime { get; set; }
	}

	public partial interface IRefundTransaction : IRefundTransactionBase
	{
		Result AddRefundTransaction(IFeePayment objPayment);
	}

	public partial interface IRefundTransactionCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int Contact { get; set; }
		int EscrowAccount { get; set; }
		int RefundTransactionNumber { get; set; }
		int RegisterTransaction { get; set; }
		string TransactionBy { get; set; }
	}

	public partial interface IRefundTransactionCollection : IRefundTransactionCollectionBase
	{
	}
}
