using System;

namespace Welririx.CDR
{
	/// <summary>Bits of a fee type's PaymentMethodFlag that Fee.ValidatePaymentMethod tests.</summary>
	[Flags]
	public enum FeeTypePaymentMethod
	{
		None = 0,
		CashPaid = 1,
		CheckPaid = 2,
		CreditCardPaid = 4,
		MoneyOrderPaid = 8,
		OtherPaid = 16,
		NACHAPaid = 32
	}
}
