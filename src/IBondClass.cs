// Interfaces of the BondClass code table (CDR.BONDCLASS), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBondClassBase : IComponentCode
	{
	}

	public partial interface IBondClass : IBondClassBase
	{
	}

	public partial interface IBondClassCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IBondClassCollection : IBondClassCollectionBase
	{
	}
}
