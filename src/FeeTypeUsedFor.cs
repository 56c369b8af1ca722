namespace Welririx.CDR
{
	/// <summary>
	/// What an at-cost fee type is used for (FEETYPE.ATCOSTUSEDFOR). 0 is stored as null;
	/// the code names no other value.
	/// </summary>
	public enum FeeTypeUsedFor
	{
		Unknown = 0
	}
}
