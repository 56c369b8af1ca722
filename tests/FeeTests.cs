using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CDR.Building;
using Xunit;
using Xunit.Abstractions;

namespace Welririx.CDR.Tests
{
	[Collection("db")]
	public class FeeTests
	{
		private readonly Database _db;
		private readonly ITestOutputHelper _out;
		public FeeTests(Database db, ITestOutputHelper o) { _db = db; _out = o; }

		private static int _code;

		/// <summary>A library fee type with one version effective from 2020, and a Building fee type that points at it.</summary>
		private int AddBuildingFeeType(IAccessUser user, Action<IFeeTypeVersion> setVersion, ApplicationFeeType feeClass = ApplicationFeeType.StandardApplicationFee)
		{
			IFeeType lib = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			lib.CDRProductFamily = CDRProductFamily.Building;
			lib.FeeCode = "F" + (++_code); lib.FeeDescription = "Fee " + _code; lib.FeeClass = feeClass;
			((Component)lib).ProcessCollectionsRecursively = true;
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = new DateTime(2020, 1, 1);
			setVersion(v);
			lib.FeeTypeVersions.Add(v);
			Result r = lib.Add();
			Assert.True(r.IsSuccess, r.Description);
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user);
			bft.FeeTypeKey = 5000 + _code;
			bft.FeeLibraryType = lib;
			bft.FeeClass = feeClass;
			r = bft.Add();
			Assert.True(r.IsSuccess, r.Description);
			return bft.FeeTypeKey;
		}

		private IBuildingApplication AddBuildingApplication(IAccessUser user)
		{
			IBuildingApplication b = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", user);
			b.ApplicationNumber = "B-" + (++_code);
			Assert.True(b.Add().IsSuccess);
			IApplication ap = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", user);
			ap.CDRProductFamily = CDRProductFamily.Building;
			ap.CDRProductFamilyApplicationKey = b.BuildingApplicationKey;
			Result r = ap.Add();
			Assert.True(r.IsSuccess, r.Description);
			b.Application = ap;
			Assert.True(b.Update().IsSuccess);
			return b;
		}

		private IFee NewFee(IAccessUser user, IBuildingApplication parent, int feeType)
		{
			IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
			fee.Application = parent.Application;
			fee.CDRProductFamily = CDRProductFamily.Building;
			fee.FeeType = feeType;
			return fee;
		}

		private IFee AddFee(IAccessUser user, IBuildingApplication parent, int feeType)
		{
			IFee fee = NewFee(user, parent, feeType);
			Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = feeType;
			Assert.True(fee.SetFeeTypeVersion(bft.FeeLibraryType, parent).IsSuccess);
			Assert.True(fee.CalculateAllFeeAmounts(parent, true).IsSuccess);
			fee.FeeStatus = FeeStatus.Active;
			Result r = fee.Add();
			Assert.True(r.IsSuccess, r.Description);
			return fee;
		}

		[Fact]
		public void ExploreBalances()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddBuildingApplication(user);
				IFee a = AddFee(user, parent, AddBuildingFeeType(user, v => { v.Value = 20; v.Quantity = 2.5; }));
				IFee b = AddFee(user, parent, AddBuildingFeeType(user, v => { v.Value = 30; v.Quantity = 1; }));
				Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap.ApplicationKey = parent.Application.ApplicationKey;
				_out.WriteLine("charged " + ap.TotalFeesCharged + " unpaid " + ap.TotalUnpaidFees + " paid " + ap.TotalPaidFees + " due " + ap.TotalAmountDueNow + " hasfees " + ap.HasFees());
				DataSet ds; Result r = ap.GetUnpaidFees(out ds, CDRProductFamily.Building);
				_out.WriteLine("unpaid ds: " + r.Code + " " + r.Description + " rows " + (ds == null ? -1 : ds.Tables[0].Rows.Count));
				if (ds != null) foreach (DataRow row in ds.Tables[0].Rows) _out.WriteLine("  " + string.Join(" | ", row.ItemArray));
				IFeeCollection fc; r = ap.GetUnpaidFees(out fc, CDRProductFamily.Building);
				_out.WriteLine("unpaid coll: " + r.Code + " " + r.Description + " count " + (fc == null ? -1 : fc.Count));
				r = ap.GetUnpaidFees(out fc, CDRProductFamily.Building, false);
				_out.WriteLine("unpaid coll3: " + r.Code + " " + r.Description + " count " + (fc == null ? -1 : fc.Count));
				Welririx.Core.Data.Paging.DataSetPager pg; r = ap.GetWaivableFees(out pg, CDRProductFamily.Building);
				_out.WriteLine("waivable: " + r.Code + " " + r.Description + " rows " + (pg == null ? -1 : pg.Tables[0].Rows.Count));
				r = ap.GetUnpaidAtCostFees(out ds, CDRProductFamily.Building);
				_out.WriteLine("atcost: " + r.Code + " " + r.Description + " rows " + (ds == null ? -1 : ds.Tables[0].Rows.Count));
				r = ap.GetPaidFees(out ds, CDRProductFamily.Building);
				_out.WriteLine("paid: " + r.Code + " " + r.Description + " rows " + (ds == null ? -1 : ds.Tables[0].Rows.Count));
				decimal ov; r = ap.GetOverpaymentBalance(out ov, CDRProductFamily.Building); _out.WriteLine("overpay: " + r.Code + " " + ov);
				_out.WriteLine("active: " + ap.ActiveFees.Count);

				IFee old = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user); old.ApplicationFeeKey = a.ApplicationFeeKey; old.LoadByKey();
				IFee cur = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user); cur.ApplicationFeeKey = a.ApplicationFeeKey; cur.LoadByKey();
				cur.TotalAmount = 35;
				r = cur.ModifyFee(old, "lower");
				_out.WriteLine("modify: " + r.Code + " " + r.Description);
				_out.WriteLine("trn: " + _db.Scalar("select string_agg(trntype||' '||trnamt, ',') from cdr.aptrn where apfeekey=" + a.ApplicationFeeKey));
				Application ap2 = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap2.ApplicationKey = parent.Application.ApplicationKey;
				_out.WriteLine("charged " + ap2.TotalFeesCharged + " unpaid " + ap2.TotalUnpaidFees);
				r = cur.Delete(); _out.WriteLine("delete: " + r.Code + " " + r.Description);
			}
		}

		[Fact]
		public void ExploreRate()
		{
			using (AccessUser user = _db.NewUser())
			{
				var rc = (Welririx.Resources.RateTable.IRateCode)ServerApplication.NewComponent("Welririx.Resources.RateTable.RateCode", user);
				rc.RateCode = "RC1"; rc.MinimumCharge = 150;
				Result r = rc.Add(); _out.WriteLine("rc: " + r.Code + " " + rc.RateCodeKey);
				_db.Scalar("insert into resources.ratecodeline values (nextval('resources.zeq_ratecodeline'), " + rc.RateCodeKey + ", '2019-01-01', null, 0, 0, 10, 100)");
				_db.Scalar("insert into resources.ratecodeline values (nextval('resources.zeq_ratecodeline'), " + rc.RateCodeKey + ", '2030-01-01', null, 0, 0, 10, 900)");
				int ft = AddBuildingFeeType(user, v => { v.ValueCalculationType = CDRFeeValueCalcType.RateTable; v.ValueRateCode = rc; v.Quantity = 1; });
				IBuildingApplication parent = AddBuildingApplication(user);
				IFee fee = AddFee(user, parent, ft);
				_out.WriteLine("rate fee: v " + fee.Value + " t " + fee.TotalAmount + " key " + fee.ApplicationFeeKey);
				_out.WriteLine("details: " + _db.Scalar("select string_agg(apfeekey||' '||calculationdetailkey||' '||wasminchargeapplied||' '||feetypeversionkey, ',') from cdr.feeratetablecalculationdetail where feeratetablecalculationdetakey > 1"));

				var eh = (IEventHandler)ServerApplication.NewComponent("Welririx.Core.EventHandler", user); eh.HandlerDisplayName = "Area fee"; r = eh.Add();
				_out.WriteLine("eh: " + r.Code + " " + eh.HandlerKey);
				ServerApplication.RegisterEventHandler(eh.HandlerKey, (u, args) => 42.5m);
				int ft2 = AddBuildingFeeType(user, v => { v.ValueCalculationType = CDRFeeValueCalcType.Formula; v.ValueFormula = eh; v.Quantity = 2; });
				IFee f2 = AddFee(user, parent, ft2);
				_out.WriteLine("formula fee: v " + f2.Value + " t " + f2.TotalAmount);
			}
		}

		[Fact]
		public void ExploreRules()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddBuildingApplication(user);
				int neg = AddBuildingFeeType(user, v => { v.Value = -5; v.Quantity = 1; });
				IFee fee = NewFee(user, parent, neg);
				Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = neg;
				fee.SetFeeTypeVersion(bft.FeeLibraryType, parent); fee.CalculateAllFeeAmounts(parent, true);
				Result r = fee.Add(); _out.WriteLine("neg: " + r.Code + " " + r.Description);

				int dep = AddBuildingFeeType(user, v => { v.Value = 500; v.Quantity = 1; }, ApplicationFeeType.InitialDeposit);
				IFee d1 = AddFee(user, parent, dep);
				IFee d2 = NewFee(user, parent, dep);
				bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = dep;
				d2.SetFeeTypeVersion(bft.FeeLibraryType, parent); d2.CalculateAllFeeAmounts(parent, true);
				r = d2.Add(); _out.WriteLine("dup dep: " + r.Code + " " + r.Description);

				int ac = AddBuildingFeeType(user, v => { v.Value = 40; v.Quantity = 1; }, ApplicationFeeType.AtCost);
				IFee a1 = AddFee(user, parent, ac);
				Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap.ApplicationKey = parent.Application.ApplicationKey;
				DataSet ds; r = ap.GetUnpaidAtCostFees(out ds, CDRProductFamily.Building);
				_out.WriteLine("atcost: " + r.Code + " " + r.Description + " rows " + (ds == null ? -1 : ds.Tables[0].Rows.Count));
				if (ds != null) foreach (DataRow row in ds.Tables[0].Rows) _out.WriteLine("  " + string.Join(" | ", row.ItemArray));
				_out.WriteLine("unpaid atcost " + ap.TotalUnpaidAtCostFees + " paid atcost " + ap.TotalPaidAtCostFees + " deposits " + ap.TotalDeposits + " charged " + ap.TotalFeesCharged);
				decimal db; r = ap.GetDepositBalance(out db, d1, CDRProductFamily.Building); _out.WriteLine("depbal " + r.Code + " " + db);
				_out.WriteLine("min " + ap.CheckDepositMinimumBalance(100, 40, d1, CDRProductFamily.Building));

				IFee old = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user); old.ApplicationFeeKey = a1.ApplicationFeeKey; old.LoadByKey();
				IFee cur = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user); cur.ApplicationFeeKey = a1.ApplicationFeeKey; cur.LoadByKey();
				cur.TotalAmount = -30;
				r = cur.ModifyAtCostFee(old); _out.WriteLine("atcost down too far: " + r.Code + " " + r.Description);
				cur.TotalAmount = 25;
				r = cur.ModifyAtCostFee(old); _out.WriteLine("atcost down: " + r.Code + " " + r.Description);
				_out.WriteLine("trn: " + _db.Scalar("select string_agg(trntype||' '||trnamt, ',') from cdr.aptrn where apfeekey=" + a1.ApplicationFeeKey));
				_out.WriteLine("waivable q: ");
			}
		}

		[Fact]
		public void ExploreDue()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddBuildingApplication(user);
				IComponent state = ServerApplication.NewComponent("Welririx.CDR.Building.ProcessState", user);
				state.SetDataValue("CODE", "REV"); Assert.True(state.Add().IsSuccess);
				parent.ProcessState = (IProcessState)state; Assert.True(parent.Update().IsSuccess);
				IComponent chk = ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateStatusCheck", user);
				chk.SetDataValue("APBLDGPROCESSSTATEKEY", ((IProcessState)state).ProcessStateKey); Result r = chk.Add(); _out.WriteLine("chk " + r.Code + r.Description);
				IComponent fchk = ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateFeeStatusCheck", user);
				fchk.SetDataValue("PSSTATUSCHECKKEY", chk.PrimaryKey); fchk.SetDataValue("FEETYPEKEY", 1); fchk.SetDataValue("FEESTATUS", "U"); r = fchk.Add(); _out.WriteLine("fchk " + r.Code + r.Description);
				IFee a = AddFee(user, parent, AddBuildingFeeType(user, v => { v.Value = 20; v.Quantity = 2.5; }));
				IFee b = AddFee(user, parent, AddBuildingFeeType(user, v => { v.Value = 30; v.Quantity = 1; }));
				Application ap = (Application)ServerApplication.NewComponent("Welririx.CDR.Application", user); ap.ApplicationKey = parent.Application.ApplicationKey;
				_out.WriteLine("due " + ap.TotalAmountDueNow);
				{
					string productName = "CDR.Building", productMainAppLogicalAlias = "BuildingApplication", blockPrefix = "CDR", feeStatusChecksAlias = "ProcessStateStatusCheck", feeStatusFeeChecksAlias = "ProcessStateFeeStatusCheck";
					var dbOpCollection = new Welririx.Core.Data.DBOperativeCollection();
					int k = ap.ApplicationKey;
					dbOpCollection.Add<IFee>(x => x.Application.ApplicationKey == k);
					dbOpCollection.Add(new Welririx.Core.Data.IDOperativeByCommonID(productName, productMainAppLogicalAlias + ".Application.ApplicationKey", Welririx.Core.Data.ComparisonOperator.Equal, new Welririx.Core.Data.IDOperativeByCommonID(blockPrefix, "Fee.Application.ApplicationKey")));
					dbOpCollection.Add(new Welririx.Core.Data.IDOperativeByCommonID(productName, feeStatusChecksAlias + ".ProcessState.ProcessStateKey", Welririx.Core.Data.ComparisonOperator.Equal, new Welririx.Core.Data.IDOperativeByCommonID(productName, productMainAppLogicalAlias + ".ProcessState.ProcessStateKey")));
					dbOpCollection.Add(new Welririx.Core.Data.IDOperativeByCommonID(productName, feeStatusFeeChecksAlias + ".ProcessStateStatusCheck.ProcessStateStatusCheckKey", Welririx.Core.Data.ComparisonOperator.Equal, new Welririx.Core.Data.IDOperativeByCommonID(productName, feeStatusChecksAlias + ".ProcessStateStatusCheckKey")));
					dbOpCollection.Add(new Welririx.Core.Data.IDOperativeByCommonID(blockPrefix, "Fee.FeeTypeVersion.FeeType.FeeClass",Welririx.Core.Data.ComparisonOperator.NotEqual, FeeClass.IVR));
					IFeeCollection colFee = ServerApplication.NewComponent<IFeeCollection>();
					r = colFee.Load(dbOpCollection);
					_out.WriteLine("load " + r.Code + " " + r.Description + " " + colFee.Count);
				}
			}
		}

		[Fact]
		public void Explore()
		{
			using (AccessUser user = _db.NewUser())
			{
				int ftKey = AddBuildingFeeType(user, v => { v.Value = 12.5; v.Quantity = 3.3; v.UseMinimumFeeAmount = true; v.MinimumFeeAmount = 50; });
				IBuildingApplication parent = AddBuildingApplication(user);
				IFee fee = NewFee(user, parent, ftKey);
				Building.IFeeType bft = (Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", user); bft.FeeTypeKey = ftKey;
				Result r = fee.SetFeeTypeVersion(bft.FeeLibraryType, parent);
				_out.WriteLine("set version: " + r.Code + " " + r.Description + " ftv " + fee.FeeTypeVersion.FeeTypeVersionKey);
				r = fee.CalculateAllFeeAmounts(parent, true);
				_out.WriteLine("calc: " + r.Code + " " + r.Description + " v " + fee.Value + " q " + fee.Quantity + " t " + fee.TotalAmount);
				r = fee.Add();
				_out.WriteLine("add: " + r.Code + " " + r.Description + " key " + fee.ApplicationFeeKey);
				_out.WriteLine("trn: " + _db.Scalar("select string_agg(trntype||' '||trnamt, ',') from cdr.aptrn where apfeekey=" + fee.ApplicationFeeKey));
			}
		}
	}
}
