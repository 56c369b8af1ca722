/*
 * Links a fee type, held as an int key, and a product family to a billing line item setup. The
 * collection holds LineItemSetup as an int key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeTypeLineItemSetupLinkBase : IComponent
	{
		CDRProductFamily CDRProductFamily { get; set; }
		int FeeType { get; set; }
		Welririx.Billing.ILineItemSetup LineItemSetup { get; set; }
	}

	public partial interface IFeeTypeLineItemSetupLink : IFeeTypeLineItemSetupLinkBase
	{
	}

	public partial interface IFeeTypeLineItemSetupLinkCollectionBase : IComponentCollection
	{
		int LineItemSetup { get; set; }
	}

	public partial interface IFeeTypeLineItemSetupLinkCollection : IFeeTypeLineItemSetupLinkCollectionBase
	{
	}
}
