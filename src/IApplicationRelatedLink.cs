/*
 * Declares a relation between two applications, with display fields for lists.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The relation of two applications (table APRELATEDLINK).</summary>
	public partial interface IApplicationRelatedLinkBase : IComponent
	{
		IApplication Application1 { get; set; }
		/// <summary>
		/// Two applications, one at each side of the relation.
		/// </summary>
		IApplication Application2 { get; set; }
		int ApRelatedLinkKey { get; set; }
	}

	/// <summary>The link with its display-only fields (filled by ApplicationRelatedLinkCollection).</summary>
	public partial interface IApplicationRelatedLink : IApplicationRelatedLinkBase
	{
		/// <summary>
		/// The fields from here on are display-only and are filled by
		/// ApplicationRelatedLinkCollection.
		/// </summary>
		int ApKey { get; set; }
		string ApNo { get; set; }
		string Family { get; set; }
		string ApType { get; set; }
		string ApDesc { get; set; }
		string Status { get; set; }
		/// <summary>
		/// Holds the family as a short, next to the Family text.
		/// </summary>
		short FamilyEnum { get; set; }
		int ApProdKey { get; set; }
		string Account { get; set; }
		string Milestone { get; set; }
		string Location { get; set; }
		string Address { get; set; }
	}

	public partial interface IApplicationRelatedLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection carries both sides and the link key as ints.
		/// </summary>
		int Application1 { get; set; }
		int Application2 { get; set; }
		int ApRelatedLinkKey { get; set; }
	}

	public partial interface IApplicationRelatedLinkCollection : IApplicationRelatedLinkCollectionBase
	{
	}
}
