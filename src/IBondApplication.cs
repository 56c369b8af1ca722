/*
 * Declares the link between a bond and an application.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond-application link (table BONDAPPL).</summary>
	public partial interface IBondApplicationBase : IComponent
	{
		IApplication Application { get; set; }
		IBond Bond { get; set; }
	}

	public partial interface IBondApplication : IBondApplicationBase
	{
		/// <summary>
		/// Adds this bond-application link.
		/// </summary>
		Result AddBondApplication();
	}

	public partial interface IBondApplicationCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection carries both ends as int keys; the item holds the objects.
		/// </summary>
		int Application { get; set; }
		int Bond { get; set; }
	}

	public partial interface IBondApplicationCollection : IBondApplicationCollectionBase
	{
	}
}
