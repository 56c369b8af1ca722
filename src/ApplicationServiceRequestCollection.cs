using System;
using Welririx.Core.Data;
using Welririx.Core;
namespace Welririx.CDR
{
	/// <summary>
	/// <code>LinkComponentCollection</code> for ApplicationServiceRequest.
	/// </summary>
	[Serializable]
	public class ApplicationServiceRequestCollection : ApplicationServiceRequestCollectionBase, IApplicationServiceRequestCollection
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ApplicationServiceRequestCollection() {}

		/// <summary>
		/// Serialization constructor used by the .NET framework.
		/// </summary>
		public ApplicationServiceRequestCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}
	}
}
