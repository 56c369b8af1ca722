namespace Welririx.CDR
{
	/// <summary>
	/// Who holds a plan copy, stored as an int in COMMONPLANCOPY.COPYSTATUS. NullValue is the
	/// column's null (CommonPlanCopyBase stores NullDefault.IntDefault, 0, for it).
	/// </summary>
	public enum CopyStatus
	{
		NullValue = 0,
		Initial = 1,
		Applicant = 2,
		Reviewer = 3,
		Outsource = 4,
	}
}
