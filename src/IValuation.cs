/*
 * Valuation records identified by ValuationKey. The collection exposes Application as an int key.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationBase : IComponent
	{
		int ValuationKey { get; set; }
	}

	public partial interface IValuation : IValuationBase
	{
	}

	public partial interface IValuationCollectionBase : IComponentCollection
	{
		int Application { get; set; }
	}

	public partial interface IValuationCollection : IValuationCollectionBase
	{
	}
}
