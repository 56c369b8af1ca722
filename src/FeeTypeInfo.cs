namespace Welririx.CDR
{
	/// <summary>
	/// Positions used by GetUnpaidAtCostFees: the size of its key and balance arrays (RowCount, at
	/// least the 15 slots GetAllBalances may write), the key slot that carries the fee key
	/// (ApplicationFeeKey, slot [1] as GetAllBalances reads it) and the balance slot of what the fee
	/// still owes (TotalBalanceDue, slot [4]).
	/// </summary>
	public enum FeeTypeInfo
	{
		ApplicationFeeKey = 1,
		TotalBalanceDue = 4,
		RowCount = 15
	}
}
