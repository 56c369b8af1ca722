namespace Welririx.CDR
{
	/// <summary>
	/// The kind of billing account an application type asks for (ICommonApplicationType.AccountType,
	/// a short): by location or identity, by identity, or by location. Application.ValidateAccountType
	/// checks the account parameters against it.
	/// </summary>
	public enum ApplicationAccountType : short
	{
		LocationIdentity = 1,
		IdentityBased = 2,
		LocationBased = 3
	}
}
