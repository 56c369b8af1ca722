/*
 * Concrete use-group collection that adds only constructors, leaving table mapping, CODE handling
 * and defaults to its generated base.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
	/// <summary>
	///  ValuationUseGroupCollection.cs
	/// </summary>
	[Serializable]
	public class ValuationUseGroupCollection : ValuationUseGroupCollectionBase, IValuationUseGroupCollection
	{
		/// <summary>
		/// The base binds the collection to the APUSEGROUP table, keyed on CODE, and resets every
		/// field to its null default.
		/// </summary>
		public ValuationUseGroupCollection() : base()
		{}
		
		/// <summary>
		/// Serialization constructor; the base restores from info, then reapplies the same table,
		/// key column and defaults.
		/// </summary>
		public ValuationUseGroupCollection( SerializationInfo info, StreamingContext context ): base (info, context)
		{
		}
	}
}
