using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using Welririx.Core;


namespace Welririx.CDR
{
    /// <summary>
    /// FeeRateTableCalculationDetail collection . 
    /// </summary>
    [Serializable()]
    public class FeeRateTableCalculationDetailCollection : FeeRateTableCalculationDetailCollectionBase, IFeeRateTableCalculationDetailCollection
    {        
        /// <summary>
        /// Default Constructor for FeeRateTableCalculationDetailCollection
        /// </summary>
        public FeeRateTableCalculationDetailCollection() : base()
        {
        }

        /// <summary>
        /// Serialisation constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming Context</param>
        public FeeRateTableCalculationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }



    } // End of Class FeeRateTableCalculationDetailCollection
} // End of namespace Welririx.CDR
namespace Welririx.CDR
{
    using System;
    /// <summary>
    /// The collection interface combines the generic component collection contract with the
    /// generated base interface so callers can use either view.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]    
    public interface IFeeRateTableCalculationDetailCollection : Welririx.Core.Business.IComponentCollection, Welririx.CDR.IFeeRateTableCalculationDetailCollectionBase {
    }
}
