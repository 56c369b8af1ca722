namespace Welririx.CDR
{
	/// <summary>
	/// What a refund is for, passed to Application.HandleRefund. HandleRefund writes the OREF row only for
	/// Overpayment and handles DepositAccount apart; the callers pass Fee (fee refunds) and Refund
	/// (overpayment refunds), so the values are kept distinct as the code has them.
	/// </summary>
	public enum RefundTransType
	{
		Fee = 0,
		Overpayment = 1,
		DepositAccount = 2,
		Refund = 3
	}
}
