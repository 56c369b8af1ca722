// Stand-in for the framework's attachments (Welririx.Core.Attachments): the attachment record over
// CORE_ATTACHMENTS.ATTCHMT, and the base classes of the components that link a record to attachments.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Core.Attachments
{
	public partial interface IAttachmentBase : IComponent
	{
		int AttachmentKey { get; set; }
	}

	public partial interface IAttachment : IAttachmentBase
	{
		string FileName { get; set; }
		string Description { get; set; }
	}

	[Serializable]
	public partial class Attachment : ModuleComponent, IAttachment
	{
		[Serializable]
		public class AttachmentData : ComponentData<AttachmentData>
		{
			public int ATTCHMTKEY;
			public string FILENAME = "";
			public string DESCRIPT = "";
			public AttachmentData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly AttachmentData _data = new AttachmentData();

		public Attachment() { }
		public Attachment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("CORE_ATTACHMENTS", "ATTCHMT", "Core.Attachments", "Attachment", true)
				.Key("ATTCHMTKEY", "I", "AttachmentKey", "ZEQ_ATTCHMT")
				.Col("FILENAME", "V", 260, "FileName")
				.Col("DESCRIPT", "V", 300, "Description"));
			return Result.Success;
		}

		public int AttachmentKey { get { return _data.ATTCHMTKEY; } set { Set(ref _data.ATTCHMTKEY, value, "ATTCHMTKEY"); IsLoaded = false; } }
		public string FileName { get { return Get(_data.FILENAME, "FILENAME"); } set { Set(ref _data.FILENAME, value ?? "", "FILENAME"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	/// <summary>
	/// Base of a component that links a record of another module to an attachment (its own table holds
	/// both keys); the derived generated class supplies the table, data and checks.
	/// </summary>
	[Serializable]
	public abstract partial class AttachmentLink : LinkComponent
	{
		protected AttachmentLink() { }
		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Base of the collection of such links.</summary>
	[Serializable]
	public abstract partial class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection() { }
		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
