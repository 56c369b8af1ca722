namespace Welririx.CDR
{
	/// <summary>
	/// How a fee type version works out the minimum balance of an initial deposit
	/// (FEETYPEVERSION.MINBALANCECALCTYPE). 0 is stored as null and is the default.
	/// Spellings used for the same calculation are aliases with one value.
	/// </summary>
	public enum CDRFeeMinBalanceCalcType
	{
		NoCalculation = 0,
		FixedAmount = 1,
		SingleValue = FixedAmount,
		EventHandler = 2,
		Formula = EventHandler
	}
}
