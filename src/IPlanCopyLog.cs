/*
 * Plan copy log entries: each ties an application and a common plan copy to a status, location,
 * outsource, reviewer, contact and check-in/out target type, with a time, a version string and
 * comments.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a plan copy log entry (table PLANCOPYLOG).</summary>
	public partial interface IPlanCopyLogBase : IComponent
	{
		IApplication Application { get; set; }
		CheckOutType CheckedInOutToType { get; set; }
		string Comments { get; set; }
		ICommonPlanCopy CommonPlanCopy { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		IPlanCopyLocation Location { get; set; }
		DateTime LogDateTime { get; set; }
		IPlanCopyOutsource Outsource { get; set; }
		int PlanCopyLogKey { get; set; }
		Welririx.Resources.IEmployee Reviewer { get; set; }
		PlanCopyLogStatusType Status { get; set; }
		string Version { get; set; }
	}

	public partial interface IPlanCopyLog : IPlanCopyLogBase
	{
		/// <summary>
		/// AddedBy is read-only, so callers cannot set who added the entry.
		/// </summary>
		string AddedBy { get; }
	}

	public partial interface IPlanCopyLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Reviewer becomes a string in the collection, while the other references are int keys.
		/// </summary>
		int Application { get; set; }
		int CommonPlanCopy { get; set; }
		int PlanCopyLogKey { get; set; }
		string Reviewer { get; set; }
	}

	public partial interface IPlanCopyLogCollection : IPlanCopyLogCollectionBase
	{
	}
}
