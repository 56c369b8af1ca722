using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond (table BOND).</summary>
	public partial interface IBondBase : IComponent
	{
		int BondKey { get; set; }
		string BondNumber { get; set; }
		IBondClass BondClass { get; set; }
		IBondType BondType { get; set; }
		string Comments { get; set; }
		DateTime ExpireDate { get; set; }
		string PolicyBond { get; set; }
		Welririx.Resources.IEmployee ReceivedBy { get; set; }
		DateTime ReceivedDateTime { get; set; }
		IBondApplicationCollection BondApplications { get; }
		IBondContactCollection BondContacts { get; }
		IBondTransactionCollection BondTransactions { get; }
	}

	/// <summary>A bond, with its totals.</summary>
	public partial interface IBond : IBondBase
	{
		decimal Balance { get; set; }
		decimal Deposits { get; set; }
		decimal Releases { get; set; }
		Result AddBond();
		Result UpdateBond();
		Result DeleteBond();
	}

	public partial interface IBondCollectionBase : IComponentCollection
	{
		string BondClass { get; set; }
		int BondKey { get; set; }
		string BondType { get; set; }
		string ReceivedBy { get; set; }
	}

	public partial interface IBondCollection : IBondCollectionBase
	{
	}
}
