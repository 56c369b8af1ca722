namespace Welririx.CDR
{
	/// <summary>
	/// How a fee payment or refund was made (CDR.APPAYMENT.PAYMENTMETHOD and CDR.APREFUNDTRN, an int;
	/// 0 = not set, default 1). Spellings used for the same method are aliases.
	/// </summary>
	public enum ApplicationPaymentMethod
	{
		Null = 0,
		Cash = 1,
		Check = 2,
		CreditCard = 3,
		Credit = CreditCard,
		MoneyOrder = 4,
		Others = 5,
		Miscellaneous = Others,
		NACHA = 6,
		EscrowPayment = 7,
		Escrow = EscrowPayment,
		EscrowAccount = EscrowPayment,
		DepositPayment = 8,
		Deposit = DepositPayment,
		DAasPaymentMethod = DepositPayment,
		OverPaymentAsPaymentMethod = 9,
		Refund = 10,
		Debit = 11
	}
}
