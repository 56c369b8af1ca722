/*
 * Tests how code lists are narrowed by filter groups through CDRUtils.GetFilteredCodes and
 * ValidateFilterCode. It covers result codes by inspection, review or hearing type, work and
 * occupancy types by application type, licence categories by licence type, and case groups by case
 * type. Each test builds its own code rows, a filter group, and links from the group to the codes
 * and to the owning type, using Make from Setup. It then compares the filtered list with the
 * linked codes. Module turns a family into the moniker prefix that every component name is built
 * on. The last tests check per-account application lists and pending activities inserted with
 * direct SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>Code lists filtered by type; applications by billing account and pending activities.</summary>
	[Collection("db")]
	public class FilterCodeTests
	{
		private readonly Database _db;
		public FilterCodeTests(Database db) { _db = db; }

		/// <summary>
		/// Sorted so comparisons do not depend on the order in which a collection loads.
		/// </summary>
		private static List<string> Codes(IComponentCollection c) { return c.Cast<IComponentCode>().Select(x => x.Code).OrderBy(x => x).ToList(); }

		/// <summary>Every code of a code table, through its collection.</summary>
		private static List<string> All(IAccessUser user, string collection)
		{
			// Serves as the expected list wherever a filter falls back to every code of the table.
			IComponentCollection c = (IComponentCollection)ServerApplication.NewComponent(collection, user);
			Assert.True(c.Load().IsSuccess);
			return Codes(c);
		}

		/// <summary>One result filter: family, its type component and key, the type's and the results' group links, the result code table.</summary>
		public static TheoryData<CDRProductFamily, CDRFilterCodeGroupType, string, string, string> ResultFilters = new TheoryData<CDRProductFamily, CDRFilterCodeGroupType, string, string, string>
		{
			{ CDRProductFamily.Building, CDRFilterCodeGroupType.Inspection, "InspectionType", "InspectionTypeKey", "InspectionResult" },
			{ CDRProductFamily.Project, CDRFilterCodeGroupType.Inspection, "InspectionType", "InspectionTypeKey", "InspectionResult" },
			{ CDRProductFamily.Planning, CDRFilterCodeGroupType.Inspection, "InspectionType", "InspectionTypeKey", "InspectionResult" },
			{ CDRProductFamily.Use, CDRFilterCodeGroupType.Inspection, "InspectionType", "InspectionTypeKey", "InspectionResult" },
			{ CDRProductFamily.BusinessLicense, CDRFilterCodeGroupType.Inspection, "InspectionType", "InspectionTypeKey", "InspectionResult" },
			{ CDRProductFamily.TradeLicense, CDRFilterCodeGroupType.Inspection, "InspectionType", "InspectionTypeKey", "InspectionResult" },
			{ CDRProductFamily.CodeEnforcement, CDRFilterCodeGroupType.Inspection, "InspectionType", "CaseInspTypeKey", "InspectionResult" },
			{ CDRProductFamily.Building, CDRFilterCodeGroupType.Review, "ReviewType", "ReviewTypeKey", "ReviewResult" },
			{ CDRProductFamily.Project, CDRFilterCodeGroupType.Review, "ReviewType", "ReviewTypeKey", "ReviewResult" },
			{ CDRProductFamily.Planning, CDRFilterCodeGroupType.Review, "ReviewType", "ReviewTypeKey", "ReviewResult" },
			{ CDRProductFamily.Use, CDRFilterCodeGroupType.Review, "ReviewType", "ReviewTypeKey", "ReviewResult" },
			{ CDRProductFamily.BusinessLicense, CDRFilterCodeGroupType.Review, "ReviewType", "ReviewTypeKey", "ReviewResult" },
			{ CDRProductFamily.TradeLicense, CDRFilterCodeGroupType.Review, "ReviewType", "ReviewTypeKey", "ReviewResult" },
			{ CDRProductFamily.CodeEnforcement, CDRFilterCodeGroupType.Review, "ReviewType", "CaseRevTypeKey", "ReviewResult" },
			{ CDRProductFamily.Planning, CDRFilterCodeGroupType.Hearing, "PlanHearingType", "HearingTypeKey", "PlanHearingResult" },
			{ CDRProductFamily.CodeEnforcement, CDRFilterCodeGroupType.Hearing, "CaseHearingType", "HearingTypeKey", "CaseHearingResult" },
		};

		/// <summary>The moniker prefix of the family's module.</summary>
		internal static string Module(CDRProductFamily family)
		{
			// Building is the default branch, so it also covers any family not listed.
			switch (family)
			{
				case CDRProductFamily.Use: return "Welririx.CDR.Use.";
				case CDRProductFamily.Planning: return "Welririx.CDR.Planning.";
				case CDRProductFamily.Project: return "Welririx.CDR.Project.";
				case CDRProductFamily.CodeEnforcement: return "Welririx.CDR.CodeEnforcement.";
				case CDRProductFamily.BusinessLicense: return "Welririx.CDR.BusinessLicense.";
				case CDRProductFamily.TradeLicense: return "Welririx.CDR.TradeLicense.";
				default: return "Welririx.CDR.Building.";
			}
		}

		[Theory, MemberData(nameof(ResultFilters))]
		public void ResultsAreFilteredByTheirType(CDRProductFamily family, CDRFilterCodeGroupType filter, string type, string typeKey, string result)
		{
			using (AccessUser user = _db.NewUser())
			{
				// kind is the stem of the link monikers: "Hearing" for hearings, otherwise the
				// type name with "Type" removed. For example, "InspectionType" gives "Inspection",
				// which yields InspectionTypeGroupLink and InspectionResultGroupLink.
				string m = Module(family), kind = filter == CDRFilterCodeGroupType.Hearing ? "Hearing" : type.Replace("Type", "");
				// p is "R" followed by the numeric values of family and filter, so each theory row
				// works on its own codes.
				string p = "R" + (int)family + (int)filter;
				// Three result codes are made. Only A and B are linked to the group below, so C is
				// the code the filter must leave out.
				foreach (string c in new[] { "A", "B", "C" }) Make(user, m + result, "Code", p + c, "Description", p + c);
				IComponent t = Make(user, m + type, "Description", p);
				// The key property differs by family; CodeEnforcement uses CaseInspTypeKey and
				// CaseRevTypeKey, which is why the theory data supplies it.
				int key = (int)t.GetProperty(typeKey);
				int group = (int)Make(user, m + "FilterGroup", "Code", p, "GroupType", filter).GetProperty("FilterGroupKey");
				// For hearings the link's type property is HearingType, although the type
				// component is PlanHearingType or CaseHearingType.
				Make(user, m + kind + "TypeGroupLink", "FilterGroup.FilterGroupKey", group, (filter == CDRFilterCodeGroupType.Hearing ? "HearingType" : type) + "." + typeKey, key);
				foreach (string c in new[] { "A", "B" })
					Make(user, m + kind + "ResultGroupLink", "FilterGroup.FilterGroupKey", group, kind + "Result.Code", p + c);

				// Here the type is passed by its integer key; the application-type, licence and
				// case tests pass a code string instead.
				Assert.Equal(new[] { p + "A", p + "B" }, Codes(CDRUtils.GetFilteredCodes(family, filter, key, user)));
				Assert.True(CDRUtils.ValidateFilterCode(family, filter, key, p + "B", user));
				Assert.False(CDRUtils.ValidateFilterCode(family, filter, key, p + "C", user));
			}
		}

		public static TheoryData<CDRProductFamily> WorkFamilies = new TheoryData<CDRProductFamily> { CDRProductFamily.Building, CDRProductFamily.Project, CDRProductFamily.Planning, CDRProductFamily.Use };

		/// <summary>A filter group of the family, linked to the codes given (by the link moniker's code property).</summary>
		private static int Group(IAccessUser user, string m, string code, CDRFilterCodeGroupType type, bool showAll, string link = null, string codeProperty = null, params string[] codes)
		{
			int group = (int)Make(user, m + "FilterGroup", "Code", code, "GroupType", type, "ShowAllCode", showAll).GetProperty("FilterGroupKey");
			// When no codes are given, link and codeProperty are never read, so they may stay
			// null.
			foreach (string c in codes) Make(user, m + link, "FilterGroup.FilterGroupKey", group, codeProperty, c);
			return group;
		}

		/// <summary>An application type of the family with its filter groups.</summary>
		private static int AppType(IAccessUser user, string m, string name, params int[] groups)
		{
			// The application type's code goes into its ApplicationType property. Each group given
			// is then linked to its key.
			int key = (int)Make(user, m + "ApplicationType", "ApplicationType", name, "Description", name).GetProperty("ApplicationTypeKey");
			foreach (int g in groups) Make(user, m + "ApplicationTypeGroupLink", "FilterGroup.FilterGroupKey", g, "ApplicationType.ApplicationTypeKey", key);
			return key;
		}

		[Theory, MemberData(nameof(WorkFamilies))]
		public void WorkTypesAreFilteredByApplicationType(CDRProductFamily family)
		{
			using (AccessUser user = _db.NewUser())
			{
				string m = Module(family), p = "W" + (int)family;
				foreach (string c in new[] { "A", "B", "C" }) Make(user, m + "WorkType", "Code", p + c, "Description", p + c);
				// T1's group links A and B with ShowAllCode off. T2's group links only A, but with
				// ShowAllCode on.
				AppType(user, m, p + "T1", Group(user, m, p + "G1", CDRFilterCodeGroupType.AppType, false, "WorkTypeGroupLink", "WorkType.Code", p + "A", p + "B"));
				AppType(user, m, p + "T2", Group(user, m, p + "G2", CDRFilterCodeGroupType.AppType, true, "WorkTypeGroupLink", "WorkType.Code", p + "A"));

				Assert.Equal(new[] { p + "A", p + "B" }, Codes(CDRUtils.GetFilteredCodes(family, CDRFilterCodeGroupType.AppType, p + "T1", user)));
				Assert.True(CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.AppType, p + "T1", p + "B", user));
				Assert.False(CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.AppType, p + "T1", p + "C", user));
				List<string> all = All(user, m + "WorkTypeCollection");
				// With ShowAllCode on, T2 yields the whole work-type table, including C, which its
				// group never links.
				Assert.Equal(all, Codes(CDRUtils.GetFilteredCodes(family, CDRFilterCodeGroupType.AppType, p + "T2", user)));
				Assert.Contains(p + "C", all);
				Assert.True(CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.AppType, p + "T2", p + "C", user));
			}
		}

		[Theory, MemberData(nameof(WorkFamilies))]
		public void OccupancyTypesAreFilteredByApplicationAndWorkType(CDRProductFamily family)
		{
			using (AccessUser user = _db.NewUser())
			{
				string m = Module(family), p = "O" + (int)family;
				Make(user, m + "WorkType", "Code", p + "W", "Description", p + "W");
				foreach (string c in new[] { "A", "B" }) Make(user, m + "OccupancyType", "Code", p + c, "Description", p + c);
				// The occupancy filter reaches through two groups. ApplWorkGroupLink ties the
				// application type's work group to an occupancy group that lists only A.
				int work = Group(user, m, p + "GW", CDRFilterCodeGroupType.Work, false, "WorkTypeGroupLink", "WorkType.Code", p + "W");
				int occupancy = Group(user, m, p + "GO", CDRFilterCodeGroupType.Occupancy, false, "OccupancyTypeGroupLink", "OccupancyType.Code", p + "A");
				Make(user, m + "ApplWorkGroupLink", "ApplicationWorkGroup.FilterGroupKey", work, "WorkOccGroup.FilterGroupKey", occupancy);
				AppType(user, m, p + "T", work);

				// This overload takes the application type and work type codes together and is
				// expected to return the same single code A.
				Assert.Equal(new[] { p + "A" }, Codes(CDRUtils.GetFilteredCodes(family, p + "T", p + "W", user)));
				Assert.Equal(new[] { p + "A" }, Codes(CDRUtils.GetFilteredCodes(family, CDRFilterCodeGroupType.Occupancy, p + "T", user)));
				// Each case is checked three ways: by work type, by application type, and by
				// application, work and occupancy type at once. A must pass all three and B must
				// fail all three.
				foreach (var (code, allowed) in new[] { (p + "A", true), (p + "B", false) })
				{
					Assert.Equal(allowed, CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.Work, p + "W", code, user));
					Assert.Equal(allowed, CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.Occupancy, p + "T", code, user));
					Assert.Equal(allowed, CDRUtils.ValidateAppTypeWorkTypeOccTypeFilterCode(family, p + "T", p + "W", code, user));
				}
			}
		}

		[Theory]
		[InlineData(CDRProductFamily.BusinessLicense)]
		[InlineData(CDRProductFamily.TradeLicense)]
		public void LicenceCategoriesAreFilteredByLicenceType(CDRProductFamily family)
		{
			using (AccessUser user = _db.NewUser())
			{
				string m = Module(family), p = "L" + (int)family;
				foreach (string c in new[] { "A", "B" }) Make(user, m + "LicenseCategory", "Code", p + c, "Description", p + c);
				// The licence type is made with its code in the LicenseType property and no
				// description.
				int type = (int)Make(user, m + "LicenseType", "LicenseType", p + "T").GetProperty("LicenseTypeKey");
				int group = Group(user, m, p + "G", CDRFilterCodeGroupType.LicenseCategory, false, "LicenseCategoryGroupLink", "LicenseCategory.Code", p + "A");
				Make(user, m + "LicenseTypeGroupLink", "FilterGroup.FilterGroupKey", group, "LicenseType.LicenseTypeKey", type);

				IComponentCollection categories = CDRUtils.GetFilteredCodes(family, CDRFilterCodeGroupType.LicenseCategory, p + "T", user);
				Assert.Equal(new[] { p + "A" }, Codes(categories));
				// The filtered entries are full components, so the description set on A comes back
				// with it.
				Assert.Equal(p + "A", categories.Cast<IComponent>().Single().GetProperty("Description"));
				Assert.True(CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.LicenseCategory, p + "T", p + "A", user));
				Assert.False(CDRUtils.ValidateFilterCode(family, CDRFilterCodeGroupType.LicenseCategory, p + "T", p + "B", user));
			}
		}

		[Fact]
		public void CaseGroupsAreFilteredByCaseType()
		{
			using (AccessUser user = _db.NewUser())
			{
				string m = Module(CDRProductFamily.CodeEnforcement);
				foreach (string c in new[] { "CGA", "CGB" }) Make(user, m + "CaseGroup", "Code", c, "Description", c);
				int type = (int)Make(user, m + "CaseType", "CaseType", "CGT").GetProperty("CaseTypeKey");
				int group = Group(user, m, "CGG", CDRFilterCodeGroupType.CaseGroup, false, "CaseGroupGroupLink", "CaseGroup.Code", "CGA");
				// The same pattern as licences: group "CGG" lists only CGA and is linked to case
				// type CGT by its key.
				Make(user, m + "CaseTypeGroupLink", "FilterGroup.FilterGroupKey", group, "CaseType.CaseTypeKey", type);

				Assert.Equal(new[] { "CGA" }, Codes(CDRUtils.GetFilteredCodes(CDRProductFamily.CodeEnforcement, CDRFilterCodeGroupType.CaseGroup, "CGT", user)));
				Assert.True(CDRUtils.ValidateFilterCode(CDRProductFamily.CodeEnforcement, CDRFilterCodeGroupType.CaseGroup, "CGT", "CGA", user));
				Assert.False(CDRUtils.ValidateFilterCode(CDRProductFamily.CodeEnforcement, CDRFilterCodeGroupType.CaseGroup, "CGT", "CGB", user));
			}
		}

		[Fact]
		public void TypeUnknownOrWithoutFilterGroupsAllowsEveryCode()
		{
			using (AccessUser user = _db.NewUser())
			{
				string m = Module(CDRProductFamily.Building);
				Make(user, m + "WorkType", "Code", "UNW", "Description", "UNW");
				// UNT is an application type with no groups, and NOSUCHTYPE has no row at all.
				// Both are expected to give every work-type code and to accept UNW.
				AppType(user, m, "UNT");
				List<string> all = All(user, m + "WorkTypeCollection");
				foreach (string type in new[] { "UNT", "NOSUCHTYPE" })
				{
					Assert.Equal(all, Codes(CDRUtils.GetFilteredCodes(CDRProductFamily.Building, CDRFilterCodeGroupType.AppType, type, user)));
					Assert.True(CDRUtils.ValidateFilterCode(CDRProductFamily.Building, CDRFilterCodeGroupType.AppType, type, "UNW", user));
				}
			}
		}

		[Fact]
		public void FamilyWithoutTheFilterGivesNoListAndNoMatch()
		{
			using (AccessUser user = _db.NewUser())
			{
				// BusinessLicense has no application-type filter and Building has no hearing
				// filter, so these give a null list and a false validation. An inspection filter
				// given the string "5" instead of an integer key is expected to throw.
				Assert.Null(CDRUtils.GetFilteredCodes(CDRProductFamily.BusinessLicense, CDRFilterCodeGroupType.AppType, "T", user));
				Assert.Null(CDRUtils.GetFilteredCodes(CDRProductFamily.Building, CDRFilterCodeGroupType.Hearing, 5, user));
				Assert.False(CDRUtils.ValidateFilterCode(CDRProductFamily.BusinessLicense, CDRFilterCodeGroupType.AppType, "T", "W", user));
				Assert.Throws<Exception>(() => CDRUtils.GetFilteredCodes(CDRProductFamily.Building, CDRFilterCodeGroupType.Inspection, "5", user));
			}
		}

		[Fact]
		public void ApplicationsOfABillingAccountComeInSevenTablesEachEmptyWithoutItsModuleLicence()
		{
			using (AccessUser user = _db.NewUser())
			{
				ApplicationCollection applications = (ApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationCollection", user);
				string[] names = { "CDRBuilding", "CDRPlanning", "CDRProject", "CDRCodeEnforcement", "CDRBusinessLicense", "CDRTradeLicense", "CDRUse" };
				System.Data.DataSet open, closed;
				// Account 2 is expected to give seven tables, named and ordered as in names, each
				// with no rows, for both open and closed applications.
				Assert.True(applications.GetOpenApplicationsByAccount(2, out open).IsSuccess);
				Assert.True(applications.GetClosedApplicationsByAccount(2, out closed).IsSuccess);
				foreach (System.Data.DataSet ds in new[] { open, closed })
				{
					Assert.Equal(names, ds.Tables.Cast<System.Data.DataTable>().Select(t => t.TableName));
					Assert.All(ds.Tables.Cast<System.Data.DataTable>(), t => Assert.Equal(0, t.Rows.Count));
				}
			}
		}

		/// <summary>
		/// Saves a generic application pointing at a family application key. It returns a fresh
		/// component holding only ApplicationKey, which the pending-activity calls run on.
		/// </summary>
		private IApplication FamilyApplication(IAccessUser user, CDRProductFamily family, int familyKey)
		{
			IApplication ap = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.CDRProductFamily = family;
			ap.CDRProductFamilyApplicationKey = familyKey;
			Assert.True(ap.Add().IsSuccess);
			IApplication read = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			read.ApplicationKey = ap.ApplicationKey;
			return read;
		}

		/// <summary>
		/// The column's values converted to int and sorted, so comparisons ignore row order.
		/// </summary>
		private static List<int> Keys(System.Data.DataTable t, string column) { return t.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[column])).OrderBy(k => k).ToList(); }

		[Fact]
		public void PendingInspectionsOfABuildingApplicationAreThoseWithoutAResult()
		{
			using (AccessUser user = _db.NewUser())
			{
				int type = (int)Make(user, "Welririx.CDR.Building.InspectionType", "InspectionType", "PENDFRAME").GetProperty("InspectionTypeKey");
				// Inserts an inspection row by column position: the sequence key, the type key,
				// the family application key and the result. It returns the new key.
				Func<int, string, int> inspect = (app, result) => Convert.ToInt32(_db.Scalar("INSERT INTO cdr_building.bldginsp VALUES (nextval('cdr_building.zeq_bldginsp'), " + type + ", " + app + ", '" + result + "') RETURNING apbldginspkey"));
				// Of these three, only the inspection of application 9001 with an empty result
				// should count as pending.
				int pending = inspect(9001, ""), done = inspect(9001, "PASS"), other = inspect(9002, "");

				System.Data.DataSet ds;
				Assert.True(((Application)FamilyApplication(user, CDRProductFamily.Building, 9001)).GetPendingActivitiesByApplication(9001, out ds).IsSuccess);
				// The data set holds these three tables in this order, even for a Building
				// application with no reviews or hearings.
				Assert.Equal(new[] { "Inspections", "Reviews", "Hearings" }, ds.Tables.Cast<System.Data.DataTable>().Select(t => t.TableName));
				Assert.Equal(new[] { pending }, Keys(ds.Tables["Inspections"], "APBLDGINSPKEY"));
				Assert.Equal("PENDFRAME", ds.Tables["Inspections"].Rows[0]["INSPTYPE"]);
				Assert.Equal(0, ds.Tables["Reviews"].Rows.Count);
			}
		}

		[Fact]
		public void PendingInspectionsReviewsAndHearingsOfACase()
		{
			using (AccessUser user = _db.NewUser())
			{
				string ce = "cdr_codeenforcement.";
				Func<string, int> scalar = sql => Convert.ToInt32(_db.Scalar(sql));
				int it = scalar("INSERT INTO " + ce + "caseinsptype VALUES (nextval('" + ce + "zeq_caseinsptype'), 'CI', 'CI') RETURNING apcaseinsptypekey");
				int rt = scalar("INSERT INTO " + ce + "casereviewtype VALUES (nextval('" + ce + "zeq_casereviewtype'), 'CR', 'CR') RETURNING apcasereviewtypekey");
				int ht = scalar("INSERT INTO " + ce + "casehearingtype VALUES (nextval('" + ce + "zeq_casehearingtype'), 'CH', 'CH') RETURNING hearingtypekey");
				// Each row takes the sequence named "zeq_" plus the table name. RETURNING currval
				// gives back the key that nextval produced in this session.
				Func<string, int, string, int> add = (table, typeKey, result) =>
					scalar("INSERT INTO " + ce + table + " VALUES (nextval('" + ce + "zeq_" + table + "'), " + typeKey + ", 9101, '" + result + "') RETURNING currval('" + ce + "zeq_" + table + "')");
				// One pending and one finished row per table, all for case 9101, so only the
				// pending keys are expected back.
				int insp = add("caseinsp", it, ""), review = add("casereview", rt, ""), hearing = add("casehearing", ht, "");
				add("caseinsp", it, "DONE"); add("casereview", rt, "DONE"); add("casehearing", ht, "DONE");

				System.Data.DataSet ds;
				Assert.True(((Application)FamilyApplication(user, CDRProductFamily.CodeEnforcement, 9101)).GetPendingActivitiesByApplication(9101, out ds).IsSuccess);
				Assert.Equal(new[] { insp }, Keys(ds.Tables["Inspections"], "APCASEINSPKEY"));
				Assert.Equal(new[] { review }, Keys(ds.Tables["Reviews"], "APCASEREVIEWKEY"));
				Assert.Equal(new[] { hearing }, Keys(ds.Tables["Hearings"], "CASEHEARKEY"));
				// Hearing rows carry the hearing type's code, "CH", in the HEARINGTYPE column.
				Assert.Equal("CH", ds.Tables["Hearings"].Rows[0]["HEARINGTYPE"]);
			}
		}
	}
}
