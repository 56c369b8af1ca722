namespace Welririx.CDR
{
	/// <summary>
	/// Fee transaction type of a journal setup (CDR.CDRJOURNALSETUP.FEETRNTYPE, a short; 0 = not set).
	/// The code only casts the short and tests it for 0, so no member is named.
	/// </summary>
	public enum CDRFeeTransactionType : short
	{
	}
}
