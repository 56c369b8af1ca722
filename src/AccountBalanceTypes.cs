namespace Welririx.CDR
{
	/// <summary>
	/// Slots of the application balance array (GetAllBalances with TotalBalance, or with TotalBalance |
	/// AtCostBalance for the at-cost fees) that the Total* properties of Application read:
	/// [0] fee charges and adjustments, [1] payment transactions, [2] applied payments, [4] what is
	/// owed, [7] unapplied overpayments, [11] payments drawn from deposits, [12] the balance of the
	/// at-cost (class 4, or with AtCostBalance classes 2-4) fees, [13] deposits.
	/// TypeCount sizes an array of all slots.
	/// </summary>
	public enum AccountBalanceTypes
	{
		TotalFees = 0,
		PaidFees = 1,
		PaidAdminFees = 2,
		UnpaidFees = 4,
		Overpayments = 7,
		PaidDeposits = 11,
		AdminFees = 12,
		AtCostequivilantFees = 12,
		Deposits = 13,
		TypeCount = 15
	}
}
