/*
 * Concrete, serializable collection of plan copy review components; all of its members, including
 * table and key setup, come from its base class.
 */
using System;
using systemXml = System.Xml;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
    /// <summary>
    /// Implements the IPlanCopyReviewCollection interface
    /// </summary>
    [Serializable]
    public class PlanCopyReviewCollection : PlanCopyReviewCollectionBase, IPlanCopyReviewCollection
    {
        public PlanCopyReviewCollection() : base()
        {
        }

        #region Serialization Constructor
        /// <summary>
        /// Deserialization constructor that passes the stored state to the base.
        /// </summary>
        public PlanCopyReviewCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        #endregion
    }
}
