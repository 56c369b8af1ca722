/*
 * Drives payment handling for Building applications from start to finish. Each test creates an
 * application, fee types and fees, posts or changes payments, and reads the stored transaction
 * rows of a payment or fee as text such as "FPAY -50.00". It then reloads fees, payments and the
 * application to check statuses and balances. Fee payments appear as negative amounts and their
 * reversals as positive ones. Tests that add a TemplateSetup for the family delete it in a finally
 * block, so later tests see no such setup. The journal batch run is checked through the task log.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.Business;
using Welririx.CDR.Building;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>Posting payments across an application's fees, confirming, reversing and voiding them, waiving and recalculating fees; and the journal batch.</summary>
	[Collection("db")]
	public class PaymentTests
	{
		private readonly Database _db;
		public PaymentTests(Database db) { _db = db; }

		/// <summary>
		/// Static counter, only ever incremented, that gives each budget number code and schedule
		/// key in a run a distinct value. For example, the first use makes "OVR-701".
		/// </summary>
		private static int _code = 700;

		/// <summary>
		/// Loads a fresh FeePayment by key so that confirming, reversing and status checks work
		/// from stored state rather than from the posting instance. A failed load fails the test.
		/// </summary>
		private static FeePayment Reload(IAccessUser user, IFeePayment pay)
		{
			FeePayment p = (FeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
			p.PaymentKey = pay.PaymentKey;
			Assert.True(p.LoadByKey().IsSuccess);
			return p;
		}

		[Fact]
		public void PaymentOfTheTotalPaysBothFees()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// Fee a charges 20 × 2.5 = 50 and fee b charges 30 × 1 = 30, so the payment of 80
				// exactly covers both.
				IFee a = AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 80);

				Result r = Post(user, parent, pay, a, b);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FPAY -50.00, FPAY -30.00", Rows(_db, "appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Paid, LoadFee(user, a).FeeStatus);
				Assert.Equal(FeeStatus.Paid, LoadFee(user, b).FeeStatus);
				// Ap reloads the application, so its totals reflect the posted rows: nothing
				// unpaid and 80 paid.
				Assert.Equal(0m, Ap(user, parent).TotalUnpaidFees);
				Assert.Equal(80m, Ap(user, parent).TotalPaidFees);
			}
		}

		/// <summary>A payment short of the total leaves the last fee part-paid; one above it leaves the rest as an OVER row that the overpayment balance reports.</summary>
		[Theory]
		[InlineData(60, FeeStatus.PartialPaid, "FPAY -50.00, FPAY -10.00", 20, 0)]
		[InlineData(95, FeeStatus.Paid, "FPAY -50.00, FPAY -30.00, OVER -15.00", 0, -15)]
		public void PaymentIsSpreadInPaymentOrder(int amount, FeeStatus second, string rows, int unpaid, int overpayment)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				// The fees are passed as b then a, but a has PaymentOrder 1 and is paid first.
				// With 60, a takes 50 and b takes 10, leaving 20 unpaid on b. With 95, both are
				// paid and the remaining 15 becomes an OVER row, reported as an overpayment of
				// -15.
				b.PaymentOrder = 2; a.PaymentOrder = 1;
				IFeePayment pay = AddPayment(user, parent, amount);

				Assert.True(Post(user, parent, pay, b, a).IsSuccess);

				Assert.Equal(rows, Rows(_db, "appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Paid, LoadFee(user, a).FeeStatus);
				Assert.Equal(second, LoadFee(user, b).FeeStatus);
				Assert.Equal((decimal)unpaid, LoadFee(user, b).TotalUnpaidAmount);
				Assert.Equal((decimal)overpayment, Overpayment(user, parent));
			}
		}

		[Fact]
		public void PaymentByAMethodTheFeeTypeRefusesPostsNothing()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFeePayment pay = AddPayment(user, parent, 50, ApplicationPaymentMethod.CreditCard);

				Result r = Post(user, parent, pay, a);

				// Credit card is refused for this fee type with code 2768987. No row is written
				// for the payment and the fee stays Active.
				Assert.Equal(2768987, r.Code);
				Assert.Equal("", Rows(_db, "appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Active, LoadFee(user, a).FeeStatus);
			}
		}

		/// <summary>The fee's status follows the payment's status and the family's automatic confirmation (TemplateSetup, CDR.APSUSYS).</summary>
		[Theory]
		[InlineData(PaymentStatus.Pending, false, FeeStatus.AwaitingApproval)]
		[InlineData(PaymentStatus.Pending, true, FeeStatus.Paid)]
		public void FeeStatusFollowsThePaymentAndTheFamilySetup(PaymentStatus status, bool automaticConfirmation, FeeStatus expected)
		{
			using (AccessUser user = _db.NewUser())
			{
				// The setup is added for Building and deleted in finally, so no other test
				// inherits this confirmation setting.
				ITemplateSetup setup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
				setup.CDRProductFamily = CDRProductFamily.Building;
				setup.IsAutomaticConfirmationOn = automaticConfirmation;
				Assert.True(setup.Add().IsSuccess);
				try
				{
					IBuildingApplication parent = AddApplication(user);
					IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
					IFeePayment pay = AddPayment(user, parent, 50, ApplicationPaymentMethod.Check, status);

					Assert.True(Post(user, parent, pay, a).IsSuccess);

					// A pending payment leaves the fee AwaitingApproval unless the family confirms
					// payments automatically, in which case the fee is Paid.
					Assert.Equal(expected, LoadFee(user, a).FeeStatus);
				}
				finally { setup.Delete(); }
			}
		}

		[Fact]
		public void OverpaymentTakesTheFamilysOverpaymentBudgetNumber()
		{
			using (AccessUser user = _db.NewUser())
			{
				Welririx.Resources.IBudgetNumber number = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", user);
				// The counter keeps the budget number code unique across runs of this test within
				// the process.
				number.Code = "OVR-" + (++_code);
				Assert.True(number.Add().IsSuccess);
				ITemplateSetup setup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
				setup.CDRProductFamily = CDRProductFamily.Building;
				// This budget number becomes the family's overpayment budget number.
				setup.OverpaymentBudgetNumber = number;
				Assert.True(setup.Add().IsSuccess);
				try
				{
					IBuildingApplication parent = AddApplication(user);
					IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
					IFeePayment pay = AddPayment(user, parent, 70);

					// A payment of 70 on a 50 fee leaves 20 over.
					Assert.True(Post(user, parent, pay, a).IsSuccess);

					// The OVER row of this payment carries the configured budget number's key.
					Assert.Equal(number.BudgetNumberKey, _db.Scalar("select bgtnokey from cdr.aptrn where trntype = 'OVER' and appaykey = " + pay.PaymentKey));
				}
				finally { setup.Delete(); }
			}
		}

		[Fact]
		public void EarlierOverpaymentIsUsedBeforeTheNewPayment()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFeePayment first = AddPayment(user, parent, 80);
				// A payment of 80 on a fee of 50 leaves 30 as an overpayment.
				Assert.True(Post(user, parent, first, a).IsSuccess);
				IFee b = AddFee(user, parent, AddFeeType(user, 40, 1));
				IFeePayment second = AddPayment(user, parent, 25);

				// For b (40), the earlier 30 is used before the new payment.
				Assert.True(Post(user, parent, second, b).IsSuccess);

				// The earlier 30 is applied as FPAY -30 on b, with an OPAY 30 drawing down the
				// overpayment. Both rows sit under the first payment's key, and the OPAY uses fee
				// key 1, the key overpayment rows are listed under.
				Assert.Equal("FPAY -30.00, OPAY 30.00", Rows(_db, "apfeekey in (1, " + b.ApplicationFeeKey + ") and appaykey = " + first.PaymentKey + " and trntype <> 'OVER'"));
				// The new 25 pays b's last 10 and leaves 15 as a new OVER row, so the balance ends
				// at -15.
				Assert.Equal("FPAY -10.00, OVER -15.00", Rows(_db, "appaykey = " + second.PaymentKey));
				Assert.Equal(FeeStatus.Paid, LoadFee(user, b).FeeStatus);
				Assert.Equal(-15m, Overpayment(user, parent));
			}
		}

		[Fact]
		public void CashieringPaymentPaysWhatIsDistributedToEachFee()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 45);
				// PayingAmount sets what each fee receives. a gets all 30 and b gets 15 of its 30,
				// so b ends PartialPaid.
				a.PayingAmount = 30; b.PayingAmount = 15;
				// The lists are passed by ref to the posting method.
				ComponentList fees = Fees(user, a, b), payments = Payments(user, pay);

				Result r = Ap(user, parent).PostCashieringPayments(ref fees, ref payments, 0, CDRProductFamily.Building, (IFeeRecalc)parent);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FPAY -30.00, FPAY -15.00", Rows(_db, "appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Paid, LoadFee(user, a).FeeStatus);
				Assert.Equal(FeeStatus.PartialPaid, LoadFee(user, b).FeeStatus);
			}
		}

		/// <summary>A deposit fee paid in cash funds the deposit (DEP); an at-cost fee is then paid from it (DPAY on the deposit fee).</summary>
		[Fact]
		public void AtCostFeeIsPaidFromTheInitialDeposit()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, AddFeeType(user, 500, 1, ApplicationFeeType.InitialDeposit));
				IFeePayment cash = AddPayment(user, parent, 500);
				Assert.True(Post(user, parent, cash, deposit).IsSuccess);
				// Paying an initial deposit fee writes both the FPAY row and a DEP row that funds
				// the deposit with the same 500.
				Assert.Equal("FPAY -500.00, DEP -500.00", Rows(_db, "appaykey = " + cash.PaymentKey));
				// The at-cost fee is tied to the deposit fee through InitialDepositFee before it
				// is added.
				IFee atCost = AddFee(user, parent, AddFeeType(user, 40, 1, ApplicationFeeType.AtCost), f => f.InitialDepositFee = deposit);
				// The available deposit balance is read here and passed into
				// PostAtCostFeePayments.
				decimal balance = Deposit(user, parent, deposit);
				IFeePayment draw = AddPayment(user, parent, 40, ApplicationPaymentMethod.DepositPayment);
				ComponentList fees = Fees(user, atCost), payments = Payments(user, draw);

				Result r = Ap(user, parent).PostAtCostFeePayments(ref fees, ref payments, balance, CDRProductFamily.Building, (IFeeRecalc)parent);

				Assert.True(r.IsSuccess, r.Description);
				// A draw of 40 pays the at-cost fee with FPAY -40 and writes DPAY 40 on the
				// deposit fee. The deposit balance drops from 500 to 460.
				Assert.Equal("FPAY -40.00", Rows(_db, "appaykey = " + draw.PaymentKey + " and apfeekey = " + atCost.ApplicationFeeKey));
				Assert.Equal("DPAY 40.00", Rows(_db, "appaykey = " + draw.PaymentKey + " and apfeekey = " + deposit.ApplicationFeeKey));
				Assert.Equal(FeeStatus.Paid, LoadFee(user, atCost).FeeStatus);
				Assert.Equal(460m, Deposit(user, parent, deposit));
			}
		}

		[Fact]
		public void ConfirmingAPendingPaymentMarksItsFeesPaid()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				// A pending check for 60 on fees of 50 and 30.
				IFeePayment pay = AddPayment(user, parent, 60, ApplicationPaymentMethod.Check, PaymentStatus.Pending);
				Assert.True(Post(user, parent, pay, a, b).IsSuccess);
				// While the check is pending, b is AwaitingApproval.
				Assert.Equal(FeeStatus.AwaitingApproval, LoadFee(user, b).FeeStatus);
				FeePayment confirm = Reload(user, pay);
				// Confirming the full 60 accepts the payment. a becomes Paid and b, with 10 of its
				// 30 paid, becomes PartialPaid.
				confirm.AmountConfirmed = 60;

				Result r = confirm.ConfirmPayment(CDRProductFamily.Building);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal(PaymentStatus.ACCEPTED, Reload(user, pay).PaymentStatus);
				Assert.Equal(FeeStatus.Paid, LoadFee(user, a).FeeStatus);
				Assert.Equal(FeeStatus.PartialPaid, LoadFee(user, b).FeeStatus);
			}
		}

		[Fact]
		public void FeesPaidByAPaymentListTheOverpaymentToo()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFeePayment pay = AddPayment(user, parent, 65);
				Assert.True(Post(user, parent, pay, a).IsSuccess);

				DataSet ds;
				Result r = Reload(user, pay).GetFeesPaidByPaymentKey(out ds);

				Assert.True(r.IsSuccess, r.Description);
				// A payment of 65 on a 50 fee lists the fee at -50 and an "Over Payment" row under
				// fee key 1 at -15. The projection adds FEEDESC only for key 1.
				Assert.Equal(new[] { a.ApplicationFeeKey + " -50", "1 Over Payment -15" },
					ds.Tables[0].Rows.Cast<DataRow>().Select(row => row["APFEEKEY"] + (row["APFEEKEY"].ToString() == "1" ? " " + row["FEEDESC"] : "") + " " + decimal.ToInt32((decimal)row["TRNAMT"])));
			}
		}

		/// <summary>Reversing a payment posts the negated FPAY rows and an OPAY for its overpayment, restores the unpaid balances and marks the payment reversed.</summary>
		[Fact]
		public void ReversingAPaymentRestoresTheBalances()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 100);
				Assert.True(Post(user, parent, pay, a, b).IsSuccess);
				// The reason is a new FeeTransaction that carries only comments.
				FeePayment reverse = Reload(user, pay);
				IFeeTransaction reason = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
				reason.Comments = "returned check";

				Result r = reverse.ReversePayment(reason, CDRProductFamily.Building);

				Assert.True(r.IsSuccess, r.Description);
				// A payment of 100 on fees totalling 80 left OVER -20. The reversal appends FPAY
				// 50, FPAY 30 and OPAY 20, so each amount is cancelled. Unpaid fees return to 80
				// and the overpayment to 0.
				Assert.Equal("FPAY -50.00, FPAY -30.00, OVER -20.00, FPAY 50.00, FPAY 30.00, OPAY 20.00", Rows(_db, "appaykey = " + pay.PaymentKey));
				Assert.Equal(PaymentStatus.REVERSED, Reload(user, pay).PaymentStatus);
				Assert.Equal(FeeStatus.Active, LoadFee(user, a).FeeStatus);
				Assert.Equal(80m, Ap(user, parent).TotalUnpaidFees);
				Assert.Equal(0m, Overpayment(user, parent));
			}
		}

		/// <summary>A fee also paid by a pending deposit payment cannot have its other payment reversed; nothing of the reversal stays.</summary>
		[Fact]
		public void ReversalIsRefusedWhileADepositPaymentIsPending()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee deposit = AddFee(user, parent, AddFeeType(user, 100, 1, ApplicationFeeType.InitialDeposit));
				// The deposit is funded with 100.
				Assert.True(Post(user, parent, AddPayment(user, parent, 100), deposit).IsSuccess);
				IFee atCost = AddFee(user, parent, AddFeeType(user, 40, 1, ApplicationFeeType.AtCost), f => f.InitialDepositFee = deposit);
				IFeePayment cash = AddPayment(user, parent, 20);
				// Cash of 20 pays half of the 40 at-cost fee.
				Assert.True(Post(user, parent, cash, atCost).IsSuccess);
				IFeePayment draw = AddPayment(user, parent, 20, ApplicationPaymentMethod.DepositPayment, PaymentStatus.Pending);
				IFee rest = LoadFee(user, atCost);
				// The fee's TotalAmount is cut to its unpaid 20, so the pending deposit draw posts
				// only that remainder against a deposit balance of 100.
				rest.TotalAmount = rest.TotalUnpaidAmount;
				ComponentList fees = Fees(user, rest), payments = Payments(user, draw);
				Assert.True(Ap(user, parent).PostAtCostFeePayments(ref fees, ref payments, 100, CDRProductFamily.Building, (IFeeRecalc)parent).IsSuccess);

				// Voiding the cash payment returns 1437996 while the draw is pending. Its FPAY row
				// is unchanged and its status stays Paid.
				Result r = Reload(user, cash).VoidPayment(CDRProductFamily.Building);

				Assert.Equal(1437996, r.Code);
				Assert.Equal("FPAY -20.00", Rows(_db, "appaykey = " + cash.PaymentKey));
				Assert.Equal(PaymentStatus.Paid, Reload(user, cash).PaymentStatus);
			}
		}

		/// <summary>Waiving a part-paid fee adjusts away only its unpaid principal (FADJ) and keeps the comment.</summary>
		[Fact]
		public void WaivingAFeeClearsItsUnpaidBalance()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				// 20 of the 50 fee is paid first.
				Assert.True(Post(user, parent, AddPayment(user, parent, 20), a).IsSuccess);

				// WaiveFees takes an ArrayList of fee keys, the family and the comment that is
				// kept on the fee.
				Result r = Ap(user, parent).WaiveFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, "hardship");

				Assert.True(r.IsSuccess, r.Description);
				// FCHG 50 is the original charge. The waiver adds FADJ -30, which is only the
				// unpaid remainder.
				Assert.Equal("FCHG 50.00, FPAY -20.00, FADJ -30.00", Rows(_db, "apfeekey = " + a.ApplicationFeeKey));
				Fee waived = LoadFee(user, a);
				Assert.Equal(FeeStatus.Waived, waived.FeeStatus);
				Assert.True(waived.IsWaived);
				Assert.Equal("hardship", waived.Comments);
				Assert.Equal(0m, waived.TotalUnpaidAmount);
				Assert.Equal(0m, Ap(user, parent).TotalUnpaidFees);
			}
		}

		/// <summary>After the fee type's version value is raised, recalculating posts the difference as FADJ and the fee's total follows; a second run posts nothing.</summary>
		[Fact]
		public void RecalculatingAFeePostsTheDifference()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// The fee type charges 40 × 2 = 80.
				int type = AddFeeType(user, 40, 2);
				IFee a = AddFee(user, parent, type);
				// Raising the version value to 55 makes the charge 55 × 2 = 110.
				ChangeVersion(user, type, v => v.Value = 55);

				Result r = Ap(user, parent).RecalculateFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent);
				Assert.True(r.IsSuccess, r.Description);
				// A second recalculation succeeds but adds no row, so the rows stay FCHG 80 and
				// FADJ 30.
				Assert.True(Ap(user, parent).RecalculateFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent).IsSuccess);

				Assert.Equal("FCHG 80.00, FADJ 30.00", Rows(_db, "apfeekey = " + a.ApplicationFeeKey));
				Assert.Equal(110m, LoadFee(user, a).TotalAmount);
				Assert.Equal(110m, LoadFee(user, a).TotalCharged);
			}
		}

		/// <summary>Fees are recalculated in calculation order, so a surcharge is taken on its base fee's new charge whatever order they are given in.</summary>
		[Fact]
		public void SurchargeIsRecalculatedAfterItsBaseFee()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// The base fee charges 10 × 10 = 100 with calculation order 1.
				int type = AddFeeType(user, v => { v.Value = 10; v.Quantity = 10; }, setType: t => t.CalculationOrder = 1);
				IFee fee = AddFee(user, parent, type);
				// The surcharge starts at 0.1 × 100 = 10 with calculation order 2.
				IFee surcharge = AddFee(user, parent, AddFeeType(user, v => { v.Value = 0.1; v.Quantity = 100; }, setType: t => { t.CalculationOrder = 2; t.IsSurcharge = true; }));
				// Quantity 20 raises the base fee to 10 × 20 = 200.
				ChangeVersion(user, type, v => v.Quantity = 20);

				// The keys are given with the surcharge first, but the base fee is recalculated
				// first. The surcharge's charge moves from 10 to 20, one tenth of the new base,
				// which posts FADJ 10.
				Result r = Ap(user, parent).RecalculateFees(new ArrayList { surcharge.ApplicationFeeKey, fee.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal(200m, LoadFee(user, fee).TotalCharged);
				Assert.Equal("FCHG 10.00, FADJ 10.00", Rows(_db, "apfeekey = " + surcharge.ApplicationFeeKey));
			}
		}

		/// <summary>A paid fee whose charge is raised by recalculation, once paid again, stays paid.</summary>
		[Fact]
		public void PaidFeeRaisedAndPaidAgainStaysPaid()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				int type = AddFeeType(user, 10, 2);
				IFee a = AddFee(user, parent, type);
				// 10 × 2 = 20 is paid in full.
				Assert.True(Post(user, parent, AddPayment(user, parent, 20), a).IsSuccess);
				// Quantity 3 raises the charge to 30, leaving 10 unpaid after recalculation.
				ChangeVersion(user, type, v => v.Quantity = 3);
				Assert.True(Ap(user, parent).RecalculateFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent).IsSuccess);
				IFee rest = LoadFee(user, a);
				Assert.Equal(10m, rest.TotalUnpaidAmount);
				// TotalAmount is set to the unpaid 10, so the second payment covers exactly that
				// and the fee ends Paid with nothing unpaid.
				rest.TotalAmount = rest.TotalUnpaidAmount;

				Assert.True(Post(user, parent, AddPayment(user, parent, 10), rest).IsSuccess);

				Assert.Equal(FeeStatus.Paid, LoadFee(user, a).FeeStatus);
				Assert.Equal(0m, LoadFee(user, a).TotalUnpaidAmount);
			}
		}

		[Fact]
		public void JournalRunCompletesAndIsLogged()
		{
			using (AccessUser user = _db.NewUser())
			{
				FeeTransaction journal = (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
				WelririxBatchTask task = new WelririxBatchTask();
				// A schedule key of 9700 plus the counter separates this run's log entry from
				// others.
				task.Schedule.ScheduleKey = 9700 + (++_code);

				Result r = journal.Run(task);

				Assert.True(r.IsSuccess, r.Description);
				// TaskLog.Entries must hold a Completed entry for this schedule key.
				Assert.Contains(TaskLog.Entries, e => e.ScheduleKey == task.Schedule.ScheduleKey && e.Status == "Completed");
			}
		}
	}
}
