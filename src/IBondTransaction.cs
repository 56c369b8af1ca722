using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond transaction (table BONDTRN).</summary>
	public partial interface IBondTransactionBase : IComponent
	{
		decimal Amount { get; set; }
		IApplication Application { get; set; }
		Welririx.Resources.IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		IBond Bond { get; set; }
		int BondTransactionKey { get; set; }
		DateTime CloseDate { get; set; }
		string Comments { get; set; }
		BondTransactionItemType ItemType { get; set; }
		IBondTransactionType TransactionType { get; set; }
	}

	public partial interface IBondTransaction : IBondTransactionBase
	{
		Result AddBondTransaction();
		Result UpdateBondTransaction();
		Result DeleteBondTransaction();
	}

	public partial interface IBondTransactionCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		string AppliedBy { get; set; }
		int Bond { get; set; }
		int BondTransactionKey { get; set; }
		string TransactionType { get; set; }
	}

	public partial interface IBondTransactionCollection : IBondTransactionCollectionBase
	{
	}
}
