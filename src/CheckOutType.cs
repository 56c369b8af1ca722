namespace Welririx.CDR
{
	/// <summary>
	/// To whom a plan copy was checked in or out, stored as one character in PLANCOPYLOG.BYTYPE
	/// (PlanCopyLogBase stores (char)value; None is stored as a null column). Contact is the
	/// spelling some callers use for Applicant: the same member. Applicant stands first so that
	/// ToString gives "Applicant", as CommonPlanCopy.StatusType shows it.
	/// </summary>
	public enum CheckOutType
	{
		None = ' ',
		Applicant = 'A',
		Contact = 'A',
		Reviewer = 'R',
		Outsource = 'O',
	}
}
