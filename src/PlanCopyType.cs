using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The plan copy type code table (PLANCOPYTYPE).
	/// </summary>
	[Serializable]
	public class PlanCopyType : PlanCopyTypeBase, IPlanCopyType
	{
		public PlanCopyType() : base() { }

		public PlanCopyType(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
