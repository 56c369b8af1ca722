using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeTypeBase : IComponent
	{
		string AccountPrefix { get; set; }
		FeeTypeUsedFor AtCostUsedFor { get; set; }
		bool AutoPayFee { get; set; }
		short CalculationOrder { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IBudgetNumber DestinationBudgetNumber { get; set; }
		string DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		ApplicationFeeType FeeClass { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		IFeeGroup FeeGroup { get; set; }
		int FeeTypeKey { get; set; }
		IFeeTypeVersionCollection FeeTypeVersions { get; }
		IFeeType InitialDepositFee { get; set; }
		bool IsRefundable { get; set; }
		bool IsSurcharge { get; set; }
		bool IsWaivable { get; set; }
		int PaymentMethodFlag { get; set; }
		short PaymentOrder { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetNumber { get; set; }
		bool UseInJobEstimation { get; set; }
		string VersionDateBind { get; set; }
		string VersionDateMoniker { get; set; }
	}

	public partial interface IFeeType : IFeeTypeBase
	{
		bool IsCashMethodAllowed { get; set; }
		bool IsCheckMethodAllowed { get; set; }
		bool IsCreditMethodAllowed { get; set; }
		bool IsDebitMethodAllowed { get; set; }
		bool IsEscrowMethodAllowed { get; set; }
		bool IsMiscMethodAllowed { get; set; }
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
		Result Load(CDRProductFamily CdrProductFamily, ApplicationFeeType FeeClass, FeeTypeUsedFor AtCostUsedFor);
	}
}
