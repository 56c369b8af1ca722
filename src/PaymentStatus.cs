namespace Welririx.CDR
{
	/// <summary>
	/// Status of a fee payment (CDR.APPAYMENT.STAT), stored as one character: FeePaymentBase writes
	/// ((char)value).ToString() and reads (PaymentStatus)STAT[0]; ' ' stands for no status.
	/// The SQL of FeeTransaction and Application reads 'A' as a payment still awaiting approval (its
	/// amounts are kept apart from the others and it is not refundable) and 'P' as a paid payment that
	/// can be refunded; a confirmed (ACCEPTED) payment is then a paid one.
	/// </summary>
	public enum PaymentStatus
	{
		Undefined = ' ',
		Pending = 'A',
		Paid = 'P',
		ACCEPTED = Paid,
		REVERSED = 'R'
	}
}
