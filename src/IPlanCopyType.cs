// Interfaces of the PlanCopyType code table (CDR.PLANCOPYTYPE), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IPlanCopyTypeBase : IComponentCode
	{
	}

	public partial interface IPlanCopyType : IPlanCopyTypeBase
	{
	}

	public partial interface IPlanCopyTypeCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IPlanCopyTypeCollection : IPlanCopyTypeCollectionBase
	{
	}
}
