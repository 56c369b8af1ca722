/*
 * Declares a link between one application and one group.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of an application to an application group (table APGRPLINK).</summary>
	public partial interface IApplicationGroupLinkBase : IComponent
	{
		IApplication Application { get; set; }
		/// <summary>
		/// Both ends are objects here.
		/// </summary>
		IApplicationGroup ApplicationGroup { get; set; }
	}

	public partial interface IApplicationGroupLink : IApplicationGroupLinkBase
	{
	}

	public partial interface IApplicationGroupLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection side carries both ends as int keys.
		/// </summary>
		int Application { get; set; }
		int ApplicationGroup { get; set; }
	}

	public partial interface IApplicationGroupLinkCollection : IApplicationGroupLinkCollectionBase
	{
	}
}
