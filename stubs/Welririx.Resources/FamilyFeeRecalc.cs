// Stand-in for the product families' applications as the fee ledger's IFeeRecalc (Welririx.CDR.IFeeRecalc),
// which each family module implements: the calculation order and surcharge flag of a family fee type
// come from its library fee type (CDR.FEETYPE); the quantity and value of a fee type are what the
// fee's own calculation (Fee.CalculateQuantity / CalculateValue) gives for the library fee type's
// version for this application, starting from the application's own fee of that type (CDR.APFEE).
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

		/// <summary>
		/// A fee of the family fee type priced against the family application: the library fee type's version
		/// for the application, and the application's own fee's quantity and value where the version computes none.
		/// </summary>
		private static Fee FeeNow(IComponent application, string feeTypeMoniker, int feeTypeKey, IApplication ap)
		{
			Result res;
			IFeeType lib = LibraryFeeType(application, feeTypeMoniker, feeTypeKey, out res);
			if (lib == null) return null;
			Fee fee = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", application.UserInfo);
			fee.CDRProductFamily = lib.CDRProductFamily;
			fee.FeeType = feeTypeKey;
			IFee own = ApplicationFee(ap, feeTypeKey);
			if (own != null) { fee.Quantity = own.Quantity; fee.Value = own.Value; }
			return fee.SetFeeTypeVersion(lib, application).IsSuccess ? fee : null;
		}

		public static Result GetFeeQuantity(IComponent application, string feeTypeMoniker, IApplication ap, ref double quantity, int feeTypeKey)
		{
			Fee fee = FeeNow(application, feeTypeMoniker, feeTypeKey, ap);
			if (fee == null) return Result.Success;
			Result res = fee.CalculateQuantity(application);
			if (res.IsSuccess) quantity = fee.Quantity;
			return res;
		}

		public static Result GetFeeValue(IComponent application, string feeTypeMoniker, IApplication ap, ref decimal value, int feeTypeKey)
		{
			Fee fee = FeeNow(application, feeTypeMoniker, feeTypeKey, ap);
			if (fee == null) return Result.Success;
			Result res = fee.CalculateValue(application);
			if (res.IsSuccess) value = fee.Value;
			return res;
		}
	}
}

namespace Welririx.CDR.Building
{
	public partial class BuildingApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Building.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Building.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.Building.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.Building.FeeType", Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.Planning
{
	public partial class PlanningApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Planning.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Planning.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.Planning.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.Planning.FeeType", Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.Project
{
	public partial class ProjectApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Project.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Project.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.Project.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.Project.FeeType", Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.Use
{
	public partial class UseApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.Use.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.Use.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.Use.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.Use.FeeType", Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.CodeEnforcement
{
	public partial class Case : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.CodeEnforcement.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.CodeEnforcement.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.CodeEnforcement.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.CodeEnforcement.FeeType", Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.BusinessLicense
{
	public partial class LicenseApplication : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.BusinessLicense.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.BusinessLicense.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.BusinessLicense.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.BusinessLicense.FeeType", Application, ref value, feeTypeKey); }
	}
}

namespace Welririx.CDR.TradeLicense
{
	public partial class TradeLicense : IFeeRecalc
	{
		public Result GetIsSurcharge(ref bool isSurcharge, int feeTypeKey) { return FamilyFeeRecalc.GetIsSurcharge(this, "Welririx.CDR.TradeLicense.FeeType", ref isSurcharge, feeTypeKey); }
		public Result GetCalculationOrder(ref int calculationOrder, int feeTypeKey) { return FamilyFeeRecalc.GetCalculationOrder(this, "Welririx.CDR.TradeLicense.FeeType", ref calculationOrder, feeTypeKey); }
		public Result GetFeeQuantity(ref double quantity, int feeTypeKey) { return FamilyFeeRecalc.GetFeeQuantity(this, "Welririx.CDR.TradeLicense.FeeType", Application, ref quantity, feeTypeKey); }
		public Result GetFeeValue(ref decimal value, int feeTypeKey) { return FamilyFeeRecalc.GetFeeValue(this, "Welririx.CDR.TradeLicense.FeeType", Application, ref value, feeTypeKey); }
	}
}
