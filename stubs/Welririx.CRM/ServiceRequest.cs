// Stand-in for the CRM module's service request and request type (Welririx.CRM.ServiceRequest) over CRM.CUSTPROB and CRM.REQUESTTYPE.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CRM
{
	public partial interface IRequestType : IComponent
	{
		string RequestType { get; set; }
		string Description { get; set; }
	}

	public partial interface IServiceRequestBase : IComponent
	{
		int ServiceRequestNumber { get; set; }
	}

	public partial interface IServiceRequest : IServiceRequestBase
	{
		IRequestType RequestType { get; set; }
		bool HasCase { get; set; }
		string Description { get; set; }
	}

	[Serializable]
	public partial class RequestType : ModuleComponent, IRequestType
	{
		[Serializable]
		public class RequestTypeData : ComponentData<RequestTypeData>
		{
			public int REQUESTTYPEKEY;
			public string REQUESTTYPE = "";
			public string DESCRIPT = "";
			public RequestTypeData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly RequestTypeData _data = new RequestTypeData();

		public RequestType() { }
		public RequestType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CRM", "REQUESTTYPE", "CRM", "RequestType", true)
					.Key("REQUESTTYPEKEY", "I", "RequestTypeKey", "ZEQ_REQUESTTYPE")
					.Col("REQUESTTYPE", "V", 30, "RequestType")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int RequestTypeKey { get { return _data.REQUESTTYPEKEY; } set { Set(ref _data.REQUESTTYPEKEY, value, "REQUESTTYPEKEY"); IsLoaded = false; } }
		string IRequestType.RequestType { get { return Get(_data.REQUESTTYPE, "REQUESTTYPE"); } set { Set(ref _data.REQUESTTYPE, value ?? "", "REQUESTTYPE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}

	[Serializable]
	public partial class ServiceRequest : ModuleComponent, IServiceRequest
	{
		[Serializable]
		public class ServiceRequestData : ComponentData<ServiceRequestData>
		{
			public int SERVNO;
			public int REQUESTTYPEKEY;
			public bool HASCASE;
			public string DESCRIPT = "";
			public ServiceRequestData() : base(4) { }
		}

		private static SchemaTable s_table;
		private readonly ServiceRequestData _data = new ServiceRequestData();

		public ServiceRequest() { }
		public ServiceRequest(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CRM", "CUSTPROB", "CRM", "ServiceRequest", true)
					.Key("SERVNO", "I", "ServiceRequestNumber", "ZEQ_CUSTPROB")
					.Col("REQUESTTYPEKEY", "I", 0, "RequestType", "CRM.REQUESTTYPE", "CRM.RequestType")
					.Col("HASCASE", "V", 1, "HasCase")
					.Col("DESCRIPT", "V", 300, "Description"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ServiceRequestNumber { get { return _data.SERVNO; } set { Set(ref _data.SERVNO, value, "SERVNO"); IsLoaded = false; } }
		public IRequestType RequestType
		{
			get { return Child<IRequestType>("Welririx.CRM.RequestType", "RequestType", "REQUESTTYPEKEY", "RequestTypeKey"); }
			set { SetChildOf("Welririx.CRM.RequestType", "RequestType", ref _data.REQUESTTYPEKEY, "REQUESTTYPEKEY", value, "RequestTypeKey"); }
		}
		public bool HasCase { get { return Get(_data.HASCASE, "HASCASE"); } set { Set(ref _data.HASCASE, value, "HASCASE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
	}
}
