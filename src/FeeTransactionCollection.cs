using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Serializable, with both constructors doing the same setup.
	/// </summary>
	[Serializable()]
	public class FeeTransactionCollection : FeeTransactionCollectionBase, IFeeTransactionCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor used when creating a new component.
		/// </summary>
		public FeeTransactionCollection() : base()
		{
			this.UseParentLineage = false;

		}

		/// <summary>
		/// Constructor used by .NET serialization.
		/// </summary>
		public FeeTransactionCollection( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			// Set after the base constructor, which already added the parent linkages and applied
			// defaults, so this collection is not bound to its parent lineage.
			this.UseParentLineage = false;

		}

		#endregion
	} // End of Class
} // End of Namespace
