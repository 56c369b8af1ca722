/*
 * Exercises the fee type and fee type version components against the shared test database, along
 * with a few per-family setup and side tables. Each test opens its own user session and builds
 * components by moniker through ServerApplication.NewComponent. It saves them with Add, Update or
 * Delete, then checks either the returned Result or the rows left in the cdr schema, using direct
 * SQL. NewFeeType gives each fee type a fresh code and attaches its versions so they are saved
 * with it. Load reads a component back by key, so checks see stored values rather than the
 * in-memory object.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CDR.Building;
using Welririx.Resources.RateTable;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>Fee types and their dated versions, and the per-family setup tables.</summary>
	[Collection("db")]
	public class FeeTypeTests
	{
		private readonly Database _db;
		public FeeTypeTests(Database db) { _db = db; }

		/// <summary>
		/// "T" followed by the first 12 of the 32 hex digits of a new GUID, giving 13 characters,
		/// so fee codes made by different tests on the shared database differ.
		/// </summary>
		private static string Code() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 12); }

		private static IFeeTypeVersion NewVersion(IAccessUser user, DateTime effective, double value)
		{
			// The version is left unsaved; callers either add it to a fee type's FeeTypeVersions
			// or set its FeeType and call its own Add.
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = effective;
			v.Value = value;
			return v;
		}

		/// <summary>A library fee type of the Building family with the versions given, saved with them (recursive save).</summary>
		private static FeeType NewFeeType(IAccessUser user, params IFeeTypeVersion[] versions)
		{
			FeeType ft = (FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			ft.CDRProductFamily = CDRProductFamily.Building;
			ft.FeeCode = Code();
			ft.FeeDescription = "Plan check";
			((Component)ft).ProcessCollectionsRecursively = true;
			foreach (IFeeTypeVersion v in versions) ft.FeeTypeVersions.Add(v);
			return ft;
		}

		private static IFeeType AddFeeType(IAccessUser user, params IFeeTypeVersion[] versions)
		{
			IFeeType ft = NewFeeType(user, versions);
			Result r = ft.Add();
			Assert.True(r.IsSuccess, r.Description);
			return ft;
		}

		/// <summary>
		/// Makes a blank component of the moniker and lets the caller set its key. It asserts that
		/// LoadByKey succeeds, so a missing record fails the test here.
		/// </summary>
		private static T Load<T>(IAccessUser user, string moniker, Action<T> setKey) where T : class, IComponent
		{
			T c = (T)ServerApplication.NewComponent(moniker, user);
			setKey(c);
			Assert.True(c.LoadByKey().IsSuccess);
			return c;
		}

		/// <summary>
		/// Also used to fetch a single key or a sequence value, not just counts.
		/// </summary>
		private int Count(string sql) { return Convert.ToInt32(_db.Scalar(sql)); }

		[Fact]
		public void FeeTypeIsRefusedWithoutAVersionAndSavedWithOne()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Without any version, the add is expected to be refused with 3496999.
				IFeeType ft = NewFeeType(user);
				Result r = ft.Add();
				Assert.Equal(3496999, r.Code);

				// The same unsaved fee type is added again after one version is attached. The row
				// count then checks that the version was written under the fee type's new key.
				ft.FeeTypeVersions.Add(NewVersion(user, new DateTime(2020, 1, 1), 12.5));
				r = ft.Add();
				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal(1, Count("SELECT COUNT(*) FROM cdr.feetypeversion WHERE value = 12.5 AND feetypekey = " + ft.FeeTypeKey));

				// The rename goes through a freshly loaded copy, and the stored feedesc column is
				// checked rather than the object.
				IFeeType read = Load<IFeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = ft.FeeTypeKey);
				read.FeeDescription = "Renamed";
				Assert.True(read.Update().IsSuccess);
				Assert.Equal("Renamed", _db.Scalar("SELECT feedesc FROM cdr.feetype WHERE feetypekey = " + ft.FeeTypeKey));
			}
		}

		[Fact]
		public void JobEstimationFeeTypeRefusesARateTableValue()
		{
			using (AccessUser user = _db.NewUser())
			{
				// A rate-table version on a fee type used in job estimation: saving the fee type
				// with it is expected to fail with 3496994.
				IFeeTypeVersion rate = NewVersion(user, DateTime.Today, 1);
				rate.ValueCalculationType = CDRFeeValueCalcType.RateTable;
				IFeeType ft = NewFeeType(user, rate);
				ft.UseInJobEstimation = true;
				Assert.Equal(3496994, ft.Add().Code);

				// A saved job-estimation fee type refuses a rate-table version added on its own.
				IFeeType saved = NewFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 5));
				saved.UseInJobEstimation = true;
				Assert.True(saved.Add().IsSuccess);
				// This time the rate-table version is saved through its own Add, with FeeType
				// pointing at an already saved job-estimation fee type. The refusal then comes
				// with a different code, 3498996.
				IFeeTypeVersion later = NewVersion(user, DateTime.Today, 1);
				later.ValueCalculationType = CDRFeeValueCalcType.RateTable;
				later.FeeType = saved;
				Assert.Equal(3498996, later.Add().Code);
			}
		}

		[Fact]
		public void LibraryFeeTypeThatAProductFeeTypeUsesCannotBeDeleted()
		{
			using (AccessUser user = _db.NewUser())
			{
				IFeeType used = AddFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 3));
				// A Building product fee type whose FeeLibraryType is the library fee type. Its
				// key is drawn by hand from the cdr.zeq_feetype sequence.
				Building.IFeeType product = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
				product.FeeTypeKey = Count("SELECT nextval('cdr.zeq_feetype')");
				product.FeeLibraryType = used;
				Assert.True(product.Add().IsSuccess);

				// Deleting the library fee type that the product fee type points at is expected to
				// fail with 3496998, and its row must remain. The unused one below deletes and
				// leaves no row.
				Assert.Equal(3496998, Load<IFeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = used.FeeTypeKey).Delete().Code);
				Assert.Equal(1, Count("SELECT COUNT(*) FROM cdr.feetype WHERE feetypekey = " + used.FeeTypeKey));

				IFeeType unused = AddFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 3));
				Assert.True(Load<IFeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = unused.FeeTypeKey).Delete().IsSuccess);
				Assert.Equal(0, Count("SELECT COUNT(*) FROM cdr.feetype WHERE feetypekey = " + unused.FeeTypeKey));
			}
		}

		[Theory]
		[InlineData(50, 50, 3498997)]
		[InlineData(40, 50, 0)]
		public void VersionMinimumFeeAmountMustBeBelowItsMaximum(int minimum, int maximum, int code)
		{
			using (AccessUser user = _db.NewUser())
			{
				IFeeType ft = AddFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 3));
				IFeeTypeVersion v = NewVersion(user, new DateTime(2021, 1, 1), 2);
				v.FeeType = ft;
				v.UseMinimumFeeAmount = true;
				v.UseMaximumFeeAmount = true;
				v.MinimumFeeAmount = minimum;
				v.MaximumFeeAmount = maximum;
				// Equal minimum and maximum, 50 and 50, expect 3498997. A minimum of 40 below 50
				// expects code 0, the code this theory uses for the accepted case.
				Assert.Equal(code, v.Add().Code);
			}
		}

		[Fact]
		public void VersionCannotBeDeletedWhenItIsTheLastOneOrFeesUseIt()
		{
			using (AccessUser user = _db.NewUser())
			{
				IFeeType ft = AddFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 3));
				// The fee type has exactly one version at this point, so the query yields that
				// version's key.
				int first = Count("SELECT feetypeversionkey FROM cdr.feetypeversion WHERE feetypekey = " + ft.FeeTypeKey);
				Func<int, IFeeTypeVersion> version = key => Load<IFeeTypeVersion>(user, "Welririx.CDR.FeeTypeVersion", c => c.FeeTypeVersionKey = key);
				// Deleting the only version of a fee type is expected to be refused with 3498999.
				Assert.Equal(3498999, version(first).Delete().Code);

				IFeeTypeVersion second = NewVersion(user, new DateTime(2022, 1, 1), 4);
				second.FeeType = ft;
				Assert.True(second.Add().IsSuccess);
				// Inserts a cdr.apfee row pointing at the first version directly in SQL. Scalar
				// runs the insert and its result is ignored.
				_db.Scalar("INSERT INTO cdr.apfee (apfeekey, feetypeversionkey) VALUES (nextval('cdr.zeq_apfee'), " + first + ")");
				// Now two versions exist, but a fee uses the first one, so deleting it is expected
				// to fail with a different code, 3498998.
				Assert.Equal(3498998, version(first).Delete().Code);

				// The second version has no fees and is not the last one, so it deletes, leaving
				// one version row.
				Assert.True(version(second.FeeTypeVersionKey).Delete().IsSuccess);
				Assert.Equal(1, Count("SELECT COUNT(*) FROM cdr.feetypeversion WHERE feetypekey = " + ft.FeeTypeKey));
			}
		}

		[Fact]
		public void SetDefaultsClearsTheFieldsTheCalculationTypesDoNotUse()
		{
			using (AccessUser user = _db.NewUser())
			{
				IFeeType ft = AddFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 3));
				IEventHandler handler = (IEventHandler)ServerApplication.NewComponent("Welririx.Core.EventHandler", user);
				handler.HandlerDisplayName = "Per square foot";
				Assert.True(handler.Add().IsSuccess);

				IFeeTypeVersion v = NewVersion(user, new DateTime(2021, 1, 1), 7);
				v.FeeType = ft;
				v.ValueCalculationType = CDRFeeValueCalcType.Formula;
				// The version gets a formula value type with a value formula, a quantity formula,
				// a fixed quantity of 4 and a minimum balance of 9. The stored record is then
				// checked for which of these survive the save.
				v.ValueFormula = handler;
				IEventHandler quantityHandler = (IEventHandler)ServerApplication.NewComponent("Welririx.Core.EventHandler", user);
				// The quantity formula component carries the same handler key as the value
				// formula.
				quantityHandler.HandlerKey = handler.HandlerKey;
				v.QuantityFormula = quantityHandler;
				v.Quantity = 4;
				v.MinimumBalance = 9;
				Assert.True(v.Add().IsSuccess);

				IFeeTypeVersion read = Load<IFeeTypeVersion>(user, "Welririx.CDR.FeeTypeVersion", c => c.FeeTypeVersionKey = v.FeeTypeVersionKey);
				// After the save, the value 7 reads back as 0 and the minimum balance 9 as 0m. The
				// value formula keeps its handler and the quantity 4 is kept. The quantity formula
				// comes back with handler key 1 rather than the handler's key.
				Assert.Equal(0, read.Value);
				Assert.Equal(handler.HandlerKey, read.ValueFormula.HandlerKey);
				Assert.Equal(4, read.Quantity);
				Assert.Equal(1, read.QuantityFormula.HandlerKey);
				Assert.Equal(0m, read.MinimumBalance);
				// The value description shows the handler's display name, and the quantity
				// description shows the quantity as text.
				Assert.Equal("Per square foot", ((FeeTypeVersion)read).ValueCalculationDescription);
				Assert.Equal("4", ((FeeTypeVersion)read).QuantityCalculationDescription);
			}
		}

		[Fact]
		public void GetVersionPicksTheLatestVersionEffectiveOnTheApplicationDate()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Versions are handed over in the order 2020, 2022, 2021, so the pick is tested
				// against effective dates rather than insertion order.
				FeeType ft = NewFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 10), NewVersion(user, new DateTime(2022, 1, 1), 30), NewVersion(user, new DateTime(2021, 1, 1), 20));
				// The version date comes from the ApplicationDate property of a
				// BuildingApplication passed as parent.
				ft.VersionDateMoniker = "Welririx.CDR.Building.BuildingApplication";
				ft.VersionDateBind = "ApplicationDate";
				Assert.True(ft.Add().IsSuccess);
				BuildingApplication parent = (BuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", user);
				parent.ApplicationDate = new DateTime(2021, 6, 1);
				Assert.True(parent.Add().IsSuccess);

				IFeeType read = Load<IFeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = ft.FeeTypeKey);
				// With ApplicationDate 2021-06-01, the 2022 version is not yet effective. Of the
				// 2020 and 2021 versions the later is chosen, so the value is 20.
				Assert.True(read.GetVersion(parent).IsSuccess);
				Assert.Equal(20, read.CurrentFeeTypeVersion.Value);
				DateTime date;
				Assert.True(read.GetVersionDate(parent, out date).IsSuccess);
				Assert.Equal(new DateTime(2021, 6, 1), date);

				// A null parent and a Use application, which is not the bound BuildingApplication
				// moniker, are expected to give two different codes.
				Assert.Equal(3496997, read.GetVersion(null).Code);
				Assert.Equal(3496995, read.GetVersion(ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", user)).Code);
			}
		}

		/// <summary>A version date bound to an agency component that the framework has no table for falls back to today's date.</summary>
		[Fact]
		public void GetVersionFallsBackToTodayForAnUnknownAgencyComponent()
		{
			using (AccessUser user = _db.NewUser())
			{
				// The 2099 version lies after today, so with today's date the 2020 version, value
				// 10, must be chosen.
				FeeType ft = NewFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 10), NewVersion(user, new DateTime(2099, 1, 1), 30));
				ft.VersionDateMoniker = "Welririx.CDR.Building.PermitIssue";
				ft.VersionDateBind = "PermitIssue.IssueDate";
				Assert.True(ft.Add().IsSuccess);

				IFeeType read = Load<IFeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = ft.FeeTypeKey);
				BuildingApplication parent = Setup.AddApplication(user);
				DateTime date;
				Assert.True(read.GetVersionDate(parent, out date).IsSuccess);
				Assert.Equal(ServerApplication.GetDateToday(), date);
				Assert.True(read.GetVersion(parent).IsSuccess);
				Assert.Equal(10, read.CurrentFeeTypeVersion.Value);
			}
		}

		[Fact]
		public void IsDuplicateVersionFindsASecondVersionOnTheSameDate()
		{
			using (AccessUser user = _db.NewUser())
			{
				IFeeType ft = AddFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 10), NewVersion(user, new DateTime(2021, 1, 1), 20));
				IFeeType read = Load<IFeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = ft.FeeTypeKey);
				// An unsaved version dated like the second stored one. GetDuplicateVersion hands
				// back the stored version, value 20, in found.
				IFeeTypeVersion check = NewVersion(user, new DateTime(2021, 1, 1), 25);
				check.FeeType = read;

				IFeeTypeVersion found;
				Assert.True(((FeeTypeVersionCollection)read.FeeTypeVersions).GetDuplicateVersion(check, out found).IsSuccess);
				Assert.Equal(20, found.Value);
				check.EffectiveDate = new DateTime(2023, 1, 1);
				// Moved to a date no stored version has, the lookup reports no data found rather
				// than a failure.
				Assert.True(((FeeTypeVersionCollection)read.FeeTypeVersions).GetDuplicateVersion(check, out found).IsNoDataFound);
			}
		}

		[Fact]
		public void PaymentMethodFlagsReadAndSetTheirOwnBits()
		{
			using (AccessUser user = _db.NewUser())
			{
				FeeType ft = NewFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 1));
				// A new fee type starts at 31, with the five methods asserted below allowed and
				// misc off.
				Assert.Equal(31, ft.PaymentMethodFlag);
				Assert.True(ft.IsCashMethodAllowed && ft.IsCheckMethodAllowed && ft.IsCreditMethodAllowed && ft.IsDebitMethodAllowed && ft.IsEscrowMethodAllowed);
				Assert.False(ft.IsMiscMethodAllowed);

				ft.IsMiscMethodAllowed = true;
				ft.IsCheckMethodAllowed = false;
				Assert.True(ft.Add().IsSuccess);
				FeeType read = Load<FeeType>(user, "Welririx.CDR.FeeType", c => c.FeeTypeKey = ft.FeeTypeKey);
				// Setting misc and clearing check turns 31 into 61: the value 2 drops out and 32
				// is added. This shows that check and misc each map to a single bit of their own.
				Assert.Equal(61, read.PaymentMethodFlag);
				Assert.True(read.IsMiscMethodAllowed);
				Assert.False(read.IsCheckMethodAllowed);
			}
		}

		[Fact]
		public void FeeTypeCollectionLoadsTheFeeTypesOfAFamilyAndClass()
		{
			using (AccessUser user = _db.NewUser())
			{
				IFeeType trust = NewFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 1));
				trust.CDRProductFamily = CDRProductFamily.TradeLicense;
				trust.FeeClass = ApplicationFeeType.Trust;
				Assert.True(trust.Add().IsSuccess);
				IFeeType other = NewFeeType(user, NewVersion(user, new DateTime(2020, 1, 1), 1));
				other.CDRProductFamily = CDRProductFamily.TradeLicense;
				other.FeeClass = ApplicationFeeType.AtCost;
				Assert.True(other.Add().IsSuccess);

				FeeTypeCollection types = (FeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeTypeCollection", user);
				// Loads the TradeLicense fee types of class Trust. Other tests leave rows in the
				// shared database, so the checks use Contains, All and DoesNotContain instead of
				// an exact list.
				Assert.True(types.Load(CDRProductFamily.TradeLicense, ApplicationFeeType.Trust, FeeTypeUsedFor.Unknown).IsSuccess);
				IFeeType[] loaded = types.Cast<IFeeType>().ToArray();
				Assert.Contains(loaded, t => t.FeeTypeKey == trust.FeeTypeKey);
				Assert.All(loaded, t => Assert.Equal(ApplicationFeeType.Trust, t.FeeClass));
				Assert.DoesNotContain(loaded, t => t.FeeTypeKey == other.FeeTypeKey);
			}
		}

		[Fact]
		public void TemplateSetupOfAFamilySavesAndLoadsWithItsBudgetNumbers()
		{
			using (AccessUser user = _db.NewUser())
			{
				Welririx.Resources.IBudgetNumber overpayment = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", user);
				overpayment.Code = "100-OVR";
				Assert.True(overpayment.Add().IsSuccess);
				Welririx.Resources.IBudgetNumber cash = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", user);
				cash.Code = "200-CASH";
				Assert.True(cash.Add().IsSuccess);

				TemplateSetup setup = (TemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
				setup.CDRProductFamily = CDRProductFamily.Project;
				setup.OverpaymentBudgetNumber = overpayment;
				setup.CashBudgetNumber = cash;
				setup.IsAutomaticConfirmationOn = true;
				Assert.True(setup.Add().IsSuccess);

				// The setup is loaded by its family alone, so CDRProductFamily serves as its key.
				TemplateSetup read = Load<TemplateSetup>(user, "Welririx.CDR.TemplateSetup", c => c.CDRProductFamily = CDRProductFamily.Project);
				Assert.Equal("100-OVR", read.OverpaymentBudgetNumber.Code);
				Assert.Equal("200-CASH", read.CashBudgetNumber.Code);
				// The revenue budget number was never set, yet it reads back with key 1.
				Assert.Equal(1, read.RevenueBudgetNumber.BudgetNumberKey);
				Assert.True(read.IsAutomaticConfirmationOn);

				read.IsAutomaticConfirmationOn = false;
				Assert.True(read.Update().IsSuccess);
				Assert.False(Load<ITemplateSetup>(user, "Welririx.CDR.TemplateSetup", c => c.CDRProductFamily = CDRProductFamily.Project).IsAutomaticConfirmationOn);
				Assert.True(read.Delete().IsSuccess);
			}
		}

		/// <summary>Moniker, a property set before the add (the required one, if any), and a property changed by the update.</summary>
		public static TheoryData<string, string, object, string, object> SideTables = new TheoryData<string, string, object, string, object>
		{
			{ "Welririx.CDR.JournalSetup", "FeeTransactionType", (CDRFeeTransactionType)1, "FeeTransactionType", (CDRFeeTransactionType)2 },
			{ "Welririx.CDR.BillGenerationRunLog", "RunType", "P", "BillMemo", "Penalty run" },
			{ "Welririx.CDR.FeeTypeLineItemSetupLink", "FeeType", 5, "CDRProductFamily", CDRProductFamily.Planning },
			{ "Welririx.CDR.FeeRateTableCalculationDetail", "RateTableEffectiveDate", new DateTime(2021, 1, 1), "WasMinimumChargeApplied", true },
		};

		[Theory, MemberData(nameof(SideTables))]
		public void SideTableRecordIsAddedLoadedUpdatedAndDeleted(string moniker, string first, object firstValue, string property, object value)
		{
			using (AccessUser user = _db.NewUser())
			{
				IComponent c = ServerApplication.NewComponent(moniker, user);
				// Properties are set by name through SetProperty, so each SideTables row can name
				// its own property and value type.
				Assert.True(c.SetProperty(first, firstValue).IsSuccess);
				Assert.True(c.Add().IsSuccess);
				object key = c.PrimaryKey;
				// The new primary key must convert to an int greater than 1.
				Assert.True(Convert.ToInt32(key) > 1);

				IComponent read = ServerApplication.NewComponent(moniker, user);
				read.PrimaryKey = key;
				Assert.True(read.LoadByKey().IsSuccess);
				Assert.True(read.SetProperty(property, value).IsSuccess);
				Assert.True(read.Update().IsSuccess);

				// again gets only the key, with no LoadByKey, before GetProperty is called. The
				// value must still equal what Update stored.
				IComponent again = ServerApplication.NewComponent(moniker, user);
				again.PrimaryKey = key;
				Assert.Equal(value, again.GetProperty(property));
				Assert.True(again.Delete().IsSuccess);
				// After Delete the key is set again, and loading it is expected to report no data
				// found.
				again.PrimaryKey = key;
				Assert.True(again.LoadByKey().IsNoDataFound);
			}
		}
	}
}
