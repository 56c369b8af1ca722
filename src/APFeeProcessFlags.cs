using System;

namespace Welririx.CDR
{
	/// <summary>
	/// How Application.ProcessPayment applies a payment to the selected fees. Waived sends the payment
	/// to ApplyPayment with pay type 4 (CDRApplyPaymentType.DepositFund); Overpayment first uses the
	/// application's overpayments. Deposit, which PostAtCostFeePayments sets when there is a deposit
	/// balance ("deposits already include the overpay and waived balances"), is the same flag as
	/// Waived: the only branch that draws on a deposit is the Waived one.
	/// </summary>
	[Flags]
	public enum APFeeProcessFlags
	{
		None = 0,
		Waived = 1,
		Overpayment = 2,
		Deposit = Waived
	}
}
