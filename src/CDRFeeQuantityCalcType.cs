namespace Welririx.CDR
{
	/// <summary>
	/// How a fee type version works out a fee's quantity (FEETYPEVERSION.QUANTITYCALCTYPE).
	/// 0 is stored as null; the column defaults to 1 (a fixed amount).
	/// Spellings used for the same calculation are aliases with one value.
	/// </summary>
	public enum CDRFeeQuantityCalcType
	{
		NoCalculation = 0,
		FixedAmount = 1,
		SingleValue = FixedAmount,
		EventHandler = 2,
		Formula = EventHandler
	}
}
