/*
 * Fee type interfaces: a fee type carries its product family, class, code, calculation and payment
 * order, flags and a set of dated versions. CurrentFeeTypeVersion is read-only. GetVersion and
 * GetVersionDate both take the parent application, and GetVersionDate returns a date through an
 * out argument.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeTypeBase : IComponent
	{
		short CalculationOrder { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		ApplicationFeeType FeeClass { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		int FeeTypeKey { get; set; }
		IFeeTypeVersionCollection FeeTypeVersions { get; }
		IFeeType InitialDepositFee { get; set; }
		bool IsRefundable { get; set; }
		bool IsSurcharge { get; set; }
		short PaymentOrder { get; set; }
		bool UseInJobEstimation { get; set; }
	}

	public partial interface IFeeType : IFeeTypeBase
	{
		IFeeTypeVersion CurrentFeeTypeVersion { get; }
		Result GetVersion(IComponent ParentApplication);
		Result GetVersionDate(IComponent ParentApplication, out DateTime VersionDate);
	}

	public partial interface IFeeTypeCollectionBase : IComponentCollection
	{
		int FeeTypeKey { get; set; }
		int InitialDepositFee { get; set; }
	}

	public partial interface IFeeTypeCollection : IFeeTypeCollectionBase
	{
	}
}
