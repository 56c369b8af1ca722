using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a plan copy's link to a review (table PLANCOPYREVIEW).</summary>
	public partial interface IPlanCopyReviewBase : IComponent
	{
		IPlanCopy PlanCopy { get; set; }
	}

	public partial interface IPlanCopyReview : IPlanCopyReviewBase
	{
	}

	public partial interface IPlanCopyReviewCollectionBase : IComponentCollection
	{
		int PlanCopy { get; set; }
	}

	public partial interface IPlanCopyReviewCollection : IPlanCopyReviewCollectionBase
	{
	}
}
