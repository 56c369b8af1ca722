// Interfaces of the FeeTransaction component (CDR.APTRN), with the members called through them.
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeTransactionBase : IComponent
	{
		/// <summary>
		/// AdjustmentReason, Authorization and TransactedBy are objects here, but the collection
		/// holds them as strings, while its other references are int keys.
		/// </summary>
		IFeeAdjustmentReason AdjustmentReason { get; set; }
		decimal Amount { get; set; }
		IApplication Application { get; set; }
		IFeePayment AssociatedPayment { get; set; }
		IRefundTransaction AssociatedRefund { get; set; }
		IFeeTrnAuthorization Authorization { get; set; }
		Welririx.Resources.IBudgetNumber BudgetNumber { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		string Comments { get; set; }
		/// <summary>
		/// DiscountFeeApplied and DiscountPaymentRefTransNumber are plain ints, not references to a
		/// fee or transaction object.
		/// </summary>
		int DiscountFeeApplied { get; set; }
		int DiscountPaymentRefTransNumber { get; set; }
		IFee Fee { get; set; }
		IApplication OverpaymentTransferApplication { get; set; }
		Welririx.Resources.IEmployee TransactedBy { get; set; }
		System.DateTime TransactionDateTime { get; set; }
		int TransactionNumber { get; set; }
		/// <summary>
		/// TransactionType is a string code, for example the OPAY row that
		/// AddOverReverseTransaction posts.
		/// </summary>
		string TransactionType { get; set; }
	}

	public partial interface IFeeTransaction : IFeeTransactionBase
	{
		/// <summary>
		/// The second overload takes the payment and the product family, for transactions tied to a
		/// payment.
		/// </summary>
		Result AddTransaction();
		Result AddTransaction(IFeePayment oPayment, CDRProductFamily ProductFamily);
		Result AddDiscountReverseTransactions(int nPaymentKey, CDRProductFamily ProductFamily);
		/// <summary>
		/// The ref amounts are running totals that the caller carries through successive reversals.
		/// OverReverseList gathers one OverReverse per application; its fields are added to in
		/// place and later posted through AddOverReverseTransaction.
		/// </summary>
		Result AddReverseTransactions(ref decimal dmAmtReversed, ref decimal dmUnappliedOverpay, ref ArrayList OverReverseList);
		Result ReverseRegularPayment(ref decimal dmAmtReversed, ref decimal dmUnappliedOverpay, CDRProductFamily ProductFamily, ref ArrayList OverReverseList);
		Result AddOverReverseTransaction(OverReverse OverReverse);
		/// <summary>
		/// Each query returns its rows as a DataSet through the out argument. In this SQL a pending
		/// ('A') payment is not refundable.
		/// </summary>
		Result GetFeeTransactionsToRefund(out DataSet ds);
		Result GetFeeTransactionsToTransfer(out DataSet ds);
		Result GetOverpaymentTransactionsToRefund(out DataSet ds);
		Result GetDepositTransactionsToRefund(out DataSet ds);
	}

	public partial interface IFeeTransactionCollectionBase : IComponentCollection
	{
		string AdjustmentReason { get; set; }
		int Application { get; set; }
		int AssociatedPayment { get; set; }
		int AssociatedRefund { get; set; }
		string Authorization { get; set; }
		int Fee { get; set; }
		int OverpaymentTransferApplication { get; set; }
		string TransactedBy { get; set; }
		int TransactionNumber { get; set; }
	}

	public partial interface IFeeTransactionCollection : IFeeTransactionCollectionBase
	{
	}
}
