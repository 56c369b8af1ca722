// Stand-in for the product families' applications as the fee ledger's IFeeRecalc (Welririx.CDR.IFeeRecalc),
// which each family module implements: the calculation order and surcharge flag of a family fee type
// come from its library fee type (CDR.FEETYPE), the quantity and value of a fee type from the
// application's own fee of that type (CDR.APFEE).
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.Resources;

namespace Welririx.Resources
{
	/// <summary>IFeeRecalc of a family application, given the moniker of the family's fee type.</summary>
	public static class FamilyFeeRecalc
	{
		/// <summary>The library fee type of the family fee type, or null when the family fee type is not found.</summary>
		private static IFeeType LibraryFeeType(IComponent application, string feeTypeMoniker, int feeTypeKey, out Result res)
		{
			IComponent ft = ServerApplication.NewComponent(feeTypeMoniker, application, application.UserInfo);
			ft.SetProperty("FeeTypeKey", feeTypeKey);
			res = ft.LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return null;
			IFeeType lib = ((IFeeTypeCommon)ft).FeeLibraryType;
			return lib != null && lib.FeeTypeKey > 1 ? lib : null;
		}

		/// <summary>The application's visible fee of the fee type, or null.</summary>
		private static IFee ApplicationFee(IApplication ap, int feeTypeKey)
		{
			if (ap == null || ap.ApplicationKey <= 1) return null;
			foreach (IFee fee in ap.Fees)
				if (fee.FeeType == feeTypeKey && !fee.IsHiddenInApplication) return fee;
			return null;
		}

		public static Result GetIsSurcharge(IComponent application, string feeTypeMoniker, ref bool isSurcharge, int feeTypeKey)
		{
			Result res;
			IFeeType lib = LibraryFeeType(application, feeTypeMoniker, feeTypeKey, out res);
			if (lib != null) isSurcharge = lib.IsSurcharge;
			return res.IsNoDataFound ? Result.Success : res;
		}

		public static Result GetCalculationOrder(IComponent application, string feeTypeMoniker, ref int calculationOrder, int feeTypeKey)
		{
			Result res;
			IFeeType lib = LibraryFeeType(application, feeTypeMoniker, feeTypeKey, out res);
			if (lib != null) calculationOrder = lib.CalculationOrder;
			return res.IsNoDataFound ? Result.Success : res;
		}

		public static Result GetFeeQuantity(IApplication ap, ref double quantity, int feeTypeKey)
		{
			IFee fee = ApplicationFee(ap, feeTypeKey);
			if (fee != null) quantity = fee.Quantity;
			return Result.Success;
		}

		public static Result GetFeeValue(IApplication ap, ref decimal value, int feeTypeKey)
		{
			IFee fee = ApplicationFee(ap, feeTypeKey);
			if (fee != null) value = fee.Value;
			return Result.Success;
		}
	}
}

namespace Welririx.CDR.Building
{
	public partial class BuildingApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Building.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Building.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.Planning
{
	public partial class PlanningApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Planning.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Planning.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.Project
{
	public partial class ProjectApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Project.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Project.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.Use
{
	public partial class UseApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Use.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Use.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.CodeEnforcement
{
	public partial class Case : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.CodeEnforcement.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.CodeEnforcement.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.BusinessLicense
{
	public partial class LicenseApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.BusinessLicense.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.BusinessLicense.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.TradeLicense
{
	public partial class TradeLicense : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.TradeLicense.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.TradeLicense.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(Application, ref value, feeTypeKey); }
	}
}
