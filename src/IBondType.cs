// Interfaces of the BondType code table (CDR.BONDTYPE), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBondTypeBase : IComponentCode
	{
	}

	public partial interface IBondType : IBondTypeBase
	{
	}
}
