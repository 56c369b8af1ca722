using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR {

	#region Class Definition
	/// <summary>
	/// Class to hold the set of records that define the Rate Groups that are NOT associated with essentials.  For example Swimming Pool is a Rate Group.
	/// </summary>
	[Serializable()]
	public class FeeGroupCollection : FeeGroupCollectionBase, IFeeGroupCollection {

		#region Constructors
		/// <summary>
		/// Adds nothing to the base; the base constructor sets the FEEGROUP table, the CODE key
		/// column and the default values.
		/// </summary>
		public FeeGroupCollection(){
		}

		/// <summary>
		/// Deserialization constructor; the base repeats that setup after restoring state.
		/// </summary>
		public FeeGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		#endregion Constructors

	}
	#endregion Class Definition
}
