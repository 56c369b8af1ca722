/*
 * Exercises valuation setups and valuations against a shared database, building every component by
 * name through ServerApplication.NewComponent and saving it with its own add call. Helpers create
 * the three code rows a setup refers to, then the setup, then an application and valuations that
 * point at both. Results are checked through returned Result items, whose Code values the tests
 * compare with fixed numbers, and through a raw row count on cdr.apvltn. The delete tests run each
 * case twice, once through the valuation and once through its application.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>
	/// Every test here takes its Database from the "db" collection, and xUnit runs the tests of one
	/// collection one at a time.
	/// </summary>
	[Collection("db")]
	public class ValuationTests
	{
		private readonly Database _db;
		public ValuationTests(Database db) { _db = db; }

		/// <summary>
		/// Casts whatever component the factory returns for "Welririx.CDR." plus the name; a name
		/// that yields another type throws InvalidCastException here.
		/// </summary>
		private static T New<T>(IAccessUser user, string name) { return (T)ServerApplication.NewComponent("Welririx.CDR." + name, user); }

		private static void AddCode(IAccessUser user, string name, string code)
		{
			ComponentCode c = New<ComponentCode>(user, name);
			c.Code = code;
			Result r = c.Add();
			Assert.True(r.IsSuccess, r.ToString());
		}

		/// <summary>A setup for a new construction type, use group and modifier, all named by code.</summary>
		private static ValuationSetup NewSetup(IAccessUser user, string code)
		{
			// The same text serves as construction type, use group and modifier code, so each test
			// passes its own code to keep its rows apart from another test's.
			AddCode(user, "ConstructionType", code);
			AddCode(user, "ValuationUseGroup", code);
			AddCode(user, "ValuationModifier", code);
			ValuationSetup setup = New<ValuationSetup>(user, "ValuationSetup");
			setup.ConstructionType.Code = code;
			setup.UseGroup.Code = code;
			setup.ValuationModifier.Code = code;
			// The setup is only built here; callers save it with AddValuationSetup, and 1.5 is the
			// value SetupIsSavedFoundUpdatedAndDeleted reads back.
			setup.Multiplier = 1.5;
			return setup;
		}

		/// <summary>
		/// Carries only the three codes; the tests expect ValidateValuationSetup on it to fill in
		/// the stored key and multiplier.
		/// </summary>
		private static ValuationSetup Find(IAccessUser user, string code)
		{
			ValuationSetup setup = New<ValuationSetup>(user, "ValuationSetup");
			setup.ConstructionType.Code = code;
			setup.UseGroup.Code = code;
			setup.ValuationModifier.Code = code;
			return setup;
		}

		private static IApplication NewApplication(IAccessUser user)
		{
			IApplication ap = New<IApplication>(user, "Application");
			Result r = ap.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return ap;
		}

		private static Valuation NewValuation(IAccessUser user, IApplication ap, ValuationSetup setup, double area)
		{
			Valuation v = New<Valuation>(user, "Valuation");
			v.Application = ap;
			v.ValuationSetup = setup;
			v.BuildingArea = area;
			Result r = v.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return v;
		}

		/// <summary>Deletes the valuations of the application of the valuation given, by Valuation or by Application.</summary>
		private static Result DeleteValuations(Valuation valuation, bool throughApplication)
		{
			// Either path is expected to remove all valuations of the application, not just the
			// one passed in.
			return throughApplication ? ((Application)valuation.Application).DeleteAPAssociatedRecords() : valuation.DeleteValuationRecords();
		}

		private long CountValuations(IApplication ap)
		{
			// Counts rows straight from the table so the check does not depend on the component
			// loaders.
			return (long)_db.Scalar("SELECT count(*) FROM cdr.apvltn WHERE apkey = " + ap.ApplicationKey);
		}

		[Fact]
		public void SetupIsSavedFoundUpdatedAndDeleted()
		{
			using (AccessUser user = _db.NewUser())
			{
				ValuationSetup setup = NewSetup(user, "VS1");
				Result r = setup.AddValuationSetup();
				Assert.True(r.IsSuccess, r.ToString());

				ValuationSetup found = Find(user, "VS1");
				r = found.ValidateValuationSetup();
				// Success alone is not enough, because after the delete below validation still
				// returns a result whose IsNoDataFound is set.
				Assert.True(r.IsSuccess && !r.IsNoDataFound, r.ToString());
				Assert.Equal(setup.ValuationSetupKey, found.ValuationSetupKey);
				Assert.Equal(1.5, found.Multiplier);

				found.Multiplier = 2.25;
				Assert.True(found.UpdateValuationSetup().IsSuccess);
				// A fresh setup given only the key is expected to show the updated multiplier of
				// 2.25, which proves the update was stored.
				ValuationSetup gone = New<ValuationSetup>(user, "ValuationSetup");
				gone.ValuationSetupKey = setup.ValuationSetupKey;
				Assert.Equal(2.25, gone.Multiplier);
				Assert.True(gone.DeleteValuationSetup().IsSuccess);
				Assert.True(Find(user, "VS1").ValidateValuationSetup().IsNoDataFound);
			}
		}

		[Theory]
		[InlineData("VE1", 1, null, 2267996)]     // not yet effective
		[InlineData("VE2", null, 0, 2267996)]     // expires today
		[InlineData("VE3", -1, 1, 0)]             // in effect
		public void SetupOutsideItsDatesIsInvalid(string code, int? effectiveInDays, int? expiresInDays, long expected)
		{
			using (AccessUser user = _db.NewUser())
			{
				ValuationSetup setup = NewSetup(user, code);
				// Dates are relative to today; an unset date is left at whatever the new setup
				// holds.
				if (effectiveInDays.HasValue) setup.EffectiveDate = DateTime.Today.AddDays(effectiveInDays.Value);
				if (expiresInDays.HasValue) setup.ExpireDate = DateTime.Today.AddDays(expiresInDays.Value);
				Assert.True(setup.AddValuationSetup().IsSuccess);
				// A setup in effect yields Code 0; one not yet effective or expiring today yields
				// the same nonzero code.
				Assert.Equal(expected, Find(user, code).ValidateValuationSetup().Code);
			}
		}

		[Theory]
		[InlineData("ConstructionType", 2267000)]
		[InlineData("UseGroup", 2267005)]
		[InlineData("ValuationModifier", 2267002)]
		public void SetupNeedsItsThreeCodes(string missing, long expected)
		{
			using (AccessUser user = _db.NewUser())
			{
				// The code ends in the expected number's last digit, so the three cases use VN0,
				// VN5 and VN2 and do not collide.
				ValuationSetup setup = NewSetup(user, "VN" + expected % 10);
				((IComponentCode)setup.GetProperty(missing)).Code = " ";
				// The code for the property named by missing was blanked to a single space just
				// above, and the add must report the matching code among its items.
				Result r = setup.AddValuationSetup();
				Assert.False(r.IsSuccess);
				Assert.Contains(r, i => i.Code == expected);
			}
		}

		[Fact]
		public void ValuationWithTwoDetailsIsSavedAndLoadedBack()
		{
			using (AccessUser user = _db.NewUser())
			{
				ValuationSetup setup = NewSetup(user, "VD1");
				Assert.True(setup.AddValuationSetup().IsSuccess);
				IApplication ap = NewApplication(user);
				Valuation v = NewValuation(user, ap, setup, 120.5);
				foreach (string type in new[] { "ROOF", "WALL" })
				{
					ValuationDetail d = New<ValuationDetail>(user, "ValuationDetail");
					d.Valuation = v;
					d.DetailTypeCode = type;
					d.Quantity = 2;
					Result r = d.Add();
					Assert.True(r.IsSuccess, r.ToString());
				}

				IValuationCollection list = New<IValuationCollection>(user, "ValuationCollection");
				// The collection is filtered by application key, so Single below also asserts
				// exactly one valuation was stored.
				list.Application = ap.ApplicationKey;
				Assert.True(list.Load().IsSuccess);
				Valuation read = list.Cast<Valuation>().Single();
				Assert.Equal(120.5, read.BuildingArea);
				Assert.Equal(setup.ValuationSetupKey, read.ValuationSetup.ValuationSetupKey);
				ValuationDetailCollection details = New<ValuationDetailCollection>(user, "ValuationDetailCollection");
				details.Valuation = read.ValuationKey;
				Assert.True(details.Load().IsSuccess);
				// Details are sorted before comparing, since the load order is not part of what is
				// tested.
				Assert.Equal(new[] { "ROOF", "WALL" }, details.Cast<ValuationDetail>().Select(d => d.DetailTypeCode).OrderBy(t => t));
			}
		}

		[Fact]
		public void ValuationNeedsAnApplicationAndASetup()
		{
			using (AccessUser user = _db.NewUser())
			{
				ValuationSetup setup = NewSetup(user, "VQ1");
				Assert.True(setup.AddValuationSetup().IsSuccess);
				Valuation noApplication = New<Valuation>(user, "Valuation");
				noApplication.ValuationSetup = setup;
				// Add returns a Result whose items carry codes; the missing application must be
				// reported as 2272000.
				Assert.Contains(noApplication.Add(), i => i.Code == 2272000);
				Valuation noSetup = New<Valuation>(user, "Valuation");
				noSetup.Application = NewApplication(user);
				Assert.Contains(noSetup.Add(), i => i.Code == 2272003);
				// No row exists for the application, so the failed add stored nothing.
				Assert.Equal(0L, CountValuations(noSetup.Application));
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DeletingRemovesOnlyThatApplicationsValuations(bool throughApplication)
		{
			using (AccessUser user = _db.NewUser())
			{
				ValuationSetup setup = NewSetup(user, throughApplication ? "VR2" : "VR1");
				Assert.True(setup.AddValuationSetup().IsSuccess);
				// A second application holds one valuation that must survive the delete.
				IApplication mine = NewApplication(user), other = NewApplication(user);
				Valuation first = NewValuation(user, mine, setup, 10);
				NewValuation(user, mine, setup, 20);
				NewValuation(user, other, setup, 30);

				Result r = DeleteValuations(first, throughApplication);
				Assert.True(r.IsSuccess, r.ToString());
				Assert.Equal(0L, CountValuations(mine));
				Assert.Equal(1L, CountValuations(other));
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DeletingStopsAtTheFirstFailure(bool throughApplication)
		{
			using (AccessUser user = _db.NewUser())
			{
				ValuationSetup setup = NewSetup(user, throughApplication ? "VF2" : "VF1");
				Assert.True(setup.AddValuationSetup().IsSuccess);
				IApplication ap = NewApplication(user);
				Valuation first = NewValuation(user, ap, setup, 10);
				NewValuation(user, ap, setup, 20);
				// The database refuses to delete the first valuation.
				_db.Scalar("CREATE FUNCTION cdr.refuse_" + first.ValuationKey + "() RETURNS trigger AS $$ BEGIN RAISE EXCEPTION 'refused'; END $$ LANGUAGE plpgsql;" +
					"CREATE TRIGGER refuse_" + first.ValuationKey + " BEFORE DELETE ON cdr.apvltn FOR EACH ROW WHEN (OLD.apvltnkey = " + first.ValuationKey +
					") EXECUTE FUNCTION cdr.refuse_" + first.ValuationKey + "()");

				// The trigger makes the first valuation's delete fail inside the database.
				Result r = DeleteValuations(first, throughApplication);
				Assert.False(r.IsSuccess);
				Assert.Contains(r, i => i.Code == 2272999);
				// Both valuations remain, so the delete neither removed the refused row nor went
				// on to the second one.
				Assert.Equal(2L, CountValuations(ap));
			}
		}
	}
}
