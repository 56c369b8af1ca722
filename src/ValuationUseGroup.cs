using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The valuation use group code table (APUSEGROUP).
	/// </summary>
	[Serializable]
	public class ValuationUseGroup : ValuationUseGroupBase, IValuationUseGroup
	{
		public ValuationUseGroup() : base() { }

		public ValuationUseGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
