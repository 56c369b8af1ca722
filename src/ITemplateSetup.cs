/*
 * Template setup for each product family: whether automatic confirmation is on, and the
 * overpayment budget number. The collection holds CDRProductFamily as an int rather than the enum.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface ITemplateSetupBase : IComponent
	{
		CDRProductFamily CDRProductFamily { get; set; }
		bool IsAutomaticConfirmationOn { get; set; }
		Welririx.Resources.IBudgetNumber OverpaymentBudgetNumber { get; set; }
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
