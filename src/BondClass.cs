using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The bond class code table (BONDCLASS).
	/// </summary>
	[Serializable]
	public class BondClass : BondClassBase, IBondClass
	{
		public BondClass() : base() { }

		public BondClass(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
