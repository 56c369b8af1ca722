using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// Fee-type properties a product-family application gives the fee ledger when it pays or
	/// recalculates fees; each call returns its value through the ref argument, for the fee type key.
	/// </summary>
	public partial interface IFeeRecalc
	{
		Result GetApplicationFeeType(ref ApplicationFeeType FeeType, int FeeTypeKey);
		Result GetIsSurcharge(ref bool IsSurcharge, int FeeTypeKey);
		Result GetCalculationOrder(ref int CalculationOrder, int FeeTypeKey);
		Result GetFeeQuantity(ref double Quantity, int FeeTypeKey);
		Result GetFeeValue(ref decimal Value, int FeeTypeKey);
	}
}
