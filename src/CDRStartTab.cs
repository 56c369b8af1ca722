namespace Welririx.CDR
{
	/// <summary>
	/// The tab an application opens on, per product family (APSUSYS.STARTTAB, smallint).
	/// 0 is stored as null; the code names no other value.
	/// </summary>
	public enum CDRStartTab : short
	{
		None = 0
	}
}
