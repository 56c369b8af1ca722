// Interfaces of the ValuationModifier code table (CDR.APSUMOD), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationModifierBase : IComponentCode
	{
	}

	public partial interface IValuationModifier : IValuationModifierBase
	{
	}

	public partial interface IValuationModifierCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IValuationModifierCollection : IValuationModifierCollectionBase
	{
	}
}
