using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The plan copy location code table (PLANCOPYLOCATION).
	/// </summary>
	[Serializable]
	public class PlanCopyLocation : PlanCopyLocationBase, IPlanCopyLocation
	{
		public PlanCopyLocation() : base() { }

		public PlanCopyLocation(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
