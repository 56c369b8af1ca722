using System;

namespace Welririx.CDR
{
	/// <summary>
	/// What Application.GetAllBalances totals. The non-billing query
	/// (Application.RefundOverpaymentsAndGetAllBalances.cs) tests the key bits, each adding one
	/// condition on a key of dwKeys: APTRNKey [0] application, APFeeKey [1] fee, APPaymentKey [2]
	/// payment, FeeBillNo [3] bill number, APLicenseEndorsement [4] endorsement; plus
	/// GetNonVoidedTransaction, DepositInitResubFees ([1] as initial deposit fee) and
	/// ConsolidatedPermitFees (fee classes 2-4). The billing engine
	/// (Application.BillingBalancesAndDeletes.cs) tests its own names, which its documentation gives
	/// the same numbers (2 a single fee, 64 the endorsement, 128 the fee key given, 256 the case
	/// fees), so they are aliases here.
	/// The names the callers pass are composed of the key bits that match the keys they fill
	/// (for example a fee balance fills dwKeys[1], so FeeBalance = APFeeKey); without them the query
	/// would have no condition and total every row. FeeTransaction passes (APFeeBalanceFlags)2 + 4:
	/// fee and payment. APActualValue is a position in the key array (Application_ProcessPayments.cs):
	/// the fee key goes to [1]. MAX_NUM_FEE_BALANCES sizes the key and balance arrays (15: the
	/// billing engine writes up to slot 14).
	/// </summary>
	[Flags]
	public enum APFeeBalanceFlags
	{
		None = 0,

		// key bits tested by the non-billing query, with the billing names of the same numbers
		APTRNKey = 1,
		AllAppFee = APTRNKey,
		APFeeKey = 2,
		CaculateSingleFee = APFeeKey,
		APPaymentKey = 4,
		PaymentBalanceAppl = APPaymentKey,
		FeeBillNo = 8,
		GetNonVoidedTransaction = 16,
		FeesOnInsItmOrLi = 32,
		APLicenseEndorsement = 64,
		AllEndorsementFeeTransaction = APLicenseEndorsement,
		DepositInitResubFees = 128,
		AllAppDepFee = DepositInitResubFees,
		ConsolidatedPermitFees = 256,
		CaseFeesWithDep = ConsolidatedPermitFees,
		FAASharing = 512,

		// what the callers ask for, made of the key bits of the keys they fill
		TotalBalance = APTRNKey,
		Overpayment = APTRNKey,
		AtCostBalance = ConsolidatedPermitFees,
		Fee = APFeeKey,
		FeeBalance = APFeeKey,
		AccountBalance = APFeeKey,
		CurrentFees = APFeeKey,
		FeeTransactionAmountPaid = APFeeKey,
		BALANCEDUE = APFeeKey,
		ASSIGNEDOPENFEES = APFeeKey,
		RecalcBillingPayments = APFeeKey,
		Deposit = DepositInitResubFees,

		// positions in the key and balance arrays, and their size
		APActualValue = 1,
		MAX_NUM_FEE_BALANCES = 15
	}
}
