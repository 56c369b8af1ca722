namespace Welririx.CDR
{
	/// <summary>
	/// The slots of the balance array that Application.GetAllBalances fills, one member per slot, so
	/// that an array sized by the member count holds every slot (the billing engine writes up to 14).
	/// BalanceDr is what the fee still owes (all transactions without deposits); BalancePaid is the
	/// payment transactions, stored negative.
	/// </summary>
	public enum APFeeBalanceAmounts
	{
		FeeTransactions = 0,
		BalancePaid = 1,
		AppliedPayments = 2,
		UnappliedPayments = 3,
		BalanceDr = 4,
		RefundAdjustment = 5,
		AppliedRefunds = 6,
		UnappliedRefunds = 7,
		AllTransactions = 8,
		UnappliedPaymentsWithDeposits = 9,
		DepositWithdrawals = 10,
		DepositFeesAndPayments = 11,
		AppliedPermitFees = 12,
		InitialAndResubmittalDeposits = 13,
		TotalOverPayment = 14
	}
}
