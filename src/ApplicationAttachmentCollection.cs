using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// This class models a collection of ApplicationAttachment
	/// </summary>
	[Serializable]
	public class ApplicationAttachmentCollection : ApplicationAttachmentCollectionBase, IApplicationAttachmentCollection
	{
		/// <summary>
		///
		/// </summary>
		public ApplicationAttachmentCollection() : base()
		{
		}
		/// <summary>
		///
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationAttachmentCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base(info,context) { }
	}
}
