namespace Welririx.CDR
{
	/// <summary>
	/// Bits of FEETYPE.PAYMENTMETHODFLAG: the payment methods a fee type may be paid by.
	/// The column defaults to 31 (the first five bits).
	/// </summary>
	[System.Flags]
	public enum EnumFeeTypePayMethodFlag
	{
		CASH = 1,
		CHECK = 2,
		CREDIT = 4,
		DEBIT = 8,
		ESCROW = 16,
		MISC = 32
	}
}
