using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface ITemplateSetupBase : IComponent
	{
		Welririx.CDR.Building.ILogType BldgIRAutoAssignFailedLogType { get; set; }
		Welririx.CDR.CodeEnforcement.ILogType CaseIRAutoAssignFailedLogType { get; set; }
		Welririx.Resources.IBudgetNumber CashBudgetNumber { get; set; }
		Welririx.Resources.IBudgetNumber CashRoundingBudgetNumber { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		bool IsAutomaticConfirmationOn { get; set; }
		Welririx.CDR.BusinessLicense.ILogType LicIRAutoAssignFailedLogType { get; set; }
		Welririx.Resources.IBudgetNumber OverpaymentBudgetNumber { get; set; }
		Welririx.CDR.Planning.ILogType PlanIRAutoAssignFailedLogType { get; set; }
		Welririx.CDR.Project.ILogType ProjIRAutoAssignFailedLogType { get; set; }
		ApplicationSiteOption PropertyOption { get; set; }
		Welririx.Resources.IBudgetNumber RevenueBudgetNumber { get; set; }
		bool ShowAsset { get; set; }
		CDRStartTab StartTab { get; set; }
		Welririx.CDR.TradeLicense.ILogType TradeIRAutoAssignFailedLogType { get; set; }
		Welririx.CDR.Use.ILogType UseIRAutoAssignFailedLogType { get; set; }
	}

	public partial interface ITemplateSetup : ITemplateSetupBase
	{
	}

	public partial interface ITemplateSetupCollectionBase : IComponentCollection
	{
		int CDRProductFamily { get; set; }
	}

	public partial interface ITemplateSetupCollection : ITemplateSetupCollectionBase
	{
	}
}
