using System; 
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;


namespace Welririx.CDR
{
	/// <summary>
	/// A collection of relation capacity codes. 
    /// </summary>
	[Serializable]
	public class RelationCapacityCollection : RelationCapacityCollectionBase, IRelationCapacityCollection, IComponentCode
	{
		/// <summary>
		/// Create a new instance of the Business Object.
		/// </summary>
		public RelationCapacityCollection() 
		{
		}

		/// <summary>
		/// Create a new instance of the Business Object.
		/// </summary>
		public RelationCapacityCollection(System.Runtime.Serialization.SerializationInfo info,
			  System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}


        /// <summary>
        /// The relation capacity code.
        /// </summary>
		string IComponentCode.Code
		{
			get
			{
				// Returns the stored value, which is NullDefault.StringDefault after an empty
				// value was set.
				return Code;
			}
			set
			{
				// Routes through the virtual Code setter, so writes via IComponentCode get the
				// same dirty marking, null handling for empty values, parent notification and
				// change event as direct writes.
				Code = value;
			}
		}
	}

}
