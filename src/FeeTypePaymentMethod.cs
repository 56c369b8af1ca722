using System;

namespace Welririx.CDR
{
	/// <summary>
	/// Bits of a fee type's PaymentMethodFlag that Fee.ValidatePaymentMethod tests. The flag is the one
	/// FeeType sets through EnumFeeTypePayMethodFlag, so a method both name sits on the same bit:
	/// Miscellaneous (Others) is MISC's bit. MoneyOrder and NACHA, which FeeType does not name, take
	/// the two bits left.
	/// </summary>
	[Flags]
	public enum FeeTypePaymentMethod
	{
		None = 0,
		CashPaid = 1,
		CheckPaid = 2,
		CreditCardPaid = 4,
		MoneyOrderPaid = 8,
		NACHAPaid = 16,
		OtherPaid = 32
	}
}
