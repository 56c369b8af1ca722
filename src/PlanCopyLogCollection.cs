using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	/// <see cref="Welririx.CDR.IPlanCopyLogCollection" />
	/// </summary>
	[Serializable]
	public class PlanCopyLogCollection
		: PlanCopyLogCollectionBase
		, IPlanCopyLogCollection
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
        public PlanCopyLogCollection()
		{
		}

		/// <summary>
		/// Required constructor for serialization support
		/// </summary>
        public PlanCopyLogCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
        }

		#endregion
	}
}
