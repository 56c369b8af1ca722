using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using Xunit.Abstractions;

namespace Welririx.CDR.Tests
{
	[Collection("db")]
	public class LinkTests
	{
		private readonly Database _db;
		private readonly ITestOutputHelper _out;
		public LinkTests(Database db, ITestOutputHelper o) { _db = db; _out = o; }

		private static IApplication NewApplication(IAccessUser user, CDRProductFamily family = CDRProductFamily.Building, int familyKey = 0)
		{
			IApplication ap = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.CDRProductFamily = family;
			if (familyKey > 0) ap.CDRProductFamilyApplicationKey = familyKey;
			Assert.True(ap.Add().IsSuccess);
			return ap;
		}

		[Fact]
		public void Explore()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user);
				IApplicationGroup g = (IApplicationGroup)ServerApplication.NewComponent("Welririx.CDR.ApplicationGroup", user);
				g.ApplicationGroupName = "G1"; g.CDRProductFamily = CDRProductFamily.Building;
				_out.WriteLine("group add " + g.AddApplicationGroup() + " key " + g.ApplicationGroupKey);
				IApplicationGroup g2 = (IApplicationGroup)ServerApplication.NewComponent("Welririx.CDR.ApplicationGroup", user);
				g2.ApplicationGroupName = "G1"; g2.CDRProductFamily = CDRProductFamily.Building;
				_out.WriteLine("group2 add " + g2.AddApplicationGroup());
				IApplicationGroupLink l = (IApplicationGroupLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationGroupLink", user);
				l.Application.ApplicationKey = ap.ApplicationKey; l.ApplicationGroup.ApplicationGroupKey = g.ApplicationGroupKey;
				_out.WriteLine("dup before " + l.CheckForDuplicate());
				_out.WriteLine("link add " + l.Add());
				_out.WriteLine("dup after " + l.CheckForDuplicate());

				Welririx.CRM.IServiceRequest sr = (Welririx.CRM.IServiceRequest)ServerApplication.NewComponent("Welririx.CRM.ServiceRequest", user);
				_out.WriteLine("sr add " + sr.Add() + " " + sr.ServiceRequestNumber);
				IApplicationServiceRequest asr = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				_out.WriteLine("asr addnew " + asr.AddNew(sr.ServiceRequestNumber, ap.ApplicationKey));
				_out.WriteLine("hascase " + _db.Scalar("select hascase from crm.custprob where servno=" + sr.ServiceRequestNumber));
				_out.WriteLine("exists " + asr.IsExisting(sr.ServiceRequestNumber, ap.ApplicationKey));
			}
		}

		/// <summary>Adds a component of the moniker with the given property values.</summary>
		private static IComponent Make(IAccessUser user, string moniker, params object[] values)
		{
			IComponent c = ServerApplication.NewComponent(moniker, user);
			for (int i = 0; i < values.Length; i += 2)
				Assert.True(c.SetProperty((string)values[i], values[i + 1]).IsSuccess, (string)values[i]);
			Result r = c.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return c;
		}

		/// <summary>A family application (its module record, type and status) and its application record.</summary>
		private static IApplication FamilyApplication(IAccessUser user, CDRProductFamily family, string number)
		{
			string module = family == CDRProductFamily.Use ? "Use" : family.ToString();
			string m = "Welririx.CDR." + module + ".";
			string record = module + "Application", status = family == CDRProductFamily.Planning ? "PlanApplicationStatus" : record + "Status";
			int type = (int)Make(user, m + "ApplicationType", "ApplicationType", number + "T", "Description", number + " type").GetProperty("ApplicationTypeKey");
			Make(user, m + status, "Code", number + "S", "Description", number + "S");
			IComponent app = Make(user, m + record, "ApplicationNumber", number, "ApplicationType.ApplicationTypeKey", type, status + ".Code", number + "S");
			IApplication ap = NewApplication(user, family, (int)app.GetProperty(record + "Key"));
			app.SetProperty("Application.ApplicationKey", ap.ApplicationKey);
			Assert.True(app.Update().IsSuccess);
			return ap;
		}

		[Fact]
		public void Explore2()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication b = FamilyApplication(user, CDRProductFamily.Building, "XB1");
				IApplication p = FamilyApplication(user, CDRProductFamily.Planning, "XP1");
				IApplicationRelatedLink l = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", user);
				l.Application1.ApplicationKey = b.ApplicationKey; l.Application2.ApplicationKey = p.ApplicationKey;
				_out.WriteLine("link add " + l.Add());
				_out.WriteLine("mirror " + _db.Scalar("select count(*) from cdr_building.bldgplanappl where apbldgkey=" + b.CDRProductFamilyApplicationKey + " and applankey=" + p.CDRProductFamilyApplicationKey));
				IApplicationRelatedLinkCollection c = (IApplicationRelatedLinkCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", user);
				c.Application1 = b.ApplicationKey;
				_out.WriteLine("loadspecial " + c.LoadSpecial(new[] { (int)CDRProductFamily.Planning }));
				foreach (IApplicationRelatedLink x in c) _out.WriteLine(" " + x.ApKey + " " + x.ApNo + " " + x.Family + " " + x.ApType + " " + x.ApDesc + " " + x.Status);
				_out.WriteLine("loadspecial use " + c.LoadSpecial(new[] { (int)CDRProductFamily.Use }) + " " + c.Count);
				IApplicationRelatedLinkCollection d = (IApplicationRelatedLinkCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", user);
				_out.WriteLine("add family " + d.Add(p.CDRProductFamilyApplicationKey, CDRProductFamily.Planning) + " " + d.Count);
				foreach (IApplicationRelatedLink x in d) _out.WriteLine(" " + x.ApKey + " " + x.ApNo + " " + x.Family + " " + x.ApType + " " + x.Status);
				_out.WriteLine("link delete " + l.Delete());
				_out.WriteLine("mirror " + _db.Scalar("select count(*) from cdr_building.bldgplanappl where apbldgkey=" + b.CDRProductFamilyApplicationKey));
			}
		}

		[Fact]
		public void Explore3()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user), ap2 = NewApplication(user);
				int inc = (int)Make(user, "Welririx.Incident.Incident", "IncidentNumber", "I1").GetProperty("IncidentKey");
				IApplicationIncidentLink il = (IApplicationIncidentLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationIncidentLink", user);
				il.Application.ApplicationKey = ap.ApplicationKey; il.Incident.IncidentKey = inc;
				_out.WriteLine("inc link add " + il.Add());
				_out.WriteLine("exists " + il.LinkExists(inc, ap.ApplicationKey) + " other " + il.LinkExists(inc, ap2.ApplicationKey));

				int prcl = (int)Make(user, "Welririx.Property.Parcel", "ParcelID", "P1").GetProperty("ParcelKey");
				foreach (IApplication a in new[] { ap, ap, ap2 })
				{
					IApplicationParcel pl = (IApplicationParcel)ServerApplication.NewComponent("Welririx.CDR.ApplicationParcel", user);
					pl.Application.ApplicationKey = a.ApplicationKey; pl.Parcel.ParcelKey = prcl;
					_out.WriteLine("parcel link add " + pl.Add());
				}
				IApplicationParcel del = (IApplicationParcel)ServerApplication.NewComponent("Welririx.CDR.ApplicationParcel", user);
				del.Application.ApplicationKey = ap.ApplicationKey;
				_out.WriteLine("delete parcels " + del.DeleteAPPRCLRecords() + " left " + _db.Scalar("select count(*) from cdr.apprcl where apkey=" + ap.ApplicationKey) + " other " + _db.Scalar("select count(*) from cdr.apprcl where apkey=" + ap2.ApplicationKey));

				int prop = (int)Make(user, "Welririx.Property.PropertyInformation", "PropertyID", "PR1").GetProperty("PropertyKey");
				IApplicationProperty pp = (IApplicationProperty)ServerApplication.NewComponent("Welririx.CDR.ApplicationProperty", user);
				pp.Application.ApplicationKey = ap.ApplicationKey; pp.Property.PropertyKey = prop;
				_out.WriteLine("property add " + pp.Add());

				int att = (int)Make(user, "Welririx.Core.Attachments.Attachment", "FileName", "a.txt").GetProperty("AttachmentKey");
				IApplicationAttachment aa = (IApplicationAttachment)ServerApplication.NewComponent("Welririx.CDR.ApplicationAttachment", user);
				aa.Application.ApplicationKey = ap.ApplicationKey; aa.Attachment.AttachmentKey = att;
				_out.WriteLine("attach add " + aa.Add());
				Application target = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user);
				target.ApplicationKey = ap2.ApplicationKey;
				IApplication src = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
				src.ApplicationKey = ap.ApplicationKey;
				_out.WriteLine("group add attachments " + target.GroupAddAttachments(src) + " update " + target.Update());
				_out.WriteLine("attachments of ap2 " + _db.Scalar("select count(*) from cdr.attchmtap where apkey=" + ap2.ApplicationKey + " and attchmtkey=" + att));

				IApplicationAccountChangeLog log = (IApplicationAccountChangeLog)ServerApplication.NewComponent("Welririx.CDR.ApplicationAccountChangeLog", user);
				log.Application.ApplicationKey = ap.ApplicationKey; log.FromBillingAccountKey = 1; log.ToBillingAccountKey = 1; log.Comments = "c";
				_out.WriteLine("log add " + log.Add());

				Welririx.CRM.IServiceRequest sr = (Welririx.CRM.IServiceRequest)ServerApplication.NewComponent("Welririx.CRM.ServiceRequest", user);
				sr.Add();
				IApplicationServiceRequest a1 = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				IApplicationServiceRequest a2 = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				_out.WriteLine("addnew " + a1.AddNew(sr.ServiceRequestNumber, ap.ApplicationKey) + " " + a2.AddNew(sr.ServiceRequestNumber, ap2.ApplicationKey));
				_out.WriteLine("delete first " + a1.Delete() + " hascase " + _db.Scalar("select hascase from crm.custprob where servno=" + sr.ServiceRequestNumber));
				IApplicationServiceRequest r = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				_out.WriteLine("remove " + r.RemoveExistingLink(a2.ServiceRequestApplicationKey) + " hascase " + _db.Scalar("select hascase from crm.custprob where servno=" + sr.ServiceRequestNumber));
				IApplicationServiceRequest a3 = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				_out.WriteLine("addnew " + a3.AddNew(sr.ServiceRequestNumber, ap.ApplicationKey));
				IApplicationServiceRequest csr = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				csr.Application.ApplicationKey = ap.ApplicationKey;
				_out.WriteLine("delete csr " + csr.DeleteCSRRecords() + " left " + _db.Scalar("select count(*) from cdr.apcust where apkey=" + ap.ApplicationKey) + " hascase " + _db.Scalar("select hascase from crm.custprob where servno=" + sr.ServiceRequestNumber));
				IApplicationServiceRequest a4 = (IApplicationServiceRequest)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequest", user);
				_out.WriteLine("addnew " + a4.AddNew(sr.ServiceRequestNumber, ap.ApplicationKey));
				Application app = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user);
				app.ApplicationKey = ap.ApplicationKey;
				_out.WriteLine("delete associated " + app.DeleteAPAssociatedRecords() + " left " + _db.Scalar("select count(*) from cdr.apcust where apkey=" + ap.ApplicationKey));
			}
		}
	}
}
