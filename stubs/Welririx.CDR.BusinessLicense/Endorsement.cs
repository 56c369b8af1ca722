// Stand-in for the BusinessLicense module's endorsements and their activities (Welririx.CDR.BusinessLicense.Endorsement, EndorsementActivity(Collection)) over CDR_BUSINESSLICENSE.LICENDR and ENDRACTIVITY.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	public partial interface IEndorsementBase : IComponent
	{
		int EndorsementKey { get; set; }
	}

	public partial interface IEndorsement : IEndorsementBase
	{
	}

	public partial interface IEndorsementActivityBase : IComponent
	{
		int EndorsementActivityKey { get; set; }
		EndorsementActivityType ActivityType { get; set; }
		int ActivityKey { get; set; }
	}

	public partial interface IEndorsementActivity : IEndorsementActivityBase
	{
		IEndorsement Endorsement { get; set; }
	}

	public partial interface IEndorsementActivityCollection : IComponentCollection
	{
		int Endorsement { get; set; }
		IComponent this[int index] { get; }
	}

	[Serializable]
	public partial class Endorsement : ModuleComponent, IEndorsement
	{
		[Serializable]
		public class EndorsementData : ComponentData<EndorsementData>
		{
			public int APLICENDRKEY;
			public EndorsementData() : base(1) { }
		}

		private static SchemaTable s_table;
		private readonly EndorsementData _data = new EndorsementData();

		public Endorsement() { }
		public Endorsement(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "LICENDR", "CDR.BusinessLicense", "Endorsement", true)
					.Key("APLICENDRKEY", "I", "EndorsementKey", "ZEQ_LICENDR"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int EndorsementKey { get { return _data.APLICENDRKEY; } set { Set(ref _data.APLICENDRKEY, value, "APLICENDRKEY"); IsLoaded = false; } }
	}

	[Serializable]
	public partial class EndorsementActivity : ModuleComponent, IEndorsementActivity
	{
		[Serializable]
		public class EndorsementActivityData : ComponentData<EndorsementActivityData>
		{
			public int ENDRACTIVITYKEY;
			public int APLICENDRKEY;
			public EndorsementActivityType ACTIVITYTYPE;
			public int ACTIVITYKEY;
			public EndorsementActivityData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly EndorsementActivityData _data = new EndorsementActivityData();

		public EndorsementActivity() { }
		public EndorsementActivity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CDR_BUSINESSLICENSE", "ENDRACTIVITY", "CDR.BusinessLicense", "EndorsementActivity", false)
					.Key("ENDRACTIVITYKEY", "I", "EndorsementActivityKey", "ZEQ_ENDRACTIVITY")
					.Col("APLICENDRKEY", "I", 0, "Endorsement", "CDR_BUSINESSLICENSE.LICENDR", "CDR.BusinessLicense.Endorsement")
					.Col("ACTIVITYTYPE", "I", 0, "ActivityType")
					.Col("ACTIVITYKEY", "I", 0, "ActivityKey"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int EndorsementActivityKey { get { return _data.ENDRACTIVITYKEY; } set { Set(ref _data.ENDRACTIVITYKEY, value, "ENDRACTIVITYKEY"); IsLoaded = false; } }
		public IEndorsement Endorsement
		{
			get { return Child<IEndorsement>("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement", "APLICENDRKEY", "EndorsementKey"); }
			set { SetChildOf("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement", ref _data.APLICENDRKEY, "APLICENDRKEY", value, "EndorsementKey"); }
		}
		public EndorsementActivityType ActivityType { get { return Get(_data.ACTIVITYTYPE, "ACTIVITYTYPE"); } set { Set(ref _data.ACTIVITYTYPE, value, "ACTIVITYTYPE"); } }
		public int ActivityKey { get { return Get(_data.ACTIVITYKEY, "ACTIVITYKEY"); } set { Set(ref _data.ACTIVITYKEY, value, "ACTIVITYKEY"); } }

		/// <summary>Loads the activity of the given type and key.</summary>
		public override Result LoadByID()
		{
			IDColumns.Clear();
			IDColumns.Add(new DBRef("ENDRACTIVITY", "ACTIVITYTYPE"));
			IDColumns.Add(new DBRef("ENDRACTIVITY", "ACTIVITYKEY"));
			return base.LoadByID();
		}
	}

	[Serializable]
	public partial class EndorsementActivityCollection : ModuleCollection, IEndorsementActivityCollection
	{
		private readonly EndorsementActivity.EndorsementActivityData _data = new EndorsementActivity.EndorsementActivityData();

		public EndorsementActivityCollection() { }
		public EndorsementActivityCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.EndorsementActivity"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = EndorsementActivity.TableSchema;
			return Result.Success;
		}

		public int Endorsement { get { return _data.APLICENDRKEY; } set { Filter(ref _data.APLICENDRKEY, value, "APLICENDRKEY"); } }

		/// <summary>The activities of the endorsement set on the collection.</summary>
		public override Result LoadByID() { return Load(); }
	}
}
