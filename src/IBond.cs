using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond (table BOND).</summary>
	public partial interface IBondBase : IComponent
	{
		int BondKey { get; set; }
		IBondTransactionCollection BondTransactions { get; }
	}

	/// <summary>A bond.</summary>
	public partial interface IBond : IBondBase
	{
	}

	public partial interface IBondCollectionBase : IComponentCollection
	{
		int BondKey { get; set; }
	}
}
