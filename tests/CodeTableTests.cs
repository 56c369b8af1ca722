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

		public static TheoryData<string> CodeTables = new TheoryData<string>
		{
			"Welririx.CDR.SoilType", "Welririx.CDR.SiteStatus", "Welririx.CDR.SiteRelationship", "Welririx.CDR.RoomFlooringType",
			"Welririx.CDR.RelationCapacity", "Welririx.CDR.Foundation", "Welririx.CDR.Department",
		};

		private static ComponentCode NewCode(IAccessUser user, string moniker, string code)
		{
			ComponentCode c = (ComponentCode)ServerApplication.NewComponent(moniker, user);
			c.Code = code;
			return c;
		}

		[Theory, MemberData(nameof(CodeTables))]
		public void CodeIsAddedLoadedUpdatedAndDeleted(string moniker)
		{
			using (AccessUser user = _db.NewUser())
			{
				ComponentCode c = NewCode(user, moniker, "AB");
				c.Description = "First";
				Assert.True(c.Add().IsSuccess);

				ComponentCode read = NewCode(user, moniker, "AB");
				Assert.True(read.LoadByKey().IsSuccess);
				Assert.Equal("First", read.Description);
				Assert.Equal("TESTER", read.GetDataValue("ADDBY"));

				read.Description = "Second";
				Assert.True(read.Update().IsSuccess);
				Assert.Equal("Second", NewCode(user, moniker, "AB").Description);

				Assert.True(read.Delete().IsSuccess);
				Assert.True(NewCode(user, moniker, "AB").LoadByKey().IsNoDataFound);
			}
		}

		[Fact]
		public void CodePastItsExpiryDateIsNotEffective()
		{
			using (AccessUser user = _db.NewUser())
			{
				ComponentCode c = NewCode(user, "Welririx.CDR.SiteStatus", "OLD");
				c.ExpireDate = DateTime.Today.AddDays(-1);
				Assert.True(c.Add().IsSuccess);
				Assert.False(NewCode(user, "Welririx.CDR.SiteStatus", "OLD").IsEffective);
				ComponentCode later = NewCode(user, "Welririx.CDR.SoilType", "LATE");
				later.EffectiveDate = DateTime.Today.AddDays(3);
				Assert.False(later.IsEffective);
				later.EffectiveDate = DateTime.Today;
				Assert.True(later.IsEffective);
			}
		}

		[Fact]
		public void ValueOfTheWrongTypeIsRefused()
		{
			using (AccessUser user = _db.NewUser())
			{
				ComponentCode c = NewCode(user, "Welririx.CDR.Foundation", "F1");
				Result r = c.SetDataValue("DESCRIPT", 12);
				Assert.False(r.IsSuccess);
				Assert.Equal(28011, r.Code);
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
				ISiteStatusCollection all = (ISiteStatusCollection)ServerApplication.NewComponent("Welririx.CDR.SiteStatusCollection", user);
				Assert.True(all.Load().IsSuccess);
				Assert.Contains("S1", all.Cast<ISiteStatus>().Select(s => s.Code));
				Assert.Contains("S2", all.Cast<ISiteStatus>().Select(s => s.Code));

				ISiteStatusCollection one = (ISiteStatusCollection)ServerApplication.NewComponent("Welririx.CDR.SiteStatusCollection", user);
				one.Code = "S2";
				Assert.True(one.Load().IsSuccess);
				Assert.Equal(new[] { "S2" }, one.Cast<ISiteStatus>().Select(s => s.Code));
				Assert.Equal("Status S2", ((ComponentCode)one.Cast<ISiteStatus>().Single()).Description);
			}
		}
	}
}
