// Interfaces of the BondTransactionType code table (CDR.BONDTRNTYPE), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBondTransactionTypeBase : IComponentCode
	{
	}

	public partial interface IBondTransactionType : IBondTransactionTypeBase
	{
	}

	public partial interface IBondTransactionTypeCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IBondTransactionTypeCollection : IBondTransactionTypeCollectionBase
	{
	}
}
