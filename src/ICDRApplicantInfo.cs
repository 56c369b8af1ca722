namespace Welririx.CDR
{
	/// <summary>
	/// The facts about a changed applicant and the current payer that the applicant-condition
	/// checks of CDRUtils read. A null flag means "not known".
	/// </summary>
	public partial interface ICDRApplicantInfo
	{
		int ModifiedApplicantKey { get; }
		int PayerApplicantKey { get; }
		bool? IsModifiedApplicantPrimaryApplicant { get; }
		bool? IsPayerPrimaryApplicant { get; }
		bool? IsModifiedApplicantRespAccountHolder { get; }
		bool? IsPayerRespAccountHolder { get; }
		CDRApplicantChangeAction ChangeAction { get; }
	}
}
