namespace Welririx.CDR
{
	/// <summary>The change being made to an applicant.</summary>
	public enum CDRApplicantChangeAction
	{
		Add = 0,
		Update = 1,
		Delete = 2
	}
}
