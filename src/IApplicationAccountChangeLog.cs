using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>A change of an application's billing account (table APBILLACCTCHNGLOG).</summary>
	public partial interface IApplicationAccountChangeLogBase : IComponent
	{
	}

	public partial interface IApplicationAccountChangeLog : IApplicationAccountChangeLogBase
	{
	}

	public partial interface IApplicationAccountChangeLogCollectionBase : IComponentCollection
	{
	}

	public partial interface IApplicationAccountChangeLogCollection : IApplicationAccountChangeLogCollectionBase
	{
	}
}
