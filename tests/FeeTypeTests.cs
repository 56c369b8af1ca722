using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using Xunit.Abstractions;

namespace Welririx.CDR.Tests
{
	[Collection("db")]
	public class FeeTypeTests
	{
		private readonly Database _db;
		private readonly ITestOutputHelper _out;
		public FeeTypeTests(Database db, ITestOutputHelper o) { _db = db; _out = o; }

		private IFeeTypeVersion NewVersion(IAccessUser user, DateTime eff, double value)
		{
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
			v.EffectiveDate = eff; v.Value = value;
			return v;
		}

		private IFeeType NewFeeType(IAccessUser user, string code, params IFeeTypeVersion[] versions)
		{
			IFeeType ft = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
			ft.CDRProductFamily = CDRProductFamily.Building;
			ft.FeeCode = code; ft.FeeDescription = "Fee " + code;
			((Component)ft).ProcessCollectionsRecursively = true;
			foreach (var v in versions) ft.FeeTypeVersions.Add(v);
			return ft;
		}

		[Fact]
		public void ExploreVersion()
		{
			using (AccessUser user = _db.NewUser())
			{
				var ft = NewFeeType(user, "GV", NewVersion(user, new DateTime(2020,1,1), 10), NewVersion(user, new DateTime(2021,1,1), 20), NewVersion(user, new DateTime(2022,1,1), 30));
				ft.VersionDateMoniker = "Welririx.CDR.Building.BuildingApplication"; ft.VersionDateBind = "ApplicationDate";
				Result r = ft.Add(); _out.WriteLine("add: " + r.Code + " " + r.Description);
				IComponent app = ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", user);
				app.SetProperty("ApplicationDate", new DateTime(2021, 6, 1));
				r = app.Add(); _out.WriteLine("app: " + r.Code + " " + r.Description);
				IFeeType ft2 = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user); ft2.FeeTypeKey = ft.FeeTypeKey;
				r = ft2.GetVersion(app); _out.WriteLine("getversion: " + r.Code + " " + r.Description + " value " + (ft2.CurrentFeeTypeVersion == null ? "null" : ft2.CurrentFeeTypeVersion.Value.ToString()));
				DateTime d; r = ft2.GetVersionDate(app, out d); _out.WriteLine("date " + d);
				r = ft2.GetVersion(null); _out.WriteLine("null parent: " + r.Code);
			}
		}

		[Fact]
		public void ExploreSetup()
		{
			using (AccessUser user = _db.NewUser())
			{
				var b1 = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", user); b1.Code = "100-OVR";
				Result r = b1.Add(); _out.WriteLine("bn: " + r.Code + " " + b1.BudgetNumberKey);
				var b2 = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", user); b2.Code = "200-CASH"; b2.Add();
				ITemplateSetup ts = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
				ts.CDRProductFamily = CDRProductFamily.Planning;
				ts.OverpaymentBudgetNumber = b1; ts.CashBudgetNumber = b2; ts.IsAutomaticConfirmationOn = true;
				r = ts.Add(); _out.WriteLine("ts add: " + r.Code + " " + r.Description);
				ITemplateSetup t2 = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
				t2.CDRProductFamily = CDRProductFamily.Planning;
				r = t2.LoadByKey(); _out.WriteLine("ts load: " + r.Code + " " + t2.OverpaymentBudgetNumber.Code + " " + t2.CashBudgetNumber.Code + " " + t2.RevenueBudgetNumber.BudgetNumberKey + " auto " + t2.IsAutomaticConfirmationOn + " log " + t2.BldgIRAutoAssignFailedLogType.Code + "|");
				t2.IsAutomaticConfirmationOn = false; r = t2.Update(); _out.WriteLine("ts upd: " + r.Code + " " + r.Description);
				ITemplateSetupCollection tc = (ITemplateSetupCollection)ServerApplication.NewComponent("Welririx.CDR.TemplateSetupCollection", user);
				tc.CDRProductFamily = (int)CDRProductFamily.Planning; r = tc.Load(); _out.WriteLine("ts coll: " + r.Code + " " + tc.Count);
				r = t2.Delete(); _out.WriteLine("ts del: " + r.Code + " " + r.Description);

				IJournalSetup js = (IJournalSetup)ServerApplication.NewComponent("Welririx.CDR.JournalSetup", user);
				js.FeeTransactionType = CDRFeeTransactionType.FCHG;
				r = js.Add(); _out.WriteLine("js add: " + r.Code + " " + r.Description + " key " + js.JournalSetupKey);
				IJournalSetup js2 = (IJournalSetup)ServerApplication.NewComponent("Welririx.CDR.JournalSetup", user); js2.JournalSetupKey = js.JournalSetupKey;
				_out.WriteLine("js load: " + js2.LoadByKey().Code + " " + js2.FeeTransactionType + " cr " + js2.CreditBudgetNumberFormula.HandlerKey);
				_out.WriteLine("js del: " + js2.Delete().Code);

				IBillGenerationRunLog bl = (IBillGenerationRunLog)ServerApplication.NewComponent("Welririx.CDR.BillGenerationRunLog", user);
				bl.RunType = "P"; bl.PenaltyRunDate = DateTime.Today;
				r = bl.Add(); _out.WriteLine("bl add: " + r.Code + " " + r.Description + " key " + bl.BillGenerationRunNumber);
				IBillGenerationRunLog bl2 = (IBillGenerationRunLog)ServerApplication.NewComponent("Welririx.CDR.BillGenerationRunLog", user); bl2.BillGenerationRunNumber = bl.BillGenerationRunNumber;
				_out.WriteLine("bl load: " + bl2.LoadByKey().Code + " " + bl2.RunType + " " + bl2.PenaltyRunDate + " rev " + bl2.ReversingPenaltyRun.BillGenerationRunNumber);
				bl2.BillMemo = "memo"; _out.WriteLine("bl upd: " + bl2.Update().Code + " del " + bl2.Delete().Code);

				IFeeTypeLineItemSetupLink li = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", user);
				li.FeeType = 5; li.CDRProductFamily = CDRProductFamily.Building;
				r = li.Add(); _out.WriteLine("li add: " + r.Code + " " + r.Description + " key " + li.FeeTypeLineItemSetupKey);

				IFeeRateTableCalculationDetail cd = (IFeeRateTableCalculationDetail)ServerApplication.NewComponent("Welririx.CDR.FeeRateTableCalculationDetail", user);
				cd.CalculationDateTime = DateTime.Now; cd.WasMinimumChargeApplied = true;
				r = cd.Add(); _out.WriteLine("cd add: " + r.Code + " " + r.Description + " key " + cd.FeeRateTableCalculationDetailKey);
			}
		}

		[Fact]
		public void Explore()
		{
			using (AccessUser user = _db.NewUser())
			{
				// job estimation + rate table
				var v = NewVersion(user, DateTime.Today, 1); v.ValueCalculationType = CDRFeeValueCalcType.RateTable;
				var ft = NewFeeType(user, "JE", v); ft.UseInJobEstimation = true;
				Result r = ft.Add(); _out.WriteLine("JE: " + r.Code + " " + r.Description);

				// library delete
				var lib = NewFeeType(user, "LIB", NewVersion(user, DateTime.Today.AddDays(-5), 3));
				r = lib.Add(); _out.WriteLine("lib add: " + r.Code + " " + r.Description);
				_db.Scalar("insert into cdr_building.bldgfeetype (feetypekey, libfeetypekey) values (900, " + lib.FeeTypeKey + ")");
				IFeeType lib2 = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user); lib2.FeeTypeKey = lib.FeeTypeKey;
				r = lib2.Delete(); _out.WriteLine("lib delete: " + r.Code + " " + r.Description);

				// min/max
				var mm = NewVersion(user, DateTime.Today, 2); mm.UseMinimumFeeAmount = true; mm.UseMaximumFeeAmount = true; mm.MinimumFeeAmount = 50; mm.MaximumFeeAmount = 50;
				mm.FeeType = lib2;
				r = mm.Add(); _out.WriteLine("minmax: " + r.Code + " " + r.Description);

				// delete last version
				int vkey = Convert.ToInt32(_db.Scalar("select feetypeversionkey from cdr.feetypeversion where feetypekey=" + lib.FeeTypeKey));
				IFeeTypeVersion last = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user); last.FeeTypeVersionKey = vkey;
				r = last.Delete(); _out.WriteLine("delete last: " + r.Code + " " + r.Description);

				// SetDefaults
				var sd = NewVersion(user, DateTime.Today.AddDays(1), 7); sd.ValueCalculationType = CDRFeeValueCalcType.Formula; sd.Quantity = 4; sd.QuantityCalculationType = CDRFeeQuantityCalcType.Formula; sd.MinimumBalance = 9;
				sd.FeeType = lib2;
				r = sd.Add(); _out.WriteLine("setdefaults add: " + r.Code + " " + r.Description + " value " + sd.Value + " qty " + sd.Quantity + " minbal " + sd.MinimumBalance);
				r = last.Delete(); _out.WriteLine("delete 2nd: " + r.Code + " " + r.Description);

				// flags
				ft = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
				_out.WriteLine("flag " + ft.PaymentMethodFlag + " cash " + ft.IsCashMethodAllowed + " misc " + ft.IsMiscMethodAllowed);
				ft.IsCheckMethodAllowed = false; ft.IsMiscMethodAllowed = true;
				_out.WriteLine("flag " + ft.PaymentMethodFlag);

				// collection
				IFeeTypeCollection coll = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeTypeCollection", user);
				r = coll.Load(CDRProductFamily.Building, ApplicationFeeType.Unknown, FeeTypeUsedFor.Unknown);
				_out.WriteLine("coll: " + r.Code + " " + r.Description + " count " + coll.Count);

				// duplicate
				IFeeTypeVersion dup = NewVersion(user, DateTime.Today.AddDays(1), 5); dup.FeeType = lib2;
				IFeeTypeVersion found;
				r = lib2.FeeTypeVersions.GetDuplicateVersion(dup, out found);
				_out.WriteLine("dup: " + r.Code + " " + found.FeeTypeVersionKey);
			}
		}
	}
}
