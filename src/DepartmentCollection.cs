using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
    /// <summary>
    /// A collection class that inherits from DepartmentCollectionBase.
    ///  Used to add additional functionality to a DepartmentCollectionBase.
    ///  See DepartmentCollectionBase for the full method and property list.
    /// </summary>
    [Serializable]
    public class DepartmentCollection : DepartmentCollectionBase, IDepartmentCollection
    {
        /// <summary>
        /// Adds no members of its own; all behaviour comes from the base collection.
        /// </summary>
        public DepartmentCollection()
            : base()
        { }

        /// <summary>
        /// Serialization constructor; the base re-registers the table and key column and resets
        /// defaults.
        /// </summary>
        public DepartmentCollection(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
    }
}
