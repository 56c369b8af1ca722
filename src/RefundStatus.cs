namespace Welririx.CDR
{
	/// <summary>
	/// Status of a refund transaction (CDR.APREFUNDTRN.STAT), stored as its first character
	/// (RefundTransactionBase); ' ' stands for no status.
	/// </summary>
	public enum RefundStatus
	{
		Null = ' ',
		Open = 'O'
	}
}
