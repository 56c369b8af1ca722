// Interfaces of the FeeGroup code table (CDR.FEEGROUP), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeGroupBase : IComponentCode
	{
	}

	public partial interface IFeeGroup : IFeeGroupBase
	{
	}

	public partial interface IFeeGroupCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IFeeGroupCollection : IFeeGroupCollectionBase
	{
	}
}
