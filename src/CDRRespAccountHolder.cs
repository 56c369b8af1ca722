namespace Welririx.CDR
{
	/// <summary>How an application type sets up the responsible account holder of its applicants.</summary>
	public enum CDRRespAccountHolder
	{
		NonResponsible = 0,
		AsPrimary = 1,
		MustBeGenerated = 2,
		MustBeEntered = 3
	}
}
