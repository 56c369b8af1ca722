using System;
using System.Runtime.Serialization;

namespace Welririx.CDR
{
	#region FeeAdjustmentReasonCollection
	/// <summary>
	/// Collection for object FeeAdjustmentReason.
	///
	/// Unique identifier for the Reason code.
	/// 
	/// </summary>
	[Serializable]
	public class FeeAdjustmentReasonCollection : FeeAdjustmentReasonCollectionBase, IFeeAdjustmentReasonCollection
	{
		#region Constructors

		/// <summary>
		/// The empty constructor relies on the base to set the APFEEADJREAS table, its CODE key
		/// column and the default values.
		/// </summary>
		public FeeAdjustmentReasonCollection() : base()
		{
		}

		/// <summary>
		/// Serialization constructor; the base restores state and then sets table, key and defaults
		/// again.
		/// </summary>
		public FeeAdjustmentReasonCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
	#endregion
}
