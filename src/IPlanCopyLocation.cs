// Interfaces of the PlanCopyLocation code table (CDR.PLANCOPYLOCATION), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IPlanCopyLocationBase : IComponentCode
	{
		bool IsSinglePlan { get; set; }
	}

	public partial interface IPlanCopyLocation : IPlanCopyLocationBase
	{
	}
}
