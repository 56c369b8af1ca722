/*
 * Checks fee assessment on building applications against a shared database. Each test opens a
 * user, builds fee types and applications through the Setup helpers, and adds fees. It then reads
 * the results both through the fee and application objects and through direct SQL on the cdr
 * tables. Ledger and Int turn the transaction table and scalar queries into short strings and
 * numbers, so a charge reads as "FCHG 50" and a later adjustment as "FADJ -15". Expected totals
 * follow value times quantity within the fee type version's minimum and maximum. Modifications add
 * adjustment rows beside the first charge rather than replacing it.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.CDR.Building;
using Welririx.Resources.RateTable;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>Assessing fees on an application and reading its balances and fee lists.</summary>
	[Collection("db")]
	public class FeeTests
	{
		/// <summary>
		/// xUnit hands every class in the "db" collection this same fixture and runs that
		/// collection's tests one after another, so tests seed their own rows and check them by
		/// key.
		/// </summary>
		private readonly Database _db;
		public FeeTests(Database db) { _db = db; }

		/// <summary>
		/// Runs a scalar query and converts its result to int; used for row counts and keys.
		/// </summary>
		private int Int(string sql) { return Convert.ToInt32(_db.Scalar(sql)); }

		private string Ledger(int feeKey)
		{
			// Joins each transaction of the fee as type and amount in transaction-number order,
			// with trim_scale dropping trailing zeros so 50.00 reads "50"; a charge followed by an
			// adjustment reads "FCHG 50, FADJ -15".
			return Convert.ToString(_db.Scalar("SELECT string_agg(trntype || ' ' || trim_scale(trnamt), ', ' ORDER BY aptrnno) FROM cdr.aptrn WHERE apfeekey = " + feeKey));
		}

		[Fact]
		public void FeeIsPricedFromItsVersionAndChargedWhenAdded()
		{
			using (AccessUser user = _db.NewUser())
			{
				// 12.5 times 3.3 is 41.25, below the minimum of 50 that this version switches on,
				// so the total is raised to 50 while Value and Quantity keep the version's own
				// figures.
				int feeType = AddFeeType(user, v => { v.Value = 12.5; v.Quantity = 3.3; v.UseMinimumFeeAmount = true; v.MinimumFeeAmount = 50; });
				IBuildingApplication parent = AddApplication(user);
				IFee fee = NewFee(user, parent, feeType);
				Assert.Equal(12.5m, fee.Value);
				Assert.Equal(3.3, fee.Quantity);
				Assert.Equal(50m, fee.TotalAmount);

				// Adding stores 50 as the fee's amount and writes a single charge transaction
				// carrying the parent's application key; a freshly loaded copy of the fee then
				// owes the whole 50.
				Assert.True(fee.Add().IsSuccess);
				Assert.Equal(50m, Convert.ToDecimal(_db.Scalar("SELECT amt FROM cdr.apfee WHERE apfeekey = " + fee.ApplicationFeeKey)));
				Assert.Equal("FCHG 50", Ledger(fee.ApplicationFeeKey));
				Assert.Equal(parent.Application.ApplicationKey, Int("SELECT apkey FROM cdr.aptrn WHERE apfeekey = " + fee.ApplicationFeeKey));
				Assert.Equal(50m, LoadFee(user, fee).TotalUnpaidAmount);
			}
		}

		/// <summary>
		/// Row one: 3.333 times 3 is 9.999, which comes out as 10. Row two: 20 times 2.5 is 50,
		/// above the minimum of 10 and cut to the maximum of 45. The int total is compared with the
		/// decimal TotalAmount.
		/// </summary>
		[Theory]
		[InlineData(3.333, 3, false, 0, false, 0, 10)]
		[InlineData(20, 2.5, true, 10, true, 45, 45)]
		public void TotalIsValueTimesQuantityWithinTheVersionsMinimumAndMaximum(double value, double quantity, bool useMin, int min, bool useMax, int max, int total)
		{
			using (AccessUser user = _db.NewUser())
			{
				int feeType = AddFeeType(user, v =>
				{
					v.Value = value; v.Quantity = quantity;
					v.UseMinimumFeeAmount = useMin; v.MinimumFeeAmount = min;
					v.UseMaximumFeeAmount = useMax; v.MaximumFeeAmount = max;
				});
				Assert.Equal(total, NewFee(user, AddApplication(user), feeType).TotalAmount);
			}
		}

		[Fact]
		public void FeeWithANegativeTotalIsRefused()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// -5 times 1 gives a total of -5; Add returns code 2768999 instead of success, and
				// no fee row is written for the application.
				IFee fee = NewFee(user, parent, AddFeeType(user, -5, 1));
				Assert.Equal(2768999, fee.Add().Code);
				Assert.Equal(0, Int("SELECT COUNT(*) FROM cdr.apfee WHERE apkey = " + parent.Application.ApplicationKey));
			}
		}

		[Fact]
		public void SecondInitialDepositOfTheSameFeeTypeIsRefused()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// The first initial deposit of this type goes in, and a second of the same type
				// returns code 2768986.
				int deposit = AddFeeType(user, 500, 1, ApplicationFeeType.InitialDeposit);
				AddFee(user, parent, deposit);
				Assert.Equal(2768986, NewFee(user, parent, deposit).Add().Code);

				// An initial deposit of another fee type is accepted.
				AddFee(user, parent, AddFeeType(user, 300, 1, ApplicationFeeType.InitialDeposit));
				Assert.Equal(2, Int("SELECT COUNT(*) FROM cdr.apfee WHERE apkey = " + parent.Application.ApplicationKey));
			}
		}

		[Fact]
		public void RateTableFeeTakesItsValueFromTheRateCodeAndLeavesItsCalculationDetails()
		{
			using (AccessUser user = _db.NewUser())
			{
				// The rate code's minimum charge of 150 is above what the effective line gives for
				// one unit, so the minimum sets the fee's value.
				IRateCode rateCode = (IRateCode)ServerApplication.NewComponent("Welririx.Resources.RateTable.RateCode", user);
				rateCode.RateCode = "PLANREV";
				rateCode.MinimumCharge = 150;
				Assert.True(rateCode.Add().IsSuccess);
				// A rate of the Resources module effective since 2019 (base 100 plus 10 a unit), and one
				// that only starts in 2090.
				_db.Scalar("INSERT INTO resources.ratecodeline VALUES (nextval('resources.zeq_ratecodeline'), " + rateCode.RateCodeKey + ", '2019-01-01', NULL, 0, 0, 10, 100)");
				_db.Scalar("INSERT INTO resources.ratecodeline VALUES (nextval('resources.zeq_ratecodeline'), " + rateCode.RateCodeKey + ", '2090-01-01', NULL, 0, 0, 10, 900)");
				// This version takes its value from the rate code instead of a fixed figure, and
				// fixes the quantity at 2.
				int feeType = AddFeeType(user, v => { v.ValueCalculationType = CDRFeeValueCalcType.RateTable; v.ValueRateCode = rateCode; v.Quantity = 2; });

				// The value is 150 a unit, so the total is 150 times 2, which is 300, and it is
				// charged once on the ledger.
				IFee fee = AddFee(user, AddApplication(user), feeType);
				Assert.Equal(150m, fee.Value);
				Assert.Equal(300m, fee.TotalAmount);
				Assert.Equal("FCHG 300", Ledger(fee.ApplicationFeeKey));
				// One calculation detail of the rate engine (the 2019 line: 110, raised to the minimum charge).
				Assert.Equal("Y 110 " + fee.FeeTypeVersion.FeeTypeVersionKey, _db.Scalar("SELECT string_agg(d.wasminchargeapplied || ' ' || trim_scale(c.chargeamt) || ' ' || d.feetypeversionkey, ', ')"
					+ " FROM cdr.feeratetablecalculationdetail d, resources.calcdetail c WHERE d.calculationdetailkey = c.calculationdetailkey AND d.apfeekey = " + fee.ApplicationFeeKey));
			}
		}

		[Fact]
		public void FormulaFeeTakesItsValueQuantityAndMinimumBalanceFromRegisteredHandlers()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Stores an event handler under a display name and registers code for its key, so
				// a fee type version can point at it as a formula.
				Func<string, Func<IAccessUser, object[], object>, IEventHandler> handler = (name, code) =>
				{
					IEventHandler h = (IEventHandler)ServerApplication.NewComponent("Welririx.Core.EventHandler", user);
					h.HandlerDisplayName = name;
					Assert.True(h.Add().IsSuccess);
					ServerApplication.RegisterEventHandler(h.HandlerKey, code);
					return h;
				};
				IBuildingApplication parent = AddApplication(user);
				// The value handler gives 42.5 only when its first argument is a building
				// application, and 0 otherwise.
				IEventHandler value = handler("Value", (u, args) => args[0] is IBuildingApplication ? 42.5m : 0m);
				IEventHandler quantity = handler("Quantity", (u, args) => 3.0);
				IEventHandler minimum = handler("Minimum balance", (u, args) => 75m);
				int feeType = AddFeeType(user, v =>
				{
					v.ValueCalculationType = CDRFeeValueCalcType.Formula; v.ValueFormula = value;
					v.QuantityCalculationType = CDRFeeQuantityCalcType.Formula; v.QuantityFormula = quantity;
					v.MinimumBalanceCalculationType = CDRFeeMinBalanceCalcType.Formula; v.MinimumBalanceFormula = minimum;
				});

				// Value and quantity both come from the handlers: 42.5 times 3 is 127.5.
				Fee fee = NewFee(user, parent, feeType);
				Assert.Equal(42.5m, fee.Value);
				Assert.Equal(3.0, fee.Quantity);
				Assert.Equal(127.5m, fee.TotalAmount);
				decimal minimumBalance;
				// The minimum balance comes from the third handler and is worked out separately
				// from the total.
				Assert.True(fee.CalculateMinBalance(parent, out minimumBalance).IsSuccess);
				Assert.Equal(75m, minimumBalance);
				// Given a Use application, the value handler returns 0, and CalculateValue ends
				// with code 2768989 instead of success.
				Assert.Equal(2768989, fee.CalculateValue(ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", user)).Code);
			}
		}

		[Fact]
		public void BalancesAndUnpaidFeesFollowTheChargesAndAModification()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// 20 times 2.5 is 50 and 30 times 1 is 30, so the application has 80 charged, all
				// of it unpaid.
				IFee first = AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee second = AddFee(user, parent, AddFeeType(user, 30, 1));

				Application ap = Ap(user, parent);
				Assert.Equal(80m, ap.TotalFeesCharged);
				Assert.Equal(80m, ap.TotalUnpaidFees);
				Assert.Equal(0m, ap.TotalPaidFees);
				Assert.True(ap.HasFees());
				Assert.Equal(2, ap.ActiveFees.Count);
				DataSet unpaid;
				Assert.True(ap.GetUnpaidFees(out unpaid, CDRProductFamily.Building).IsSuccess);
				// Each unpaid row is reduced to key and total and then sorted, so the order the
				// query returns rows in does not matter.
				Assert.Equal(new[] { first.ApplicationFeeKey + ":50", second.ApplicationFeeKey + ":30" },
					unpaid.Tables[0].Rows.Cast<DataRow>().Select(r => r["Fee.ApplicationFeeKey"] + ":" + ((decimal)r["Fee.TotalAmount"]).ToString("0.##")).OrderBy(s => s));
				IFeeCollection fees;
				Assert.True(ap.GetUnpaidFees(out fees, CDRProductFamily.Building).IsSuccess);
				Assert.Equal(2, fees.Count);

				// The fee passed second is a separate load of the same stored record. Lowering the
				// total from 50 to 35 keeps the charge and adds an adjustment of -15, and the
				// application's totals fall from 80 to 65.
				Fee changed = LoadFee(user, first);
				changed.TotalAmount = 35;
				Assert.True(changed.ModifyFee(LoadFee(user, first), "Lowered").IsSuccess);
				Assert.Equal("FCHG 50, FADJ -15", Ledger(first.ApplicationFeeKey));
				Assert.Equal(35m, LoadFee(user, first).TotalUnpaidAmount);
				ap = Ap(user, parent);
				Assert.Equal(65m, ap.TotalFeesCharged);
				Assert.Equal(65m, ap.TotalUnpaidFees);
			}
		}

		/// <summary>
		/// An unpaid fee is listed, while a partly paid one is left out when includePartlyPaid is
		/// false. The status is set before Add, with no payment behind it.
		/// </summary>
		[Theory]
		[InlineData(FeeStatus.Unpaid, false, true)]
		[InlineData(FeeStatus.PartialPaid, false, false)]
		public void UnpaidFeeListTakesUnpaidFeesAndPartlyPaidOnesWhenAsked(FeeStatus status, bool includePartlyPaid, bool listed)
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				IFee fee = NewFee(user, parent, AddFeeType(user, 20, 1));
				fee.FeeStatus = status;
				Assert.True(fee.Add().IsSuccess);
				DataSet unpaid;
				Assert.True(Ap(user, parent).GetUnpaidFees(out unpaid, CDRProductFamily.Building, true, includePartlyPaid).IsSuccess);
				Assert.Equal(listed ? 1 : 0, unpaid.Tables[0].Rows.Count);
			}
		}

		[Fact]
		public void WaivableFeesAreTheUnpaidWaivableOnesNotWaivedOrHidden()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				int feeType = AddFeeType(user, 20, 1);
				// Adds a fee of the 20-unit type with the given waivable and hidden flags, always
				// marked as not waived.
				Func<bool, bool, IFee> add = (waivable, hidden) =>
				{
					Fee f = NewFee(user, parent, feeType);
					f.IsWaivable = waivable;
					f.IsWaived = false;
					f.IsHiddenInApplication = hidden;
					Assert.True(f.Add().IsSuccess);
					return f;
				};
				// Of the three fees, only the waivable one that is shown in the application
				// qualifies; the non-waivable fee and the hidden fee are left out.
				IFee waivable = add(true, false);
				add(false, false);
				add(true, true);

				DataSetPager list;
				Assert.True(Ap(user, parent).GetWaivableFees(out list, CDRProductFamily.Building).IsSuccess);
				// The row is read partly by position: column 6 holds the fee key, column 5 the
				// amount of 20, and MinMax reads "No".
				DataRow row = list.Tables[0].Rows.Cast<DataRow>().Single();
				Assert.Equal(waivable.ApplicationFeeKey, Convert.ToInt32(row[6]));
				Assert.Equal(20m, row[5]);
				Assert.Equal("No", row["MinMax"]);
			}
		}

		[Fact]
		public void AtCostFeesDrawnOnADepositAreListedAndAdjustedWithinTheirCharge()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// The at-cost fee of 40 is tied to the 500 deposit through InitialDepositFee
				// before it is added.
				IFee deposit = AddFee(user, parent, AddFeeType(user, 500, 1, ApplicationFeeType.InitialDeposit));
				IFee atCost = NewFee(user, parent, AddFeeType(user, 40, 1, ApplicationFeeType.AtCost));
				atCost.InitialDepositFee = deposit;
				Assert.True(atCost.Add().IsSuccess);

				DataSet list;
				Assert.True(Ap(user, parent).GetUnpaidAtCostFees(out list, CDRProductFamily.Building).IsSuccess);
				DataRow row = list.Tables[0].Rows.Cast<DataRow>().Single();
				Assert.Equal(atCost.ApplicationFeeKey, row["Fee.ApplicationFeeKey"]);
				Assert.Equal(40m, row["Fee.TotalAmount"]);
				// The deposit account number listed for the at-cost fee is the deposit fee's key
				// as text.
				Assert.Equal(deposit.ApplicationFeeKey.ToString(), row["Fee.DepositAccountNumber"]);

				Fee changed = LoadFee(user, atCost);
				// A total of -30 is refused with code 2768996, while 25 is accepted and recorded
				// as an adjustment of -15 against the charge of 40.
				changed.TotalAmount = -30;
				Assert.Equal(2768996, changed.ModifyAtCostFee(LoadFee(user, atCost)).Code);
				changed.TotalAmount = 25;
				Assert.True(changed.ModifyAtCostFee(LoadFee(user, atCost)).IsSuccess);
				Assert.Equal("FCHG 40, FADJ -15", Ledger(atCost.ApplicationFeeKey));
			}
		}

		[Fact]
		public void AmountDueNowIsTheUnpaidAmountOfTheFeesTheProcessStateChecks()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// Sets up a REVIEW process state with one status check and one fee status check
				// for status "U", then makes it the application's current state.
				IComponent state = ServerApplication.NewComponent("Welririx.CDR.Building.ProcessState", user);
				state.SetDataValue("CODE", "REVIEW");
				Assert.True(state.Add().IsSuccess);
				parent.ProcessState = (IProcessState)state;
				Assert.True(parent.Update().IsSuccess);
				IComponent check = ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateStatusCheck", user);
				check.SetDataValue("APBLDGPROCESSSTATEKEY", ((IProcessState)state).ProcessStateKey);
				Assert.True(check.Add().IsSuccess);
				IComponent feeCheck = ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateFeeStatusCheck", user);
				feeCheck.SetDataValue("PSSTATUSCHECKKEY", check.PrimaryKey);
				feeCheck.SetDataValue("FEETYPEKEY", 1);
				feeCheck.SetDataValue("FEESTATUS", "U");
				Assert.True(feeCheck.Add().IsSuccess);

				// Two fees are added: 50 left unpaid and 30 stored as partly paid. Only the 50
				// counts toward the amount due now.
				AddFee(user, parent, AddFeeType(user, 20, 2.5));
				IFee partlyPaid = NewFee(user, parent, AddFeeType(user, 30, 1));
				partlyPaid.FeeStatus = FeeStatus.PartialPaid;
				Assert.True(partlyPaid.Add().IsSuccess);

				Assert.Equal(50m, Ap(user, parent).TotalAmountDueNow);
			}
		}

		[Fact]
		public void PaidFeesAndPaymentsAreListedOnceAPaymentIsPosted()
		{
			using (AccessUser user = _db.NewUser())
			{
				IBuildingApplication parent = AddApplication(user);
				// A supplemental fee of 50 and a standard fee of 30 are both posted against a
				// single payment of 70.
				IFee supplemental = AddFee(user, parent, AddFeeType(user, 20, 2.5, ApplicationFeeType.Supplemental));
				IFee standard = AddFee(user, parent, AddFeeType(user, 30, 1));
				IFeePayment payment = AddPayment(user, parent, 70);
				// After posting, the supplemental fee is paid in full and the standard fee has 10
				// left with status "I"; the application shows 70 paid and 10 unpaid.
				Assert.True(Post(user, parent, payment, supplemental, standard).IsSuccess);

				Application ap = Ap(user, parent);
				Assert.Equal(70m, ap.TotalPaidFees);
				Assert.Equal(10m, ap.TotalUnpaidFees);
				DataSet list;
				Assert.True(ap.GetPaidFees(out list, CDRProductFamily.Building).IsSuccess);
				DataRow paid = list.Tables[0].Rows.Cast<DataRow>().Single();
				Assert.Equal(supplemental.ApplicationFeeKey, paid["Fee.ApplicationFeeKey"]);
				Assert.Equal(50m, paid["Fee.TotalAmount"]);
				Assert.True(ap.GetUnpaidFees(out list, CDRProductFamily.Building, true, true).IsSuccess);
				DataRow partly = list.Tables[0].Rows.Cast<DataRow>().Single();
				Assert.Equal("I", partly["Fee.FeeStatus"]);
				Assert.Equal(10m, partly["Fee.TotalAmount"]);
				DataSetPager pager;
				Assert.True(ap.GetPaidFeePayments(out pager, CDRProductFamily.Building).IsSuccess);
				Assert.Equal(payment.PaymentKey, Convert.ToInt32(pager.Tables[0].Rows.Cast<DataRow>().Single()[0]));
				// The posted payment is listed among paid payments, and with none awaiting, the
				// awaiting list reports no data.
				Assert.True(ap.GetAwaitingFeePayments(out pager, CDRProductFamily.Building).IsNoDataFound);
			}
		}

		[Fact]
		public void LoadByFeeTypeGivesTheFeesOfTheTypeOnOpenApplicationsOfTheFamily()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Both applications get a fee of the same type, but only the first is given status
				// 'O', so only its fee comes back for the building family.
				int feeType = AddFeeType(user, 20, 1);
				IBuildingApplication open = AddApplication(user), other = AddApplication(user);
				IFee fee = AddFee(user, open, feeType);
				AddFee(user, other, feeType);
				_db.Scalar("UPDATE cdr_building.bldgappl SET stat = 'O' WHERE apkey = " + open.Application.ApplicationKey);
				FeeCollection fees = (FeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", user);

				Assert.True(fees.LoadByFeeType(feeType, (int)CDRProductFamily.Building).IsSuccess);
				Assert.Equal(new[] { fee.ApplicationFeeKey }, fees.Cast<IFee>().Select(f => f.ApplicationFeeKey));
			}
		}

		[Fact]
		public void DeletedFeeIsRemoved()
		{
			using (AccessUser user = _db.NewUser())
			{
				// Delete on a freshly loaded fee removes its row from cdr.apfee.
				IFee fee = AddFee(user, AddApplication(user), AddFeeType(user, 20, 1));
				Assert.True(LoadFee(user, fee).Delete().IsSuccess);
				Assert.Equal(0, Int("SELECT COUNT(*) FROM cdr.apfee WHERE apfeekey = " + fee.ApplicationFeeKey));
			}
		}
	}
}
