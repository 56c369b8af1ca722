// Stand-in for the Building module's BuildingApplication as the fee ledger's IFeeRecalc (Welririx.CDR.IFeeRecalc): the calculation order and surcharge flag of a Building fee type come from its library fee type (CDR.FEETYPE), the quantity and value of a fee type from the application's own fee of that type (CDR.APFEE).
using Welririx.Core;

namespace Welririx.CDR.Building
{
	public partial class BuildingApplication : IFeeRecalc
	{
		/// <summary>The library fee type of the Building fee type, or null when the Building fee type is not found.</summary>
		private Welririx.CDR.IFeeType LibraryFeeType(int feeTypeKey, out Result res)
		{
			FeeType ft = (FeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", this, UserInfo);
			ft.FeeTypeKey = feeTypeKey;
			res = ft.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return null;
			Welririx.CDR.IFeeType lib = ft.FeeLibraryType;
			return lib != null && lib.FeeTypeKey > 1 ? lib : null;
		}

		/// <summary>The application's visible fee of the fee type, or null.</summary>
		private Welririx.CDR.IFee ApplicationFee(int feeTypeKey)
		{
			Welririx.CDR.IApplication ap = Application;
			if (ap == null || ap.ApplicationKey <= 1) return null;
			foreach (Welririx.CDR.IFee fee in ap.Fees)
				if (fee.FeeType == feeTypeKey && !fee.IsHiddenInApplication) return fee;
			return null;
		}

		/// <summary>Whether the library fee type of the Building fee type is a surcharge; left as it is when the fee type is not found.</summary>
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey)
		{
			Result res;
			Welririx.CDR.IFeeType lib = LibraryFeeType(feeTypeKey, out res);
			if (lib != null) isSurcharge = lib.IsSurcharge;
			return res.IsNoDataFound ? Result.Success : res;
		}

		/// <summary>The calculation order of the library fee type of the Building fee type; left as it is when the fee type is not found.</summary>
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey)
		{
			Result res;
			Welririx.CDR.IFeeType lib = LibraryFeeType(feeTypeKey, out res);
			if (lib != null) calculationOrder = lib.CalculationOrder;
			return res.IsNoDataFound ? Result.Success : res;
		}

		/// <summary>The quantity of the application's fee of the fee type; left as it is when the application has none.</summary>
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey)
		{
			Welririx.CDR.IFee fee = ApplicationFee(feeTypeKey);
			if (fee != null) quantity = fee.Quantity;
			return Result.Success;
		}

		/// <summary>The value of the application's fee of the fee type; left as it is when the application has none.</summary>
		public Result GetFeeValue(ref decimal value, int feeTypeKey)
		{
			Welririx.CDR.IFee fee = ApplicationFee(feeTypeKey);
			if (fee != null) value = fee.Value;
			return Result.Success;
		}
	}
}
