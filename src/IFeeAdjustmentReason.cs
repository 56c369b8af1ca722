// Interfaces of the FeeAdjustmentReason code table (CDR.APFEEADJREAS), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeAdjustmentReasonBase : IComponentCode
	{
	}

	public partial interface IFeeAdjustmentReason : IFeeAdjustmentReasonBase
	{
	}

	public partial interface IFeeAdjustmentReasonCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IFeeAdjustmentReasonCollection : IFeeAdjustmentReasonCollectionBase
	{
	}
}
