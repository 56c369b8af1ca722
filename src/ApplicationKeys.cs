namespace Welririx.CDR
{
	/// <summary>
	/// Reserved application keys: 1 is the template (null) record of CDR.AP; real applications have
	/// keys above it.
	/// </summary>
	public enum ApplicationKeys
	{
		Template = 1
	}
}
