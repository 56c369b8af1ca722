namespace Welririx.CDR
{
	/// <summary>
	/// The statuses of an application fee as the fee lists show them (one character, as
	/// ApplicationFees and the literal filters of Application have them; "W" waived as
	/// CDR.Application.cs filters it). Application.UnpaidAndPaidFees.cs sizes its key array for
	/// GetAllBalances by the member count and fills slot 1, so there must be at least two members.
	/// </summary>
	public enum ApplicationFeeStatus
	{
		Unpaid = 'U',
		Invoiced = 'I',
		Paid = 'P',
		Waived = 'W'
	}
}
