/*
 * Concrete bond transaction type collection that adds nothing to its base class; both constructors
 * only forward.
 */
using System;
using Welririx.CDR;
using Welririx.Core.Business;



namespace Welririx.CDR
{
	[Serializable]
	public class BondTransactionTypeCollection : BondTransactionTypeCollectionBase, IBondTransactionTypeCollection
	{
		#region Class Constructors

		public BondTransactionTypeCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor; the base resets the table name, key column and defaults.
		/// </summary>
		public BondTransactionTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
