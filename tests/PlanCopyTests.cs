/*
 * Exercises plan copies against a shared test database: each test adds an application, locations
 * and plan copies through component monikers, then drives a check-out, check-in, update, review
 * link or delete on the common copy. Results are checked both through the component API and
 * through raw SQL read with Scalar. The helpers assert that every setup Add succeeds, so a broken
 * prerequisite fails the test with the Result text. PlanCopy.Add writes one CheckIn log entry, so
 * a copy's log list starts with that entry at index 0, and later actions are read from index 1 on.
 * Theory cases build their location and employee codes from the parameters, for example "REV" +
 * true gives "REVTrue", so cases never share a code.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>Plan copies, where each copy is, who holds it, its log and its links to reviews.</summary>
	[Collection("db")]
	public class PlanCopyTests
	{
		/// <summary>
		/// Fixture of the "db" collection; it hands each test a user and runs the raw SQL checks.
		/// </summary>
		private readonly Database _db;
		public PlanCopyTests(Database db) { _db = db; }

		/// <summary>
		/// The cast fails with InvalidCastException when the moniker yields a component that is not
		/// a T.
		/// </summary>
		private static T New<T>(IAccessUser user, string moniker) where T : class { return (T)ServerApplication.NewComponent(moniker, user); }

		/// <summary>
		/// The Result's ToString becomes the assertion message, so a failing step shows why it
		/// failed.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private static int NewApplication(IAccessUser user)
		{
			// The application is added with no fields set; only its generated key is used, as the
			// apKey of copies, logs and actions.
			IApplication app = New<IApplication>(user, "Welririx.CDR.Application");
			Ok(app.Add());
			return app.ApplicationKey;
		}

		/// <summary>
		/// singlePlan marks a location that only one copy may hold, which
		/// MovingIntoALocationAnotherCopyHolds relies on.
		/// </summary>
		private static IPlanCopyLocation NewLocation(IAccessUser user, string code, bool singlePlan = false)
		{
			IPlanCopyLocation loc = New<IPlanCopyLocation>(user, "Welririx.CDR.PlanCopyLocation");
			loc.Code = code;
			loc.IsSinglePlan = singlePlan;
			Ok(loc.Add());
			return loc;
		}

		private static IContact NewContact(IAccessUser user, string fullName)
		{
			// A contact refers to an identity, so the identity is added first and carries the full
			// name that logs later show.
			IIdentity identity = New<IIdentity>(user, "Welririx.Resources.Identity");
			identity.FullName = fullName;
			Ok(identity.Add());
			IContact contact = New<IContact>(user, "Welririx.Resources.Contact");
			contact.Identity = identity;
			Ok(contact.Add());
			return contact;
		}

		private static IEmployee NewEmployee(IAccessUser user, string id, string fullName)
		{
			IEmployee employee = New<IEmployee>(user, "Welririx.Resources.Employee");
			employee.EmployeeID = id;
			employee.Contact = NewContact(user, fullName);
			Ok(employee.Add());
			return employee;
		}

		/// <summary>A plan copy of the application, with a new common copy at the location, added by PlanCopy.Add.</summary>
		private static PlanCopy NewPlanCopy(IAccessUser user, int apKey, string location, string type = null)
		{
			// The location is set by code only; the location row must already exist, so callers
			// add it with NewLocation first.
			PlanCopy pc = New<PlanCopy>(user, "Welririx.CDR.PlanCopy");
			pc.Application.ApplicationKey = apKey;
			pc.CommonPlanCopy.CurrentLocation.Code = location;
			pc.CommonPlanCopy.CopyStatusDateTime = DateTime.Now.AddMinutes(-10);
			((CommonPlanCopy)pc.CommonPlanCopy).Version = "V1";
			// The type code lets CommonPlanCopyCollection select these copies by type in the bulk
			// test.
			if (type != null) ((CommonPlanCopy)pc.CommonPlanCopy).PlanCopyType.Code = type;
			Ok(pc.Add());
			return pc;
		}

		private static CommonPlanCopy LoadCopy(IAccessUser user, int key)
		{
			// Actions stamp their time from CopyStatusDateTime, which is why it is set to now. A
			// moved copy's location date takes this value, as the check-out test shows.
			CommonPlanCopy copy = New<CommonPlanCopy>(user, "Welririx.CDR.CommonPlanCopy");
			copy.CommonPlanCopyKey = key;
			copy.CopyStatusDateTime = DateTime.Now;
			return copy;
		}

		private static List<PlanCopyLog> Logs(IAccessUser user, int commonKey)
		{
			IPlanCopyLogCollection logs = New<IPlanCopyLogCollection>(user, "Welririx.CDR.PlanCopyLogCollection");
			// The collection is filtered by common copy key, and the list keeps the order in which
			// the collection yields the entries.
			logs.CommonPlanCopy = commonKey;
			logs.Load();
			List<PlanCopyLog> list = new List<PlanCopyLog>();
			foreach (PlanCopyLog log in logs) list.Add(log);
			return list;
		}

		/// <summary>
		/// The value comes back boxed, so the expected type matters: counts are compared as long
		/// (0L) and keys as int.
		/// </summary>
		private object Scalar(string sql) { return _db.Scalar(sql); }

		[Fact]
		public void AddWritesCommonCopyPlanCopyAndCheckInLog()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "ADD1");
				PlanCopy pc = NewPlanCopy(user, ap, "ADD1");
				int common = pc.CommonPlanCopy.CommonPlanCopyKey;
				Assert.True(common > 1);
				// Both tables are read directly: the common copy row holds the location code, and
				// the plan copy row for the application points back to the common copy.
				Assert.Equal("ADD1", Scalar("SELECT currentloc FROM cdr.commonplancopy WHERE commonplancopykey = " + common));
				Assert.Equal(common, Scalar("SELECT commonplancopy FROM cdr.plancopy WHERE apkey = " + ap));
				List<PlanCopyLog> logs = Logs(user, common);
				Assert.Single(logs);
				Assert.Equal(PlanCopyLogStatusType.CheckIn, logs[0].Status);
				Assert.Equal(ap, logs[0].Application.ApplicationKey);
				// Status and StatusType are text forms of the stored state. LastStatusBy is the
				// name of the user that _db.NewUser gives.
				Assert.Equal("CheckIn", ((CommonPlanCopy)pc.CommonPlanCopy).Status);
				Assert.Equal("Initial", ((CommonPlanCopy)pc.CommonPlanCopy).StatusType);
				Assert.Equal("TESTER", ((CommonPlanCopy)pc.CommonPlanCopy).LastStatusBy);
			}
		}

		[Fact]
		public void AddWithNoLogWritesNoLog()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				PlanCopy pc = New<PlanCopy>(user, "Welririx.CDR.PlanCopy");
				pc.Application.ApplicationKey = ap;
				// Even without a location, AddWithNoLog still creates a common copy and links the
				// plan copy to it, but it writes no log entry.
				Ok(pc.AddWithNoLog());
				int common = pc.CommonPlanCopy.CommonPlanCopyKey;
				Assert.Equal(common, Scalar("SELECT commonplancopy FROM cdr.plancopy WHERE plancopykey = " + pc.PlanCopyKey));
				Assert.Empty(Logs(user, common));
			}
		}

		[Theory]
		[InlineData(true, PlanCopyLogStatusType.CheckOut)]
		[InlineData(false, PlanCopyLogStatusType.Log)]
		public void ReviewerCheckOutOrChangeLogsTheReviewersName(bool checkOut, PlanCopyLogStatusType logStatus)
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "REV" + checkOut);
				int common = NewPlanCopy(user, ap, "REV" + checkOut).CommonPlanCopy.CommonPlanCopyKey;
				IEmployee reviewer = NewEmployee(user, "RV" + checkOut, "Rita Reviewer");

				CommonPlanCopy copy = LoadCopy(user, common);
				copy.Reviewer = reviewer;
				copy.LogComments = "to review";
				// Both calls set copystatus to Reviewer. They differ only in the log status they
				// write: CheckOut for a check-out, Log for a reviewer change.
				Ok(checkOut ? copy.CheckOutToReviewer(ap) : copy.ChangeReviewer(ap));

				Assert.Equal((int)CopyStatus.Reviewer, Scalar("SELECT copystatus FROM cdr.commonplancopy WHERE commonplancopykey = " + common));
				// Index 1 is the action's entry, after the add's check-in at index 0.
				PlanCopyLog last = Logs(user, common)[1];
				Assert.Equal(logStatus, last.Status);
				Assert.Equal(CheckOutType.Reviewer, last.CheckedInOutToType);
				Assert.Equal("Rita Reviewer", last.ReviewerName);
				Assert.Equal("to review", last.Comments);
				Assert.Equal("Rita Reviewer", copy.ReviewerName);
				Assert.Equal("Reviewer", copy.StatusType);
			}
		}

		/// <summary>A check-out dates the location anew only when the copy moves to another location.</summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void CheckOutDatesTheLocationOnlyWhenTheCopyMoves(bool moves)
		{
			using (AccessUser user = _db.NewUser())
			{
				string tag = "MOV" + moves;
				int ap = NewApplication(user);
				NewLocation(user, tag);
				IPlanCopyLocation desk = NewLocation(user, tag + "D");
				int common = NewPlanCopy(user, ap, tag).CommonPlanCopy.CommonPlanCopyKey;
				// A fixed past date is stored first so that the assertion can tell whether the
				// check-out overwrote it.
				DateTime located = new DateTime(2020, 1, 2, 3, 4, 5);
				CommonPlanCopy copy = LoadCopy(user, common);
				copy.CurrentLocationDateTime = located;
				Ok(copy.Update());

				copy = LoadCopy(user, common);
				DateTime now = new DateTime(2021, 6, 7, 8, 9, 10);
				copy.CopyStatusDateTime = now;
				copy.Reviewer = NewEmployee(user, tag, "Mo Mover");
				// In the false case the copy keeps its location, so the check-out must leave the
				// stored date alone.
				if (moves) copy.CurrentLocation = desk;
				Ok(copy.CheckOutToReviewer(ap));

				// Traced: on a move currentlocdttm becomes 2021-06-07 08:09:10, the status time;
				// otherwise it stays 2020-01-02 03:04:05.
				Assert.Equal(moves ? now : located, Scalar("SELECT currentlocdttm FROM cdr.commonplancopy WHERE commonplancopykey = " + common));
			}
		}

		[Fact]
		public void CheckOutToApplicantLogsTheApplicantsName()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "APP1");
				int common = NewPlanCopy(user, ap, "APP1").CommonPlanCopy.CommonPlanCopyKey;
				CommonPlanCopy copy = LoadCopy(user, common);
				// For an applicant, the contact's name fills ReviewerName in both the log entry
				// and the copy.
				copy.Contact = NewContact(user, "Ann Applicant");
				Ok(copy.CheckOutToApplicant(ap));

				PlanCopyLog last = Logs(user, common)[1];
				Assert.Equal(PlanCopyLogStatusType.CheckOut, last.Status);
				Assert.Equal("Ann Applicant", last.ReviewerName);
				Assert.Equal("Ann Applicant", copy.ReviewerName);
				Assert.Equal("Applicant", copy.StatusType);
			}
		}

		/// <summary>Checking a copy in returns it to Initial, clears the holder and logs whom it came back from.</summary>
		[Theory]
		[InlineData(CopyStatus.Reviewer, "R", "Reviewer")]
		[InlineData(CopyStatus.Applicant, "A", "Applicant")]
		[InlineData(CopyStatus.Outsource, "O", "Outsource")]
		public void CheckInCopyReturnsTheCopyAndLogsWhomItCameFrom(CopyStatus holder, string byType, string statusType)
		{
			using (AccessUser user = _db.NewUser())
			{
				string tag = "IN" + byType;
				int ap = NewApplication(user);
				NewLocation(user, tag);
				int common = NewPlanCopy(user, ap, tag).CommonPlanCopy.CommonPlanCopyKey;
				CommonPlanCopy copy = LoadCopy(user, common);
				// Reviewer, contact and outsource are all set, but only the holder chosen by the
				// case receives the copy.
				copy.Reviewer = NewEmployee(user, tag, "Rob Reviewer");
				copy.Contact = NewContact(user, "Ann Applicant");
				IPlanCopyOutsource outsource = New<IPlanCopyOutsource>(user, "Welririx.CDR.PlanCopyOutsource");
				outsource.Code = tag;
				Ok(outsource.Add());
				copy.Outsource = outsource;
				Ok(holder == CopyStatus.Reviewer ? copy.CheckOutToReviewer(ap) : holder == CopyStatus.Applicant ? copy.CheckOutToApplicant(ap) : copy.CheckOutToOutsource(ap));

				// A fresh load means the check-in works from the stored holder rather than from
				// the fields set above.
				CommonPlanCopy back = LoadCopy(user, common);
				back.LogComments = "returned";
				Ok(back.CheckInCopy(ap));

				Assert.Equal((int)CopyStatus.Initial, Scalar("SELECT copystatus FROM cdr.commonplancopy WHERE commonplancopykey = " + common));
				// Check-in resets contactkey to 1 and leaves reviewer blank, whichever holder had
				// the copy.
				Assert.Equal(1, Scalar("SELECT contactkey FROM cdr.commonplancopy WHERE commonplancopykey = " + common));
				Assert.Equal(0L, Scalar("SELECT count(*) FROM cdr.commonplancopy WHERE trim(reviewer) <> '' AND commonplancopykey = " + common));
				// The newest log entry of the copy must have status 'I' and a bytype letter naming
				// the former holder: R, A or O.
				Assert.Equal(byType, Scalar("SELECT bytype FROM cdr.plancopylog WHERE status = 'I' AND apkey = " + ap + " AND plancopylogkey = (SELECT max(plancopylogkey) FROM cdr.plancopylog WHERE commonplancopykey = " + common + ")"));
				CommonPlanCopy read = LoadCopy(user, common);
				Assert.Equal("CheckIn", read.Status);
				// StatusType still names the former holder after check-in, while Status reads
				// CheckIn; the check-in comment becomes Description.
				Assert.Equal(statusType, read.StatusType);
				Assert.Equal("returned", read.Description);
			}
		}

		[Fact]
		public void BulkCheckOutToReviewerChecksOutEveryCopyOfTheCollection()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "BLK1");
				IPlanCopyLocation office = NewLocation(user, "BLK2");
				IPlanCopyType type = New<IPlanCopyType>(user, "Welririx.CDR.PlanCopyType");
				type.Code = "BULK";
				Ok(type.Add());
				int first = NewPlanCopy(user, ap, "BLK1", "BULK").CommonPlanCopy.CommonPlanCopyKey;
				int second = NewPlanCopy(user, ap, "BLK1", "BULK").CommonPlanCopy.CommonPlanCopyKey;
				NewEmployee(user, "BULKREV", "Bea Bulk");

				// The template carries what each copy receives: a reviewer found by EmployeeID,
				// the new location, comments and a status time.
				CommonPlanCopy template = New<CommonPlanCopy>(user, "Welririx.CDR.CommonPlanCopy");
				template.Reviewer.EmployeeID = "BULKREV";
				template.CurrentLocation = office;
				template.LogComments = "bulk";
				template.CopyStatusDateTime = DateTime.Now;
				CommonPlanCopyCollection copies = New<CommonPlanCopyCollection>(user, "Welririx.CDR.CommonPlanCopyCollection");
				copies.PlanCopyType = "BULK";
				// Only the two copies of type BULK made here match, which the count of 2 confirms
				// before the bulk check-out.
				Ok(copies.Load());
				Assert.Equal(2, copies.Count);
				Ok(copies.CheckOutToReviewer(ap, template));

				foreach (int key in new[] { first, second })
				{
					// The query returns the location only when status and reviewer also match;
					// otherwise it returns null and the assertion fails.
					Assert.Equal("BLK2", Scalar("SELECT currentloc FROM cdr.commonplancopy WHERE copystatus = 3 AND reviewer = 'BULKREV' AND commonplancopykey = " + key));
					PlanCopyLog last = Logs(user, key)[1];
					Assert.Equal(PlanCopyLogStatusType.CheckOut, last.Status);
					Assert.Equal("Bea Bulk", last.ReviewerName);
				}
			}
		}

		[Fact]
		public void UpdateWithLogLogsTheMoveWithTheOldVersionAndTheNewVersion()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "UWL1");
				IPlanCopyLocation vault = NewLocation(user, "UWL2");
				int common = NewPlanCopy(user, ap, "UWL1").CommonPlanCopy.CommonPlanCopyKey;

				CommonPlanCopy copy = LoadCopy(user, common);
				copy.CurrentLocation = vault;
				copy.CurrentLocationDateTime = DateTime.Now.AddMinutes(-1);
				copy.Version = "V2";
				copy.LogComments = "moved to the vault";
				// One call stores the new location and version and writes two Log entries.
				Ok(copy.UpdateWithLog(ap));

				Assert.Equal("UWL2", Scalar("SELECT currentloc FROM cdr.commonplancopy WHERE version = 'V2' AND commonplancopykey = " + common));
				List<PlanCopyLog> logs = Logs(user, common);
				// Three entries: the add's check-in, a move entry carrying the old version V1 with
				// the new location, and an entry with V2.
				Assert.Equal(3, logs.Count);
				Assert.All(logs.GetRange(1, 2), l => Assert.Equal(PlanCopyLogStatusType.Log, l.Status));
				Assert.Equal("V1", logs[1].Version);
				Assert.Equal("UWL2", logs[1].Location.Code);
				Assert.Equal("V2", logs[2].Version);
				Assert.Equal("moved to the vault", LoadCopy(user, common).Description);
			}
		}

		/// <summary>A copy may not move into a single-plan location that another copy holds, whether that copy was created before or after it.</summary>
		[Theory]
		[InlineData(true, false)]
		[InlineData(false, false)]
		[InlineData(true, true)]
		public void MovingIntoALocationAnotherCopyHolds(bool singlePlan, bool earlierCopyHolds)
		{
			using (AccessUser user = _db.NewUser())
			{
				// Codes include both flags, for example "HELDTrueFalse", so each case has its own
				// locations.
				string held = "HELD" + singlePlan + earlierCopyHolds, free = "FREE" + singlePlan + earlierCopyHolds;
				int ap = NewApplication(user);
				NewLocation(user, free);
				IPlanCopyLocation location = NewLocation(user, held, singlePlan);
				// The holder copy is added before or after the moving copy, depending on
				// earlierCopyHolds, so the rule is checked both ways.
				if (earlierCopyHolds) NewPlanCopy(user, ap, held);
				int moving = NewPlanCopy(user, ap, free).CommonPlanCopy.CommonPlanCopyKey;
				if (!earlierCopyHolds) NewPlanCopy(user, ap, held);

				CommonPlanCopy copy = LoadCopy(user, moving);
				copy.CurrentLocation = location;
				copy.CurrentLocationDateTime = DateTime.Now;
				Result r = copy.UpdateWithLog(ap);

				// A refused move returns code 4783996; the copy stays at the free location and
				// keeps only its add log entry. Otherwise the move adds one entry, for 2.
				if (singlePlan) Assert.Equal(4783996, r.Code); else Ok(r);
				Assert.Equal(singlePlan ? free : held, Scalar("SELECT currentloc FROM cdr.commonplancopy WHERE commonplancopykey = " + moving));
				Assert.Equal(singlePlan ? 1 : 2, Logs(user, moving).Count);
			}
		}

		private int NewBuildingReview(IAccessUser user)
		{
			// The review is added with no fields; only its key is needed to link it.
			Welririx.CDR.Building.IReview review = New<Welririx.CDR.Building.IReview>(user, "Welririx.CDR.Building.Review");
			Ok(review.Add());
			return review.ReviewKey;
		}

		/// <summary>
		/// The link is built but not added. A non-null assignee is written to the building review's
		/// assignedto when the link is added.
		/// </summary>
		private static PlanCopyReview LinkReview(IAccessUser user, int planCopyKey, int reviewKey, string assignee)
		{
			PlanCopyReview link = New<PlanCopyReview>(user, "Welririx.CDR.PlanCopyReview");
			link.PlanCopy.PlanCopyKey = planCopyKey;
			link.BuildingReview.ReviewKey = reviewKey;
			if (assignee != null) link.BuildingReview.AssignedTo.EmployeeID = assignee;
			return link;
		}

		[Fact]
		public void PlanCopyReviewAddLinksABuildingReviewAndAssignsIt()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "PCR1");
				PlanCopy pc = NewPlanCopy(user, ap, "PCR1");
				int review = NewBuildingReview(user);
				NewEmployee(user, "ASSIGNEE1", "Al Assignee");

				PlanCopyReview link = LinkReview(user, pc.PlanCopyKey, review, "ASSIGNEE1");
				Ok(link.Add());

				Assert.Equal(pc.PlanCopyKey, Scalar("SELECT plancopykey FROM cdr.plancopyreview WHERE apbldgreviewkey = " + review));
				Assert.Equal("ASSIGNEE1", Scalar("SELECT assignedto FROM cdr_building.bldgreview WHERE apbldgreviewkey = " + review));
			}
		}

		/// <summary>A link needs a review of some family that exists, and a plan copy that exists.</summary>
		[Theory]
		[InlineData("no review", true)]
		[InlineData("missing review", true)]
		[InlineData("review", false)]
		public void PlanCopyReviewAddIsRefusedWithoutAnExistingReviewAndCopy(string review, bool copyExists)
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				// "no review" has length 9, so that case uses location "PCR9True".
				string location = "PCR" + review.Length + copyExists;
				NewLocation(user, location);
				// 999999 is used as the key of a copy that was never added in this test.
				int planCopy = copyExists ? NewPlanCopy(user, ap, location).PlanCopyKey : 999999;
				// Key 0 stands for no review at all; 999999 for a review key that was never added.
				int reviewKey = review == "review" ? NewBuildingReview(user) : review == "missing review" ? 999999 : 0;

				Result r = LinkReview(user, planCopy, reviewKey, null).Add();

				Assert.False(r.IsSuccess);
				// The count is by plan copy key, so it also covers the case where the copy itself
				// does not exist.
				Assert.Equal(0L, Scalar("SELECT count(*) FROM cdr.plancopyreview WHERE plancopykey = " + planCopy));
			}
		}

		[Fact]
		public void DeleteIsRefusedWhileAReviewLinksTheCopy()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "DEL1");
				PlanCopy pc = NewPlanCopy(user, ap, "DEL1");
				Ok(LinkReview(user, pc.PlanCopyKey, NewBuildingReview(user), null).Add());

				// A new component with only the key set is enough for Delete, which finds the rows
				// from that key.
				PlanCopy doomed = New<PlanCopy>(user, "Welririx.CDR.PlanCopy");
				doomed.PlanCopyKey = pc.PlanCopyKey;
				Result r = doomed.Delete();

				// Delete returns code 6523999 while a review link exists, and the plan copy row
				// stays.
				Assert.Equal(6523999, r.Code);
				Assert.Equal(1L, Scalar("SELECT count(*) FROM cdr.plancopy WHERE plancopykey = " + pc.PlanCopyKey));
			}
		}

		[Fact]
		public void DeleteRemovesTheCopyItsCommonCopyAndItsLogs()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ap = NewApplication(user);
				NewLocation(user, "DEL2");
				PlanCopy pc = NewPlanCopy(user, ap, "DEL2");
				int common = pc.CommonPlanCopy.CommonPlanCopyKey;

				PlanCopy doomed = New<PlanCopy>(user, "Welririx.CDR.PlanCopy");
				doomed.PlanCopyKey = pc.PlanCopyKey;
				// With no review linked, deleting the plan copy also removes its common copy and
				// every log entry of that common copy.
				Ok(doomed.Delete());

				Assert.Equal(0L, Scalar("SELECT count(*) FROM cdr.plancopy WHERE plancopykey = " + pc.PlanCopyKey));
				Assert.Equal(0L, Scalar("SELECT count(*) FROM cdr.commonplancopy WHERE commonplancopykey = " + common));
				Assert.Equal(0L, Scalar("SELECT count(*) FROM cdr.plancopylog WHERE commonplancopykey = " + common));
			}
		}
	}
}
