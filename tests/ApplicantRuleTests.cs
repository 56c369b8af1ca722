/*
 * Each test opens a disposable user, makes an application type with the responsible-account-holder
 * setup under test, adds a Building application of that type and stores applicants through the
 * Setup helper Make. Candidates for an Add check are built by NewApplicant and left unstored.
 * Candidates for Update or Delete are stored first and loaded again by key. Results are judged by
 * their code and severity, and Passes accepts anything below Warning.
 */
using System;
using System.Linq;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>The applicant rules of CDRUtils, on Building applications; the "CDR Billing" licence is never held here.</summary>
	[Collection("db")]
	public class ApplicantRuleTests
	{
		/// <summary>
		/// Shared fixture of the "db" collection, injected by xUnit; tests in one collection do not
		/// run in parallel, so they can share it.
		/// </summary>
		private readonly Database _db;
		public ApplicantRuleTests(Database db) { _db = db; }

		/// <summary>A Building application of a type with the given setup, with its application record.</summary>
		private static BuildingApplication NewApplication(IAccessUser user, CDRRespAccountHolder setup)
		{
			// The type code is RULES followed by the setup's enum number, so each setup gets a
			// code of its own; the new type's key is read back and handed to AddApplication.
			int type = (int)Make(user, "Welririx.CDR.Building.ApplicationType", "ApplicationType", "RULES" + (int)setup, "RespAccountHolder", setup).GetProperty("ApplicationTypeKey");
			return AddApplication(user, type);
		}

		/// <summary>A contact of the identity given (a new identity when 0).</summary>
		private static int Contact(IAccessUser user, int identity = 0)
		{
			// An identity of 0 means none was given, so a fresh identity named Someone is made;
			// two calls without an identity therefore give contacts of different identities.
			if (identity == 0) identity = (int)Make(user, "Welririx.Resources.Identity", "FullName", "Someone").GetProperty("IdentityKey");
			return (int)Make(user, "Welririx.Resources.Contact", "Identity.IdentityKey", identity).GetProperty("ContactKey");
		}

		private static Applicant AddApplicant(IAccessUser user, BuildingApplication app, int contact, bool primary, bool holder = false)
		{
			// Column paths such as BuildingApplication.BuildingApplicationKey set the child links
			// by key; holder defaults to false, so only callers that pass true get a responsible
			// account holder.
			return (Applicant)Make(user, "Welririx.CDR.Building.Applicant", "BuildingApplication.BuildingApplicationKey", app.BuildingApplicationKey,
				"Contact.ContactKey", contact, "IsPrimary", primary, "IsRespAccountHolder", holder);
		}

		private static Applicant NewApplicant(IAccessUser user, BuildingApplication app, int contact, bool primary)
		{
			// Built but never added, so the application's stored applicants do not include it;
			// this is how the Add checks present a candidate that is not yet in the list.
			Applicant a = (Applicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", user);
			a.BuildingApplication.BuildingApplicationKey = app.BuildingApplicationKey;
			a.Contact.ContactKey = contact;
			a.IsPrimary = primary;
			return a;
		}

		/// <summary>The stored applicant, loaded by its key, as a screen would change it.</summary>
		private static Applicant Reload(IAccessUser user, Applicant a)
		{
			Applicant r = (Applicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", user);
			r.ApplicantKey = a.ApplicantKey;
			// A failed load stops the test here instead of letting a blank applicant reach the
			// rule.
			Assert.True(r.LoadByKey().IsSuccess);
			return r;
		}

		private static Result Validate(BuildingApplication app, ICommonApplicant applicant, CDRApplicantChangeAction action)
		{
			// ValidateApplicants takes the type as ICommonApplicationType, so app.ApplicationType
			// is cast, and the cast throws InvalidCastException if the loaded type does not
			// implement it.
			return CDRUtils.ValidateApplicants(app, (ICommonApplicationType)app.ApplicationType, applicant, action);
		}

		/// <summary>Neither refused nor warned.</summary>
		private static bool Passes(Result r) { return r.IsSuccess && r.Severity < ResultSeverity.Warning; }

		/// <summary>
		/// One stored primary applicant and an unstored second primary whose contact belongs to a
		/// new identity: the check answers with code 2290983 at Warning severity, which Passes
		/// would reject.
		/// </summary>
		[Fact]
		public void SecondPrimaryApplicantOfAnotherIdentityIsWarned()
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = NewApplication(user, CDRRespAccountHolder.NonResponsible);
				AddApplicant(user, app, Contact(user), true);
				Result r = Validate(app, NewApplicant(user, app, Contact(user), true), CDRApplicantChangeAction.Add);
				Assert.Equal(2290983, r.Code);
				Assert.Equal(ResultSeverity.Warning, r.Severity);
			}
		}

		/// <summary>
		/// An expected code of 0 means the case must pass; any other value is the code expected at
		/// Fatal severity. NonResponsible refuses making the only primary applicant non-primary
		/// with 2290978, while MustBeEntered lets it through.
		/// </summary>
		[Theory]
		[InlineData(CDRRespAccountHolder.NonResponsible, 2290978L)]
		[InlineData(CDRRespAccountHolder.MustBeEntered, 0L)]
		public void PrimaryApplicantMadeNonPrimaryIsRefusedInANonResponsibleSetup(CDRRespAccountHolder setup, long code)
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = NewApplication(user, setup);
				// IsPrimary is changed on a copy loaded by key, not on the instance AddApplicant
				// returned, and nothing saves it, so the stored row still says primary when the
				// rule runs.
				Applicant primary = Reload(user, AddApplicant(user, app, Contact(user), true));
				primary.IsPrimary = false;
				Result r = Validate(app, primary, CDRApplicantChangeAction.Update);
				// r.ToString() is the assertion message, so a failing pass case shows what the
				// rule answered.
				if (code == 0) Assert.True(Passes(r), r.ToString());
				else { Assert.Equal(code, r.Code); Assert.Equal(ResultSeverity.Fatal, r.Severity); }
			}
		}

		/// <summary>
		/// Three Add checks that must all pass: a first primary on an empty application, a second
		/// primary whose contact shares the stored primary's identity, and a non-primary of a new
		/// identity.
		/// </summary>
		[Fact]
		public void SecondPrimaryOfTheSameIdentityOrAFirstPrimaryPasses()
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = NewApplication(user, CDRRespAccountHolder.NonResponsible);
				// This candidate is not stored, so the application still has no applicants when
				// the primary below is added.
				Assert.True(Passes(Validate(app, NewApplicant(user, app, Contact(user), true), CDRApplicantChangeAction.Add)));
				int contact = Contact(user);
				// The identity is read straight from resources.contact because Contact returns
				// only the contact key; the unboxing cast needs the column to come back as an int.
				int identity = (int)_db.Scalar("SELECT identkey FROM resources.contact WHERE cntctkey = " + contact);
				AddApplicant(user, app, contact, true);
				// A new contact of the same identity as the stored primary: two primaries of one
				// identity pass, unlike the warned case with another identity.
				Assert.True(Passes(Validate(app, NewApplicant(user, app, Contact(user, identity), true), CDRApplicantChangeAction.Add)));
				Assert.True(Passes(Validate(app, NewApplicant(user, app, Contact(user), false), CDRApplicantChangeAction.Add)));
			}
		}

		[Fact]
		public void DeletingThePrimaryApplicantPassesWithoutTheBillingLicence()
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = NewApplication(user, CDRRespAccountHolder.NonResponsible);
				// The primary applicant is also responsible account holder; its Delete check runs
				// on a reloaded copy in a NonResponsible setup.
				Applicant primary = AddApplicant(user, app, Contact(user), true, true);
				Assert.True(Passes(Validate(app, Reload(user, primary), CDRApplicantChangeAction.Delete)));
			}
		}

		[Fact]
		public void ResponsibleAccountHolderMovesToTheApplicantAndIsFoundInTheList()
		{
			using (AccessUser user = _db.NewUser())
			{
				// The new application has no applicants yet, so the first check must report that
				// no holder exists.
				BuildingApplication app = NewApplication(user, CDRRespAccountHolder.MustBeEntered);
				bool exists;
				Assert.True(CDRUtils.DoesAccountHolderExist(app.Applicants, out exists).IsSuccess);
				Assert.False(exists);
				// One primary who is holder and one non-primary who is not.
				AddApplicant(user, app, Contact(user), true, true);
				Applicant other = AddApplicant(user, app, Contact(user), false);
				// The test relies on Reset so that the second check sees the two applicants stored
				// after the first check read the list.
				app.Applicants.Reset();
				Assert.True(CDRUtils.DoesAccountHolderExist(app.Applicants, out exists).IsSuccess);
				Assert.True(exists);

				// Moving the holder to other: other gains the flag and the first applicant loses
				// it. Comparing with a one-element array also proves exactly one other applicant
				// is in the list.
				Assert.True(CDRUtils.SetRespAccountHolder(app, other, 0).IsSuccess);
				Assert.True(other.IsRespAccountHolder);
				Assert.Equal(new[] { false }, app.Applicants.Cast<Applicant>().Where(a => a.ApplicantKey != other.ApplicantKey).Select(a => a.IsRespAccountHolder));
			}
		}

		[Fact]
		public void AccountHolderCannotBeSetWhenThereIsNone()
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = NewApplication(user, CDRRespAccountHolder.MustBeEntered);
				Applicant only = AddApplicant(user, app, Contact(user), true);
				// With no holder among the applicants, SetRespAccountHolder still succeeds but
				// leaves the only applicant without the holder flag.
				Assert.True(CDRUtils.SetRespAccountHolder(app, only, 0).IsSuccess);
				Assert.False(only.IsRespAccountHolder);
			}
		}

		/// <summary>Per setup: the holder box (visible, checked), the bulk-add primary box (visible, checked), and whether a new applicant is primary when the primary box is checked / not checked.</summary>
		[Theory]
		[InlineData(CDRRespAccountHolder.NonResponsible, false, false, false, true, true, true)]
		[InlineData(CDRRespAccountHolder.MustBeGenerated, true, true, true, true, true, false)]
		[InlineData(CDRRespAccountHolder.MustBeEntered, true, false, true, false, true, false)]
		[InlineData(CDRRespAccountHolder.AsPrimary, true, true, true, true, false, false)]
		public void CheckBoxSettingsFollowTheSetup(CDRRespAccountHolder setup, bool holderVisible, bool holderChecked, bool bulkVisible, bool bulkChecked, bool primaryWhenChecked, bool primaryWhenUnchecked)
		{
			// Traced for the MustBeEntered row: holder box visible and unchecked, bulk-add box
			// visible and unchecked, a new applicant primary when the primary box is checked and
			// not primary otherwise.
			using (AccessUser user = _db.NewUser())
			{
				// The BOX prefix keeps these type codes apart from the RULES codes NewApplication
				// makes; no application is created, since every call below takes only the type or
				// its setup.
				ICommonApplicationType type = (ICommonApplicationType)Make(user, "Welririx.CDR.Building.ApplicationType", "ApplicationType", "BOX" + (int)setup, "RespAccountHolder", setup);
				// visible and check start true, so an expected false proves the method wrote the
				// value; primary and holder start false, so an expected true proves the same.
				bool visible = true, check = true, primary = false, holder = false;
				Assert.True(CDRUtils.GetRespAccountSettings(type, ref visible, ref check).IsSuccess);
				Assert.Equal((holderVisible, holderChecked), (visible, check));
				// Reset to true so the bulk-add result does not inherit the holder-box values.
				visible = true; check = true;
				// This method takes the setup value itself rather than the type.
				Assert.True(CDRUtils.GetBulkAddPrimaryApplicantSettings(type.RespAccountHolder, ref visible, ref check).IsSuccess);
				Assert.Equal((bulkVisible, bulkChecked), (visible, check));
				Assert.True(CDRUtils.GetPrimaryAndResponsibleAccountHolderSettings(type, true, ref primary, ref holder).IsSuccess);
				// holder is expected true in every row, including NonResponsible.
				Assert.Equal((primaryWhenChecked, true), (primary, holder));
				// primary and holder carry over from the first call, and only primary is checked
				// here.
				Assert.True(CDRUtils.GetPrimaryAndResponsibleAccountHolderSettings(type, false, ref primary, ref holder).IsSuccess);
				Assert.Equal(primaryWhenUnchecked, primary);
				Assert.Equal(setup, CDRUtils.GetRespAccountHolderApplicationType(type));
			}
		}
	}
}
