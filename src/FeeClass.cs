namespace Welririx.CDR
{
	/// <summary>
	/// Fee classes (CDR.FEETYPE.FEECLASS) named where the code needs a class that ApplicationFeeType does
	/// not name: IVR fee types are never listed on the application screen (CDR.Application.cs).
	/// The SQL uses classes 1 to 4; IVR takes the next number.
	/// </summary>
	public enum FeeClass
	{
		IVR = 5
	}
}
