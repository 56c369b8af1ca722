using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IBillGenerationRunLogBase : IComponent
	{
		DateTime BillDate { get; set; }
		DateTime BillDelinquencyDate { get; set; }
		DateTime BillDueDate { get; set; }
		int BillGenerationRunNumber { get; set; }
		int BillGenerationScheme { get; set; }
		string BillMemo { get; set; }
		DateTime PenaltyRunDate { get; set; }
		DateTime PenaltyRunToDelinqDate { get; set; }
		IBillGenerationRunLog ReversingPenaltyRun { get; set; }
		DateTime RunCompletedDateTime { get; set; }
		string RunType { get; set; }
	}

	public partial interface IBillGenerationRunLog : IBillGenerationRunLogBase
	{
	}

	public partial interface IBillGenerationRunLogCollectionBase : IComponentCollection
	{
		int BillGenerationRunNumber { get; set; }
		int ReversingPenaltyRun { get; set; }
	}

	public partial interface IBillGenerationRunLogCollection : IBillGenerationRunLogCollectionBase
	{
	}
}
