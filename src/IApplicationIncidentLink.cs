using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of an application to an incident (table APINCDLNK).</summary>
	public partial interface IApplicationIncidentLinkBase : IComponent
	{
		IApplication Application { get; set; }
		int ApplIncidentKey { get; set; }
		Welririx.Incident.IIncident Incident { get; set; }
	}

	public partial interface IApplicationIncidentLink : IApplicationIncidentLinkBase
	{
		bool LinkExists(int nIncidentKey, int nApplicationKey);
	}

	public partial interface IApplicationIncidentLinkCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ApplIncidentKey { get; set; }
		int Incident { get; set; }
	}

	public partial interface IApplicationIncidentLinkCollection : IApplicationIncidentLinkCollectionBase
	{
	}
}
