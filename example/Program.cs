using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.AccessControl;

// Does the application server's part: opens a user session on the database that WELRIRIX_DB names,
// creates components by moniker and runs a few jobs.
using (AccessUser user = new AccessUser("EXAMPLE"))
{
	ISiteStatus status = (ISiteStatus)ServerApplication.NewComponent("Welririx.CDR.SiteStatus", user);
	status.Code = "ACT";
	status.SetDataValue("DESCRIPT", "Active site");
	Result added = status.Add();
	Console.WriteLine("Added SiteStatus ACT: " + (added.IsSuccess ? "ok" : added.ToString()));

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
	application.CDRProductFamilyApplicationKey = building.BuildingApplicationKey;
	Console.WriteLine("Added application: " + (application.Add().IsSuccess ? "ok" : "failed") + ", number " + application.ApplicationNumber + ", bill type " + application.BillTypeKey);
}
