/*
 * Declares a bond transaction tied to an application.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond transaction (table BONDTRN).</summary>
	public partial interface IBondTransactionBase : IComponent
	{
		decimal Amount { get; set; }
		IApplication Application { get; set; }
		/// <summary>
		/// Kind of transaction item.
		/// </summary>
		BondTransactionItemType ItemType { get; set; }
	}

	public partial interface IBondTransaction : IBondTransactionBase
	{
	}

	public partial interface IBondTransactionCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection carries the application and the bond as int keys.
		/// </summary>
		int Application { get; set; }
		int Bond { get; set; }
	}

	public partial interface IBondTransactionCollection : IBondTransactionCollectionBase
	{
	}
}
