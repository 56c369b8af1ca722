/*
 * Valuation setup records identified by ValuationSetupKey. The collection interfaces add no
 * members of their own.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationSetupBase : IComponent
	{
		int ValuationSetupKey { get; set; }
	}

	public partial interface IValuationSetup : IValuationSetupBase
	{
	}

	public partial interface IValuationSetupCollectionBase : IComponentCollection
	{
	}

	public partial interface IValuationSetupCollection : IValuationSetupCollectionBase
	{
	}
}
