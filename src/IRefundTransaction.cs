// Interfaces of the RefundTransaction component (CDR.APREFUNDTRN), with the members called through them.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IRefundTransactionBase : IComponent
	{
		/// <summary>
		/// A refund transaction has one Application and is numbered by RefundTransactionNumber.
		/// </summary>
		IApplication Application { get; set; }
		int RefundTransactionNumber { get; set; }
		System.DateTime TransactionDateTime { get; set; }
	}

	public partial interface IRefundTransaction : IRefundTransactionBase
	{
		/// <summary>
		/// AddRefundTransaction takes the fee payment as its only input and reports through Result.
		/// </summary>
		Result AddRefundTransaction(IFeePayment objPayment);
	}

	public partial interface IRefundTransactionCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection holds Application as an int key rather than an object.
		/// </summary>
		int Application { get; set; }
		int RefundTransactionNumber { get; set; }
	}

	public partial interface IRefundTransactionCollection : IRefundTransactionCollectionBase
	{
	}
}
