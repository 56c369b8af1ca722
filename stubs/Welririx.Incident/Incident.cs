// Stand-in for the Incident module's incident (Welririx.Incident.Incident) over INCIDENT.INCDNT.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Incident
{
	public partial interface IIncidentBase : IComponent
	{
		int IncidentKey { get; set; }
	}

	public partial interface IIncident : IIncidentBase
	{
		string IncidentNumber { get; set; }
		string Description { get; set; }
	}

	[Serializable]
	public partial class Incident : ModuleComponent, IIncident
	{
		[Serializable]
		public class IncidentData : ComponentData<IncidentData>
		{
			public int INCKEY;
			public string INCIDENTNO = "";
			public string DESCRIPT = "";
			public IncidentData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly IncidentData _data = new IncidentData();

		public Incident() { }
		public Incident(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("INCIDENT", "INCDNT", "Incident", "Incident", true)
					.Key("INCKEY", "I", "IncidentKey", "ZEQ_INCDNT")
					.Col("INCIDENTNO", "V", 30, "IncidentNumber")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int IncidentKey { get { return _data.INCKEY; } set { Set(ref _data.INCKEY, value, "INCKEY"); IsLoaded = false; } }
		public string IncidentNumber { get { return Get(_data.INCIDENTNO, "INCIDENTNO"); } set { Set(ref _data.INCIDENTNO, value ?? "", "INCIDENTNO"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}
}
