using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a plan copy's link to a review (table PLANCOPYREVIEW).</summary>
	public partial interface IPlanCopyReviewBase : IComponent
	{
		Welririx.CDR.Building.IReview BuildingReview { get; set; }
		IPlanCopy PlanCopy { get; set; }
		int PlanCopyReviewKey { get; set; }
		Welririx.CDR.Planning.IReview PlanningReview { get; set; }
		Welririx.CDR.Project.IReview ProjectReview { get; set; }
		Welririx.CDR.Use.IReview UseReview { get; set; }
	}

	public partial interface IPlanCopyReview : IPlanCopyReviewBase
	{
	}

	public partial interface IPlanCopyReviewCollectionBase : IComponentCollection
	{
		int BuildingReview { get; set; }
		int PlanCopy { get; set; }
		int PlanCopyReviewKey { get; set; }
		int PlanningReview { get; set; }
		int ProjectReview { get; set; }
		int UseReview { get; set; }
	}

	public partial interface IPlanCopyReviewCollection : IPlanCopyReviewCollectionBase
	{
	}
}
