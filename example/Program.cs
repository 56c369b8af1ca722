/*
 * Creates CDR components by moniker under one AccessUser and drives them in sequence. A site
 * status code is added, read back through a second component and listed through its collection.
 * Then an application type, a building application and an application linked to that building are
 * added. A local function builds a fee library type with one version, a building fee type and a
 * fee on that application. Two such fees and a cash payment of 100 are then posted together
 * through PostPayments. Every component shares the same user, and the order matters because later
 * records use keys or objects from earlier ones.
 */
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

// Does the application server's part: opens a user session on the database that WELRIRIX_DB names,
// creates components by moniker and runs a few jobs.
using (AccessUser user = new AccessUser("EXAMPLE"))
{
	// The cast to the interface throws InvalidCastException if the moniker yields some other
	// component. Code is the key, and other columns are set by column name.
	ISiteStatus status = (ISiteStatus)ServerApplication.NewComponent("Welririx.CDR.SiteStatus", user);
	status.Code = "ACT";
	status.SetDataValue("DESCRIPT", "Active site");
	Result added = status.Add();
	Console.WriteLine("Added SiteStatus ACT: " + (added.IsSuccess ? "ok" : added.ToString()));

	// This second component has only the key set, so what is printed comes from LoadByKey and not
	// from the component that was added.
	ISiteStatus read = (ISiteStatus)ServerApplication.NewComponent("Welririx.CDR.SiteStatus", user);
	read.Code = "ACT";
	read.LoadByKey();
	Console.WriteLine("Read back: " + read.Code + " - " + read.GetDataValue("DESCRIPT") + ", added by " + read.GetDataValue("ADDBY"));

	ISiteStatusCollection all = (ISiteStatusCollection)ServerApplication.NewComponent("Welririx.CDR.SiteStatusCollection", user);
	all.Load();
	foreach (ISiteStatus s in all)
		Console.WriteLine("In the collection: '" + s.Code + "' " + s.GetDataValue("DESCRIPT"));

	// An application with its Building record; its number and bill type come from that record.
	Welririx.CDR.Building.IApplicationType type = (Welririx.CDR.Building.IApplicationType)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationType", user);
	type.ApplicationType = "RES";
	type.BillTypeKey = 12;
	type.Add();
	Welririx.CDR.Building.IBuildingApplication building = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", user);
	building.ApplicationNumber = "BLD-0001";
	building.ApplicationType = type;
	building.Add();
	IApplication application = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
	application.CDRProductFamily = CDRProductFamily.Building;
	// This reads the building's key after its Add, which is why the building is added before the
	// application.
	application.CDRProductFamilyApplicationKey = building.BuildingApplicationKey;
	// String concatenation evaluates left to right, so Add runs before ApplicationNumber and
	// BillTypeKey are read, and the printed values are those after the add.
	Console.WriteLine("Added application: " + (application.Add().IsSuccess ? "ok" : "failed") + ", number " + application.ApplicationNumber + ", bill type " + application.BillTypeKey);

	// Two fees charged on the application, a payment of 100 posted across them, and the balances.
	IFee Charge(int key, string code, double value, double quantity)
	{
		IFeeType library = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
		library.CDRProductFamily = CDRProductFamily.Building; library.FeeCode = code; library.FeeDescription = code;
		((Component)library).ProcessCollectionsRecursively = true;
		IFeeTypeVersion version = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
		version.EffectiveDate = new DateTime(2020, 1, 1); version.Value = value; version.Quantity = quantity;
		library.FeeTypeVersions.Add(version);
		library.Add();
		Welririx.CDR.Building.IFeeType feeType = (Welririx.CDR.Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
		feeType.FeeTypeKey = key; feeType.FeeLibraryType = library; feeType.PaymentMethodFlag = (int)FeeTypePaymentMethod.CashPaid;
		feeType.Add();
		Fee fee = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
		fee.Application = application; fee.CDRProductFamily = CDRProductFamily.Building; fee.FeeType = key; fee.FeeStatus = FeeStatus.Active;
		fee.SetFeeTypeVersion(library, building);
		fee.CalculateAllFeeAmounts(building, true);
		// TotalAmount is read before Add in this expression, so it shows what
		// CalculateAllFeeAmounts produced for the version chosen just before.
		Console.WriteLine("Charged fee " + code + " of " + fee.TotalAmount + ": " + (fee.Add().IsSuccess ? "ok" : "failed"));
		return fee;
	}
	IFee permit = Charge(101, "PERMIT", 25, 2), review = Charge(102, "REVIEW", 40, 1);
	FeePayment payment = (FeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
	payment.Application = application; payment.PaymentAmount = 100; payment.PaymentMethod = ApplicationPaymentMethod.Cash;
	payment.PaymentStatus = PaymentStatus.Paid; payment.PaymentDateTime = DateTime.Now; payment.TakenBy = user.Employee;
	payment.Add();
	ComponentList fees = new ComponentList(user), payments = new ComponentList(user);
	fees.Add(permit, "permit"); fees.Add(review, "review"); payments.Add(payment, "cash");
	// Both lists are passed by ref, and building must implement IFeeRecalc or the cast throws.
	Result posted = ((Application)application).PostPayments(ref fees, ref payments, 0, CDRProductFamily.Building, (IFeeRecalc)building);
	// A fresh component given only the application's key, separate from the one used for posting,
	// supplies the totals that are printed.
	Application balances = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user);
	balances.ApplicationKey = application.ApplicationKey;
	Console.WriteLine("Posted payment of 100: " + (posted.IsSuccess ? "ok" : posted.ToString()) + "; charged " + balances.TotalFeesCharged + ", paid " + balances.TotalPaidFees + ", unpaid " + balances.TotalUnpaidFees + ", overpaid " + balances.TotalOverpayments);
}
