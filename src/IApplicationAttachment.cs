/*
 * Declares an application-attachment link.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>An attachment linked to an application (table ATTCHMTAP).</summary>
	public partial interface IApplicationAttachmentBase : IComponent
	{
		IApplication Application { get; set; }
		/// <summary>
		/// Item side exposes linked objects.
		/// </summary>
		Welririx.Core.Attachments.IAttachment Attachment { get; set; }
	}

	public partial interface IApplicationAttachment : IApplicationAttachmentBase
	{
	}

	public partial interface IApplicationAttachmentCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection exposes Application and Attachment as int keys instead of objects.
		/// </summary>
		int Application { get; set; }
		int Attachment { get; set; }
	}

	public partial interface IApplicationAttachmentCollection : IApplicationAttachmentCollectionBase
	{
	}
}
