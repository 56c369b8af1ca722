/*
 * Splits the application contract in two. IApplicationBase carries the record's key, account,
 * product family and child collections. IApplication adds the number, billing and workflow calls.
 * The collection interfaces add an ApplicationKey.
 */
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
		/// <summary>
		/// Stored in CDRPRODFAMILY; 0 means not set.
		/// </summary>
		CDRProductFamily CDRProductFamily { get; set; }
		int CDRProductFamilyApplicationKey { get; set; }
		IApplicationAttachmentCollection ApplicationAttachments { get; }
		IBondApplicationCollection BondApplications { get; }
		IFeeCollection Fees { get; }
	}

	/// <summary>
	/// An application: the members other components call on it.
	/// </summary>
	public partial interface IApplication : IApplicationBase
	{
		string ApplicationNumber { get; set; }
		int BillTypeKey { get; set; }
		/// <summary>
		/// The caller owns both arrays: GetUnpaidAtCostFees sizes them to 15 and reads the fee key
		/// from dwKeys[1] and the balance due from dmRetBalance[4].
		/// </summary>
		Result GetAllBalances(decimal[] dmRetBalance, APFeeBalanceFlags nFeeTransFlag, int[] dwKeys, CDRProductFamily nProductFamily);
		Result GetLinkedAgencyComponent(string Moniker, IComponent ParentApplication, out IEnhancedComponent AgencyComponent);
		Result ProcessNextState();
		/// <summary>
		/// Takes the family's application and applicant plus an account type, and returns the found
		/// account key through accountKey.
		/// </summary>
		Result HasAccountChanged(ICommonApplication application, ICommonApplicant applicant, short accountType, out int accountKey);
	}

	public partial interface IApplicationCollectionBase : IComponentCollection
	{
		int ApplicationKey { get; set; }
	}

	public partial interface IApplicationCollection : IApplicationCollectionBase
	{
	}
}
