namespace Welririx.CDR
{
	/// <summary>
	/// The property (site) option of a product family's setup (APSUSYS.PROPERTYOPTION).
	/// 0 is stored as null; the code names no other value.
	/// </summary>
	public enum ApplicationSiteOption
	{
		None = 0
	}
}
