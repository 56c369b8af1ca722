using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of a CRM service request to an application (table APCUST).</summary>
	public partial interface IApplicationServiceRequestBase : IComponent
	{
		IApplication Application { get; set; }
		Welririx.CRM.IServiceRequest ServiceRequest { get; set; }
		int ServiceRequestApplicationKey { get; set; }
	}

	public partial interface IApplicationServiceRequest : IApplicationServiceRequestBase
	{
		Result AddNew(int nServReqNo, int nApplicatoinKey);
		bool IsExisting(int nServReqNo, int nApplicatoinKey);
		Result RemoveExistingLink(int nAppServReqKey);
		Result DeleteCSRRecords();
	}

	public partial interface IApplicationServiceRequestCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ServiceRequest { get; set; }
		int ServiceRequestApplicationKey { get; set; }
	}

	public partial interface IApplicationServiceRequestCollection : IApplicationServiceRequestCollectionBase
	{
	}
}
