namespace Welririx.CDR
{
	/// <summary>
	/// Fee statuses (CDR.APFEE.STAT, one character) that the fee lists of Application filter on. The
	/// same lists elsewhere write the characters out: "U" unpaid and "I" invoiced
	/// (Application.FeeListsAndPostPayments.cs, Application.AtCostFeesAndRefundDeposits.cs); "P" paid
	/// is the paid status.
	/// </summary>
	public enum ApplicationFees
	{
		Unpaid = 'U',
		Invoiced = 'I',
		Paid = 'P'
	}
}
