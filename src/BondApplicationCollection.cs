using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR {
/// <summary>
/// This class represents a collection of bond application components.
/// </summary>
	[Serializable]
	public class BondApplicationCollection : Welririx.CDR.BondApplicationCollectionBase, IBondApplicationCollection
	{
		/// <summary>
		/// The collection relies on the base constructor, which sets the table, the key column and
		/// the parent links to application and bond.
		/// </summary>
		public BondApplicationCollection()
			: base()
		{
		}

		/// <summary>
		/// Deserialization sets up the same table, key and parent links as the default constructor.
		/// </summary>
		public BondApplicationCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
