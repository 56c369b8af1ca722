/*
 * Dated versions of a fee type, each with an EffectiveDate and amount limits. Value, quantity and
 * minimum balance each have a calculation type set beside a fixed figure and a formula handler,
 * and value also has a rate code. The collection looks a version up by date.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeTypeVersionBase : IComponent
	{
		DateTime EffectiveDate { get; set; }
		IFeeType FeeType { get; set; }
		int FeeTypeVersionKey { get; set; }
		decimal MaximumFeeAmount { get; set; }
		decimal MinimumBalance { get; set; }
		CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get; set; }
		Welririx.Core.IEventHandler MinimumBalanceFormula { get; set; }
		decimal MinimumFeeAmount { get; set; }
		double Quantity { get; set; }
		CDRFeeQuantityCalcType QuantityCalculationType { get; set; }
		Welririx.Core.IEventHandler QuantityFormula { get; set; }
		/// <summary>
		/// The minimum and maximum fee amounts are each paired with their own Use flag.
		/// </summary>
		bool UseMaximumFeeAmount { get; set; }
		bool UseMinimumFeeAmount { get; set; }
		/// <summary>
		/// Value is a double here, whereas IFee.Value is a decimal.
		/// </summary>
		double Value { get; set; }
		CDRFeeValueCalcType ValueCalculationType { get; set; }
		Welririx.Core.IEventHandler ValueFormula { get; set; }
		Welririx.Resources.RateTable.IRateCode ValueRateCode { get; set; }
		Welririx.Core.IEventHandler ValueRateTableFormula { get; set; }
	}

	public partial interface IFeeTypeVersion : IFeeTypeVersionBase
	{
		bool IsDuplicateVersion(IFeeTypeVersion CheckVersion);
	}

	public partial interface IFeeTypeVersionCollectionBase : IComponentCollection
	{
		int FeeType { get; set; }
		int FeeTypeVersionKey { get; set; }
		int MinimumBalanceFormula { get; set; }
		int QuantityFormula { get; set; }
		int ValueFormula { get; set; }
		int ValueRateCode { get; set; }
		int ValueRateTableFormula { get; set; }
	}

	public partial interface IFeeTypeVersionCollection : IFeeTypeVersionCollectionBase
	{
		/// <summary>
		/// The version found comes back through ReturnVersion, alongside the returned Result.
		/// </summary>
		Result GetVersion(DateTime VersionDate, out IFeeTypeVersion ReturnVersion);
	}
}
