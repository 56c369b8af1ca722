using System;

namespace Welririx.CDR
{
	/// <summary>
	/// How Application.ProcessPayment applies a payment to the selected fees. Waived sends the payment
	/// to ApplyPayment with pay type 4 (CDRApplyPaymentType.DepositFund); Overpayment first uses the
	/// application's overpayments. Deposit is set by PostAtCostFeePayments when there is a deposit
	/// balance.
	/// </summary>
	[Flags]
	public enum APFeeProcessFlags
	{
		None = 0,
		Waived = 1,
		Overpayment = 2,
		Deposit = 4
	}
}
