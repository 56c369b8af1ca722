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
}
