using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationDetailBase : IComponent
	{
	}

	public partial interface IValuationDetail : IValuationDetailBase
	{
	}

	public partial interface IValuationDetailCollectionBase : IComponentCollection
	{
	}

	public partial interface IValuationDetailCollection : IValuationDetailCollectionBase
	{
	}
}
