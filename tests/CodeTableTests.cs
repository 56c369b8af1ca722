/*
 * Runs one add, load, update, list and delete round trip over each CDR code table named in
 * CodeTables, reaching every table only through ComponentCode and its moniker. The tables listed
 * in OwnChecks are also tested for date effectiveness and typed value setting, and
 * SiteStatusCollection for loading by a code filter. The two TheoryData members drive the
 * theories, so a new code table needs only a row there.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Tests
{
	[Collection("db")]
	public class CodeTableTests
	{
		private readonly Database _db;
		public CodeTableTests(Database db) { _db = db; }

		/// <summary>Each code table's moniker and the moniker of its collection (null where it has none).</summary>
		public static TheoryData<string, string> CodeTables = new TheoryData<string, string>
		{
			{ "Welririx.CDR.SoilType", null }, { "Welririx.CDR.SiteStatus", "Welririx.CDR.SiteStatusCollection" },
			{ "Welririx.CDR.SiteRelationship", "Welririx.CDR.SiteRelationshipCollection" }, { "Welririx.CDR.RoomFlooringType", null },
			{ "Welririx.CDR.RelationCapacity", "Welririx.CDR.RelationCapacityCollection" }, { "Welririx.CDR.Foundation", "Welririx.CDR.FoundationCollection" },
			{ "Welririx.CDR.Department", "Welririx.CDR.DepartmentCollection" },
			{ "Welririx.CDR.FeeAdjustmentReason", "Welririx.CDR.FeeAdjustmentReasonCollection" }, { "Welririx.CDR.BudgetNumber", "Welririx.CDR.BudgetNumberCollection" },
			{ "Welririx.CDR.FeeTrnAuthorization", "Welririx.CDR.FeeTrnAuthorizationCollection" }, { "Welririx.CDR.BondType", null },
			{ "Welririx.CDR.BondContactCapacity", "Welririx.CDR.BondContactCapacityCollection" }, { "Welririx.CDR.ValuationModifier", "Welririx.CDR.ValuationModifierCollection" },
			{ "Welririx.CDR.BondClass", "Welririx.CDR.BondClassCollection" }, { "Welririx.CDR.BondTransactionType", "Welririx.CDR.BondTransactionTypeCollection" },
			{ "Welririx.CDR.PlanCopyType", "Welririx.CDR.PlanCopyTypeCollection" }, { "Welririx.CDR.PlanCopyLocation", null },
			{ "Welririx.CDR.PlanCopyOutsource", null }, { "Welririx.CDR.ValuationUseGroup", "Welririx.CDR.ValuationUseGroupCollection" },
			{ "Welririx.CDR.ConstructionType", null }, { "Welririx.CDR.FeeGroup", "Welririx.CDR.FeeGroupCollection" },
		};

		/// <summary>The code tables whose own class judges its dates and checks a value's type; SiteRelationship checks only the type, the others leave both to the framework.</summary>
		public static TheoryData<string> OwnChecks = new TheoryData<string>
		{
			"Welririx.CDR.SoilType", "Welririx.CDR.SiteStatus", "Welririx.CDR.RoomFlooringType", "Welririx.CDR.RelationCapacity",
			"Welririx.CDR.FeeAdjustmentReason", "Welririx.CDR.BudgetNumber", "Welririx.CDR.FeeTrnAuthorization", "Welririx.CDR.BondType",
			"Welririx.CDR.BondContactCapacity", "Welririx.CDR.ValuationModifier", "Welririx.CDR.PlanCopyLocation",
		};

		/// <summary>
		/// Component of the given moniker with only its code set; nothing is loaded or saved here.
		/// </summary>
		private static ComponentCode NewCode(IAccessUser user, string moniker, string code)
		{
			ComponentCode c = (ComponentCode)ServerApplication.NewComponent(moniker, user);
			c.Code = code;
			return c;
		}

		[Theory, MemberData(nameof(CodeTables))]
		public void CodeIsAddedLoadedUpdatedListedAndDeleted(string moniker, string collectionMoniker)
		{
			using (AccessUser user = _db.NewUser())
			{
				ComponentCode c = NewCode(user, moniker, "AB");
				c.Description = "First";
				Assert.True(c.Add().IsSuccess);

				ComponentCode read = NewCode(user, moniker, "AB");
				Assert.True(read.LoadByKey().IsSuccess);
				Assert.Equal("First", read.Description);
				// The add stamps ADDBY, which is expected to hold TESTER for the test user.
				Assert.Equal("TESTER", read.GetDataValue("ADDBY"));

				read.Description = "Second";
				Assert.True(read.Update().IsSuccess);
				Assert.Equal("Second", NewCode(user, moniker, "AB").Description);

				// Tables whose collection moniker is null in CodeTables skip the listing step.
				if (collectionMoniker != null)
				{
					IComponentCollection all = (IComponentCollection)ServerApplication.NewComponent(collectionMoniker, user);
					Assert.True(all.Load().IsSuccess);
					ComponentCode listed = all.Cast<ComponentCode>().Single(i => i.Code == "AB");
					// The listed item must be an instance of the code's own class, not only a
					// ComponentCode.
					Assert.Equal(moniker, listed.GetType().FullName);
					Assert.Equal("Second", listed.Description);
				}

				Assert.True(read.Delete().IsSuccess);
				// After Delete, a load by the same code reports no data rather than failing.
				Assert.True(NewCode(user, moniker, "AB").LoadByKey().IsNoDataFound);
			}
		}

		[Theory, MemberData(nameof(OwnChecks))]
		public void CodePastItsExpiryDateIsNotEffective(string moniker)
		{
			using (AccessUser user = _db.NewUser())
			{
				ComponentCode c = NewCode(user, moniker, "OLD");
				// Expired yesterday, so once stored and read back the code is no longer effective.
				c.ExpireDate = DateTime.Today.AddDays(-1);
				Assert.True(c.Add().IsSuccess);
				Assert.False(NewCode(user, moniker, "OLD").IsEffective);
				// LATE is never added; its IsEffective follows its effective date alone: three
				// days ahead gives false, today gives true.
				ComponentCode later = NewCode(user, moniker, "LATE");
				later.EffectiveDate = DateTime.Today.AddDays(3);
				Assert.False(later.IsEffective);
				later.EffectiveDate = DateTime.Today;
				Assert.True(later.IsEffective);
			}
		}

		[Theory, MemberData(nameof(OwnChecks)), InlineData("Welririx.CDR.SiteRelationship")]
		public void ValueOfTheWrongTypeIsRefused(string moniker)
		{
			using (AccessUser user = _db.NewUser())
			{
				ComponentCode c = NewCode(user, moniker, "F1");
				c.Description = "Kept";
				// Setting DESCRIPT to an int is refused with 28011 and leaves Description as
				// "Kept". EFFDATE refuses a string the same way.
				Result r = c.SetDataValue("DESCRIPT", 12);
				Assert.Equal(28011, r.Code);
				Assert.True(r.Severity >= ResultSeverity.Warning); // BondContactCapacity reports it as a warning
				Assert.Equal("Kept", c.Description);
				Assert.Equal(28011, c.SetDataValue("EFFDATE", "tomorrow").Code);
			}
		}

		[Fact]
		public void CollectionLoadsTheCodesItsFilterNames()
		{
			using (AccessUser user = _db.NewUser())
			{
				foreach (string code in new[] { "S1", "S2" })
				{
					ComponentCode c = NewCode(user, "Welririx.CDR.SiteStatus", code);
					c.Description = "Status " + code;
					Assert.True(c.Add().IsSuccess);
				}
				// Without a filter the collection loads every SiteStatus, so both new codes must
				// be among the results.
				ISiteStatusCollection all = (ISiteStatusCollection)ServerApplication.NewComponent("Welririx.CDR.SiteStatusCollection", user);
				Assert.True(all.Load().IsSuccess);
				Assert.Contains("S1", all.Cast<ISiteStatus>().Select(s => s.Code));
				Assert.Contains("S2", all.Cast<ISiteStatus>().Select(s => s.Code));

				// The concrete class is used to reach its Code filter; with it set, Load returns
				// S2 alone, with its description.
				SiteStatusCollection one = (SiteStatusCollection)ServerApplication.NewComponent("Welririx.CDR.SiteStatusCollection", user);
				one.Code = "S2";
				Assert.True(one.Load().IsSuccess);
				Assert.Equal(new[] { "S2" }, one.Cast<ISiteStatus>().Select(s => s.Code));
				Assert.Equal("Status S2", ((ComponentCode)one.Cast<ISiteStatus>().Single()).Description);
			}
		}
	}
}
