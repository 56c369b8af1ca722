// Interfaces of the BudgetNumber code table (CDR.APBGTNO), with the members called through them.
// Not the Resources budget number (Welririx.Resources.IBudgetNumber, keyed by an int).
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBudgetNumberBase : IComponentCode
	{
	}

	public partial interface IBudgetNumber : IBudgetNumberBase
	{
	}

	public partial interface IBudgetNumberCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IBudgetNumberCollection : IBudgetNumberCollectionBase
	{
	}
}
