namespace Welririx.CDR
{
	/// <summary>
	/// Status of a fee (CDR.APFEE.STAT), stored as one character: FeeBase writes ((char)value).ToString()
	/// and reads (FeeStatus)STAT[0]; ' ' stands for no status. The characters are the ones the fee lists
	/// compare STAT with: "U" an unpaid fee (Application.2/3/10.cs, ApplicationFees.Unpaid), "I" a fee
	/// paid in part (listed as unpaid when partially paid fees are included, and as paid),
	/// "P" paid, "W" waived (CDR.Application.cs). Spellings used for the same state are aliases.
	/// </summary>
	public enum FeeStatus
	{
		Null = ' ',
		Active = 'U',
		Unpaid = Active,
		New = Active,
		PartialPaid = 'I',
		Paid = 'P',
		PaidFully = Paid,
		Waived = 'W',
		AwaitingApproval = 'A',
		Reversed = 'R',
		Discount = 'D'
	}
}
