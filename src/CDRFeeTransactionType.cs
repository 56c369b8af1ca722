namespace Welririx.CDR
{
	/// <summary>
	/// Fee transaction type of a journal setup (CDR.CDRJOURNALSETUP.FEETRNTYPE, a short; 0 = not set).
	/// One member per APTRN.TRNTYPE code the code writes; the numbers are not visible in the code.
	/// </summary>
	public enum CDRFeeTransactionType : short
	{
		Null = 0,
		FCHG = 1,
		FADJ = 2,
		FPAY = 3,
		FREF = 4,
		DEP = 5,
		DPAY = 6,
		DREF = 7,
		DRFO = 8,
		DADJ = 9,
		OPAY = 10,
		OVER = 11,
		OREF = 12,
		OXFR = 13,
		LADJ = 14
	}
}
