// Interfaces of the ValuationUseGroup code table (CDR.APUSEGROUP), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationUseGroupBase : IComponentCode
	{
	}

	public partial interface IValuationUseGroup : IValuationUseGroupBase
	{
	}

	public partial interface IValuationUseGroupCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IValuationUseGroupCollection : IValuationUseGroupCollectionBase
	{
	}
}
