namespace Welririx.CDR
{
	/// <summary>
	/// The kind of a plan copy log entry, stored as one character in PLANCOPYLOG.STATUS
	/// (PlanCopyLogBase stores (char)value; None is stored as a null column).
	/// </summary>
	public enum PlanCopyLogStatusType
	{
		None = ' ',
		CheckIn = 'I',
		CheckOut = 'O',
		Log = 'L',
	}
}
