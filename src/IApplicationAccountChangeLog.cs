using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>A change of an application's billing account (table APBILLACCTCHNGLOG).</summary>
	public partial interface IApplicationAccountChangeLogBase : IComponent
	{
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		IApplication Application { get; set; }
		int ApplicationAccountChangeLogKey { get; set; }
		string Comments { get; set; }
		int FromBillingAccountKey { get; set; }
		int ToBillingAccountKey { get; set; }
		bool WereTransactionsTransferred { get; set; }
	}

	public partial interface IApplicationAccountChangeLog : IApplicationAccountChangeLogBase
	{
	}

	public partial interface IApplicationAccountChangeLogCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ApplicationAccountChangeLogKey { get; set; }
	}

	public partial interface IApplicationAccountChangeLogCollection : IApplicationAccountChangeLogCollectionBase
	{
	}
}
