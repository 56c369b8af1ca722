namespace Welririx.CDR
{
	/// <summary>
	/// Status of a fee (CDR.APFEE.STAT), stored as one character: FeeBase writes ((char)value).ToString()
	/// and reads (FeeStatus)STAT[0]; ' ' stands for no status. The characters are not visible in the code;
	/// these are the ones used here. Spellings used for the same state are aliases.
	/// </summary>
	public enum FeeStatus
	{
		Null = ' ',
		Active = 'A',
		Unpaid = Active,
		New = Active,
		Paid = 'P',
		PaidFully = Paid,
		PartialPaid = 'T',
		AwaitingApproval = 'W',
		Waived = 'V',
		Reversed = 'R',
		Discount = 'D'
	}
}
