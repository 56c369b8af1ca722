namespace Welririx.CDR
{
	/// <summary>
	/// What a refund is for, passed to Application.HandleRefund. HandleRefund writes the OREF row (and
	/// files the approval) only for Overpayment and handles DepositAccount apart; the RefundOverpayments
	/// overloads pass Fee or Refund for the same overpayment refund, so those are names of Overpayment.
	/// </summary>
	public enum RefundTransType
	{
		Overpayment = 1,
		Fee = Overpayment,
		Refund = Overpayment,
		DepositAccount = 2
	}
}
