using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// The generated members of an application record (table AP).
	/// </summary>
	public partial interface IApplicationBase : IComponent
	{
		int Account { get; set; }
		int ApplicationKey { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		int CDRProductFamilyApplicationKey { get; set; }
		IApplicationAttachmentCollection ApplicationAttachments { get; }
		IApplicationGroupLinkCollection ApplicationGroups { get; }
		IApplicationParcelCollection ApplicationParcels { get; }
		IApplicationPropertyCollection ApplicationProperties { get; }
		IApplicationServiceRequestCollection AppServiceRequests { get; }
		IBondApplicationCollection BondApplications { get; }
		IFeePaymentCollection FeePayments { get; }
		IRefundTransactionCollection FeeRefunds { get; }
		IFeeCollection Fees { get; }
		IFeeTransactionCollection FeeTransactions { get; }
		IApplicationIncidentLinkCollection IncApplications { get; }
		IPlanCopyCollection PlanCopies { get; }
	}

	/// <summary>
	/// An application: the members other components call on it.
	/// </summary>
	public partial interface IApplication : IApplicationBase
	{
		string ApplicationNumber { get; set; }
		int BillTypeKey { get; set; }
		Result GetAllBalances(decimal[] dmRetBalance, APFeeBalanceFlags nFeeTransFlag, int[] dwKeys, CDRProductFamily nProductFamily);
		Result GetLinkedAgencyComponent(string Moniker, IComponent ParentApplication, out IEnhancedComponent AgencyComponent);
		Result ProcessNextState();
		Result HasAccountChanged(ICommonApplication application, ICommonApplicant applicant, short accountType, out int accountKey);
	}

	public partial interface IApplicationCollectionBase : IComponentCollection
	{
		int ApplicationKey { get; set; }
	}

	public partial interface IApplicationCollection : IApplicationCollectionBase
	{
		Result GetOpenApplicationsByAccount(int AccountKey, out DataSet dsApplications);
		Result GetClosedApplicationsByAccount(int AccountKey, out DataSet dsApplications);
	}
}
