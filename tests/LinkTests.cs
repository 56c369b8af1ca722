/*
 * Exercises how an application is linked to groups, incidents, parcels, properties, account change
 * logs, attachments, bonds, service requests and other applications, against the shared "db"
 * fixture. Each test opens a user from the fixture and builds its records through component
 * factories before performing the link operation. It then checks the result either through the
 * components' own queries or by counting rows read straight from the tables with SQL. The helpers
 * create plain applications, family applications tied back to a module record, and unsaved groups.
 * Records are added before they are linked, because links use the keys those adds assign.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>The links of an application: groups, incidents, parcels, properties, attachments, service requests, bonds and other applications.</summary>
	[Collection("db")]
	public class LinkTests
	{
		/// <summary>
		/// Fixture of the "db" collection; it hands out users and answers scalar queries. Because
		/// of the collection, xUnit runs these tests one at a time with the other classes of that
		/// collection.
		/// </summary>
		private readonly Database _db;
		public LinkTests(Database db) { _db = db; }

		/// <summary>
		/// Creates a component by prefixing the name with the CDR namespace and casting it. For
		/// example, "Application" becomes "Welririx.CDR.Application". A wrong type surfaces as an
		/// InvalidCastException, not as a failed assertion.
		/// </summary>
		private static T New<T>(IAccessUser user, string name) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR." + name, user);
		}

		/// <summary>
		/// Fails the test when a result is not a success, with the result's text as the failure
		/// message so the cause shows in the test output.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>
		/// Adds an application of the given family. The family key is assigned only when it is
		/// positive, so the default 0 leaves whatever key a new component starts with. The add must
		/// succeed, so the returned application carries its assigned ApplicationKey.
		/// </summary>
		private static IApplication NewApplication(IAccessUser user, CDRProductFamily family = CDRProductFamily.Building, int familyKey = 0)
		{
			IApplication ap = New<IApplication>(user, "Application");
			ap.CDRProductFamily = family;
			if (familyKey > 0) ap.CDRProductFamilyApplicationKey = familyKey;
			Ok(ap.Add());
			return ap;
		}

		/// <summary>A family application (its module record, type and status) and its application record.</summary>
		private static IApplication FamilyApplication(IAccessUser user, CDRProductFamily family, string number)
		{
			// The module name is the third dot-separated segment of the module path, so a path
			// "A.B.C" gives module "C" and record "CApplication". A path with fewer than three
			// segments throws IndexOutOfRangeException here.
			string m = FilterCodeTests.Module(family), module = m.Split('.')[2], record = module + "Application";
			// Planning's status record is named differently, so only that family does not derive
			// the status name from the record name.
			string status = family == CDRProductFamily.Planning ? "PlanApplicationStatus" : record + "Status";
			// The type code is the number plus "T" and its description is the number plus " type".
			// For example, "LSP" gives "LSPT" and "LSP type", the exact texts the listing tests
			// expect.
			int type = (int)Make(user, m + "ApplicationType", "ApplicationType", number + "T", "Description", number + " type").GetProperty("ApplicationTypeKey");
			// The status code is the number plus "S", for example "LSPS". The module record below
			// refers to this code.
			Make(user, m + status, "Code", number + "S", "Description", number + "S");
			// The module record refers to its type by key and to its status by code, so both must
			// already exist.
			IComponent app = Make(user, m + record, "ApplicationNumber", number, "ApplicationType.ApplicationTypeKey", type, status + ".Code", number + "S");
			// The module record's key becomes the application's family key. It is positive once
			// the record is saved, so NewApplication stores it.
			IApplication ap = NewApplication(user, family, (int)app.GetProperty(record + "Key"));
			// The module record is pointed back at the application and saved again. The two
			// records then refer to each other, which needs the application's key from its add.
			Ok(app.SetProperty("Application.ApplicationKey", ap.ApplicationKey));
			Ok(app.Update());
			return ap;
		}

		/// <summary>
		/// Counts rows straight from the table rather than through components, so the assertions
		/// see what was stored. The table name and the condition are pasted into the SQL text as
		/// given.
		/// </summary>
		private long Count(string table, string where) { return Convert.ToInt64(_db.Scalar("SELECT count(*) FROM " + table + " WHERE " + where)); }

		/// <summary>
		/// Builds a group without saving it. Callers decide whether and how to add it, so the same
		/// helper serves both the accepted adds and the refused ones.
		/// </summary>
		private static ApplicationGroup Group(IAccessUser user, string name, CDRProductFamily family)
		{
			ApplicationGroup g = New<ApplicationGroup>(user, "ApplicationGroup");
			g.ApplicationGroupName = name;
			g.CDRProductFamily = family;
			return g;
		}

		[Fact]
		public void GroupNameIsUniquePerProductFamily()
		{
			using (AccessUser user = _db.NewUser())
			{
				ApplicationGroup first = Group(user, "Downtown", CDRProductFamily.Building);
				Ok(first.AddApplicationGroup());
				// A second group with the same name and family is refused with code 6015996.
				Assert.Equal(6015996, Group(user, "Downtown", CDRProductFamily.Building).AddApplicationGroup().Code);
				// The same name under another family is accepted, so names only have to be unique
				// within a family.
				Ok(Group(user, "Downtown", CDRProductFamily.Planning).AddApplicationGroup());
				// A 51-character name is refused with code 6015995.
				Assert.Equal(6015995, Group(user, new string('x', 51), CDRProductFamily.Building).AddApplicationGroup().Code);
				// Only the two accepted adds wrote rows: one Building and one Planning.
				Assert.Equal(2, Count("cdr.apgrp", "apgrpname = 'Downtown'"));
			}
		}

		[Fact]
		public void GroupKeepsItsOwnNameOnUpdateButNotAnotherGroups()
		{
			using (AccessUser user = _db.NewUser())
			{
				Ok(Group(user, "Harbour", CDRProductFamily.Building).AddApplicationGroup());
				ApplicationGroup other = Group(user, "Hills", CDRProductFamily.Building);
				Ok(other.AddApplicationGroup());
				ApplicationGroup read = New<ApplicationGroup>(user, "ApplicationGroup");
				// A component holding only the other group's key is updated successfully before
				// any name change.
				read.ApplicationGroupKey = other.ApplicationGroupKey;
				Ok(read.UpdateApplicationGroup());
				// Renaming it to the first group's name in the same family is refused on update
				// with the same code as on add.
				read.ApplicationGroupName = "Harbour";
				Assert.Equal(6015996, read.UpdateApplicationGroup().Code);
				// Deleting through the component that only holds the key removes that group's row.
				Ok(read.DeleteApplicationGroup());
				Assert.Equal(0, Count("cdr.apgrp", "apgrpkey = " + other.ApplicationGroupKey));
			}
		}

		[Fact]
		public void GroupLinkFindsItsDuplicate()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user);
				ApplicationGroup g = Group(user, "Linked", CDRProductFamily.Building), h = Group(user, "Unlinked", CDRProductFamily.Building);
				Ok(g.AddApplicationGroup());
				Ok(h.AddApplicationGroup());
				ApplicationGroupLink link = New<ApplicationGroupLink>(user, "ApplicationGroupLink");
				link.Application.ApplicationKey = ap.ApplicationKey;
				link.ApplicationGroup.ApplicationGroupKey = g.ApplicationGroupKey;
				// Before the add no link of this pair is stored, so no duplicate is found.
				Assert.False(link.CheckForDuplicate());
				Ok(link.Add());
				// After the add, the same application and group pair counts as a duplicate.
				Assert.True(link.CheckForDuplicate());
				// The group's Applications list now holds exactly this one link.
				Assert.Equal(new[] { ap.ApplicationKey }, g.Applications.Cast<ApplicationGroupLink>().Select(l => l.Application.ApplicationKey));

				ApplicationGroupLink other = New<ApplicationGroupLink>(user, "ApplicationGroupLink");
				other.Application.ApplicationKey = ap.ApplicationKey;
				other.ApplicationGroup.ApplicationGroupKey = h.ApplicationGroupKey;
				// A link of the same application to a different group is not a duplicate, so the
				// check compares the pair, not the application alone.
				Assert.False(other.CheckForDuplicate());
			}
		}

		[Fact]
		public void IncidentLinkExistsOnlyForTheLinkedPair()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user), other = NewApplication(user);
				// The incident is created as a generic component, and its key is read back to fill
				// the link.
				int incident = (int)Make(user, "Welririx.Incident.Incident", "IncidentNumber", "INC-1").GetProperty("IncidentKey");
				ApplicationIncidentLink link = New<ApplicationIncidentLink>(user, "ApplicationIncidentLink");
				link.Application.ApplicationKey = ap.ApplicationKey;
				link.Incident.IncidentKey = incident;
				Ok(link.Add());

				// A fresh component is used for the check, so LinkExists has to query stored links
				// rather than rely on its own fields.
				ApplicationIncidentLink probe = New<ApplicationIncidentLink>(user, "ApplicationIncidentLink");
				// LinkExists takes the incident key first and the application key second. It is
				// true only for the stored pair and false for the other application.
				Assert.True(probe.LinkExists(incident, ap.ApplicationKey));
				Assert.False(probe.LinkExists(incident, other.ApplicationKey));
			}
		}

		[Fact]
		public void DeletingParcelLinksRemovesEveryLinkOfTheApplicationOnly()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user), other = NewApplication(user);
				// ap appears twice, so it gets two parcel links and other gets one. Each pass
				// creates its own parcel record.
				foreach (IApplication a in new[] { ap, ap, other })
				{
					ApplicationParcel link = New<ApplicationParcel>(user, "ApplicationParcel");
					link.Application.ApplicationKey = a.ApplicationKey;
					link.Parcel.ParcelKey = (int)Make(user, "Welririx.Property.Parcel", "ParcelID", "PRCL").GetProperty("ParcelKey");
					Ok(link.Add());
				}
				// Only the application key is set, and DeleteAPPRCLRecords removes by that key.
				ApplicationParcel parcels = New<ApplicationParcel>(user, "ApplicationParcel");
				parcels.Application.ApplicationKey = ap.ApplicationKey;
				Ok(parcels.DeleteAPPRCLRecords());
				// Both of ap's parcel links are gone, while other's single link remains.
				Assert.Equal(0, Count("cdr.apprcl", "apkey = " + ap.ApplicationKey));
				Assert.Equal(1, Count("cdr.apprcl", "apkey = " + other.ApplicationKey));
			}
		}

		[Fact]
		public void PropertyAndAccountChangeLogAreListedUnderTheApplication()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user);
				ApplicationProperty property = New<ApplicationProperty>(user, "ApplicationProperty");
				property.Application.ApplicationKey = ap.ApplicationKey;
				property.Property.PropertyKey = (int)Make(user, "Welririx.Property.PropertyInformation", "PropertyID", "PROP-1").GetProperty("PropertyKey");
				Ok(property.Add());
				ApplicationAccountChangeLog log = New<ApplicationAccountChangeLog>(user, "ApplicationAccountChangeLog");
				log.Application.ApplicationKey = ap.ApplicationKey;
				log.Comments = "moved";
				Ok(log.Add());

				// A fresh Application holding only the key lists its properties, so the list is
				// read from storage. The property ID is reached through each link's Property.
				Application read = New<Application>(user, "Application");
				read.ApplicationKey = ap.ApplicationKey;
				Assert.Equal(new[] { "PROP-1" }, read.ApplicationProperties.Cast<ApplicationProperty>().Select(p => p.Property.PropertyID));
				// The log collection is filtered by assigning the application key directly to its
				// Application. Enumerating it yields the stored logs.
				ApplicationAccountChangeLogCollection logs = New<ApplicationAccountChangeLogCollection>(user, "ApplicationAccountChangeLogCollection");
				logs.Application = ap.ApplicationKey;
				Assert.Equal(new[] { "moved" }, logs.Cast<ApplicationAccountChangeLog>().Select(l => l.Comments));
			}
		}

		[Fact]
		public void AttachmentsOfAnotherApplicationAreLinkedByGroupAdd()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication source = NewApplication(user), target = NewApplication(user);
				// The attachment is created as a generic component and linked to the source
				// application only.
				int attachment = (int)Make(user, "Welririx.Core.Attachments.Attachment", "FileName", "plan.pdf").GetProperty("AttachmentKey");
				IApplicationAttachment link = New<IApplicationAttachment>(user, "ApplicationAttachment");
				link.Application.ApplicationKey = source.ApplicationKey;
				link.Attachment.AttachmentKey = attachment;
				Ok(link.Add());

				Application copy = New<Application>(user, "Application");
				copy.ApplicationKey = target.ApplicationKey;
				IApplication from = New<IApplication>(user, "Application");
				from.ApplicationKey = source.ApplicationKey;
				// GroupAddAttachments takes a source component that holds just its key. The
				// target's new links are counted only after Update has also run.
				Ok(copy.GroupAddAttachments(from));
				Ok(copy.Update());
				// Exactly one link now joins the target to the source's attachment.
				Assert.Equal(1, Count("cdr.attchmtap", "apkey = " + target.ApplicationKey + " AND attchmtkey = " + attachment));
			}
		}

		[Fact]
		public void BondsOfAnotherApplicationAreLinkedByGroupAdd()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication source = NewApplication(user), target = NewApplication(user);
				// A bond needs its class, type and receiving employee to exist first. They are
				// referred to below by code "GRPB" and employee ID "LINKS".
				Make(user, "Welririx.CDR.BondClass", "Code", "GRPB");
				Make(user, "Welririx.CDR.BondType", "Code", "GRPB");
				Make(user, "Welririx.Resources.Employee", "EmployeeID", "LINKS");
				IComponent bond = Make(user, "Welririx.CDR.Bond", "BondNumber", "GB-1", "BondClass.Code", "GRPB", "BondType.Code", "GRPB", "ReceivedBy.EmployeeID", "LINKS");
				IBondApplication link = New<IBondApplication>(user, "BondApplication");
				link.Application.ApplicationKey = source.ApplicationKey;
				link.Bond.BondKey = (int)bond.GetProperty("BondKey");
				Ok(link.Add());

				Application copy = New<Application>(user, "Application");
				copy.ApplicationKey = target.ApplicationKey;
				IApplication from = New<IApplication>(user, "Application");
				from.ApplicationKey = source.ApplicationKey;
				// As with attachments, the bond links of the source are added to the target and
				// then saved by Update before the table is counted.
				Ok(copy.GroupAddBonds(from));
				Ok(copy.Update());
				Assert.Equal(1, Count("cdr.bondappl", "apkey = " + target.ApplicationKey + " AND bondkey = " + bond.GetProperty("BondKey")));
			}
		}

		/// <summary>
		/// Reads the hascase flag of the service request with this number. The tests use it to
		/// follow whether any application still links the request.
		/// </summary>
		private string HasCase(int number) { return (string)_db.Scalar("SELECT hascase FROM crm.custprob WHERE servno = " + number); }

		[Fact]
		public void ServiceRequestIsMarkedWhileAnApplicationLinksIt()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user), other = NewApplication(user);
				int number = (int)Make(user, "Welririx.CRM.ServiceRequest", "Description", "Pothole").GetProperty("ServiceRequestNumber");
				ApplicationServiceRequest first = New<ApplicationServiceRequest>(user, "ApplicationServiceRequest");
				// AddNew links by service request number and application key, and the request's
				// flag becomes "Y".
				Ok(first.AddNew(number, ap.ApplicationKey));
				Assert.Equal("Y", HasCase(number));
				// IsExisting is true only for the pair that was linked.
				Assert.True(first.IsExisting(number, ap.ApplicationKey));
				Assert.False(first.IsExisting(number, other.ApplicationKey));

				ApplicationServiceRequest second = New<ApplicationServiceRequest>(user, "ApplicationServiceRequest");
				// A second application now links the same request.
				Ok(second.AddNew(number, other.ApplicationKey));
				// Deleting the first link leaves the flag at "Y", because other still links the
				// request.
				Ok(first.Delete());
				Assert.Equal("Y", HasCase(number));
				// Removing the last link by its link key, through a fresh component, turns the
				// flag to "N" and leaves no link rows for the request.
				Ok(New<ApplicationServiceRequest>(user, "ApplicationServiceRequest").RemoveExistingLink(second.ServiceRequestApplicationKey));
				Assert.Equal("N", HasCase(number));
				Assert.Equal(0, Count("cdr.apcust", "servno = " + number));
			}
		}

		[Fact]
		public void ServiceRequestLinksOfTheApplicationAreDeletedWithItsAssociatedRecords()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user), other = NewApplication(user);
				int a = (int)Make(user, "Welririx.CRM.ServiceRequest", "Description", "A").GetProperty("ServiceRequestNumber");
				int b = (int)Make(user, "Welririx.CRM.ServiceRequest", "Description", "B").GetProperty("ServiceRequestNumber");
				// Request a is linked only to ap, and request b is linked to both ap and other.
				foreach (var (number, app) in new[] { (a, ap), (b, ap), (b, other) })
					Ok(New<ApplicationServiceRequest>(user, "ApplicationServiceRequest").AddNew(number, app.ApplicationKey));

				ApplicationServiceRequest links = New<ApplicationServiceRequest>(user, "ApplicationServiceRequest");
				links.Application.ApplicationKey = ap.ApplicationKey;
				// DeleteCSRRecords removes every link of ap. Request a has no links left and drops
				// to "N", while b stays "Y" because other still links it.
				Ok(links.DeleteCSRRecords());
				Assert.Equal(0, Count("cdr.apcust", "apkey = " + ap.ApplicationKey));
				Assert.Equal(("N", "Y"), (HasCase(a), HasCase(b)));

				Application app2 = New<Application>(user, "Application");
				app2.ApplicationKey = other.ApplicationKey;
				// Deleting other's associated records also removes its service request links.
				// Request b then has no links left and drops to "N".
				Ok(app2.DeleteAPAssociatedRecords());
				Assert.Equal(0, Count("cdr.apcust", "apkey = " + other.ApplicationKey));
				Assert.Equal("N", HasCase(b));
			}
		}

		/// <summary>The family pairs that keep a relationship record of their module: the two families, its table and the key columns of the parent and the child.</summary>
		public static TheoryData<CDRProductFamily, CDRProductFamily, string, string, string> RelationshipRecords = new TheoryData<CDRProductFamily, CDRProductFamily, string, string, string>
		{
			{ CDRProductFamily.Building, CDRProductFamily.Planning, "cdr_building.bldgplanappl", "applankey", "apbldgkey" },
			{ CDRProductFamily.Project, CDRProductFamily.Planning, "cdr_planning.planprojappl", "applankey", "approjkey" },
			{ CDRProductFamily.Project, CDRProductFamily.Building, "cdr_project.projbldgappl", "approjkey", "apbldgkey" },
			{ CDRProductFamily.Use, CDRProductFamily.Project, "cdr_project.projuseappl", "approjkey", "apusekey" },
		};

		[Theory, MemberData(nameof(RelationshipRecords))]
		public void RelatedLinkKeepsTheModuleRelationshipRecord(CDRProductFamily first, CDRProductFamily second, string table, string parentColumn, string childColumn)
		{
			using (AccessUser user = _db.NewUser())
			{
				// The prefix joins "RL" with the two families' numeric values, so each data row
				// uses its own application numbers.
				string p = "RL" + (int)first + (int)second;
				// b2 is a second application of the second family; the link is later moved to it.
				IApplication a = FamilyApplication(user, first, p + "A"), b = FamilyApplication(user, second, p + "B"), b2 = FamilyApplication(user, second, p + "C");
				// The parent is the application whose family key goes in the table's parent
				// column. For Building–Planning and Project–Planning it is the Planning
				// application b, and for Use–Project the Project application b. For
				// Project–Building it is the Project application a.
				IApplication parent = first == CDRProductFamily.Building || first == CDRProductFamily.Use || (first == CDRProductFamily.Project && second == CDRProductFamily.Planning) ? b : a;
				IApplication child = parent == a ? b : a;
				// Counts relationship rows by the two applications' family (module) keys, not by
				// their application keys.
				Func<IApplication, IApplication, long> records = (par, chi) => Count(table, parentColumn + " = " + par.CDRProductFamilyApplicationKey + " AND " + childColumn + " = " + chi.CDRProductFamilyApplicationKey);

				IApplicationRelatedLink link = New<IApplicationRelatedLink>(user, "ApplicationRelatedLink");
				link.Application1.ApplicationKey = a.ApplicationKey;
				link.Application2.ApplicationKey = b.ApplicationKey;
				// Adding the link with only application keys writes one relationship row, placed
				// by family.
				Ok(link.Add());
				Assert.Equal(1, records(parent, child));

				// Replacing Application2 with b2 and updating removes the old row and writes one
				// for b2. The parent/child placement follows the same rule.
				link.Application2 = b2;
				Ok(link.Update());
				Assert.Equal(0, records(parent, child));
				Assert.Equal(1, parent == a ? records(a, b2) : records(b2, a));

				// After the delete, no relationship row holds a's family key in a's column, and no
				// related-link row starts from a.
				Ok(link.Delete());
				Assert.Equal(0, Count(table, (parent == a ? parentColumn : childColumn) + " = " + a.CDRProductFamilyApplicationKey));
				Assert.Equal(0, Count("cdr.aprelatedlink", "apkey1 = " + a.ApplicationKey));
			}
		}

		[Fact]
		public void RelatedLinkOfAPairWithoutARelationshipRecordIsKeptAlone()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Two Building applications have no relationship table among the pairs above.
				IApplication a = FamilyApplication(user, CDRProductFamily.Building, "RLBB1"), b = FamilyApplication(user, CDRProductFamily.Building, "RLBB2");
				IApplicationRelatedLink link = New<IApplicationRelatedLink>(user, "ApplicationRelatedLink");
				link.Application1.ApplicationKey = a.ApplicationKey;
				link.Application2.ApplicationKey = b.ApplicationKey;
				Ok(link.Add());
				// The related-link row itself is written.
				Assert.Equal(1, Count("cdr.aprelatedlink", "apkey1 = " + a.ApplicationKey + " AND apkey2 = " + b.ApplicationKey));
				// The Building–Planning table gets no row for either key.
				Assert.Equal(0, Count("cdr_building.bldgplanappl", "apbldgkey IN (" + a.CDRProductFamilyApplicationKey + ", " + b.CDRProductFamilyApplicationKey + ")"));
			}
		}

		[Fact]
		public void LinksOfTheApplicationAreListedForTheFamiliesAskedWithTheOtherSideShown()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication b = FamilyApplication(user, CDRProductFamily.Building, "LSB"), p = FamilyApplication(user, CDRProductFamily.Planning, "LSP");
				IApplication u = FamilyApplication(user, CDRProductFamily.Use, "LSU");
				// b is Application1 of its link to p but Application2 of its link from u. The
				// listing for b must show the other side in both cases.
				foreach (var (one, two) in new[] { (b, p), (u, b) })
				{
					IApplicationRelatedLink link = New<IApplicationRelatedLink>(user, "ApplicationRelatedLink");
					link.Application1.ApplicationKey = one.ApplicationKey;
					link.Application2.ApplicationKey = two.ApplicationKey;
					Ok(link.Add());
				}
				// Loads b's links limited to the given family values. Each link is flattened to
				// key|number|family|type|description|status and sorted, so loading order does not
				// matter.
				Func<int[], string[]> list = families =>
				{
					ApplicationRelatedLinkCollection links = New<ApplicationRelatedLinkCollection>(user, "ApplicationRelatedLinkCollection");
					links.Application1 = b.ApplicationKey;
					Ok(links.LoadSpecial(families));
					return links.Cast<IApplicationRelatedLink>().Select(l => string.Join("|", l.ApKey, l.ApNo, l.Family, l.ApType, l.ApDesc, l.Status)).OrderBy(s => s).ToArray();
				};
				// Expected rows use the texts FamilyApplication derives. For example, "LSP" has
				// type "LSPT", description "LSP type" and status "LSPS", and the family is shown
				// by its enum name.
				string planning = string.Join("|", p.ApplicationKey, "LSP", "Planning", "LSPT", "LSP type", "LSPS"), use = string.Join("|", u.ApplicationKey, "LSU", "Use", "LSUT", "LSU type", "LSUS");
				Assert.Equal(new[] { planning }, list(new[] { (int)CDRProductFamily.Planning }));
				Assert.Equal(new[] { use }, list(new[] { (int)CDRProductFamily.Use }));
				// Neither linked application is a Project, so asking for Project lists nothing.
				Assert.Empty(list(new[] { (int)CDRProductFamily.Project }));
				// With no family array, both links are listed.
				Assert.Equal(new[] { planning, use }.OrderBy(s => s), list(null));
				// Five families or more counted: the family filter is dropped, every link is listed.
				int[] five = { (int)CDRProductFamily.Building, (int)CDRProductFamily.BusinessLicense, (int)CDRProductFamily.CodeEnforcement, (int)CDRProductFamily.Project, (int)CDRProductFamily.Use };
				Assert.Equal(new[] { planning, use }.OrderBy(s => s), list(five));
			}
		}

		[Fact]
		public void FamilyApplicationIsAddedToTheListByItsModuleKey()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication p = FamilyApplication(user, CDRProductFamily.Planning, "ADDP");
				ApplicationRelatedLinkCollection links = New<ApplicationRelatedLinkCollection>(user, "ApplicationRelatedLinkCollection");
				// Add finds the application from its module key and family.
				Ok(links.Add(p.CDRProductFamilyApplicationKey, CDRProductFamily.Planning));
				// The same key under BusinessLicense still succeeds but adds no entry, as the
				// Single call below requires.
				Ok(links.Add(p.CDRProductFamilyApplicationKey, CDRProductFamily.BusinessLicense));
				IApplicationRelatedLink shown = links.Cast<IApplicationRelatedLink>().Single();
				// The entry is filled from the module record: application key, module key, number,
				// family name, type code and status code.
				Assert.Equal((p.ApplicationKey, p.CDRProductFamilyApplicationKey, "ADDP", "Planning", "ADDPT", "ADDPS"),
					(shown.ApKey, shown.ApProdKey, shown.ApNo, shown.Family, shown.ApType, shown.Status));
			}
		}
	}
}
