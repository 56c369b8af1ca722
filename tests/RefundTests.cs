/*
 * Database-backed xUnit tests that run an application's fee refunds, overpayment refunds and
 * transfers, and deposit refunds and clearing, then check the ledger rows, statuses and balances
 * left behind. Each test opens a new user from the shared database fixture, adds an application
 * and fees, and posts payments through Pay the way a cashier would. It then calls one operation on
 * the object from Ap and compares the comma-joined transaction rows from Rows with the expected
 * text. Tran and Applicant build the transaction and contact the operations take. Switch helpers
 * turn a family name into its typed approval component and approval table, so one theory covers
 * each family's overload.
 */
using System;
using System.Collections;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.CDR.Building;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>Refunds of fees, overpayments and deposits, overpayment transfers and cleared deposits, on the ledger without the billing licence.</summary>
	[Collection("db")]
	public class RefundTests
	{
		/// <summary>
		/// The fixture is shared by the "db" collection, and xUnit runs the tests of one collection
		/// one after another.
		/// </summary>
		private readonly Database _db;
		public RefundTests(Database db) { _db = db; }

		/// <summary>A fee of a new fee type of the value and class.</summary>
		private static IFee AddFee(IAccessUser user, IBuildingApplication parent, double value, ApplicationFeeType feeClass = ApplicationFeeType.StandardApplicationFee, IFee initialDeposit = null)
		{
			// Each call makes its own fee type from the value and class. The configure callback
			// sets InitialDepositFee only when a deposit is passed; at-cost fees need it because
			// Pay reads fees[0].InitialDepositFee for deposit payments.
			return Setup.AddFee(user, parent, AddFeeType(user, value, 1, feeClass), f => { if (initialDeposit != null) f.InitialDepositFee = initialDeposit; });
		}

		/// <summary>A payment taken and posted to the fees as the cashier does it (an at-cost fee drawn from its deposit through PostAtCostFeePayments).</summary>
		private static IFeePayment Pay(IAccessUser user, IBuildingApplication parent, decimal amount, ApplicationPaymentMethod method, params IFee[] fees)
		{
			// The payment row is added first with its amount and method, and then posted to the
			// listed fees below.
			IFeePayment p = AddPayment(user, parent, amount, method);
			// Each fee passes through LoadFee before it is listed. Both lists go by ref because
			// the posting calls take them that way.
			ComponentList fl = Fees(user, fees.Select(f => LoadFee(user, f)).ToArray()), pl = Payments(user, p);
			// A deposit payment posts through PostAtCostFeePayments against the balance of the
			// first fee's initial deposit, so only fees[0] is consulted there. Any other method
			// goes through PostPayments.
			Result r = method == ApplicationPaymentMethod.DepositPayment
				? Ap(user, parent).PostAtCostFeePayments(ref fl, ref pl, Deposit(user, parent, fees[0].InitialDepositFee), CDRProductFamily.Building, (IFeeRecalc)parent)
				: Ap(user, parent).PostPayments(ref fl, ref pl, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
			// A failed post stops the test here, with the result's description as the message.
			Assert.True(r.IsSuccess, r.Description);
			return p;
		}

		/// <summary>The user's transaction: the amount and comment typed in, for this application.</summary>
		private static IFeeTransaction Tran(IAccessUser user, IBuildingApplication parent, decimal amount)
		{
			// Fee refunds and deposit calls pass an amount of 0. Overpayment refunds and transfers
			// pass the amount to move.
			IFeeTransaction t = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
			// Setting the application key ties the transaction to this application rather than to
			// the one the operation is called on.
			t.Comments = "refund"; t.Amount = amount; t.Application.ApplicationKey = parent.Application.ApplicationKey;
			return t;
		}

		/// <summary>
		/// Saves a new contact and a building applicant that links it to the application. It
		/// returns a separate applicant component that holds only ApplicantKey, and hands back the
		/// contact key so tests can match the refund log's cntctkey.
		/// </summary>
		private static Building.IApplicant Applicant(IAccessUser user, IBuildingApplication parent, out int contactKey)
		{
			Resources.IContact c = (Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
			Assert.True(c.Add().IsSuccess);
			// Cast to the concrete Applicant class to set BuildingApplication and Contact before
			// Add.
			Building.Applicant a = (Building.Applicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", user);
			a.BuildingApplication = parent; a.Contact = c;
			Assert.True(a.Add().IsSuccess);
			// The component returned is new and carries only the key, not the instance that was
			// just added.
			Building.IApplicant x = (Building.IApplicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", user);
			x.ApplicantKey = a.ApplicantKey;
			contactKey = c.ContactKey;
			return x;
		}

		/// <summary>
		/// Reads the stat column straight from cdr.apfee. Prefixing "" turns a null scalar into an
		/// empty string. Tests expect "P" after full payment and "U" after a full refund.
		/// </summary>
		private string Status(IFee fee) { return "" + _db.Scalar("select stat from cdr.apfee where apfeekey = " + fee.ApplicationFeeKey); }

		/// <summary>Sets one CDR setting for the Building family for the length of a test.</summary>
		private sealed class Setting : IDisposable
		{
			/// <summary>
			/// Holds the live dictionary taken from the running CDR config, so writing or removing
			/// an entry changes the config seen by the code under test.
			/// </summary>
			private readonly System.Collections.Generic.Dictionary<CDRProductFamily, bool> _values;
			public Setting(Func<CDRConfig, System.Collections.Generic.Dictionary<CDRProductFamily, bool>> which)
			{
				// The selector picks one per-family map from the CDR config, and Building is
				// switched on in it.
				_values = which((CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR"));
				_values[CDRProductFamily.Building] = true;
			}
			/// <summary>
			/// Removes the Building key, so after the using block the map has no Building entry at
			/// all.
			/// </summary>
			public void Dispose() { _values.Remove(CDRProductFamily.Building); }
		}

		// ---- the refunds ----

		[Fact]
		public void RefundingAPaidFeeReversesItsPaymentAndTheFeeStatusFollows()
		{
			// The using block disposes the user when the test ends, even if an assertion fails.
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee fee = AddFee(user, parent, 50);
				IFeePayment cash = Pay(user, parent, 50, ApplicationPaymentMethod.Cash, fee);
				Assert.Equal("P", Status(fee));

				// The loaded fee keeps its stored TotalAmount, the transaction amount is 0 and no
				// approval is passed. The whole 50 paid is refunded.
				Result r = Ap(user, parent).RefundFee(LoadFee(user, fee), Tran(user, parent, 0), (Building.ISupervisorApproval)null);

				Assert.True(r.IsSuccess, r.Description);
				// For a cash payment the refund posts as FREF 50 with FADJ -50, and the money
				// stays on the application as an OVER -50 row rather than a refund record.
				Assert.Equal("FPAY -50.00, FREF 50.00, FADJ -50.00, OVER -50.00", Rows(_db, "appaykey = " + cash.PaymentKey));
				Assert.Equal("U", Status(fee));
				// The overpayment balance is negative when money is held, so 50 refunded to
				// overpayment reads -50.
				Assert.Equal(-50m, Overpayment(user, parent));
			}
		}

		[Fact]
		public void RefundingAFeePaidByCheckIssuesARefundTransaction()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee fee = AddFee(user, parent, 40);
				IFeePayment check = Pay(user, parent, 40, ApplicationPaymentMethod.Check, fee);

				// The same call as the cash case, but a check payment leads to a refund
				// transaction record instead of an overpayment.
				Result r = Ap(user, parent).RefundFee(LoadFee(user, fee), Tran(user, parent, 0), (Building.ISupervisorApproval)null);

				Assert.True(r.IsSuccess, r.Description);
				object refund = _db.Scalar("select aprfndtrnno from cdr.aprefundtrn where apkey = " + parent.Application.ApplicationKey);
				Assert.NotNull(refund);
				// The three columns are joined into one string: paymentmethod, refundamt to two
				// decimals, and stat. The expected text is "2 40.00 O".
				Assert.Equal("2 40.00 O", "" + _db.Scalar("select paymentmethod || ' ' || refundamt::numeric(12,2) || ' ' || stat from cdr.aprefundtrn where aprfndtrnno = " + refund));
				// The refund record owns the FREF and FADJ rows, and the same rows also carry the
				// check's payment key, as the next assertion shows.
				Assert.Equal("FREF 40.00, FADJ -40.00", Rows(_db, "aprfndtrnno = " + refund));
				Assert.Equal("FPAY -40.00, FREF 40.00, FADJ -40.00", Rows(_db, "appaykey = " + check.PaymentKey));
				// No OVER row is written for a check refund, so the overpayment stays at 0.
				Assert.Equal(0m, Overpayment(user, parent));
			}
		}

		/// <summary>A refund record that cannot be saved (its payment names no application) leaves no refund posted to the escrow account.</summary>
		[Fact]
		public void ARefundRecordThatFailsPostsNothingToTheEscrowAccount()
		{
			using (AccessUser user = _db.NewUser())
			{
				Resources.IEscrowAccount account = (Resources.IEscrowAccount)ServerApplication.NewComponent("Welririx.Resources.EscrowAccount", user);
				Assert.True(account.Add().IsSuccess);
				Resources.IEscrowTransaction paid = (Resources.IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", user);
				// A debit of 40 moves the account balance to -40, which the last assertion expects
				// to be unchanged.
				paid.EscrowAccount = account; paid.TransactionAmount = 40; paid.TransactionType = Resources.EscrowTransactionType.Debit;
				Assert.True(paid.AddTransaction().IsSuccess);
				// The payment is built in memory with its escrow account and transaction but no
				// application, and it is never saved.
				IFeePayment payment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
				payment.PaymentMethod = ApplicationPaymentMethod.EscrowPayment; payment.PaymentAmount = 40;
				payment.EscrowAccount = account; payment.EscrowTransaction = paid;
				IRefundTransaction refund = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", user);

				Assert.False(refund.AddRefundTransaction(payment).IsSuccess);

				// PostgreSQL's count returns a bigint, so the scalar compares equal to 0L. No
				// type-102 escrow row may exist for the account.
				Assert.Equal(0L, _db.Scalar("select count(*) from resources.escrowtrn where trntype = 102 and escrowacctkey = " + account.EscrowAccountKey));
				Assert.Equal(-40m, _db.Scalar("select balance from resources.escrowacct where escrowacctkey = " + account.EscrowAccountKey));
			}
		}

		[Fact]
		public void RefundingAnOverpaymentLeavesAnOrefRowAndClearsTheBalance()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// Paying 60 cash for a fee of 30 leaves 30 overpaid, which reads as -30.
				IFeePayment cash = Pay(user, parent, 60, ApplicationPaymentMethod.Cash, AddFee(user, parent, 30));
				Assert.Equal(-30m, Overpayment(user, parent));
				int contact;
				Building.IApplicant applicant = Applicant(user, parent, out contact);
				// The log starts null, and RefundOverpayments fills it through the ref parameter.
				IRefundTransaction log = null;

				Result r = Ap(user, parent).RefundOverpayments(ref log, applicant, Tran(user, parent, 30), (Building.ISupervisorApproval)null);

				Assert.True(r.IsSuccess, r.Description);
				// OREF 30 offsets OVER -30 on the same payment key. The "O%" filter keeps the FPAY
				// rows out.
				Assert.Equal("OVER -30.00, OREF 30.00", Rows(_db, "appaykey = " + cash.PaymentKey + " and trntype like 'O%'"));
				Assert.Equal(0m, Overpayment(user, parent));
				Assert.NotNull(log);
				// The refund log records paymentmethod 10, the amount, and the contact key taken
				// from the applicant.
				Assert.Equal("10 30.00 " + contact, "" + _db.Scalar("select paymentmethod || ' ' || refundamt::numeric(12,2) || ' ' || cntctkey from cdr.aprefundtrn where aprfndtrnno = " + log.RefundTransactionNumber));
				Assert.Equal("OREF 30.00", Rows(_db, "aprfndtrnno = " + log.RefundTransactionNumber));
			}
		}

		/// <summary>The transfer moves at most what is overpaid: OXFR here, OVER on the other application.</summary>
		[Theory]
		[InlineData(20, 20)]
		[InlineData(50, 30)]
		public void TransferringAnOverpaymentMovesItToTheOtherApplication(int asked, int moved)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user), other = AddApplication(user);
				IFeePayment cash = Pay(user, parent, 60, ApplicationPaymentMethod.Cash, AddFee(user, parent, 30));

				// Moves overpayment from parent to other. The amount asked comes through the
				// transaction.
				Result r = Ap(user, parent).TransferOverPayments(Ap(user, other), Tran(user, parent, asked), CDRProductFamily.Building);

				Assert.True(r.IsSuccess, r.Description);
				// Parent gets an OXFR row whose xfrapkey points at other. Asking 50 with 30
				// overpaid moves only 30.
				Assert.Equal("OXFR " + moved + ".00", Rows(_db, "trntype = 'OXFR' and apkey = " + parent.Application.ApplicationKey + " and xfrapkey = " + other.Application.ApplicationKey));
				// Other gets an OVER row pointing back at parent that keeps the original cash
				// payment key.
				Assert.Equal("OVER -" + moved + ".00", Rows(_db, "apkey = " + other.Application.ApplicationKey + " and xfrapkey = " + parent.Application.ApplicationKey + " and appaykey = " + cash.PaymentKey));
				// For example, asking 20 leaves 20 - 30 = -10 overpaid on parent, and asking 50
				// moves 30, which leaves 0.
				Assert.Equal(moved - 30m, Overpayment(user, parent));
				Assert.Equal(-(decimal)moved, Overpayment(user, other));
			}
		}

		/// <summary>Both RefundDeposits overloads refund the deposit to the overpayment (DRFO on the deposit, OVER for the payment).</summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RefundingADepositBringsItsBalanceToZero(bool withLicensee)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, 500, ApplicationFeeType.InitialDeposit);
				IFeePayment cash = Pay(user, parent, 500, ApplicationPaymentMethod.Cash, deposit);
				Assert.Equal(500m, Deposit(user, parent, deposit));
				IFee selected = LoadFee(user, deposit);
				// The refund amount is set on a loaded copy of the deposit, and that copy is what
				// RefundDeposits receives.
				selected.RefundDepositAmount = 500;
				// RefundDeposits adds the aptrnno of each refund row it writes to this list.
				ArrayList refunds = new ArrayList();
				int contact;
				// The applicant is held as IComponent for the five-argument overload. The licensee
				// branch casts it back to pass its Contact, with null where no licensee is given.
				IComponent applicant = Applicant(user, parent, out contact);

				Result r = withLicensee
					? Ap(user, parent).RefundDeposits(new ArrayList { selected }, ref refunds, ((Building.IApplicant)applicant).Contact, null, Tran(user, parent, 0), null)
					: Ap(user, parent).RefundDeposits(new ArrayList { selected }, ref refunds, applicant, Tran(user, parent, 0), null);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal(0m, Deposit(user, parent, deposit));
				Assert.Equal("DRFO 500.00", Rows(_db, "trntype like 'DR%' and apfeekey = " + deposit.ApplicationFeeKey));
				// The list holds exactly one entry, the aptrnno of the DRFO row just written.
				Assert.Equal(new ArrayList { _db.Scalar("select aptrnno from cdr.aptrn where trntype = 'DRFO' and apfeekey = " + deposit.ApplicationFeeKey) }, refunds);
				Assert.Equal("OVER -500.00", Rows(_db, "trntype = 'OVER' and appaykey = " + cash.PaymentKey));
				// The whole 500 now sits as overpayment on the cash payment.
				Assert.Equal(-500m, Overpayment(user, parent));
			}
		}

		[Fact]
		public void ClearingADepositAfterAPartRefundBringsItsBalanceToZero()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, 500, ApplicationFeeType.InitialDeposit);
				Pay(user, parent, 500, ApplicationPaymentMethod.Cash, deposit);
				IFee selected = LoadFee(user, deposit);
				selected.RefundDepositAmount = 200;
				ArrayList refunds = new ArrayList();
				int contact;
				// A part refund of 200 out of the 500 deposit leaves 300 to clear.
				Assert.True(Ap(user, parent).RefundDeposits(new ArrayList { selected }, ref refunds, Applicant(user, parent, out contact), Tran(user, parent, 0), null).IsSuccess);
				Assert.Equal(300m, Deposit(user, parent, deposit));

				// ClearDeposits takes fee keys, not fee components.
				Result r = Ap(user, parent).ClearDeposits(new ArrayList { deposit.ApplicationFeeKey }, Tran(user, parent, 0));

				Assert.True(r.IsSuccess, r.Description);
				// The DADJ row carries exactly the 300 left after the part refund.
				Assert.Equal("DADJ 300.00", Rows(_db, "trntype = 'DADJ' and apfeekey = " + deposit.ApplicationFeeKey));
				Assert.Equal(0m, Deposit(user, parent, deposit));
			}
		}

		// ---- the rules ----

		/// <summary>
		/// A fee paid 30 + 20 is refunded payment by payment in key order, each capped at what is left;
		/// a second refund takes only what the first left. The status follows: still paid, then active.
		/// </summary>
		[Theory]
		[InlineData(40, 0, "FREF 30.00, FREF 10.00", "P")]
		[InlineData(50, 0, "FREF 30.00, FREF 20.00", "U")]
		[InlineData(40, 50, "FREF 30.00, FREF 10.00, FREF 10.00", "U")]
		public void AFeeRefundIsSpreadOverItsPaymentsUpToTheAmount(int first, int second, string refunds, string status)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee fee = AddFee(user, parent, 50);
				Pay(user, parent, 30, ApplicationPaymentMethod.Cash, fee);
				Pay(user, parent, 20, ApplicationPaymentMethod.Cash, fee);

				// A zero in second means only one refund is made.
				foreach (int amount in new[] { first, second })
				{
					if (amount == 0) continue;
					// Each refund loads a fresh copy, and TotalAmount on that copy is the amount
					// to refund.
					IFee refund = LoadFee(user, fee);
					// Trace for 40 then 50: the first refund takes 30 from the 30 payment and 10
					// from the 20 payment. The second is capped at the 10 still left, which gives
					// a third FREF of 10.
					refund.TotalAmount = amount;
					Result r = Ap(user, parent).RefundFee(refund, Tran(user, parent, 0), (Building.ISupervisorApproval)null);
					Assert.True(r.IsSuccess, r.Description);
				}

				Assert.Equal(refunds, Rows(_db, "trntype = 'FREF' and apfeekey = " + fee.ApplicationFeeKey));
				Assert.Equal(status, Status(fee));
				// The overpayment grows only by what was refunded. For 40 + 50, Math.Min caps it
				// at the 50 paid, so it reads -50.
				Assert.Equal(-(decimal)Math.Min(first + second, 50), Overpayment(user, parent));
			}
		}

		/// <summary>Refunding an at-cost fee paid from the deposit puts the money back on the deposit (DPAY), not on the overpayment.</summary>
		[Fact]
		public void RefundingAFeePaidFromTheDepositReturnsItToTheDeposit()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, 500, ApplicationFeeType.InitialDeposit);
				Pay(user, parent, 500, ApplicationPaymentMethod.Cash, deposit);
				IFee atCost = AddFee(user, parent, 40, ApplicationFeeType.AtCost, deposit);
				// The at-cost fee is linked to the deposit, so Pay draws the 40 from it, leaving
				// 460.
				IFeePayment draw = Pay(user, parent, 40, ApplicationPaymentMethod.DepositPayment, atCost);
				Assert.Equal(460m, Deposit(user, parent, deposit));

				Result r = Ap(user, parent).RefundFee(LoadFee(user, atCost), Tran(user, parent, 0), (Building.ISupervisorApproval)null);

				Assert.True(r.IsSuccess, r.Description);
				// Both DPAY rows carry the draw's payment key and the deposit's fee key: +40 for
				// the draw and -40 for its reversal, restoring the deposit to 500.
				Assert.Equal("DPAY 40.00, DPAY -40.00", Rows(_db, "appaykey = " + draw.PaymentKey + " and apfeekey = " + deposit.ApplicationFeeKey));
				Assert.Equal(500m, Deposit(user, parent, deposit));
				Assert.Equal(0m, Overpayment(user, parent));
				Assert.Equal("U", Status(atCost));
			}
		}

		/// <summary>
		/// Casting the component made from the family's moniker to that family's approval interface
		/// is what picks the RefundFee overload. Any name not listed falls to Use.
		/// </summary>
		private static Result RefundFee(Application ap, string family, IFee fee, IFeeTransaction t, IAccessUser user)
		{
			string moniker = "Welririx.CDR." + family + ".SupervisorApproval";
			switch (family)
			{
				case "Building": return ap.RefundFee(fee, t, (Building.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
				case "BusinessLicense": return ap.RefundFee(fee, t, (BusinessLicense.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
				case "CodeEnforcement": return ap.RefundFee(fee, t, (CodeEnforcement.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
				case "Planning": return ap.RefundFee(fee, t, (Planning.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
				case "Project": return ap.RefundFee(fee, t, (Project.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
				case "TradeLicense": return ap.RefundFee(fee, t, (TradeLicense.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
				default: return ap.RefundFee(fee, t, (Use.ISupervisorApproval)ServerApplication.NewComponent(moniker, user));
			}
		}

		/// <summary>
		/// Maps a family name to the table its supervisor approvals land in. Any name not listed
		/// falls to Use, matching RefundFee above.
		/// </summary>
		private static string ApprovalTable(string family)
		{
			switch (family)
			{
				case "Building": return "cdr_building.bldgsuperapproval";
				case "BusinessLicense": return "cdr_businesslicense.licsuperapproval";
				case "CodeEnforcement": return "cdr_codeenforcement.casesuperapproval";
				case "Planning": return "cdr_planning.plansuperapproval";
				case "Project": return "cdr_project.projsuperapproval";
				case "TradeLicense": return "cdr_tradelicense.tradesuperapproval";
				default: return "cdr_use.usesuperapproval";
			}
		}

		/// <summary>
		/// Every family's RefundFee refunds the check payment and, where the setting asks for it, files
		/// the family's supervisor approval for the fee and its refund transaction, unless the fee is
		/// marked refundable.
		/// </summary>
		[Theory]
		[InlineData("Building", false)]
		[InlineData("BusinessLicense", false)]
		[InlineData("CodeEnforcement", false)]
		[InlineData("Planning", false)]
		[InlineData("Project", false)]
		[InlineData("TradeLicense", false)]
		[InlineData("Use", false)]
		[InlineData("Use", true)]
		public void EachFamilysFeeRefundFilesItsSupervisorApproval(string family, bool refundable)
		{
			// The setting is switched on only for the Building family, while each family's
			// overload is run against the same building application.
			using (AccessUser user = _db.NewUser())
			using (new Setting(c => c.RefundFeeRequiresApprovalByFamily))
			{
				IBuildingApplication parent = AddApplication(user);
				IFee fee = AddFee(user, parent, 40);
				Pay(user, parent, 40, ApplicationPaymentMethod.Check, fee);
				IFee refund = LoadFee(user, fee);
				refund.IsRefundable = refundable;
				// IsRefundable is saved before the fee is loaded again, so the refunded copy reads
				// it from the database.
				Assert.True(refund.Update().IsSuccess);

				Result r = RefundFee(Ap(user, parent), family, LoadFee(user, fee), Tran(user, parent, 0), user);

				Assert.True(r.IsSuccess, r.Description);
				object number = _db.Scalar("select aprfndtrnno from cdr.aprefundtrn where apkey = " + parent.Application.ApplicationKey);
				Assert.Equal("FREF 40.00, FADJ -40.00", Rows(_db, "aprfndtrnno = " + number));
				// string_agg returns null when no approval row exists, and "" + null gives "".
				// Otherwise exactly one approval must exist, carrying this refund's number.
				Assert.Equal(refundable ? "" : "" + number, "" + _db.Scalar("select string_agg(refundtrnno::text, ',') from " + ApprovalTable(family) + " where apfeekey = " + fee.ApplicationFeeKey));
				Assert.Equal("U", Status(fee));
			}
		}

		/// <summary>
		/// The overload key reads "Family/Kind". The family part picks the approval moniker, and
		/// the whole key picks the overload.
		/// </summary>
		private static Result RefundOverpayments(Application ap, string overload, ref IRefundTransaction log, IFeeTransaction t, IAccessUser user)
		{
			string family = overload.Split('/')[0];
			IComponent approval = ServerApplication.NewComponent("Welririx.CDR." + family + ".SupervisorApproval", user);
			// This unsaved contact is passed only by the two Contact cases.
			Resources.IContact contact = (Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
			switch (overload)
			{
				case "BusinessLicense/Contact": return ap.RefundOverpayments(ref log, contact, t, (BusinessLicense.ISupervisorApproval)approval);
				case "BusinessLicense/LicenseContact": return ap.RefundOverpayments(ref log, (BusinessLicense.ILicenseContact)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseContact", user), t, (BusinessLicense.ISupervisorApproval)approval);
				case "TradeLicense/Contact": return ap.RefundOverpayments(ref log, contact, t, (TradeLicense.ISupervisorApproval)approval);
				case "TradeLicense/LicenseContact": return ap.RefundOverpayments(ref log, (TradeLicense.ILicenseContact)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.LicenseContact", user), t, (TradeLicense.ISupervisorApproval)approval);
				case "Building/Applicant": return ap.RefundOverpayments(ref log, (Building.IApplicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", user), t, (Building.ISupervisorApproval)approval);
				case "Use/Applicant": return ap.RefundOverpayments(ref log, (Use.IApplicant)ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", user), t, (Use.ISupervisorApproval)approval);
				case "CodeEnforcement/CaseContact": return ap.RefundOverpayments(ref log, (CodeEnforcement.ICaseContact)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.CaseContact", user), t, (CodeEnforcement.ISupervisorApproval)approval);
				case "Planning/Applicant": return ap.RefundOverpayments(ref log, (Planning.IApplicant)ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", user), t, (Planning.ISupervisorApproval)approval);
				default: return ap.RefundOverpayments(ref log, (Project.IApplicant)ServerApplication.NewComponent("Welririx.CDR.Project.Applicant", user), t, (Project.ISupervisorApproval)approval);
			}
		}

		/// <summary>
		/// Every RefundOverpayments overload (they pass RefundTransType.Fee or .Refund for an overpayment
		/// refund) ends in an OREF row that brings the balance to 0, and files the family's approval for
		/// the refund log where the setting asks for it.
		/// </summary>
		[Theory]
		[InlineData("BusinessLicense/Contact")]
		[InlineData("BusinessLicense/LicenseContact")]
		[InlineData("TradeLicense/Contact")]
		[InlineData("TradeLicense/LicenseContact")]
		[InlineData("Building/Applicant")]
		[InlineData("Use/Applicant")]
		[InlineData("CodeEnforcement/CaseContact")]
		[InlineData("Planning/Applicant")]
		[InlineData("Project/Applicant")]
		public void EachOverpaymentRefundEndsInAnOrefRow(string overload)
		{
			using (AccessUser user = _db.NewUser())
			using (new Setting(c => c.RefundOverpaymentsRequiresApprovalByFamily))
			{
				IBuildingApplication parent = AddApplication(user);
				// 45 paid against a fee of 20 leaves 25 overpaid, which is exactly the amount
				// refunded below.
				Pay(user, parent, 45, ApplicationPaymentMethod.Cash, AddFee(user, parent, 20));
				IRefundTransaction log = null;

				Result r = RefundOverpayments(Ap(user, parent), overload, ref log, Tran(user, parent, 25), user);

				Assert.True(r.IsSuccess, r.Description);
				Assert.NotNull(log);
				Assert.Equal("OREF 25.00", Rows(_db, "aprfndtrnno = " + log.RefundTransactionNumber));
				Assert.Equal(0m, Overpayment(user, parent));
				// The family's approval table must hold a row for this refund log's number.
				Assert.Equal("" + log.RefundTransactionNumber, "" + _db.Scalar("select string_agg(refundtrnno::text, ',') from " + ApprovalTable(overload.Split('/')[0]) + " where refundtrnno = " + log.RefundTransactionNumber));
			}
		}

		/// <summary>
		/// An overpayment refund takes the overpaid payments in key order, each up to what is left, and
		/// never more than is overpaid; the refund log keeps the amount asked for. (Posting the second
		/// payment first uses 5 of the first one's overpayment: 25 and 30 are left overpaid.)
		/// </summary>
		[Theory]
		[InlineData(40, "OREF 25.00, OREF 15.00", -15)]
		[InlineData(80, "OREF 25.00, OREF 30.00", 0)]
		public void AnOverpaymentRefundTakesOnlyWhatIsOverpaid(int asked, string orefs, int left)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				Pay(user, parent, 40, ApplicationPaymentMethod.Cash, AddFee(user, parent, 10));
				Pay(user, parent, 30, ApplicationPaymentMethod.Cash, AddFee(user, parent, 5));
				// 30 + 25 left overpaid gives -55 in total.
				Assert.Equal(-55m, Overpayment(user, parent));
				IRefundTransaction log = null;
				int contact;

				Result r = Ap(user, parent).RefundOverpayments(ref log, Applicant(user, parent, out contact), Tran(user, parent, asked), (Building.ISupervisorApproval)null);

				Assert.True(r.IsSuccess, r.Description);
				// Asking 40 takes all 25 from the first payment and 15 from the second, leaving
				// -15. Asking 80 takes 25 + 30 and stops at 0.
				Assert.Equal(orefs, Rows(_db, "aprfndtrnno = " + log.RefundTransactionNumber));
				Assert.Equal(left, Overpayment(user, parent));
				// The log keeps the amount asked even when less is posted, for example 80 against
				// the 55 actually refunded.
				Assert.Equal((decimal)asked, ((RefundTransaction)log).RefundAmount);
			}
		}

		[Fact]
		public void RefundingWithNoOverpaymentOnlyWritesTheRefundLog()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// The fee is paid exactly, so nothing is overpaid when the refund of 10 is asked
				// for.
				Pay(user, parent, 20, ApplicationPaymentMethod.Cash, AddFee(user, parent, 20));
				IRefundTransaction log = null;
				int contact;

				Result r = Ap(user, parent).RefundOverpayments(ref log, Applicant(user, parent, out contact), Tran(user, parent, 10), (Building.ISupervisorApproval)null);

				Assert.True(r.IsSuccess, r.Description);
				Assert.NotNull(log);
				// The refund log exists, but no row starting with O is written for the
				// application.
				Assert.Equal("", Rows(_db, "apkey = " + parent.Application.ApplicationKey + " and trntype like 'O%'"));
				Assert.Equal(0m, Overpayment(user, parent));
			}
		}

		[Fact]
		public void ADepositWithNoRefundAmountIsSkippedWithAWarning()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, 100, ApplicationFeeType.InitialDeposit);
				Pay(user, parent, 100, ApplicationPaymentMethod.Cash, deposit);
				ArrayList refunds = new ArrayList();
				int contact;

				// RefundDepositAmount is left unset on the loaded deposit, so there is nothing to
				// refund.
				Result r = Ap(user, parent).RefundDeposits(new ArrayList { LoadFee(user, deposit) }, ref refunds, Applicant(user, parent, out contact), Tran(user, parent, 0), null);

				Assert.True(r.IsSuccess, r.Description);
				// The result still counts as success, with Warning severity.
				Assert.Equal(ResultSeverity.Warning, r.Severity);
				Assert.Empty(refunds);
				Assert.Equal(100m, Deposit(user, parent, deposit));
			}
		}

		/// <summary>ClearDeposits clears all or nothing: an item it cannot read rolls back the deposits already cleared.</summary>
		[Fact]
		public void ClearingDepositsRollsBackAllWhenOneFails()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, 100, ApplicationFeeType.InitialDeposit);
				Pay(user, parent, 100, ApplicationPaymentMethod.Cash, deposit);

				// The second item is a string that cannot be read as a key. It comes after a valid
				// deposit key that would otherwise be cleared.
				Result r = Ap(user, parent).ClearDeposits(new ArrayList { deposit.ApplicationFeeKey, "not a key" }, Tran(user, parent, 0));

				// The failure must carry this exact result code.
				Assert.Equal(2768998, r.Code);
				// No DADJ row survives for the valid key, and its deposit is still 100.
				Assert.Equal("", Rows(_db, "trntype = 'DADJ' and apfeekey = " + deposit.ApplicationFeeKey));
				Assert.Equal(100m, Deposit(user, parent, deposit));
			}
		}
	}
}
