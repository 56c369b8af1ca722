namespace Welririx.CDR
{
	/// <summary>
	/// Kind of billing adjustment line item setup that Fee.GetBillingAdjustmentLineItemSetupKey looks for
	/// or creates. Spellings used for the same kind are aliases.
	/// </summary>
	public enum CDRBillingAdjustmentLineItemSetupType
	{
		CDRAdjustment = 0,
		Adjustments = CDRAdjustment,
		CDRRefundAdjustment = 1,
		CDRDepositAdjustment = 2,
		CDRApplyDepositAdjustment = 3,
		CDRRefundDepositAdjustment = 4,
		DepositRefund = CDRRefundDepositAdjustment,
		CDRClearDepositAdjustment = 5
	}
}
