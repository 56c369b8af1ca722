using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The fee group code table (FEEGROUP).
	/// </summary>
	[Serializable]
	public class FeeGroup : FeeGroupBase, IFeeGroup
	{
		public FeeGroup() : base() { }

		public FeeGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
