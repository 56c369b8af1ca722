namespace Welririx.CDR
{
	/// <summary>
	/// Column positions of a row of the refundable payments of a fee (Application_ProcessPayments.cs):
	/// the payment key, its receipt number and its amount, in the order the query selects them.
	/// </summary>
	public enum ERefundFee
	{
		PaymentKey = 0,
		ReceiptNumberKey = 1,
		PaymentAmount = 2
	}
}
