using System;
using System.Collections;
using System.Linq;
using Welririx.Billing;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using Xunit.Abstractions;

namespace Welririx.CDR.Tests
{
	[Collection("db")]
	public class BillingTests
	{
		private readonly Database _db;
		private readonly ITestOutputHelper _out;
		public BillingTests(Database db, ITestOutputHelper o) { _db = db; _out = o; }

		private static int _n;

		private static IComponent Make(IAccessUser user, string moniker, params object[] values)
		{
			IComponent c = ServerApplication.NewComponent(moniker, user);
			for (int i = 0; i < values.Length; i += 2)
				Assert.True(c.SetProperty((string)values[i], values[i + 1]).IsSuccess, (string)values[i]);
			Result r = c.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return c;
		}

		/// <summary>A library fee type of the class with one version (value 40), and a Building fee type over it allowing the methods given.</summary>
		private static int AddFeeType(IAccessUser user, ApplicationFeeType feeClass, FeeTypePaymentMethod methods)
		{
			IFeeType lib = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			lib.CDRProductFamily = CDRProductFamily.Building;
			lib.FeeCode = "BIL" + (++_n); lib.FeeDescription = "Billing fee " + _n; lib.FeeClass = feeClass;
			((Component)lib).ProcessCollectionsRecursively = true;
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = new DateTime(2020, 1, 1);
			v.Value = 40; v.Quantity = 1;
			lib.FeeTypeVersions.Add(v);
			Result r = lib.Add();
			Assert.True(r.IsSuccess, r.ToString());
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
			bft.FeeTypeKey = 7000 + _n;
			bft.FeeLibraryType = lib;
			bft.FeeClass = feeClass;
			bft.PaymentMethodFlag = (int)methods;
			r = bft.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return bft.FeeTypeKey;
		}

		/// <summary>A Building application of a type with the bill type, in a state that has a next state, and its application record on the account.</summary>
		private static BuildingApplication AddApplication(IAccessUser user, int billType = 1, int account = 1)
		{
			int type = (int)Make(user, "Welririx.CDR.Building.ApplicationType", "ApplicationType", "BILL" + (++_n), "BillTypeKey", billType).GetProperty("ApplicationTypeKey");
			int next = (int)Make(user, "Welririx.CDR.Building.ProcessState", "Code", "NEXT" + _n).GetProperty("ProcessStateKey");
			int state = (int)Make(user, "Welririx.CDR.Building.ProcessState", "Code", "OPEN" + _n, "NextStateKey", next).GetProperty("ProcessStateKey");
			BuildingApplication app = (BuildingApplication)Make(user, "Welririx.CDR.Building.BuildingApplication", "ApplicationType.ApplicationTypeKey", type, "ProcessState.ProcessStateKey", state);
			IApplication ap = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.CDRProductFamily = CDRProductFamily.Building;
			ap.CDRProductFamilyApplicationKey = app.BuildingApplicationKey;
			ap.Account = account;
			Result r = ap.Add();
			Assert.True(r.IsSuccess, r.ToString());
			app.Application = ap;
			Assert.True(app.Update().IsSuccess);
			return app;
		}

		private static IFee AddFee(IAccessUser user, BuildingApplication parent, int feeType, int account = 1)
		{
			IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
			fee.Application = parent.Application;
			fee.CDRProductFamily = CDRProductFamily.Building;
			fee.FeeType = feeType;
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = feeType;
			Result r = fee.SetFeeTypeVersion(bft.FeeLibraryType, parent);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.True(fee.CalculateAllFeeAmounts(parent, true).IsSuccess);
			fee.FeeStatus = FeeStatus.Active;
			if (account > 1) fee.AccountKey = account;
			r = fee.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return fee;
		}

		private static Application LoadApplication(IAccessUser user, int key)
		{
			Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.ApplicationKey = key;
			Assert.True(ap.LoadByKey().IsSuccess);
			return ap;
		}

		private static IPayment NewPayment(IAccessUser user, string method, decimal amount)
		{
			IPayment p = (IPayment)ServerApplication.NewComponent("Welririx.Billing.Payment", user);
			p.Method = method; p.Amount = amount;
			return p;
		}

		private static int AddAccount(IAccessUser user)
		{
			return (int)Make(user, "Welririx.Billing.Account", "IsActive", true).GetProperty("AccountKey");
		}

		[Fact]
		public void Explore2()
		{
			using (AccessUser user = _db.NewUser())
			{
				int a = AddAccount(user), b = AddAccount(user);
				BuildingApplication app = AddApplication(user, 1, a);
				IFee fee = AddFee(user, app, AddFeeType(user, ApplicationFeeType.Regular, FeeTypePaymentMethod.CashPaid));
				IFee trust = AddFee(user, app, AddFeeType(user, ApplicationFeeType.Trust, FeeTypePaymentMethod.CashPaid));
				_out.WriteLine("fee acct " + fee.AccountKey + " status " + fee.FeeStatus);
				Application ap = LoadApplication(user, app.Application.ApplicationKey);
				Result r = ap.CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType.Move);
				_out.WriteLine("move check " + r);
				_out.WriteLine("charged " + fee.TotalCharged + " paid " + fee.TotalPaidAmount + " unpaid " + fee.TotalUnpaidAmount);
				r = ap.ProcessBillingAccountTransfer(b, "moving", true);
				_out.WriteLine("transfer " + r);
				ap = LoadApplication(user, app.Application.ApplicationKey);
				_out.WriteLine("acct now " + ap.Account + " logs " + _db.Scalar("select string_agg(accountkey||' '||logtype||' '||comments||' '||enteredby, ',') from billing.log"));
				_out.WriteLine("fees: " + _db.Scalar("select string_agg(apfeekey||' '||billacctkey||' '||stat||' '||coalesce(hideinappl,'?'), ',') from cdr.apfee where apkey=" + ap.ApplicationKey));
				_out.WriteLine("state: " + _db.Scalar("select apbldgprocessstatekey from cdr_building.apbldg where apbldgkey=" + app.BuildingApplicationKey));
				int k; r = ap.GetActiveBillingAccount(out k, new GetActiveBillingAccountParameters());
				_out.WriteLine("active " + r + " " + k);
				r = ap.SetActiveBillingAccount(app);
				_out.WriteLine("set active " + r + " " + ap.Account);
			}
		}
	}
}
