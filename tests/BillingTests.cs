/*
 * Exercises the Billing-facing calls of Application against the shared database fixture. Each test
 * asks _db for a user, builds a Building application through the helpers here, adds fees on fee
 * types, then calls one Application method. It checks both the returned Result and the rows that
 * call wrote, querying the billing and cdr tables directly through _db.Scalar. The helpers wrap
 * the statically imported Setup helpers (Make, Ap, AddFee, Fees, LoadFee). They give each made
 * type and state a distinct code from the counter _n, so repeated calls don't clash. Where a call
 * is expected to refuse, the test compares the Result's code.
 */
using System;
using Welririx.Billing;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using static Welririx.CDR.Tests.Setup;

namespace Welririx.CDR.Tests
{
	/// <summary>The Billing-side payment and account calls of Application on the Billing stand-ins; the "CDR Billing" licence is never held here.</summary>
	[Collection("db")]
	public class BillingTests
	{
		/// <summary>
		/// Database fixture of the "db" collection; xUnit injects it through the constructor, and
		/// every test opens its user and runs its SQL checks through it.
		/// </summary>
		private readonly Database _db;
		public BillingTests(Database db) { _db = db; }

		/// <summary>
		/// Static counter shared by every test of this class; AddApplication bumps it so one call
		/// makes BILL1, NEXT1 and OPEN1, the next BILL2, NEXT2 and OPEN2. The regular-payment test
		/// bumps it too, for its bill type name.
		/// </summary>
		private static int _n;

		/// <summary>A library fee type of the class with one version (value 40), and a Building fee type over it allowing the methods given.</summary>
		private static int AddFeeType(IAccessUser user, ApplicationFeeType feeClass, FeeTypePaymentMethod methods)
		{
			// Qualified with Setup because a bare AddFeeType would bind to this class's own
			// three-argument method.
			return Setup.AddFeeType(user, 40, 1, feeClass, methods);
		}

		/// <summary>A Building application of a type with the bill type, in a state that has a next state, and its application record on the account.</summary>
		private static BuildingApplication AddApplication(IAccessUser user, int billType = 1, int account = 1)
		{
			// The ++_n here sets the number that the two state codes below reuse, so all three
			// records of one call share it.
			int type = (int)Make(user, "Welririx.CDR.Building.ApplicationType", "ApplicationType", "BILL" + (++_n), "BillTypeKey", billType).GetProperty("ApplicationTypeKey");
			// NEXT is made before OPEN because OPEN stores NEXT's key as its NextStateKey. The
			// application starts in OPEN, which gives the transfer test a next state to expect.
			int next = (int)Make(user, "Welririx.CDR.Building.ProcessState", "Code", "NEXT" + _n).GetProperty("ProcessStateKey");
			int state = (int)Make(user, "Welririx.CDR.Building.ProcessState", "Code", "OPEN" + _n, "NextStateKey", next).GetProperty("ProcessStateKey");
			return Setup.AddApplication(user, type, state, account);
		}

		/// <summary>
		/// Builds a Billing payment with only method and amount set and does not add it; the calls
		/// under test receive it in this state.
		/// </summary>
		private static IPayment NewPayment(IAccessUser user, string method, decimal amount)
		{
			IPayment p = (IPayment)ServerApplication.NewComponent("Welririx.Billing.Payment", user);
			p.Method = method; p.Amount = amount;
			return p;
		}

		/// <summary>
		/// An active Billing account, returned by key so a test can use it as the account of both
		/// the application and its fees.
		/// </summary>
		private static int AddAccount(IAccessUser user)
		{
			return (int)Make(user, "Welririx.Billing.Account", "IsActive", true).GetProperty("AccountKey");
		}

		/// <summary>
		/// Asserts the add succeeded and returns the key the add assigned; the effective date is
		/// fixed, not taken from today.
		/// </summary>
		private static int AddBillType(IAccessUser user, string name)
		{
			IBillType t = (IBillType)ServerApplication.NewComponent("Welririx.Billing.BillType", user);
			t.BillType = name; t.EffectiveDate = new DateTime(2020, 1, 1);
			Assert.True(t.Add().IsSuccess);
			return t.BillTypeKey;
		}

		/// <summary>A paid fee, as a posted payment leaves it.</summary>
		private static void MarkPaid(IAccessUser user, IFee fee)
		{
			// Works on a copy loaded through LoadFee and saves it with Update, so the paid status
			// is stored rather than only set on an object in memory.
			IFee f = LoadFee(user, fee);
			f.FeeStatus = FeeStatus.Paid;
			Assert.True(f.Update().IsSuccess);
		}

		[Fact]
		public void DefaultPaymentBatchIsCreatedOnceThenFoundAndReopened()
		{
			using (AccessUser user = _db.NewUser())
			{
				Application ap = Ap(user, AddApplication(user));
				IPaymentBatch first, again;
				// The first call may create the batch and the second must find it. Equal keys plus
				// a single row with number CDRDefaultBK show that no second batch was inserted.
				Assert.True(ap.GetCDRDefaultPaymentBatchKey(out first).IsSuccess);
				Assert.True(ap.GetCDRDefaultPaymentBatchKey(out again).IsSuccess);
				Assert.Equal(first.BatchKey, again.BatchKey);
				Assert.Equal(1L, _db.Scalar("select count(*) from billing.paybatch where number = 'CDRDefaultBK'"));
				// Closes the batch and turns auto-post off, so the next lookup has to reuse this
				// batch and put both values back. The final query expects status 1 and autopost Y
				// on the same key.
				again.BatchStatus = PaymentBatchStatus.Closed; again.IsAutoPost = false;
				Assert.True(again.Update().IsSuccess);
				Assert.True(ap.GetCDRDefaultPaymentBatchKey(out again).IsSuccess);
				Assert.Equal(first.BatchKey, again.BatchKey);
				Assert.Equal("1 Y", _db.Scalar("select batchstatus || ' ' || autopost from billing.paybatch where batchkey = " + first.BatchKey));
			}
		}

		[Fact]
		public void RegularPaymentIsPostedOnTheFeesInTheDefaultBatch()
		{
			using (AccessUser user = _db.NewUser())
			{
				// The bill type name is made unique per run, and the last assertion expects the
				// created payment line item to be coded from it, such as "Water5 Payment".
				string water = "Water" + (++_n);
				int bt = AddBillType(user, water);
				BuildingApplication app = AddApplication(user, bt);
				int ft = AddFeeType(user, ApplicationFeeType.Regular, FeeTypePaymentMethod.CashPaid);
				IFee fee = AddFee(user, app, ft);
				// The fee type charges under a line item of the bill type, which has no payment line item yet.
				ILineItemSetup charge = (ILineItemSetup)Make(user, "Welririx.Billing.LineItemSetup", "Code", "CHG" + _n, "TypeIndicator", LineItemSetupTypeIndicator.Adjustment);
				Make(user, "Welririx.Billing.BillTypeLineItemSetup", "BillType.BillTypeKey", bt, "LineItemSetup.LineItemSetupKey", charge.LineItemSetupKey);
				Make(user, "Welririx.CDR.FeeTypeLineItemSetupLink", "FeeType", ft, "CDRProductFamily", CDRProductFamily.Building, "LineItemSetup.LineItemSetupKey", charge.LineItemSetupKey);
				Welririx.Resources.IContact contact = (Welririx.Resources.IContact)Make(user, "Welririx.Resources.Contact");
				// Real collection components filled through the ComponentCollection base; the
				// later tests pass plain ComponentLists to the same call instead.
				IPaymentCollection pays = (IPaymentCollection)ServerApplication.NewComponent("Welririx.Billing.PaymentCollection", user);
				((ComponentCollection)pays).Add(NewPayment(user, "CASH", 40));
				IFeeCollection fees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", user);
				((ComponentCollection)fees).Add(fee);

				Result r = Ap(user, app).ApplyRegularPaymentsBilling(pays, fees, contact);

				Assert.True(r.IsSuccess, r.ToString());
				// One query ties the records together. It requires a payment in the CDRDefaultBK
				// batch, carrying the bill type and contact, that is joined through an account
				// transaction of -40 on this fee. A payment saved but not applied to this fee
				// would not match.
				Assert.Equal("40.0000 APPL CDRDefaultBK " + bt + " " + contact.ContactKey, _db.Scalar("select p.amount || ' ' || p.status || ' ' || b.number || ' ' || p.billtype || ' ' || p.cntctkey" +
					" from billing.payment p join billing.paybatch b on b.batchkey = p.batchkey join billing.accttran t on t.paykey = p.paykey where t.apfeekey = " + fee.ApplicationFeeKey + " and t.tranamt = -40"));
				// The bill type had only the charge line item, so the call is expected to have
				// added a line item with typeindicator 1, named after the bill type, and linked it
				// to that bill type.
				Assert.Equal(water + " Payment", _db.Scalar("select l.code from billing.lineitemsetup l join billing.billtypelisetup b on b.lineitemsetupkey = l.lineitemsetupkey" +
					" where l.typeindicator = 1 and b.billtypekey = " + bt));
			}
		}

		/// <summary>The payment method check that ApplyRegularPaymentsBilling makes first, per method name and fee type flag.</summary>
		[Theory]
		[InlineData(EnumFeeTypePayMethodFlag.CASH, "CHECK", false)]
		[InlineData(EnumFeeTypePayMethodFlag.MISC, "Miscellaneous", true)]
		public void PaymentMethodMustBeAllowedByTheFeeType(EnumFeeTypePayMethodFlag allowed, string method, bool accepted)
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = AddApplication(user);
				// The flag enum value is cast straight to FeeTypePaymentMethod, one allowed method
				// per case. A fee type allowing CASH meets a "CHECK" payment, while MISC meets
				// "Miscellaneous".
				IFee fee = AddFee(user, app, AddFeeType(user, ApplicationFeeType.Regular, (FeeTypePaymentMethod)allowed));
				IPayment pay = NewPayment(user, method, 40);
				ComponentList pays = new ComponentList(user); pays.Add(pay, "0");
				ComponentList fees = Fees(user, fee);
				Result r = Ap(user, app).ApplyRegularPaymentsBilling(pays, fees);
				Assert.Equal(accepted, r.IsSuccess);
				// Only a refusal has its code checked. The count then shows that a refused payment
				// posts nothing on the fee, while an accepted one posts exactly one account
				// transaction.
				if (!accepted) Assert.Equal(2768987, r.Code);
				Assert.Equal(accepted ? 1L : 0L, _db.Scalar("select count(*) from billing.accttran where apfeekey = " + fee.ApplicationFeeKey));
			}
		}

		[Fact]
		public void ReversedBillingPaymentTakesItsAmountBackOffTheFee()
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = AddApplication(user);
				IFee fee = AddFee(user, app, AddFeeType(user, ApplicationFeeType.Regular, FeeTypePaymentMethod.CheckPaid));
				IPayment pay = NewPayment(user, "CHECK", 25);
				ComponentList pays = new ComponentList(user); pays.Add(pay, "0");
				ComponentList fees = Fees(user, fee);
				Application ap = Ap(user, app);
				Assert.True(ap.ApplyRegularPaymentsBilling(pays, fees).IsSuccess);

				// Reverses the 25 posted above through the same Application object.
				Assert.True(ap.ReversePaymentBilling(pay).IsSuccess);

				// Applying wrote one transaction on the fee and the reversal one of the opposite
				// sign, so the fee's transactions sum to 0 over two rows.
				Assert.Equal("0.0000 2", _db.Scalar("select sum(tranamt) || ' ' || count(*) from billing.accttran where apfeekey = " + fee.ApplicationFeeKey));
				Assert.Equal("REVR", _db.Scalar("select status from billing.payment where paykey = " + pay.PaymentKey));
				// A second reversal of the already reversed payment is refused with its own code
				// rather than posting again.
				Assert.Equal(2768402, ap.ReversePaymentBilling(pay).Code);
			}
		}

		[Fact]
		public void BillingAccountTransferMovesTheFeesLogsBothAccountsAndAdvancesTheState()
		{
			using (AccessUser user = _db.NewUser())
			{
				int from = AddAccount(user), to = AddAccount(user);
				BuildingApplication app = AddApplication(user, 1, from);
				IFee fee = AddFee(user, app, AddFeeType(user, ApplicationFeeType.Regular, FeeTypePaymentMethod.CashPaid), f => f.AccountKey = from);
				// Read before the call, since the transfer is expected to move the application
				// into this state.
				int next = app.ProcessState.NextStateKey;

				// This overload takes a bool where the theory below passes a transfer type. Here,
				// with true, it is expected to move the application and its fee, log both accounts
				// and advance the state.
				Result r = Ap(user, app).ProcessBillingAccountTransfer(to, "new owner", true);

				Assert.True(r.IsSuccess, r.ToString());
				Assert.Equal(to, Ap(user, app).Account);
				Assert.Equal((long)to, Convert.ToInt64(_db.Scalar("select billacctkey from cdr.apfee where apfeekey = " + fee.ApplicationFeeKey)));
				// Exactly one log row carrying the comment is expected for each account; a
				// duplicate would add a key to the aggregated text.
				Assert.Equal(from + " " + to, _db.Scalar("select string_agg(accountkey::text, ' ' order by accountkey) from billing.log where comments = 'new owner' and accountkey in (" + from + "," + to + ")"));
				Assert.Equal((long)next, Convert.ToInt64(_db.Scalar("select apbldgprocessstatekey from cdr_building.bldgappl where apbldgkey = " + app.BuildingApplicationKey)));
			}
		}

		/// <summary>What each kind of transfer does with a fee: the existing account keeps it, all charges move, or only a fee still active moves.</summary>
		[Theory]
		[InlineData(BillingAccountChangeTransferType.UpdateExistingAccount, false, false)]
		[InlineData(BillingAccountChangeTransferType.Move, false, true)]
		[InlineData(BillingAccountChangeTransferType.Move, true, false)]
		public void TransferTypeDecidesWhetherAFeeFollowsTheApplication(BillingAccountChangeTransferType type, bool paid, bool moved)
		{
			using (AccessUser user = _db.NewUser())
			{
				int from = AddAccount(user), to = AddAccount(user);
				BuildingApplication app = AddApplication(user, 1, from);
				IFee fee = AddFee(user, app, AddFeeType(user, ApplicationFeeType.Regular, FeeTypePaymentMethod.CashPaid), f => f.AccountKey = from);
				// Marks the fee paid before the transfer, so a Move sees it as no longer active.
				if (paid) MarkPaid(user, fee);

				Result r = Ap(user, app).ProcessBillingAccountTransfer(to, "transfer", type);

				Assert.True(r.IsSuccess, r.ToString());
				// A Move with an unpaid fee expects the fee on the new account. A Move with a paid
				// fee, or UpdateExistingAccount, expects it to stay where it was.
				Assert.Equal((long)(moved ? to : from), Convert.ToInt64(_db.Scalar("select billacctkey from cdr.apfee where apfeekey = " + fee.ApplicationFeeKey)));
			}
		}

		[Fact]
		public void TransferWithoutATransferTypeIsRefusedAndChangesNothing()
		{
			using (AccessUser user = _db.NewUser())
			{
				int from = AddAccount(user), to = AddAccount(user);
				BuildingApplication app = AddApplication(user, 1, from);

				Result r = Ap(user, app).ProcessBillingAccountTransfer(to, "none", BillingAccountChangeTransferType.NotSelected);

				// Besides the code, the application must keep its account and no log row with the
				// comment may exist, so the refusal comes before anything is written.
				Assert.Equal(2290969, r.Code);
				Assert.Equal(from, Ap(user, app).Account);
				Assert.Equal(0L, _db.Scalar("select count(*) from billing.log where comments = 'none'"));
			}
		}

		/// <summary>A move is refused while a fee other than a trust fee is paid; other transfers are not checked.</summary>
		[Theory]
		[InlineData(ApplicationFeeType.Regular, true, BillingAccountChangeTransferType.Move, true)]
		[InlineData(ApplicationFeeType.Trust, true, BillingAccountChangeTransferType.Move, false)]
		[InlineData(ApplicationFeeType.Regular, false, BillingAccountChangeTransferType.Move, false)]
		[InlineData(ApplicationFeeType.Regular, true, BillingAccountChangeTransferType.NewAccountAllTransactions, false)]
		public void MoveIsRefusedWhileANonTrustFeeIsPaid(ApplicationFeeType feeClass, bool paid, BillingAccountChangeTransferType type, bool refused)
		{
			using (AccessUser user = _db.NewUser())
			{
				BuildingApplication app = AddApplication(user);
				// An unpaid regular fee is added in every case, so only the second fee varies. The
				// passing cases show this fee alone does not block a move.
				AddFee(user, app, AddFeeType(user, ApplicationFeeType.Regular, FeeTypePaymentMethod.CashPaid));
				IFee fee = AddFee(user, app, AddFeeType(user, feeClass, FeeTypePaymentMethod.CashPaid));
				if (paid) MarkPaid(user, fee);

				Result r = Ap(user, app).CheckBeforeChangingBillingAccount(type);

				// Success is read as code 0. For example, a paid regular fee gives 0 under
				// NewAccountAllTransactions, but 2290970 under Move.
				Assert.Equal(refused ? 2290970 : 0, r.Code);
				Assert.Equal(!refused, r.IsSuccess);
			}
		}

		/// <summary>Without the "CDR Billing" licence no billing account is looked up or opened for the responsible account holder.</summary>
		[Fact]
		public void ActiveBillingAccountIsNeitherFoundNorOpenedWithoutTheBillingLicence()
		{
			using (AccessUser user = _db.NewUser())
			{
				int account = AddAccount(user);
				BuildingApplication app = AddApplication(user, 1, account);
				int contact = (int)Make(user, "Welririx.Resources.Contact").GetProperty("ContactKey");
				Make(user, "Welririx.CDR.Building.Applicant", "BuildingApplication.BuildingApplicationKey", app.BuildingApplicationKey, "Contact.ContactKey", contact, "IsRespAccountHolder", true);
				// Counted before the calls, so an account opened by SetActiveBillingAccount would
				// show as a different count at the end.
				object accounts = _db.Scalar("select count(*) from billing.account");
				Application ap = Ap(user, app);
				GetActiveBillingAccountParameters look = new GetActiveBillingAccountParameters();
				look.contactKey = contact;

				int found;
				Assert.True(ap.GetActiveBillingAccount(out found, look).IsSuccess);
				// found stays 0 even though the contact is the application's responsible account
				// holder.
				Assert.Equal(0, found);
				Result r = ap.SetActiveBillingAccount(app);

				Assert.True(r.IsSuccess, r.ToString());
				Assert.True(ap.Account <= 1);
				Assert.Equal(accounts, _db.Scalar("select count(*) from billing.account"));
			}
		}
	}
}
