// Interfaces of the BondContactCapacity code table (CDR.BONDCNTCCAPACITY), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBondContactCapacityBase : IComponentCode
	{
	}

	public partial interface IBondContactCapacity : IBondContactCapacityBase
	{
	}

	public partial interface IBondContactCapacityCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IBondContactCapacityCollection : IBondContactCapacityCollectionBase
	{
	}
}
