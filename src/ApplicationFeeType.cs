namespace Welririx.CDR
{
	/// <summary>
	/// Class of a fee type (CDR.FEETYPE.FEECLASS, an int; 0 = not set), also what IFeeRecalc and the
	/// family applications report for a fee type. The SQL names classes 1 to 4: 1 the standard fee,
	/// 4 the at-cost fee (left out of deposits), 2 and 3 the deposit classes. Spellings used for the same
	/// class are aliases; the other names the code uses get their own numbers.
	/// </summary>
	public enum ApplicationFeeType
	{
		Unknown = 0,
		StandardApplicationFee = 1,
		Fee = StandardApplicationFee,
		Regular = StandardApplicationFee,
		InitialDeposit = 2,
		LegacyInitialDeposit = 3,
		AtCost = 4,
		AtCostFee = AtCost,
		Application = 5,
		APPLICATION = Application,
		Assessment = 6,
		Supplemental = 7,
		Invoice = 8,
		Regular2 = 9,
		Regular3 = 10,
		Trust = 11,
		AdHoc = 12,
		PROCESS = 13,
		CASE = 14
	}
}
