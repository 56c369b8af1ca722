using System;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>
	/// What several test classes set up alike: components of a moniker, a Building application with its
	/// application record, fee types, fees charged from them, and payments posted to them.
	/// </summary>
	internal static class Setup
	{
		private static int _n = 1000;

		/// <summary>Adds a component of the moniker with the given property values.</summary>
		public static IComponent Make(IAccessUser user, string moniker, params object[] values)
		{
			IComponent c = ServerApplication.NewComponent(moniker, user);
			for (int i = 0; i < values.Length; i += 2)
				Assert.True(c.SetProperty((string)values[i], values[i + 1]).IsSuccess, (string)values[i]);
			Result r = c.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return c;
		}

		/// <summary>A Building application (of the type, in the process state given) and its application record (on the account given).</summary>
		public static BuildingApplication AddApplication(IAccessUser user, int type = 0, int state = 0, int account = 0)
		{
			BuildingApplication b = (BuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", user);
			b.ApplicationNumber = "B-" + (++_n);
			if (type > 0) Assert.True(b.SetProperty("ApplicationType.ApplicationTypeKey", type).IsSuccess);
			if (state > 0) Assert.True(b.SetProperty("ProcessState.ProcessStateKey", state).IsSuccess);
			Assert.True(b.Add().IsSuccess);
			IApplication ap = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.CDRProductFamily = CDRProductFamily.Building;
			ap.CDRProductFamilyApplicationKey = b.BuildingApplicationKey;
			if (account > 0) ap.Account = account;
			Result r = ap.Add();
			Assert.True(r.IsSuccess, r.ToString());
			b.Application = ap;
			Assert.True(b.Update().IsSuccess);
			return b;
		}

		/// <summary>
		/// A library fee type of the class with one version effective from 2020 (set by setVersion), and a
		/// Building fee type over it that takes the methods given; gives the Building fee type's key.
		/// </summary>
		public static int AddFeeType(IAccessUser user, Action<IFeeTypeVersion> setVersion, ApplicationFeeType feeClass = ApplicationFeeType.StandardApplicationFee,
			FeeTypePaymentMethod methods = FeeTypePaymentMethod.CashPaid | FeeTypePaymentMethod.CheckPaid, Action<IFeeType> setType = null)
		{
			IFeeType lib = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			lib.CDRProductFamily = CDRProductFamily.Building;
			lib.FeeCode = "F" + (++_n); lib.FeeDescription = "Fee " + _n; lib.FeeClass = feeClass;
			if (setType != null) setType(lib);
			((Component)lib).ProcessCollectionsRecursively = true;
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = new DateTime(2020, 1, 1);
			setVersion(v);
			lib.FeeTypeVersions.Add(v);
			Result r = lib.Add();
			Assert.True(r.IsSuccess, r.Description);

			Building.IFeeType product = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
			product.FeeTypeKey = 90000 + _n; // a key that no library fee type has
			product.FeeLibraryType = lib;
			product.FeeClass = feeClass;
			product.PaymentMethodFlag = (int)methods;
			r = product.Add();
			Assert.True(r.IsSuccess, r.Description);
			return product.FeeTypeKey;
		}

		/// <summary>A fee type whose version has the value and quantity given.</summary>
		public static int AddFeeType(IAccessUser user, double value, double quantity = 1, ApplicationFeeType feeClass = ApplicationFeeType.StandardApplicationFee,
			FeeTypePaymentMethod methods = FeeTypePaymentMethod.CashPaid | FeeTypePaymentMethod.CheckPaid)
		{
			return AddFeeType(user, v => { v.Value = value; v.Quantity = quantity; }, feeClass, methods);
		}

		/// <summary>Changes the version of the Building fee type's library fee type (set) and saves it.</summary>
		public static void ChangeVersion(IAccessUser user, int feeType, Action<IFeeTypeVersion> set)
		{
			Building.IFeeType product = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
			product.FeeTypeKey = feeType;
			foreach (IFeeTypeVersion v in product.FeeLibraryType.FeeTypeVersions)
			{
				set(v);
				Result r = v.Update();
				Assert.True(r.IsSuccess, r.Description);
			}
		}

		/// <summary>A new unpaid fee of the Building fee type on the application, priced from its version.</summary>
		public static Fee NewFee(IAccessUser user, IBuildingApplication parent, int feeType)
		{
			Fee fee = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
			fee.Application = Ap(user, parent); // loaded afresh, with the fees it has now
			fee.CDRProductFamily = CDRProductFamily.Building;
			fee.FeeType = feeType;
			Building.IFeeType product = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
			product.FeeTypeKey = feeType;
			Result r = fee.SetFeeTypeVersion(product.FeeLibraryType, parent);
			Assert.True(r.IsSuccess, r.Description);
			r = fee.CalculateAllFeeAmounts(parent, true);
			Assert.True(r.IsSuccess, r.Description);
			fee.FeeStatus = FeeStatus.Unpaid;
			return fee;
		}

		/// <summary>A new fee (changed by set) added, which charges it (FCHG).</summary>
		public static IFee AddFee(IAccessUser user, IBuildingApplication parent, int feeType, Action<IFee> set = null)
		{
			IFee fee = NewFee(user, parent, feeType);
			if (set != null) set(fee);
			Result r = fee.Add();
			Assert.True(r.IsSuccess, r.Description);
			return fee;
		}

		public static IFeePayment AddPayment(IAccessUser user, IBuildingApplication parent, decimal amount, ApplicationPaymentMethod method = ApplicationPaymentMethod.Cash, PaymentStatus status = PaymentStatus.Paid)
		{
			FeePayment p = (FeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
			p.Application = parent.Application;
			p.PaymentAmount = amount;
			p.PaymentMethod = method;
			p.PaymentStatus = status;
			p.PaymentDateTime = DateTime.Now;
			p.TakenBy = user.Employee;
			Result r = p.Add();
			Assert.True(r.IsSuccess, r.Description);
			return p;
		}

		public static ComponentList Fees(IAccessUser user, params IFee[] fees)
		{
			ComponentList l = new ComponentList(user);
			foreach (IFee f in fees) l.Add(f, f.ApplicationFeeKey.ToString());
			return l;
		}

		public static ComponentList Payments(IAccessUser user, params IFeePayment[] payments)
		{
			ComponentList l = new ComponentList(user);
			foreach (IFeePayment p in payments) l.Add(p, p.PaymentKey.ToString());
			return l;
		}

		/// <summary>Posts the payment across the fees as PostPayments does for a user, with no overpayment balance given.</summary>
		public static Result Post(IAccessUser user, IBuildingApplication parent, IFeePayment payment, params IFee[] fees)
		{
			ComponentList f = Fees(user, fees), p = Payments(user, payment);
			return Ap(user, parent).PostPayments(ref f, ref p, 0, CDRProductFamily.Building, (IFeeRecalc)parent);
		}

		/// <summary>The application record of the Building application, loaded.</summary>
		public static Application Ap(IAccessUser user, IBuildingApplication parent)
		{
			Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.ApplicationKey = parent.Application.ApplicationKey;
			Assert.True(ap.LoadByKey().IsSuccess);
			return ap;
		}

		public static Fee LoadFee(IAccessUser user, IFee fee)
		{
			Fee f = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
			f.ApplicationFeeKey = fee.ApplicationFeeKey;
			Assert.True(f.LoadByKey().IsSuccess);
			return f;
		}

		public static decimal Overpayment(IAccessUser user, IBuildingApplication parent)
		{
			decimal balance;
			Assert.True(Ap(user, parent).GetOverpaymentBalance(out balance, CDRProductFamily.Building).IsSuccess);
			return balance;
		}

		public static decimal Deposit(IAccessUser user, IBuildingApplication parent, IFee deposit)
		{
			decimal balance;
			Assert.True(Ap(user, parent).GetDepositBalance(out balance, deposit, CDRProductFamily.Building).IsSuccess);
			return balance;
		}

		/// <summary>The ledger rows that match the condition, as "TYPE amount" in the order they were written.</summary>
		public static string Rows(Database db, string where)
		{
			return "" + db.Scalar("select string_agg(coalesce(trntype, '?') || ' ' || coalesce(trnamt, 0)::numeric(12,2), ', ' order by aptrnno) from cdr.aptrn where " + where);
		}
	}
}
