/*
 * Declares a bill generation run log.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBillGenerationRunLogBase : IComponent
	{
		/// <summary>
		/// Number of the run this log entry belongs to.
		/// </summary>
		int BillGenerationRunNumber { get; set; }
	}

	public partial interface IBillGenerationRunLog : IBillGenerationRunLogBase
	{
	}

	public partial interface IBillGenerationRunLogCollectionBase : IComponentCollection
	{
	}

	public partial interface IBillGenerationRunLogCollection : IBillGenerationRunLogCollectionBase
	{
	}
}
