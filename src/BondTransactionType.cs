using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The bond transaction type code table (BONDTRNTYPE).
	/// </summary>
	[Serializable]
	public class BondTransactionType : BondTransactionTypeBase, IBondTransactionType
	{
		public BondTransactionType() : base() { }

		public BondTransactionType(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
