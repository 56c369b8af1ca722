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

namespace Welririx.CDR.Tests
{
	/// <summary>Jobs J6 and J7: posting payments across an application's fees, confirming, reversing and voiding them, waiving and recalculating fees; and the journal batch.</summary>
	[Collection("db")]
	public class PaymentTests
	{
		private readonly Database _db;
		public PaymentTests(Database db) { _db = db; }

		private static int _code = 700;

		/// <summary>A library fee type with one version, and the Building fee type over it that takes cash and checks.</summary>
		private int AddFeeType(IAccessUser user, double value, double quantity, ApplicationFeeType feeClass = ApplicationFeeType.StandardApplicationFee, short calcOrder = 0, bool surcharge = false)
		{
			IFeeType lib = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			lib.CDRProductFamily = CDRProductFamily.Building;
			lib.FeeCode = "P" + (++_code); lib.FeeDescription = "Fee " + _code; lib.FeeClass = feeClass;
			lib.CalculationOrder = calcOrder; lib.IsSurcharge = surcharge;
			((Component)lib).ProcessCollectionsRecursively = true;
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = new DateTime(2020, 1, 1); v.Value = value; v.Quantity = quantity;
			lib.FeeTypeVersions.Add(v);
			Result r = lib.Add(); Assert.True(r.IsSuccess, r.Description);
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
			bft.FeeTypeKey = 7000 + _code; bft.FeeLibraryType = lib; bft.FeeClass = feeClass;
			bft.PaymentMethodFlag = (int)(FeeTypePaymentMethod.CashPaid | FeeTypePaymentMethod.CheckPaid);
			r = bft.Add(); Assert.True(r.IsSuccess, r.Description);
			return bft.FeeTypeKey;
		}

		private IBuildingApplication AddApplication(IAccessUser user)
		{
			IBuildingApplication b = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", user);
			b.ApplicationNumber = "PAY-" + (++_code);
			Assert.True(b.Add().IsSuccess);
			IApplication ap = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.CDRProductFamily = CDRProductFamily.Building;
			ap.CDRProductFamilyApplicationKey = b.BuildingApplicationKey;
			Result r = ap.Add(); Assert.True(r.IsSuccess, r.Description);
			b.Application = ap;
			Assert.True(b.Update().IsSuccess);
			return b;
		}

		/// <summary>A fee of the type, calculated from its version and charged (FCHG).</summary>
		private IFee AddFee(IAccessUser user, IBuildingApplication parent, int feeType, IFee initialDeposit = null)
		{
			IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
			fee.Application = parent.Application;
			fee.CDRProductFamily = CDRProductFamily.Building;
			fee.FeeType = feeType;
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = feeType;
			Assert.True(fee.SetFeeTypeVersion(bft.FeeLibraryType, parent).IsSuccess);
			Assert.True(fee.CalculateAllFeeAmounts(parent, true).IsSuccess);
			fee.FeeStatus = FeeStatus.Active;
			if (initialDeposit != null) fee.InitialDepositFee = initialDeposit;
			Result r = fee.Add(); Assert.True(r.IsSuccess, r.Description);
			return fee;
		}

		private IFeePayment AddPayment(IAccessUser user, IBuildingApplication parent, decimal amount, ApplicationPaymentMethod method = ApplicationPaymentMethod.Cash, PaymentStatus status = PaymentStatus.Paid)
		{
			IFeePayment p = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
			p.Application = parent.Application;
			p.PaymentAmount = amount;
			p.PaymentMethod = method;
			p.PaymentStatus = status;
			p.PaymentDateTime = DateTime.Now;
			p.TakenBy = user.Employee;
			Result r = p.Add(); Assert.True(r.IsSuccess, r.Description);
			return p;
		}

		private static Application Ap(IAccessUser user, IBuildingApplication parent)
		{
			Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.ApplicationKey = parent.Application.ApplicationKey;
			return ap;
		}

		private static ComponentList Fees(IAccessUser user, params IFee[] fees)
		{
			ComponentList l = new ComponentList(user);
			foreach (IFee f in fees) l.Add(f, f.ApplicationFeeKey.ToString());
			return l;
		}

		private static ComponentList Payments(IAccessUser user, params IFeePayment[] payments)
		{
			ComponentList l = new ComponentList(user);
			foreach (IFeePayment p in payments) l.Add(p, p.PaymentKey.ToString());
			return l;
		}

		/// <summary>Posts the payment across the fees as PostPayments does for a user, with no overpayment balance given.</summary>
		private Result Post(IAccessUser user, IBuildingApplication parent, IFeePayment payment, params IFee[] fees)
		{
			ComponentList f = Fees(user, fees), p = Payments(user, payment);
			return Ap(user, parent).PostPayments(ref f, ref p, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
		}

		private static T Reload<T>(IAccessUser user, string moniker, Action<T> key) where T : class, IComponent
		{
			T c = (T)ServerApplication.NewComponent(moniker, user);
			key(c);
			Assert.True(c.LoadByKey().IsSuccess);
			return c;
		}

		private static IFee Reload(IAccessUser user, IFee fee) { return Reload<IFee>(user, "Welririx.CDR.Fee", f => f.ApplicationFeeKey = fee.ApplicationFeeKey); }
		private static IFeePayment Reload(IAccessUser user, IFeePayment pay) { return Reload<IFeePayment>(user, "Welririx.CDR.FeePayment", p => p.PaymentKey = pay.PaymentKey); }

		/// <summary>The ledger rows that match the condition, as "TYPE amount" in the order they were written.</summary>
		private string Rows(string where)
		{
			return "" + _db.Scalar("select string_agg(trntype || ' ' || coalesce(trnamt, 0)::numeric(12,2), ', ' order by aptrnno) from cdr.aptrn where " + where);
		}

		private static decimal Overpayment(IAccessUser user, IBuildingApplication parent)
		{
			decimal over;
			Assert.True(Ap(user, parent).GetOverpaymentBalance(out over, CDRProductFamily.Building).IsSuccess);
			return over;
		}

		[Fact]
		public void PaymentOfTheTotalPaysBothFees()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 80);

				Result r = Post(user, parent, pay, a, b);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FPAY -50.00, FPAY -30.00", Rows("appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Paid, Reload(user, a).FeeStatus);
				Assert.Equal(FeeStatus.Paid, Reload(user, b).FeeStatus);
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
				b.PaymentOrder = 2; a.PaymentOrder = 1;
				IFeePayment pay = AddPayment(user, parent, amount);

				Assert.True(Post(user, parent, pay, b, a).IsSuccess);

				Assert.Equal(rows, Rows("appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Paid, Reload(user, a).FeeStatus);
				Assert.Equal(second, Reload(user, b).FeeStatus);
				Assert.Equal((decimal)unpaid, Reload(user, b).TotalUnpaidAmount);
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

				Assert.Equal(2768987, r.Code);
				Assert.Equal("", Rows("appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Active, Reload(user, a).FeeStatus);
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

					Assert.Equal(expected, Reload(user, a).FeeStatus);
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
				number.Code = "OVR-" + (++_code);
				Assert.True(number.Add().IsSuccess);
				ITemplateSetup setup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
				setup.CDRProductFamily = CDRProductFamily.Building;
				setup.OverpaymentBudgetNumber = number;
				Assert.True(setup.Add().IsSuccess);
				try
				{
					IBuildingApplication parent = AddApplication(user);
					IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
					IFeePayment pay = AddPayment(user, parent, 70);

					Assert.True(Post(user, parent, pay, a).IsSuccess);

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
				Assert.True(Post(user, parent, first, a).IsSuccess);
				IFee b = AddFee(user, parent, AddFeeType(user, 40, 1));
				IFeePayment second = AddPayment(user, parent, 25);

				Assert.True(Post(user, parent, second, b).IsSuccess);

				Assert.Equal("FPAY -30.00, OPAY 30.00", Rows("apfeekey in (1, " + b.ApplicationFeeKey + ") and appaykey = " + first.PaymentKey + " and trntype <> 'OVER'"));
				Assert.Equal("FPAY -10.00, OVER -15.00", Rows("appaykey = " + second.PaymentKey));
				Assert.Equal(FeeStatus.Paid, Reload(user, b).FeeStatus);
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
				a.PayingAmount = 30; b.PayingAmount = 15;
				ComponentList fees = Fees(user, a, b), payments = Payments(user, pay);

				Result r = Ap(user, parent).PostCashieringPayments(ref fees, ref payments, 0, CDRProductFamily.Building, (IFeeRecalc)parent);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FPAY -30.00, FPAY -15.00", Rows("appaykey = " + pay.PaymentKey));
				Assert.Equal(FeeStatus.Paid, Reload(user, a).FeeStatus);
				Assert.Equal(FeeStatus.PartialPaid, Reload(user, b).FeeStatus);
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
				Assert.Equal("FPAY -500.00, DEP -500.00", Rows("appaykey = " + cash.PaymentKey));
				IFee atCost = AddFee(user, parent, AddFeeType(user, 40, 1, ApplicationFeeType.AtCost), deposit);
				decimal balance;
				Assert.True(Ap(user, parent).GetDepositBalance(out balance, deposit, CDRProductFamily.Building).IsSuccess);
				IFeePayment draw = AddPayment(user, parent, 40, ApplicationPaymentMethod.DepositPayment);
				ComponentList fees = Fees(user, atCost), payments = Payments(user, draw);

				Result r = Ap(user, parent).PostAtCostFeePayments(ref fees, ref payments, balance, CDRProductFamily.Building, (IFeeRecalc)parent);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FPAY -40.00", Rows("appaykey = " + draw.PaymentKey + " and apfeekey = " + atCost.ApplicationFeeKey));
				Assert.Equal("DPAY 40.00", Rows("appaykey = " + draw.PaymentKey + " and apfeekey = " + deposit.ApplicationFeeKey));
				Assert.Equal(FeeStatus.Paid, Reload(user, atCost).FeeStatus);
				Assert.True(Ap(user, parent).GetDepositBalance(out balance, deposit, CDRProductFamily.Building).IsSuccess);
				Assert.Equal(460m, balance);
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
				IFeePayment pay = AddPayment(user, parent, 60, ApplicationPaymentMethod.Check, PaymentStatus.Pending);
				Assert.True(Post(user, parent, pay, a, b).IsSuccess);
				Assert.Equal(FeeStatus.AwaitingApproval, Reload(user, b).FeeStatus);
				IFeePayment confirm = Reload(user, pay);
				confirm.AmountConfirmed = 60;

				Result r = confirm.ConfirmPayment(CDRProductFamily.Building);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal(PaymentStatus.ACCEPTED, Reload(user, pay).PaymentStatus);
				Assert.Equal(FeeStatus.Paid, Reload(user, a).FeeStatus);
				Assert.Equal(FeeStatus.PartialPaid, Reload(user, b).FeeStatus);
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
				Assert.Equal(new[] { a.ApplicationFeeKey + " -50", "1 Over Payment -15" },
					ds.Tables[0].Rows.Cast<DataRow>().Select(row => row["APFEEKEY"] + (row["APFEEKEY"].ToString() == "1" ? " " + row["FEEDESC"] : "") + " " + decimal.ToInt32((decimal)row["TRNAMT"])));
			}
		}

		/// <summary>Reversing (or voiding) a payment posts the negated FPAY rows and an OPAY for its overpayment, restores the unpaid balances and marks the payment reversed.</summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void ReversingAPaymentRestoresTheBalances(bool voidIt)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 100);
				Assert.True(Post(user, parent, pay, a, b).IsSuccess);
				IFeePayment reverse = Reload(user, pay);
				IFeeTransaction reason = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
				reason.Comments = "returned check";

				Result r = voidIt ? reverse.VoidPayment(CDRProductFamily.Building) : reverse.ReversePayment(reason, CDRProductFamily.Building);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FPAY -50.00, FPAY -30.00, OVER -20.00, FPAY 50.00, FPAY 30.00, OPAY 20.00", Rows("appaykey = " + pay.PaymentKey));
				Assert.Equal(PaymentStatus.REVERSED, Reload(user, pay).PaymentStatus);
				Assert.Equal(FeeStatus.Active, Reload(user, a).FeeStatus);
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
				Assert.True(Post(user, parent, AddPayment(user, parent, 100), deposit).IsSuccess);
				IFee atCost = AddFee(user, parent, AddFeeType(user, 40, 1, ApplicationFeeType.AtCost), deposit);
				IFeePayment cash = AddPayment(user, parent, 20);
				Assert.True(Post(user, parent, cash, atCost).IsSuccess);
				IFeePayment draw = AddPayment(user, parent, 20, ApplicationPaymentMethod.DepositPayment, PaymentStatus.Pending);
				IFee rest = Reload(user, atCost);
				rest.TotalAmount = rest.TotalUnpaidAmount;
				ComponentList fees = Fees(user, rest), payments = Payments(user, draw);
				Assert.True(Ap(user, parent).PostAtCostFeePayments(ref fees, ref payments, 100, CDRProductFamily.Building, (IFeeRecalc)parent).IsSuccess);

				Result r = Reload(user, cash).VoidPayment(CDRProductFamily.Building);

				Assert.Equal(1437996, r.Code);
				Assert.Equal("FPAY -20.00", Rows("appaykey = " + cash.PaymentKey));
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
				Assert.True(Post(user, parent, AddPayment(user, parent, 20), a).IsSuccess);

				Result r = Ap(user, parent).WaiveFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, "hardship");

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal("FCHG 50.00, FPAY -20.00, FADJ -30.00", Rows("apfeekey = " + a.ApplicationFeeKey));
				IFee waived = Reload(user, a);
				Assert.Equal(FeeStatus.Waived, waived.FeeStatus);
				Assert.True(waived.IsWaived);
				Assert.Equal("hardship", waived.Comments);
				Assert.Equal(0m, waived.TotalUnpaidAmount);
				Assert.Equal(0m, Ap(user, parent).TotalUnpaidFees);
			}
		}

		/// <summary>After a fee's quantity changes, recalculating posts the difference as FADJ and the fee's total follows; a second run posts nothing.</summary>
		[Fact]
		public void RecalculatingAFeePostsTheDifference()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 10, 2));
				IFee changed = Reload(user, a);
				changed.Quantity = 5;
				Assert.True(changed.Update().IsSuccess);

				Result r = Ap(user, parent).RecalculateFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent);
				Assert.True(r.IsSuccess, r.Description);
				Assert.True(Ap(user, parent).RecalculateFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent).IsSuccess);

				Assert.Equal("FCHG 20.00, FADJ 30.00", Rows("apfeekey = " + a.ApplicationFeeKey));
				Assert.Equal(50m, Reload(user, a).TotalAmount);
				Assert.Equal(50m, Reload(user, a).TotalCharged);
			}
		}

		/// <summary>Fees are recalculated in calculation order, so a surcharge is taken on its base fee's new charge whatever order they are given in.</summary>
		[Fact]
		public void SurchargeIsRecalculatedAfterItsBaseFee()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee fee = AddFee(user, parent, AddFeeType(user, 10, 10, calcOrder: 1));
				IFee surcharge = AddFee(user, parent, AddFeeType(user, 0.1, 100, calcOrder: 2, surcharge: true));
				IFee changed = Reload(user, fee);
				changed.Quantity = 20;
				Assert.True(changed.Update().IsSuccess);

				Result r = Ap(user, parent).RecalculateFees(new ArrayList { surcharge.ApplicationFeeKey, fee.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Equal(200m, Reload(user, fee).TotalCharged);
				Assert.Equal("FCHG 10.00, FADJ 10.00", Rows("apfeekey = " + surcharge.ApplicationFeeKey));
			}
		}

		/// <summary>A paid fee whose charge is raised by recalculation, once paid again, stays paid.</summary>
		[Fact]
		public void PaidFeeRaisedAndPaidAgainStaysPaid()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 10, 2));
				Assert.True(Post(user, parent, AddPayment(user, parent, 20), a).IsSuccess);
				IFee changed = Reload(user, a);
				changed.Quantity = 3;
				Assert.True(changed.Update().IsSuccess);
				Assert.True(Ap(user, parent).RecalculateFees(new ArrayList { a.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent).IsSuccess);
				IFee rest = Reload(user, a);
				rest.TotalAmount = rest.TotalUnpaidAmount;

				Assert.True(Post(user, parent, AddPayment(user, parent, 10), rest).IsSuccess);

				Assert.Equal(FeeStatus.Paid, Reload(user, a).FeeStatus);
				Assert.Equal(0m, Reload(user, a).TotalUnpaidAmount);
			}
		}

		[Fact]
		public void JournalRunCompletesAndIsLogged()
		{
			using (AccessUser user = _db.NewUser())
			{
				FeeTransaction journal = (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
				WelririxBatchTask task = new WelririxBatchTask();
				task.Schedule.ScheduleKey = 9700 + (++_code);

				Result r = journal.Run(task);

				Assert.True(r.IsSuccess, r.Description);
				Assert.Contains(TaskLog.Entries, e => e.ScheduleKey == task.Schedule.ScheduleKey && e.Status == "Completed");
			}
		}
	}
}
