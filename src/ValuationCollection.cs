using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	#region Collection Class
	/// <summary>
	///This class contains properties and methods that represent the database table APVLTN.
	/// </summary>
	[Serializable]
	public class ValuationCollection: ValuationCollectionBase, IValuationCollection
	{
		#region Construction
		/// <summary>
		/// Filter columns such as Application must be set before Load, which then fills the
		/// collection with Valuation records.
		/// </summary>
		public ValuationCollection() : base()
		{
		}

		public ValuationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
	#endregion
}
