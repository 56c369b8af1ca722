/*
 * Declares a plan copy shared by applications. It records its location, holder and status time. It
 * can be checked in, or checked out to a reviewer, applicant or outsource. Each move takes the
 * application key. The collection repeats each move with a template copy.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a common plan copy (table COMMONPLANCOPY).</summary>
	public partial interface ICommonPlanCopyBase : IComponent
	{
		int CommonPlanCopyKey { get; set; }
		/// <summary>
		/// Holder fields: which one applies follows the copy's status (Applicant, Reviewer or
		/// Outsource).
		/// </summary>
		Welririx.Resources.IContact Contact { get; set; }
		/// <summary>
		/// Time the copy status was last set.
		/// </summary>
		DateTime CopyStatusDateTime { get; set; }
		IPlanCopyLocation CurrentLocation { get; set; }
		IPlanCopyOutsource Outsource { get; set; }
		Welririx.Resources.IEmployee Reviewer { get; set; }
	}

	/// <summary>A plan copy shared by applications: where it is, who holds it, with a log.</summary>
	public partial interface ICommonPlanCopy : ICommonPlanCopyBase
	{
		/// <summary>
		/// Comment text attached to the log entry of a move.
		/// </summary>
		string LogComments { get; set; }
		/// <summary>
		/// Registers the copy against the given application key.
		/// </summary>
		Result Add(int ApKey);
		Result CheckInCopy(int APKey);
		Result CheckOutToReviewer(int APKey);
		Result CheckOutToApplicant(int APKey);
		Result CheckOutToOutsource(int APKey);
		Result ChangeReviewer(int APKey);
		Result ChangeApplicant(int APKey);
		Result ChangeOutsource(int APKey);
	}

	public partial interface ICommonPlanCopyCollectionBase : IComponentCollection
	{
		int CommonPlanCopyKey { get; set; }
		/// <summary>
		/// Here the reviewer is a string, whereas the item holds an employee object.
		/// </summary>
		string Reviewer { get; set; }
	}

	public partial interface ICommonPlanCopyCollection : ICommonPlanCopyCollectionBase
	{
		/// <summary>
		/// Each collection move takes an application key plus a template plan copy.
		/// </summary>
		Result CheckInCopy(int APKey, ICommonPlanCopy templatePlanCopy);
		Result CheckOutToReviewer(int APKey, ICommonPlanCopy templatePlanCopy);
		Result CheckOutToApplicant(int APKey, ICommonPlanCopy templatePlanCopy);
		Result CheckOutToOutsource(int APKey, ICommonPlanCopy templatePlanCopy);
		Result ChangeReviewer(int APKey, ICommonPlanCopy templatePlanCopy);
		Result ChangeApplicant(int APKey, ICommonPlanCopy templatePlanCopy);
		Result ChangeOutsource(int APKey, ICommonPlanCopy templatePlanCopy);
	}
}
