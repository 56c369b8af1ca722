// Interfaces of the PlanCopyOutsource code table (CDR.PLANCOPYOUTSOURCE), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IPlanCopyOutsourceBase : IComponentCode
	{
	}

	public partial interface IPlanCopyOutsource : IPlanCopyOutsourceBase
	{
	}
}
