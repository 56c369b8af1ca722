// Interfaces of the PlanCopyOutsource code table (CDR.PLANCOPYOUTSOURCE), with the members called through them.
using Welririx.Core;

namespace Welririx.CDR
{
	public partial interface IPlanCopyOutsourceBase : IComponentCode
	{
	}

	public partial interface IPlanCopyOutsource : IPlanCopyOutsourceBase
	{
	}
}
