using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>
    /// Collection of PlanCopyTypes.
    /// </summary>
    [System.Serializable]
    public class PlanCopyTypeCollection : PlanCopyTypeCollectionBase, IPlanCopyTypeCollection
    {        
        /// <summary>
        /// Initializes a new instance of <see cref="PlanCopyTypeCollection"/> class.
        /// </summary>
        public PlanCopyTypeCollection() {}

        /// <summary>
        /// Initializes a new instance of <see cref="PlanCopyTypeCollection"/> class.
        /// </summary>
        public PlanCopyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context){}
    }
}
