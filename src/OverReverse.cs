namespace Welririx.CDR
{
	/// <summary>
	/// Running totals of one application's overpayment while a payment is reversed: FeeTransaction
	/// collects one per application (AddReverseTransactions, ReverseRegularPayment) and posts the OPAY row
	/// from it (AddOverReverseTransaction); FeePayment.ReversePayment walks the list. A class, because
	/// the callers add to the fields of the list's entries in place.
	/// </summary>
	public class OverReverse
	{
		public string BudgetNumber = "";
		public int ApplicationKey;
		public decimal AmountReversed;
		public decimal UnappliedOverpay;
	}
}
