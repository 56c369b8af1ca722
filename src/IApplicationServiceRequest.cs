using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of a CRM service request to an application (table APCUST).</summary>
	public partial interface IApplicationServiceRequestBase : IComponent
	{
		Welririx.CRM.IServiceRequest ServiceRequest { get; set; }
	}

	public partial interface IApplicationServiceRequest : IApplicationServiceRequestBase
	{
	}

	public partial interface IApplicationServiceRequestCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ServiceRequest { get; set; }
	}

	public partial interface IApplicationServiceRequestCollection : IApplicationServiceRequestCollectionBase
	{
	}
}
