/*
 * Tests the CDR Application record, which points at a record of one of seven product families
 * through CDRProductFamily and CDRProductFamilyApplicationKey. Families maps each family to its
 * monikers and column names, so AddType and AddRecord can build types and family records by name
 * through AddModule, and one theory can cover every family. The tests check add, load, update and
 * delete. They check that number and bill type come from the linked record and its type, and that
 * ProcessNextState moves the record's state. They check that CDRPrefix gives the next number for a
 * prefix and which unpaid fees GetUnpaidFees keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>
	/// Joins the "db" collection, so the Database fixture is shared with the applicant tests and
	/// the two classes do not run in parallel.
	/// </summary>
	[Collection("db")]
	public class ApplicationTests
	{
		private readonly Database _db;
		public ApplicationTests(Database db) { _db = db; }

		/// <summary>Per family: module namespace, record class, type class, and the record's key, number, type and state columns.</summary>
		private static readonly Dictionary<CDRProductFamily, string[]> Families = new Dictionary<CDRProductFamily, string[]>
		{
			{ CDRProductFamily.Building, new[] { "Building", "BuildingApplication", "ApplicationType", "APBLDGKEY", "APNO", "APBLDGDEFNKEY", "APBLDGPROCESSSTATEKEY" } },
			{ CDRProductFamily.BusinessLicense, new[] { "BusinessLicense", "LicenseApplication", "LicenseType", "APLICKEY", "LICNO", "APLICDEFNKEY", "APLICPROCESSSTATEKEY" } },
			{ CDRProductFamily.CodeEnforcement, new[] { "CodeEnforcement", "Case", "CaseType", "APCASEKEY", "CASENO", "APCASEDEFNKEY", "APCASEPROCESSSTATEKEY" } },
			{ CDRProductFamily.Planning, new[] { "Planning", "PlanningApplication", "ApplicationType", "APPLANKEY", "APNO", "APPLANDEFNKEY", "APPLANPROCESSSTATEKEY" } },
			{ CDRProductFamily.Project, new[] { "Project", "ProjectApplication", "ApplicationType", "APPROJKEY", "APNO", "APPROJDEFNKEY", "APPROJPROCESSSTATEKEY" } },
			{ CDRProductFamily.TradeLicense, new[] { "TradeLicense", "TradeLicense", "LicenseType", "APTRADEKEY", "LICNO", "APTRADEDEFNKEY", "APTRADEPROCESSSTATEKEY" } },
			{ CDRProductFamily.Use, new[] { "Use", "UseApplication", "ApplicationType", "APUSEKEY", "APNO", "APUSEDEFNKEY", "APUSEPROCESSSTATEKEY" } },
		};

		/// <summary>
		/// Converts PrimaryKey to int; the tests use it for the keys of types, family records and
		/// process states.
		/// </summary>
		private static int Key(IComponent c) { return Convert.ToInt32(c.PrimaryKey); }

		private static IComponent AddModule(IAccessUser user, string moniker, params object[] columnsAndValues)
		{
			IComponent c = ServerApplication.NewComponent(moniker, user);
			// Arguments come in column/value pairs: ("BILLTYPEKEY", 17, "NOPREFIX", "BLD-") makes
			// two SetDataValue calls, and an odd count reads past the end on the last pair and
			// throws.
			for (int i = 0; i < columnsAndValues.Length; i += 2) c.SetDataValue((string)columnsAndValues[i], columnsAndValues[i + 1]);
			// A failed Add ends the test at once, so callers can treat the returned component as
			// stored.
			Assert.True(c.Add().IsSuccess);
			return c;
		}

		/// <summary>A type of the family with the bill type and number prefix given.</summary>
		private static IComponent AddType(IAccessUser user, CDRProductFamily family, int billType, string prefix)
		{
			// Index 0 is the module namespace and index 2 the type class, so Building gives the
			// moniker Welririx.CDR.Building.ApplicationType.
			string[] f = Families[family];
			return AddModule(user, "Welririx.CDR." + f[0] + "." + f[2], "BILLTYPEKEY", billType, "NOPREFIX", prefix);
		}

		/// <summary>A record of the family with the number, type and process state given.</summary>
		private static IComponent AddRecord(IAccessUser user, CDRProductFamily family, string number, IComponent type, int stateKey = 0)
		{
			string[] f = Families[family];
			// Columns come from indexes 4, 5 and 6 of the family's row, so a Use record gets APNO,
			// APUSEDEFNKEY and APUSEPROCESSSTATEKEY; a null type stores type key 0, and stateKey
			// defaults to 0.
			return AddModule(user, "Welririx.CDR." + f[0] + "." + f[1], f[4], number, f[5], type == null ? 0 : Key(type), f[6], stateKey);
		}

		private static IApplication NewApplication(IAccessUser user) { return (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user); }

		/// <summary>
		/// The family key is stored as given; Add accepts a key with no record behind it, as the
		/// missing-record test shows.
		/// </summary>
		private static IApplication AddApplication(IAccessUser user, CDRProductFamily family, int familyKey)
		{
			IApplication ap = NewApplication(user);
			ap.CDRProductFamily = family;
			ap.CDRProductFamilyApplicationKey = familyKey;
			Assert.True(ap.Add().IsSuccess);
			return ap;
		}

		private static IApplication Load(IAccessUser user, int key)
		{
			IApplication ap = NewApplication(user);
			ap.ApplicationKey = key;
			// The LoadByKey result is ignored, so a failed load shows up only in the values read
			// later; the delete test calls LoadByKey itself to see IsNoDataFound.
			ap.LoadByKey();
			return ap;
		}

		[Fact]
		public void ApplicationIsAddedLoadedUpdatedAndDeletedWithItsBuildingRecord()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Bill type 17 and prefix BLD- live on the type and the number BLD-0042 on the
				// family record; the application is given only the family and the record key.
				IComponent type = AddType(user, CDRProductFamily.Building, 17, "BLD-");
				IComponent record = AddRecord(user, CDRProductFamily.Building, "BLD-0042", type);
				IApplication ap = AddApplication(user, CDRProductFamily.Building, Key(record));
				Assert.True(ap.ApplicationKey > 1);

				IApplication read = Load(user, ap.ApplicationKey);
				Assert.Equal(CDRProductFamily.Building, read.CDRProductFamily);
				Assert.Equal(Key(record), read.CDRProductFamilyApplicationKey);
				// Number and bill type are read back from the linked record and its type, never
				// set on the application.
				Assert.Equal("BLD-0042", read.ApplicationNumber);
				Assert.Equal(17, read.BillTypeKey);
				// ADDBY must hold TESTER, the name the test expects for users made by _db.NewUser.
				Assert.Equal("TESTER", read.GetDataValue("ADDBY"));
				IApplicationCollection byKey = (IApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationCollection", user);
				// Filtering the collection by ApplicationKey must give this one application and no
				// other.
				byKey.ApplicationKey = ap.ApplicationKey;
				Assert.True(byKey.Load().IsSuccess);
				Assert.Equal(new[] { ap.ApplicationKey }, byKey.Cast<IApplication>().Select(a => a.ApplicationKey));

				read.Account = 5;
				Assert.True(read.Update().IsSuccess);
				Assert.Equal(5, Load(user, ap.ApplicationKey).Account);
				// Updating also writes MODBY, checked straight in the cdr.ap table by key.
				Assert.Equal("TESTER", _db.Scalar("SELECT modby FROM cdr.ap WHERE apkey = " + ap.ApplicationKey));

				Assert.True(read.Delete().IsSuccess);
				IApplication gone = NewApplication(user);
				gone.ApplicationKey = ap.ApplicationKey;
				Assert.True(gone.LoadByKey().IsNoDataFound);
			}
		}

		/// <summary>
		/// Lists the same seven families as Families, so the theory below runs once for each.
		/// </summary>
		public static TheoryData<CDRProductFamily> AllFamilies = new TheoryData<CDRProductFamily>
		{
			CDRProductFamily.Building, CDRProductFamily.BusinessLicense, CDRProductFamily.CodeEnforcement, CDRProductFamily.Planning,
			CDRProductFamily.Project, CDRProductFamily.TradeLicense, CDRProductFamily.Use,
		};

		[Theory, MemberData(nameof(AllFamilies))]
		public void ApplicationReadsNumberBillTypeNextStateAndNextNumberFromItsFamilyRecord(CDRProductFamily family)
		{
			using (AccessUser user = _db.NewUser())
			{
				string[] f = Families[family];
				// The prefix holds the family's enum number, so each family's records get their
				// own prefix; the bill type is 30 plus that same number.
				string prefix = "F" + (int)family + "-";
				// DONE is made first so its key exists when OPEN names it as NEXTSTATEKEY.
				IComponent last = AddModule(user, "Welririx.CDR." + f[0] + ".ProcessState", "CODE", "DONE");
				IComponent first = AddModule(user, "Welririx.CDR." + f[0] + ".ProcessState", "CODE", "OPEN", "NEXTSTATEKEY", Key(last));
				IComponent type = AddType(user, family, 30 + (int)family, prefix);
				IComponent record = AddRecord(user, family, prefix + "0457", type, Key(first));
				// Reloaded by key, so number and bill type are what a fresh load takes from the
				// family record.
				IApplication ap = Load(user, AddApplication(user, family, Key(record)).ApplicationKey);

				Assert.Equal(prefix + "0457", ap.ApplicationNumber);
				Assert.Equal(30 + (int)family, ap.BillTypeKey);

				// Moves the linked record from OPEN to DONE, the NEXTSTATEKEY of OPEN.
				Assert.True(ap.ProcessNextState().IsSuccess);
				IComponent reread = ServerApplication.NewComponent("Welririx.CDR." + f[0] + "." + f[1], user);
				// Only the key column is set before the state column is read, so the assertion
				// depends on the component fetching its stored row on that read.
				reread.SetDataValue(f[3], Key(record));
				Assert.Equal(Key(last), Convert.ToInt32(reread.GetDataValue(f[6])));

				string next;
				Assert.True(((Application)ap).CDRPrefix(reread, family, out next).IsSuccess);
				// The only stored number with this prefix is 0457, so the next is 458, given
				// without leading zeros.
				Assert.Equal("458", next);
			}
		}

		/// <summary>
		/// With no stored number for the prefix the result is 1000; otherwise it is one above the
		/// highest, so 0460 gives 461 even though 0458 was stored after it.
		/// </summary>
		[Theory]
		[InlineData("CPA-", new string[0], "1000")]
		[InlineData("CPB-", new[] { "0457", "0460", "0458" }, "461")]
		public void CDRPrefixGivesTheNumberAfterTheHighestStoredForThePrefix(string prefix, string[] stored, string expected)
		{
			using (AccessUser user = _db.NewUser())
			{
				IComponent type = AddType(user, CDRProductFamily.Building, 1, prefix);
				// A decoy type whose prefix starts with X: its record, such as XCPA-9999, contains
				// the tested prefix without starting with it, and the expected values show it is
				// not counted.
				IComponent other = AddType(user, CDRProductFamily.Building, 1, "X" + prefix);
				AddRecord(user, CDRProductFamily.Building, "X" + prefix + "9999", other);
				// The record passed to CDRPrefix has an empty number and does not count; since its
				// number is empty, the prefix can only come from its type.
				IComponent record = AddRecord(user, CDRProductFamily.Building, "", type);
				foreach (string n in stored) AddRecord(user, CDRProductFamily.Building, prefix + n, type);

				string next;
				// Called on a new, unsaved application, so the result depends only on the record
				// and family passed in.
				Assert.True(((Application)NewApplication(user)).CDRPrefix(record, CDRProductFamily.Building, out next).IsSuccess);
				Assert.Equal(expected, next);
			}
		}

		[Fact]
		public void ProcessNextStateFailsWhenTheLinkedFamilyRecordIsMissing()
		{
			using (AccessUser user = _db.NewUser())
			{
				// 987654 is taken as a key with no Use record behind it, so ProcessNextState has
				// no record whose state it can move.
				IApplication ap = AddApplication(user, CDRProductFamily.Use, 987654);
				Result r = ap.ProcessNextState();
				Assert.True(r.HasFailed);
				Assert.Equal((long)ResultNumbers.Unsuccessful_InvalidComponentKey, r.Code);
			}
		}

		[Fact]
		public void ApplicationOfNoFamilyHasNoNumberTheDefaultBillTypeAndNoStateToMove()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Added with no family and no family key set.
				IApplication added = NewApplication(user);
				Assert.True(added.Add().IsSuccess);
				IApplication ap = Load(user, added.ApplicationKey);
				// With no family record the number is empty, the bill type is 1, and
				// ProcessNextState succeeds with nothing to move.
				Assert.Equal("", ap.ApplicationNumber);
				Assert.Equal(1, ap.BillTypeKey);
				Assert.True(ap.ProcessNextState().IsSuccess);
			}
		}

		[Fact]
		public void CashieringUnpaidFeesLeaveOutFeesWhoseFamilyFeeTypeIsOfClassApplication()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Family key 0, so the fees below belong to the application alone, with no
				// Building record linked.
				IApplication ap = AddApplication(user, CDRProductFamily.Building, 0);
				int[] feeKeys = new int[2];
				ApplicationFeeType[] classes = { ApplicationFeeType.Application, ApplicationFeeType.Fee };
				for (int i = 0; i < 2; i++)
				{
					// Fee type keys are drawn from the cdr.zeq_feetype sequence and set
					// explicitly, so each run gets unused keys.
					int feeType = Convert.ToInt32(_db.Scalar("SELECT nextval('cdr.zeq_feetype')"));
					// Index i pairs fee type i with a class: the first gets Application, the
					// second Fee.
					AddModule(user, "Welririx.CDR.Building.FeeType", "FEETYPEKEY", feeType, "FEECLASS", classes[i]);
					IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
					fee.Application = ap;
					fee.FeeType = feeType;
					fee.FeeStatus = FeeStatus.New;
					fee.TotalAmount = 25m;
					Assert.True(fee.Add().IsSuccess);
					feeKeys[i] = fee.ApplicationFeeKey;
				}

				IFeeCollection fees;
				// Two unpaid fees of 25 each are stored; only feeKeys[1], whose fee type has class
				// Fee, comes back.
				Assert.True(((Application)Load(user, ap.ApplicationKey)).GetUnpaidFees(out fees, CDRProductFamily.Building, false).IsSuccess);
				Assert.Equal(1, fees.Count);
				Assert.Equal(new[] { feeKeys[1] }, fees.Cast<IFee>().Select(f => f.ApplicationFeeKey));

				// An application without fees gets an empty list, not every fee of the ledger.
				IApplication none = AddApplication(user, CDRProductFamily.Building, 0);
				// The first application's two fees are still stored when this list is read.
				Assert.True(((Application)Load(user, none.ApplicationKey)).GetUnpaidFees(out fees, CDRProductFamily.Building, false).IsSuccess);
				Assert.Equal(0, fees.Count);
			}
		}
	}
}
