using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CDR.Building;
using Xunit;
using Xunit.Abstractions;

namespace Welririx.CDR.Tests
{
	[Collection("db")]
	public class PaymentTests
	{
		private readonly Database _db;
		private readonly ITestOutputHelper _out;
		public PaymentTests(Database db, ITestOutputHelper o) { _db = db; _out = o; }

		private static int _code = 700;

		private int AddFeeType(IAccessUser user, double value, double qty, ApplicationFeeType feeClass = ApplicationFeeType.StandardApplicationFee)
		{
			IFeeType lib = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			lib.CDRProductFamily = CDRProductFamily.Building;
			lib.FeeCode = "P" + (++_code); lib.FeeDescription = "Fee " + _code; lib.FeeClass = feeClass;
			((Component)lib).ProcessCollectionsRecursively = true;
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = new DateTime(2020, 1, 1); v.Value = value; v.Quantity = qty;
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

		private IFee AddFee(IAccessUser user, IBuildingApplication parent, int feeType)
		{
			IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
			fee.Application = parent.Application;
			fee.CDRProductFamily = CDRProductFamily.Building;
			fee.FeeType = feeType;
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = feeType;
			Assert.True(fee.SetFeeTypeVersion(bft.FeeLibraryType, parent).IsSuccess);
			Assert.True(fee.CalculateAllFeeAmounts(parent, true).IsSuccess);
			fee.FeeStatus = FeeStatus.Active;
			Result r = fee.Add(); Assert.True(r.IsSuccess, r.Description);
			return fee;
		}

		private IFeePayment AddPayment(IAccessUser user, IBuildingApplication parent, decimal amount)
		{
			IFeePayment p = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
			p.Application = parent.Application;
			p.PaymentAmount = amount;
			p.PaymentMethod = ApplicationPaymentMethod.Cash;
			p.PaymentStatus = PaymentStatus.Paid;
			p.PaymentDateTime = DateTime.Now;
			p.TakenBy = user.Employee;
			Result r = p.Add(); Assert.True(r.IsSuccess, r.Description);
			return p;
		}

		private string Trn(int apkey) { return "" + _db.Scalar("select string_agg(trntype||' '||coalesce(apfeekey::text,'null')||' '||coalesce(trnamt::text,'null')||' '||appaykey, ', ' order by aptrnno) from cdr.aptrn where apkey=" + apkey); }

		[Fact]
		public void Explore()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 100);
				Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap.ApplicationKey = parent.Application.ApplicationKey;
				ComponentList fees = new ComponentList(user); fees.Add(a, a.ApplicationFeeKey.ToString()); fees.Add(b, b.ApplicationFeeKey.ToString());
				ComponentList pays = new ComponentList(user); pays.Add(pay, pay.PaymentKey.ToString());
				Result r = ap.PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post: " + r.Code + " " + r.Description);
				_out.WriteLine("trn: " + Trn(ap.ApplicationKey));
				_out.WriteLine("stat: " + _db.Scalar("select string_agg(apfeekey||' '||stat, ', ') from cdr.apfee where apkey=" + ap.ApplicationKey));
				Application ap2 = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap2.ApplicationKey = ap.ApplicationKey;
				_out.WriteLine("charged " + ap2.TotalFeesCharged + " unpaid " + ap2.TotalUnpaidFees + " paid " + ap2.TotalPaidFees + " over " + ap2.TotalOverpayments);
				decimal ov; r = ap2.GetOverpaymentBalance(out ov, CDRProductFamily.Building); _out.WriteLine("overpay: " + r.Code + " " + ov);
			}
		}

		private Application Ap(IAccessUser user, IBuildingApplication parent) { Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap.ApplicationKey = parent.Application.ApplicationKey; return ap; }
		private static ComponentList List(IAccessUser user, params IComponent[] items) { ComponentList l = new ComponentList(user); foreach (IComponent c in items) l.Add(c, c is IFee ? ((IFee)c).ApplicationFeeKey.ToString() : ((IFeePayment)c).PaymentKey.ToString()); return l; }
		private IFee Load(IAccessUser user, IFee f) { IFee x = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user); x.ApplicationFeeKey = f.ApplicationFeeKey; x.LoadByKey(); return x; }
		private void Dump(string what, IAccessUser user, IBuildingApplication parent)
		{
			Application ap = Ap(user, parent);
			_out.WriteLine(what + ": trn " + Trn(ap.ApplicationKey));
			_out.WriteLine("   stat: " + _db.Scalar("select string_agg(apfeekey||' '||stat||' '||amt, ', ' order by apfeekey) from cdr.apfee where apkey=" + ap.ApplicationKey) + " pay: " + _db.Scalar("select string_agg(appaykey||' '||stat||' '||payamt, ', ' order by appaykey) from cdr.appayment where apkey=" + ap.ApplicationKey));
			decimal ov; ap.GetOverpaymentBalance(out ov, CDRProductFamily.Building);
			_out.WriteLine("   charged " + ap.TotalFeesCharged + " unpaid " + ap.TotalUnpaidFees + " paid " + ap.TotalPaidFees + " over " + ap.TotalOverpayments + " ovbal " + ov);
		}

		[Fact]
		public void Explore2()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 60);
				ComponentList fees = List(user, a, b), pays = List(user, pay);
				Result r = Ap(user, parent).PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post60: " + r.Code + " " + r.Description);
				Dump("after 60", user, parent);
				IFeePayment pay2 = AddPayment(user, parent, 50);
				IFee b2 = Load(user, b); b2.TotalAmount = b2.TotalUnpaidAmount;
				fees = List(user, b2); pays = List(user, pay2);
				r = Ap(user, parent).PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post50: " + r.Code + " " + r.Description);
				Dump("after 50", user, parent);
				DataSet ds; r = pay2.GetFeesPaidByPaymentKey(out ds); _out.WriteLine("paidby: " + r.Code + " " + r.Description);
				if (ds != null) foreach (DataRow row in ds.Tables[0].Rows) _out.WriteLine("  " + string.Join(" | ", row.ItemArray));
				IFeeTransaction t = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
				t.Comments = "bounced";
				IFeePayment p2 = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user); p2.PaymentKey = pay2.PaymentKey; p2.LoadByKey();
				r = p2.ReversePayment(t, CDRProductFamily.Building); _out.WriteLine("reverse: " + r.Code + " " + r.Description);
				Dump("after reverse", user, parent);
				IFeePayment p1 = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user); p1.PaymentKey = pay.PaymentKey; p1.LoadByKey();
				r = p1.VoidPayment(CDRProductFamily.Building); _out.WriteLine("void: " + r.Code + " " + r.Description);
				Dump("after void", user, parent);
			}
		}

		[Fact]
		public void Explore3()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee a = AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee b = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment pay = AddPayment(user, parent, 80);
				pay.PaymentStatus = PaymentStatus.Pending; pay.Update();
				ComponentList fees = List(user, a, b), pays = List(user, pay);
				Result r = Ap(user, parent).PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post pending: " + r.Code + " " + r.Description);
				Dump("pending", user, parent);
				IFeePayment p1 = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user); p1.PaymentKey = pay.PaymentKey; p1.LoadByKey();
				p1.AmountConfirmed = 80;
				r = p1.ConfirmPayment(CDRProductFamily.Building); _out.WriteLine("confirm: " + r.Code + " " + r.Description);
				Dump("confirmed", user, parent);

				IFee c = AddFee(user, parent, AddFeeType(user, 40, 1));
				ArrayList keys = new ArrayList { c.ApplicationFeeKey };
				r = Ap(user, parent).WaiveFees(keys, CDRProductFamily.Building, "hardship");
				_out.WriteLine("waive: " + r.Code + " " + r.Description);
				Dump("waived", user, parent);
				_out.WriteLine("  comments " + _db.Scalar("select comments||' '||waived||' '||hideinappl from cdr.apfee where apfeekey=" + c.ApplicationFeeKey));

				IFee d = AddFee(user, parent, AddFeeType(user, 10, 2));
				IFee d2 = Load(user, d); d2.Quantity = 5; r = d2.Update(); _out.WriteLine("qty upd: " + r.Code);
				r = Ap(user, parent).RecalculateFees(new ArrayList { d.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("recalc: " + r.Code + " " + r.Description);
				Dump("recalc", user, parent);
				r = Ap(user, parent).RecalculateFees(new ArrayList { d.ApplicationFeeKey }, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("recalc2: " + r.Code + " " + r.Description);
				Dump("recalc2", user, parent);
			}
		}

		[Fact]
		public void Explore4()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee dep = AddFee(user, parent, AddFeeType(user, 500, 1, ApplicationFeeType.InitialDeposit));
				IFeePayment pay = AddPayment(user, parent, 500);
				ComponentList fees = List(user, dep), pays = List(user, pay);
				Result r = Ap(user, parent).PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post dep: " + r.Code + " " + r.Description);
				Dump("deposit", user, parent);
				IFee ac = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
				ac.Application = parent.Application; ac.CDRProductFamily = CDRProductFamily.Building; ac.FeeType = AddFeeType(user, 40, 1, ApplicationFeeType.AtCost);
				Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = ac.FeeType;
				ac.SetFeeTypeVersion(bft.FeeLibraryType, parent); ac.CalculateAllFeeAmounts(parent, true); ac.FeeStatus = FeeStatus.Active;
				ac.InitialDepositFee = dep;
				r = ac.Add(); _out.WriteLine("ac add " + r.Code + " " + r.Description);
				decimal depbal; Ap(user, parent).GetDepositBalance(out depbal, dep, CDRProductFamily.Building); _out.WriteLine("depbal " + depbal);
				IFeePayment dpay = AddPayment(user, parent, 40); dpay.PaymentMethod = ApplicationPaymentMethod.DepositPayment; dpay.Update();
				fees = List(user, ac); pays = List(user, dpay);
				r = Ap(user, parent).PostAtCostFeePayments(ref fees, ref pays, depbal, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post atcost: " + r.Code + " " + r.Description);
				Dump("atcost", user, parent);
				Ap(user, parent).GetDepositBalance(out depbal, dep, CDRProductFamily.Building); _out.WriteLine("depbal " + depbal);

				IFee x = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFee y = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment cp = AddPayment(user, parent, 45);
				fees = List(user, x, y); pays = List(user, cp);
				r = Ap(user, parent).PostCashieringPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post cashiering: " + r.Code + " " + r.Description);
				Dump("cashiering", user, parent);

				IFeePayment big = AddPayment(user, parent, 100);
				IFee y2 = Load(user, y); y2.TotalAmount = y2.TotalUnpaidAmount;
				fees = List(user, y2); pays = List(user, big);
				r = Ap(user, parent).PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				Dump("over", user, parent);
				IFee z = AddFee(user, parent, AddFeeType(user, 60, 1));
				IFeePayment small = AddPayment(user, parent, 10);
				decimal ov; Ap(user, parent).GetOverpaymentBalance(out ov, CDRProductFamily.Building);
				fees = List(user, z); pays = List(user, small);
				r = Ap(user, parent).PostPayments(ref fees, ref pays, ov, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post with overpayment: " + r.Code + " " + r.Description);
				Dump("use over", user, parent);

				IFee m = AddFee(user, parent, AddFeeType(user, 50, 1));
				IFee disc = AddFee(user, parent, AddFeeType(user, 20, 1));
				IFeePayment dp = AddPayment(user, parent, 30);
				disc.TotalAmount = -20;
				fees = List(user, m, disc); pays = List(user, dp);
				r = Ap(user, parent).PostPayments(ref fees, ref pays, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
				_out.WriteLine("post discount: " + r.Code + " " + r.Description);
				Dump("discount", user, parent);
			}
		}
	}
}
