// Stand-in for the Resources module's contact and identity (Welririx.Resources.Contact, Identity) over RESOURCES.CONTACT and RESOURCES.IDENTITY.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public partial interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	public partial interface IContact : IContactBase
	{
		IIdentity Identity { get; set; }
	}

	public partial interface IIdentityBase : IComponent
	{
		int IdentityKey { get; set; }
	}

	public partial interface IIdentity : IIdentityBase
	{
		string FullName { get; set; }
	}

	[Serializable]
	public partial class Contact : ModuleComponent, IContact
	{
		[Serializable]
		public class ContactData : ComponentData<ContactData>
		{
			public int CNTCTKEY;
			public int IDENTKEY;
			public ContactData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly ContactData _data = new ContactData();

		public Contact() { }
		public Contact(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "CONTACT", "Resources", "Contact", true)
				.Key("CNTCTKEY", "I", "ContactKey", "ZEQ_CONTACT")
				.Col("IDENTKEY", "I", 0, "Identity", "RESOURCES.IDENTITY", "Resources.Identity"));
			return Result.Success;
		}

		public int ContactKey { get { return _data.CNTCTKEY; } set { Set(ref _data.CNTCTKEY, value, "CNTCTKEY"); IsLoaded = false; } }

		public IIdentity Identity
		{
			get { return Child<IIdentity>("Welririx.Resources.Identity", "Identity", "IDENTKEY", "IdentityKey"); }
			set { SetChildOf("Welririx.Resources.Identity", "Identity", ref _data.IDENTKEY, "IDENTKEY", value, "IdentityKey"); }
		}
	}

	[Serializable]
	public partial class Identity : ModuleComponent, IIdentity
	{
		[Serializable]
		public class IdentityData : ComponentData<IdentityData>
		{
			public int IDENTKEY;
			public string FULLNAME = "";
			public IdentityData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly IdentityData _data = new IdentityData();

		public Identity() { }
		public Identity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "IDENTITY", "Resources", "Identity", true)
				.Key("IDENTKEY", "I", "IdentityKey", "ZEQ_IDENTITY")
				.Col("FULLNAME", "V", 120, "FullName"));
			return Result.Success;
		}

		public int IdentityKey { get { return _data.IDENTKEY; } set { Set(ref _data.IDENTKEY, value, "IDENTKEY"); IsLoaded = false; } }
		public string FullName { get { return Get(_data.FULLNAME, "FULLNAME"); } set { Set(ref _data.FULLNAME, value, "FULLNAME"); } }
	}
}
