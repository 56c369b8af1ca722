namespace Welririx.CDR
{
	/// <summary>
	/// Slots of the balance array that Application.GetAllBalances fills (see its documentation):
	/// [0] fee transactions (charges), [1] payment transactions, [2] payments awaiting approval
	/// (status 'A'), [3] the other payments, [4] all transactions without deposits (what is owed),
	/// [10] the deposit balance (deposits less withdrawals). Penalties are not kept in CDR.APTRN;
	/// their totals read slot 14, which the non-billing query leaves at zero.
	/// </summary>
	public enum APFeeBalance
	{
		TotalAmountCharged = 0,
		CreditAmountFromActiveApplicationFeeTransactions = 0,
		TotalAmountPaid = 1,
		DebitAmountFromActiveApplicationFeeTransactions = 1,
		TotalAmountAtCostPaid = 1,
		OutstandingAmountFromActiveApplicationFeeTransactions = 2,
		TotalAmountOutstanding = 4,
		ApplicationBalance = 10,
		TotalPenaltyCharged = 14,
		TotalPenaltyOutstanding = 14
	}
}
