/*
 * Records one rate-table calculation for a fee: its IFee and fee type version, the calculation
 * detail, when it ran, the table's effective date and whether a minimum charge was applied. The
 * collection holds Fee and FeeTypeVersion as int keys.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	// IFeeRateTableCalculationDetailCollection is declared in FeeRateTableCalculationDetailCollection.cs.
	public partial interface IFeeRateTableCalculationDetailBase : IComponent
	{
		DateTime CalculationDateTime { get; set; }
		Welririx.Resources.RateTable.ICalculationDetail CalculationDetail { get; set; }
		IFee Fee { get; set; }
		IFeeTypeVersion FeeTypeVersion { get; set; }
		DateTime RateTableEffectiveDate { get; set; }
		bool WasMinimumChargeApplied { get; set; }
	}

	public partial interface IFeeRateTableCalculationDetail : IFeeRateTableCalculationDetailBase
	{
	}

	public partial interface IFeeRateTableCalculationDetailCollectionBase : IComponentCollection
	{
		int Fee { get; set; }
		int FeeTypeVersion { get; set; }
	}
}
