using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR
{
    /// <summary>
    /// This collection is used to process multiple instances of FeePayment components.
    /// </summary> 
    [Serializable()]
    public class FeePaymentCollection : FeePaymentCollectionBase, IFeePaymentCollection
    {
        #region Constructors

        /// <summary>
        /// All table, key and default setup is done in the base constructor.
        /// </summary>
        public FeePaymentCollection() : base()
        {
        }

        /// <summary>
        /// This constructor is needed for deserialization and passes the stream to the base class.
        /// </summary>
        public FeePaymentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
    }
}
