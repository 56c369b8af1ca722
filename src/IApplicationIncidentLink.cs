/*
 * Declares an application-incident link.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of an application to an incident (table APINCDLNK).</summary>
	public partial interface IApplicationIncidentLinkBase : IComponent
	{
	}

	public partial interface IApplicationIncidentLink : IApplicationIncidentLinkBase
	{
	}

	public partial interface IApplicationIncidentLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection carries the application and the incident as int keys; the item declares
		/// no members.
		/// </summary>
		int Application { get; set; }
		int Incident { get; set; }
	}

	public partial interface IApplicationIncidentLinkCollection : IApplicationIncidentLinkCollectionBase
	{
	}
}
