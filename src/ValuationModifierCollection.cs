using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


namespace Welririx.CDR
{
    /// <summary>
    /// A collection of ValuationModifier components.
    /// </summary> 
    [Serializable()]
    public class ValuationModifierCollection : ValuationModifierCollectionBase, IValuationModifierCollection
    {
        #region Component Initialization code

		/// <summary>
		/// Creates a new instance of the ValuationModifierCollection class.
		/// </summary>
		public ValuationModifierCollection() : base()
		{
		}

        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        public ValuationModifierCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		#endregion

    }

}
