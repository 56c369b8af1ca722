// Interfaces of the Fee component (CDR.APFEE), with the members called through them.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Billing;

namespace Welririx.CDR
{
	public partial interface IFeeBase : IComponent
	{
		int AccountKey { get; set; }
		IApplication Application { get; set; }
		int ApplicationFeeKey { get; set; }
		Welririx.Resources.IEmployee AppliedBy { get; set; }
		System.DateTime AppliedDateTime { get; set; }
		int Bill { get; set; }
		Welririx.Resources.IBudgetNumber BudgetNumber { get; set; }
		Welririx.CDR.CDRProductFamily CDRProductFamily { get; set; }
		string Comments { get; set; }
		Welririx.CDR.IFeeCollection DepositRelatedFees { get; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		Welririx.CDR.IFeeRateTableCalculationDetailCollection FeeRateTableCalculationDetails { get; }
		Welririx.CDR.FeeStatus FeeStatus { get; set; }
		Welririx.CDR.IFeeTransactionCollection FeeTransactions { get; }
		int FeeType { get; set; }
		Welririx.CDR.IFeeTypeVersion FeeTypeVersion { get; set; }
		Welririx.CDR.IFee InitialDepositFee { get; set; }
		bool IsBillLiened { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsRefundable { get; set; }
		bool IsWaivable { get; set; }
		bool IsWaived { get; set; }
		System.DateTime PaidDateTime { get; set; }
		short PaymentOrder { get; set; }
		Welririx.CDR.IFee PenaltyAssociatedFee { get; set; }
		Welririx.CDR.IBillGenerationRunLog PenaltyReverseRun { get; set; }
		Welririx.CDR.IBillGenerationRunLog PenaltyRun { get; set; }
		double Quantity { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetNumber { get; set; }
		decimal TotalAmount { get; set; }
		decimal Value { get; set; }
	}

	public partial interface IFee : IFeeBase
	{
		decimal TotalPaidAmount { get; set; }
		decimal TotalUnpaidAmount { get; set; }
		decimal TotalUnpaidPrincipalAmount { get; }
		decimal TotalCharged { get; }
		decimal TotalPrincipalCharged { get; }
		decimal TotalUnpaidPenaltyAmount { get; }
		decimal TotalPenaltyCharged { get; }
		decimal TotalDepositAmount { get; set; }
		decimal TotalPaidAtCost { get; set; }
		decimal RefundDepositAmount { get; set; }
		decimal PayingAmount { get; set; }
		IAccount BillingAccount { get; }
		bool IsAtCostFee { get; }
		int CalculationOrder { get; set; }
		bool IsSurchargeFee { get; set; }
		int EndorsementKey { get; set; }
		int PaymentMethodTypeFlag { get; set; }
		string FeeGroupCode { get; }
		string DepositAccountNumber { get; set; }
		string DepositAccountPrefix { get; set; }
		ArrayList AdditionalDepositKeys { get; set; }
		string LineItemSetupCode { get; }
		decimal MinimumBalance { get; }
		int AdjLineItemSetupKey { get; set; }
		bool WasMinMaxFeeAmountApplied { get; }
		Result PayFee(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp);
		Result PayFeeWithDepositFund(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp);
		Result PayDiscountFee(ref IFeePayment objPayment);
		Result PayFeeWithOverpayment(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp);
		Result UpdateDiscountFeeStatus(IFeePayment oPayment);
		Result UpdateFeeStatusBaseOnBalances();
		Result RecalcFee(ref ArrayList SortedFeeList, ref int nLastOrder, IFeeRecalc oFeeRecalc);
		Result DeleteFee();
		Result ModifyFee(IFee oOldFee, string sComments);
		Result ModifyAtCostFee(IFee oOldFee);
		Result CountPenaltyFees(out int nCount);
		Result ClearDepositBalance(IFeeTransaction oUserTrans);
		Result WaiveAtCostFee();
		Result WaiveFee();
		Result WaiveFee(string waiveComment);
		Result RecalculateFeeBilling(decimal dTranAmt);
		Result ChargeFee();
		Result CalculateAllFeeAmounts(ArrayList CalculatedFeeList, int LastSurchargeCalculationOrder, IComponent ParentApplication, bool ApplyMinMaxAmountsToTotalAmount);
		Result CalculateAllFeeAmounts(IComponent ParentApplication, bool ApplyMinMaxAmountsToTotalAmount);
		Result CalculateTotalAmount(bool ApplyMinMaxAmounts);
		Result CalculateValue(IComponent ParentApplication);
		Result CalculateRateTableValue(out decimal CalculatedValue, int RateCodeKey, DateTime RateTableEffectiveDate, IComponent ParentApplication, IComponent RateTableNodeSourceComponent);
		Result CalculateRateTableValue(out decimal CalculatedValue, int RateCodeKey, DateTime RateTableEffectiveDate, IComponent ParentApplication);
		Result CalculateQuantity(IComponent ParentApplication);
		Result CalculateMinBalance(IComponent ParentApplication, out decimal MinimumBalance);
		Result SetPaidStatusFlag(FeeStatus p_eFeeStatus, double p_dTotalAmountApplied);
		Result GetCDRApplicationFeePayOffAmount(out double p_dCDRApplicationFeePayOffAmount);
		Result GetCDRInitialDepositPayOffAmount(out double p_dCDRInitialDepositPayOffAmount);
		Result ToPayOrNotToPay(IPayment p_objPayment, out bool p_bToPayOrNotToPay);
		Result GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType cdrAdjustmentType, out int adjustmentLineItemSetupKey);
		Result ValidatePaymentMethod(ApplicationPaymentMethod appPaymentMethod);
		long LineItemKey { get; }
		IBill BillingBill { get; }
		double AdjustedChargeAmount { get; set; }
		bool IsFeeDepositType { get; set; }
		Result ProcessBillingAccountTransfer(int sourceAccountKey, int destinationAccountKey, BillingAccountChangeTransferType transferType);
		Result TransferFee(int p_nApFeeKey, int p_nTargetAccountKey);
		Result SetFeeTypeVersion(IFeeType FeeLibraryType, IComponent ParentApplication);
	}

	public partial interface IFeeCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ApplicationFeeKey { get; set; }
		string AppliedBy { get; set; }
		int FeeTypeVersion { get; set; }
		int InitialDepositFee { get; set; }
		int PenaltyAssociatedFee { get; set; }
		int PenaltyReverseRun { get; set; }
		int PenaltyRun { get; set; }
	}

	public partial interface IFeeCollection : IFeeCollectionBase
	{
		Result LoadByFeeType(int TypeKey, int nProductFamily);
	}
}
