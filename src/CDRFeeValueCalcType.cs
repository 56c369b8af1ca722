namespace Welririx.CDR
{
	/// <summary>
	/// How a fee type version works out a fee's value (FEETYPEVERSION.VALUECALCTYPE).
	/// 0 is stored as null; the column defaults to 1 (a fixed value, VALUE defaults to 1).
	/// Spellings used for the same calculation are aliases with one value.
	/// </summary>
	public enum CDRFeeValueCalcType
	{
		NoCalculation = 0,
		FixedValue = 1,
		SingleValue = FixedValue,
		EventHandler = 2,
		Formula = EventHandler,
		RateTable = 3,
		ValueCalcTypeRateTable = RateTable
	}
}
