namespace Welririx.CDR
{
	/// <summary>
	/// The pay type Application.ApplyPayment takes (as an int): Regular (0, as ProcessPayment passes
	/// it) pays through Fee.PayFee, Discount through Fee.PayDiscountFee, DepositFund (4, as
	/// ProcessPayment passes it for a waived-amount payment) through Fee.PayFeeWithDepositFund.
	/// </summary>
	public enum CDRApplyPaymentType
	{
		Regular = 0,
		Discount = 1,
		DepositFund = 4
	}
}
