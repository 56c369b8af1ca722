// Interfaces of the FeePayment component (CDR.APPAYMENT), with the members called through them.
using System;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeePaymentBase : IComponent
	{
		/// <summary>
		/// AmountConfirmed and ConfirmationDateTime are kept in fields of their own, apart from
		/// PaymentAmount and PaymentDateTime.
		/// </summary>
		decimal AmountConfirmed { get; set; }
		IApplication Application { get; set; }
		string CardAuthorization { get; set; }
		string CardBank { get; set; }
		/// <summary>
		/// CardExpirationDate is a DateTime, while the other card and check details are strings.
		/// </summary>
		DateTime CardExpirationDate { get; set; }
		string CardholderName { get; set; }
		string CardNumber { get; set; }
		string CardType { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckNumber { get; set; }
		string Comments { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		Resources.IContact Contact { get; set; }
		Resources.IEscrowAccount EscrowAccount { get; set; }
		Resources.IEscrowTransaction EscrowTransaction { get; set; }
		decimal PaymentAmount { get; set; }
		DateTime PaymentDateTime { get; set; }
		int PaymentKey { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		/// <summary>
		/// The status is stored as one character. ACCEPTED has the same value as Paid, so the two
		/// cannot be told apart once stored.
		/// </summary>
		PaymentStatus PaymentStatus { get; set; }
		Resources.IBudgetNumber SourceBudgetNumber { get; set; }
	}

	public partial interface IFeePayment : IFeePaymentBase
	{
	}

	public partial interface IFeePaymentCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection holds Application, Contact and EscrowAccount as int keys rather than the
		/// objects IFeePaymentBase uses.
		/// </summary>
		int Application { get; set; }
		int Contact { get; set; }
		int EscrowAccount { get; set; }
		int PaymentKey { get; set; }
	}

	public partial interface IFeePaymentCollection : IFeePaymentCollectionBase
	{
	}
}
