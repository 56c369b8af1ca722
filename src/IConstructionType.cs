// Interfaces of the ConstructionType code table (CDR.APCONSTRUCTIONTYPE), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IConstructionTypeBase : IComponentCode
	{
	}

	public partial interface IConstructionType : IConstructionTypeBase
	{
	}
}
