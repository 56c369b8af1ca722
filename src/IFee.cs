// Interfaces of the Fee component (CDR.APFEE), with the members called through them.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeBase : IComponent
	{
		/// <summary>
		/// AccountKey, ApplicationFeeKey and FeeType are plain int keys, while Application,
		/// BudgetNumber and FeeTypeVersion are held as objects.
		/// </summary>
		int AccountKey { get; set; }
		IApplication Application { get; set; }
		int ApplicationFeeKey { get; set; }
		Welririx.Resources.IBudgetNumber BudgetNumber { get; set; }
		Welririx.CDR.CDRProductFamily CDRProductFamily { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		Welririx.CDR.FeeStatus FeeStatus { get; set; }
		/// <summary>
		/// FeeTransactions has no setter, so callers work with the collection it returns and cannot
		/// replace it.
		/// </summary>
		Welririx.CDR.IFeeTransactionCollection FeeTransactions { get; }
		int FeeType { get; set; }
		Welririx.CDR.IFeeTypeVersion FeeTypeVersion { get; set; }
		/// <summary>
		/// InitialDepositFee refers to another IFee object rather than to a key.
		/// </summary>
		Welririx.CDR.IFee InitialDepositFee { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsRefundable { get; set; }
		bool IsWaived { get; set; }
		System.DateTime PaidDateTime { get; set; }
		short PaymentOrder { get; set; }
		double Quantity { get; set; }
		decimal TotalAmount { get; set; }
		decimal Value { get; set; }
	}

	public partial interface IFee : IFeeBase
	{
		decimal TotalPaidAmount { get; set; }
		decimal TotalUnpaidAmount { get; set; }
		/// <summary>
		/// TotalCharged and TotalPrincipalCharged are read-only here, unlike the paid and unpaid
		/// totals, which callers can set.
		/// </summary>
		decimal TotalCharged { get; }
		decimal TotalPrincipalCharged { get; }
		decimal RefundDepositAmount { get; set; }
		decimal PayingAmount { get; set; }
		int CalculationOrder { get; set; }
		bool IsSurchargeFee { get; set; }
		/// <summary>
		/// AdditionalDepositKeys is an untyped ArrayList, so the interface does not fix the type of
		/// its items.
		/// </summary>
		ArrayList AdditionalDepositKeys { get; set; }
		/// <summary>
		/// Each Pay method takes the payment by ref, so it can hand the caller back a different
		/// IFeePayment object. The IFeeRecalc argument supplies fee-type properties looked up by
		/// fee type key.
		/// </summary>
		Result PayFee(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp);
		Result PayFeeWithDepositFund(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp);
		/// <summary>
		/// PayDiscountFee is the only Pay method that takes no IFeeRecalc.
		/// </summary>
		Result PayDiscountFee(ref IFeePayment objPayment);
		Result PayFeeWithOverpayment(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp);
		Result UpdateDiscountFeeStatus(IFeePayment oPayment);
		Result UpdateFeeStatusBaseOnBalances();
		/// <summary>
		/// RecalcFee receives the sorted fee list and the last calculation order by ref, so the
		/// caller's list and counter can change between repeated calls.
		/// </summary>
		Result RecalcFee(ref ArrayList SortedFeeList, ref int nLastOrder, IFeeRecalc oFeeRecalc);
		Result ClearDepositBalance(IFeeTransaction oUserTrans);
		Result WaiveFee(string waiveComment);
		Result RecalculateFeeBilling(decimal dTranAmt);
		/// <summary>
		/// The computed value comes back through CalculatedValue, alongside the returned Result.
		/// </summary>
		Result CalculateRateTableValue(out decimal CalculatedValue, int RateCodeKey, DateTime RateTableEffectiveDate, IComponent ParentApplication, IComponent RateTableNodeSourceComponent);
		Result GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType cdrAdjustmentType, out int adjustmentLineItemSetupKey);
		Result ValidatePaymentMethod(ApplicationPaymentMethod appPaymentMethod);
		/// <summary>
		/// LineItemKey is a long, while the other keys on this interface are int.
		/// </summary>
		long LineItemKey { get; }
		Result ProcessBillingAccountTransfer(int sourceAccountKey, int destinationAccountKey, BillingAccountChangeTransferType transferType);
	}

	public partial interface IFeeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection carries Application, FeeTypeVersion and InitialDepositFee as int keys,
		/// where IFeeBase holds them as objects.
		/// </summary>
		int Application { get; set; }
		int ApplicationFeeKey { get; set; }
		int FeeTypeVersion { get; set; }
		int InitialDepositFee { get; set; }
	}

	public partial interface IFeeCollection : IFeeCollectionBase
	{
	}
}
