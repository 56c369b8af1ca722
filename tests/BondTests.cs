/*
 * Exercises the CDR bond components against the shared database. Bonds carry a class, a type and a
 * receiving employee, and bond contacts carry a capacity. Bond transactions move the bond's
 * balance, and the link between a bond and an application is made by AddBondTransaction and
 * guarded by DeleteBondApplication. The helpers create each code and the BONDS employee only when
 * a load by key doesn't find it, so tests can share them. Count checks the cdr tables by bond key,
 * and the Bond's Balance, Deposits and Releases are compared with the transactions that were
 * added.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>Bonds, their contacts and transactions, the balance, and the links to applications.</summary>
	[Collection("db")]
	public class BondTests
	{
		private readonly Database _db;
		public BondTests(Database db) { _db = db; }

		/// <summary>
		/// Prefixes the moniker with Welririx.CDR. and casts to T; a component that is not a T
		/// throws InvalidCastException.
		/// </summary>
		private static T New<T>(IAccessUser user, string name) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR." + name, user);
		}

		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>
		/// Adds the code only when LoadByKey does not find it, so repeated calls across tests
		/// succeed.
		/// </summary>
		private static void AddCode(IAccessUser user, string name, string code)
		{
			ComponentCode c = New<ComponentCode>(user, name);
			c.Code = code;
			if (c.LoadByKey().IsSuccess) return;
			// Sets Code again after the failed load, so the add uses the intended key whatever the
			// load did to the fields.
			c.Code = code;
			Ok(c.Add());
		}

		private static IEmployee Employee(IAccessUser user)
		{
			IEmployee e = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", user);
			e.EmployeeID = "BONDS";
			if (!e.LoadByKey().IsSuccess) { e.EmployeeID = "BONDS"; Ok(e.Add()); }
			return e;
		}

		/// <summary>A bond of class BC1 and type BT1 received by employee BONDS, as a user fills it in.</summary>
		private static Bond NewBond(IAccessUser user, string number, string missing = null)
		{
			AddCode(user, "BondClass", "BC1");
			AddCode(user, "BondType", "BT1");
			Bond bond = New<Bond>(user, "Bond");
			bond.BondNumber = number;
			// missing names the one field left unset, so the required-value theory can omit each
			// in turn; with null all three are filled.
			if (missing != "BondClass") bond.BondClass.Code = "BC1";
			if (missing != "BondType") bond.BondType.Code = "BT1";
			if (missing != "ReceivedBy") bond.ReceivedBy = Employee(user);
			return bond;
		}

		private static Bond AddBond(IAccessUser user, string number)
		{
			Bond bond = NewBond(user, number);
			Ok(bond.Add());
			return bond;
		}

		private static IApplication AddApplication(IAccessUser user)
		{
			IApplication ap = New<IApplication>(user, "Application");
			Ok(ap.Add());
			Assert.True(ap.ApplicationKey > 1);
			return ap;
		}

		/// <summary>
		/// Builds the transaction without saving it. A null ap leaves Application untouched, so the
		/// transaction is not tied to any application.
		/// </summary>
		private static BondTransaction NewTransaction(IAccessUser user, Bond bond, BondTransactionItemType type, decimal amount, IApplication ap)
		{
			BondTransaction t = New<BondTransaction>(user, "BondTransaction");
			t.Bond = bond;
			t.AppliedBy = Employee(user);
			t.ItemType = type;
			t.Amount = amount;
			if (ap != null) t.Application = ap;
			return t;
		}

		/// <summary>
		/// table is spliced into the SQL as given, so it must name a cdr table with a bondkey
		/// column, plus apkey when ap is passed.
		/// </summary>
		private long Count(string table, Bond bond, IApplication ap = null)
		{
			return (long)_db.Scalar("SELECT COUNT(*) FROM cdr." + table + " WHERE bondkey = " + bond.BondKey + (ap == null ? "" : " AND apkey = " + ap.ApplicationKey));
		}

		[Fact]
		public void BondWithAContactTakesADepositOnAnApplicationAndARelease()
		{
			using (AccessUser user = _db.NewUser())
			{
				Bond bond = AddBond(user, "B-KEEP");
				AddCode(user, "BondContactCapacity", "SURETY");
				IContact contact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
				Ok(contact.Add());
				BondContact bondContact = New<BondContact>(user, "BondContact");
				bondContact.Bond = bond;
				bondContact.Contact = contact;
				bondContact.Capacity.Code = "SURETY";
				Ok(bondContact.Add());

				IApplication ap = AddApplication(user);
				// AddBondTransaction with an application both records the deposit and links the
				// bond to the application, which the bondappl count checks; the release uses plain
				// Add with no application.
				Ok(NewTransaction(user, bond, BondTransactionItemType.Deposit, 500m, ap).AddBondTransaction());
				Assert.Equal(500m, bond.Balance);
				Ok(NewTransaction(user, bond, BondTransactionItemType.Release, 200m, null).Add());

				Assert.Equal(1L, Count("bondappl", bond, ap));
				// A deposit of 500 less a release of 200 leaves 300. The in-memory bond and a
				// fresh Bond that has only its key set must agree.
				Assert.Equal(300m, bond.Balance);
				Bond read = New<Bond>(user, "Bond");
				read.BondKey = bond.BondKey;
				Assert.Equal(300m, read.Balance);
				Assert.Equal(500m, read.Deposits);
				Assert.Equal(200m, read.Releases);
				Assert.Equal("B-KEEP", read.BondNumber);
				BondContact readContact = Assert.IsAssignableFrom<BondContact>(Assert.Single(read.BondContacts));
				Assert.Equal("SURETY", readContact.Capacity.Code);
				Assert.Equal(contact.ContactKey, readContact.Contact.ContactKey);
			}
		}

		[Fact]
		public void AnExistingLinkIsNotAddedAgain()
		{
			using (AccessUser user = _db.NewUser())
			{
				Bond bond = AddBond(user, "B-LINK");
				IApplication ap = AddApplication(user);
				BondApplication link = New<BondApplication>(user, "BondApplication");
				link.Bond.BondKey = bond.BondKey;
				link.Application.ApplicationKey = ap.ApplicationKey;
				// The first link is set through the bond and application keys; the repeat below
				// assigns the objects instead, and both name the same pair.
				Ok(link.AddBondApplication());

				BondApplication again = New<BondApplication>(user, "BondApplication");
				again.Bond = bond;
				again.Application = ap;
				Result r = again.AddBondApplication();
				// The repeat is refused as an error, and the table still holds one link.
				Assert.Equal(2319996L, r.Code);
				Assert.Equal(ResultSeverity.Error, r.Severity);
				Assert.Equal(1L, Count("bondappl", bond, ap));
			}
		}

		[Fact]
		public void LinkIsDeletedOnlyWhenTheBondHasNoTransactionOnTheApplication()
		{
			using (AccessUser user = _db.NewUser())
			{
				Bond bond = AddBond(user, "B-UNLINK");
				IApplication ap = AddApplication(user);
				Ok(NewTransaction(user, bond, BondTransactionItemType.Deposit, 75m, ap).AddBondTransaction());
				Ok(NewTransaction(user, bond, BondTransactionItemType.Deposit, 25m, null).Add());

				BondApplication link = Assert.IsAssignableFrom<BondApplication>(Assert.Single(bond.BondApplications));
				Result r = link.DeleteBondApplication();
				// Same code as the duplicate link, but as a warning. The link is kept because the
				// 75 deposit is still on this application; the 25 deposit has no application and
				// does not count.
				Assert.Equal(2319996L, r.Code);
				Assert.Equal(ResultSeverity.Warning, r.Severity);
				Assert.Equal(1L, Count("bondappl", bond, ap));

				// Deletes only the transaction on the application. The 25 deposit stays, which is
				// why the balance ends at 25.
				foreach (BondTransaction t in bond.BondTransactions)
					if (t.Application.ApplicationKey == ap.ApplicationKey) Ok(t.Delete());
				bond.BondTransactions.Reset();
				// A link loaded by key does the second delete. With no transaction left on the
				// application it succeeds and removes the bond's only link.
				BondApplication read = New<BondApplication>(user, "BondApplication");
				read.BondApplicationKey = link.BondApplicationKey;
				Ok(read.DeleteBondApplication());
				Assert.Equal(0L, Count("bondappl", bond));
				Assert.Equal(25m, bond.Balance);
			}
		}

		[Fact]
		public void TransactionWithoutAnApplicationLinksNothing()
		{
			using (AccessUser user = _db.NewUser())
			{
				Bond bond = AddBond(user, "B-NOAP");
				Ok(NewTransaction(user, bond, BondTransactionItemType.Deposit, 40m, null).AddBondTransaction());
				Assert.Equal(1L, Count("bondtrn", bond));
				Assert.Equal(0L, Count("bondappl", bond));
			}
		}

		/// <summary>AddBondTransaction writes the transaction and the link in one transaction: a failure of either leaves neither.</summary>
		[Theory]
		[InlineData("transaction", 2318001L)]
		[InlineData("link", 2319996L)]
		public void FailedBondTransactionOnAnApplicationLeavesNothing(string failing, long code)
		{
			using (AccessUser user = _db.NewUser())
			{
				Bond bond = AddBond(user, "B-FAIL-" + failing);
				IApplication ap = AddApplication(user);
				// In the link case a first transaction already links the pair, so the second
				// AddBondTransaction meets the existing link and fails with 2319996.
				if (failing == "link") Ok(NewTransaction(user, bond, BondTransactionItemType.Deposit, 10m, ap).AddBondTransaction());
				long before = Count("bondtrn", bond);

				BondTransaction t = NewTransaction(user, bond, BondTransactionItemType.Deposit, 60m, ap);
				// In the transaction case AppliedBy is cleared, so the transaction itself is
				// refused with 2318001.
				if (failing == "transaction") t.AppliedBy = null;
				Result r = t.AddBondTransaction();
				Assert.False(r.IsSuccess);
				Assert.Equal(code, r.Code);
				// before is taken after any setup, so equal counts mean the failed call left no
				// row in either table. In the link case both tables hold 1; otherwise both hold 0.
				Assert.Equal(before, Count("bondtrn", bond));
				Assert.Equal(before, Count("bondappl", bond));
			}
		}

		[Theory]
		[InlineData("BondClass", 2310000L)]
		[InlineData("BondType", 2310003L)]
		[InlineData("ReceivedBy", 2310005L)]
		public void BondWithoutARequiredValueIsNotAdded(string missing, long code)
		{
			using (AccessUser user = _db.NewUser())
			{
				string number = "B-REQ-" + missing;
				Result r = NewBond(user, number, missing).Add();
				Assert.False(r.IsSuccess);
				Assert.Equal(code, r.Code);
				// Looked up by bond number, since a refused add has no key to count by.
				Assert.Equal(0L, (long)_db.Scalar("SELECT COUNT(*) FROM cdr.bond WHERE bondno = '" + number + "'"));
			}
		}

		[Fact]
		public void BondAndItsContactAreUpdatedAndDeleted()
		{
			using (AccessUser user = _db.NewUser())
			{
				Bond bond = AddBond(user, "B-UPD");
				IContact contact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
				Ok(contact.Add());
				BondContact bondContact = New<BondContact>(user, "BondContact");
				bondContact.Bond = bond;
				bondContact.Contact = contact;
				Ok(bondContact.Add());
				AddCode(user, "BondType", "BT2");
				AddCode(user, "BondContactCapacity", "OWNER");

				Bond read = New<Bond>(user, "Bond");
				read.BondKey = bond.BondKey;
				// Only the key and the two changed fields are set on this Bond before Update; the
				// queries below read the stored bond type and comments back.
				read.BondType.Code = "BT2";
				read.Comments = "changed";
				Ok(read.Update());
				BondContact readContact = Assert.IsAssignableFrom<BondContact>(Assert.Single(read.BondContacts));
				readContact.Capacity.Code = "OWNER";
				Ok(readContact.Update());
				Assert.Equal("BT2", _db.Scalar("SELECT bondtype FROM cdr.bond WHERE bondkey = " + bond.BondKey));
				Assert.Equal("changed", _db.Scalar("SELECT comments FROM cdr.bond WHERE bondkey = " + bond.BondKey));
				Assert.Equal("OWNER", _db.Scalar("SELECT capacity FROM cdr.bondcntc WHERE bondkey = " + bond.BondKey));

				Ok(readContact.Delete());
				Ok(read.Delete());
				// Both deletions are confirmed by counting bondcntc and bond rows by the bond key.
				Assert.Equal(0L, Count("bondcntc", bond));
				Assert.Equal(0L, Count("bond", bond));
			}
		}
	}
}
