// Stand-in for the Property module (Welririx.Property): addresses, parcels and property information over PROPERTY.ADDRESS, PARCEL and PROPERTYINFORMATION.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.Linq;

namespace Welririx.Property
{
	public partial interface IAddress : IComponent
	{
		int AddressKey { get; set; }
		string HouseNumber { get; set; }
		string Street { get; set; }
		string City { get; set; }
		string State { get; set; }
		string Zip { get; set; }
		Result AsString(ref string address);
	}

	public partial interface IParcelBase : IComponent
	{
		int ParcelKey { get; set; }
	}

	public partial interface IParcel : IParcelBase
	{
		string ParcelID { get; set; }
	}

	public partial interface IPropertyInformationBase : IComponent
	{
		int PropertyKey { get; set; }
	}

	public partial interface IPropertyInformation : IPropertyInformationBase
	{
		string PropertyID { get; set; }
	}

	[Serializable]
	public partial class Address : ModuleComponent, IAddress
	{
		[Serializable]
		public class AddressData : ComponentData<AddressData>
		{
			public int ADDRKEY;
			public string HOUSENO = "";
			public string STREET = "";
			public string CITY = "";
			public string STATE = "";
			public string ZIP = "";
			public AddressData() : base(6) { }
		}

		private static SchemaTable s_table;
		private readonly AddressData _data = new AddressData();

		public Address() { }
		public Address(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("PROPERTY", "ADDRESS", "Property", "Address", true)
					.Key("ADDRKEY", "I", "AddressKey", "ZEQ_ADDRESS")
					.Col("HOUSENO", "V", 20, "HouseNumber")
					.Col("STREET", "V", 120, "Street")
					.Col("CITY", "V", 60, "City")
					.Col("STATE", "V", 30, "State")
					.Col("ZIP", "V", 20, "Zip"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int AddressKey { get { return _data.ADDRKEY; } set { Set(ref _data.ADDRKEY, value, "ADDRKEY"); IsLoaded = false; } }
		public string HouseNumber { get { return Get(_data.HOUSENO, "HOUSENO"); } set { Set(ref _data.HOUSENO, value ?? "", "HOUSENO"); } }
		public string Street { get { return Get(_data.STREET, "STREET"); } set { Set(ref _data.STREET, value ?? "", "STREET"); } }
		public string City { get { return Get(_data.CITY, "CITY"); } set { Set(ref _data.CITY, value ?? "", "CITY"); } }
		public string State { get { return Get(_data.STATE, "STATE"); } set { Set(ref _data.STATE, value ?? "", "STATE"); } }
		public string Zip { get { return Get(_data.ZIP, "ZIP"); } set { Set(ref _data.ZIP, value ?? "", "ZIP"); } }

		/// <summary>The address on one line: house number and street, city, state and zip, the parts that are set.</summary>
		public Result AsString(ref string address)
		{
			if (AddressKey <= 1) { address = ""; return Result.Success; }
			Result res = IsLoaded ? Result.Success : LoadByKey();
			if (!res.IsSuccess || res.IsNoDataFound) return res;
			string street = (HouseNumber + " " + Street).Trim();
			string place = (State + " " + Zip).Trim();
			address = string.Join(", ", new[] { street, City, place }.Where(p => !string.IsNullOrEmpty(p)));
			return Result.Success;
		}
	}

	[Serializable]
	public partial class Parcel : ModuleComponent, IParcel
	{
		[Serializable]
		public class ParcelData : ComponentData<ParcelData>
		{
			public int PRCLKEY;
			public string PARCELID = "";
			public ParcelData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly ParcelData _data = new ParcelData();

		public Parcel() { }
		public Parcel(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("PROPERTY", "PARCEL", "Property", "Parcel", true)
					.Key("PRCLKEY", "I", "ParcelKey", "ZEQ_PARCEL")
					.Col("PARCELID", "V", 60, "ParcelID"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int ParcelKey { get { return _data.PRCLKEY; } set { Set(ref _data.PRCLKEY, value, "PRCLKEY"); IsLoaded = false; } }
		public string ParcelID { get { return Get(_data.PARCELID, "PARCELID"); } set { Set(ref _data.PARCELID, value ?? "", "PARCELID"); } }
	}

	[Serializable]
	public partial class PropertyInformation : ModuleComponent, IPropertyInformation
	{
		[Serializable]
		public class PropertyInformationData : ComponentData<PropertyInformationData>
		{
			public int PROPKEY;
			public string PROPID = "";
			public PropertyInformationData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly PropertyInformationData _data = new PropertyInformationData();

		public PropertyInformation() { }
		public PropertyInformation(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("PROPERTY", "PROPERTYINFORMATION", "Property", "PropertyInformation", true)
					.Key("PROPKEY", "I", "PropertyKey", "ZEQ_PROPERTYINFORMATION")
					.Col("PROPID", "V", 60, "PropertyID"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int PropertyKey { get { return _data.PROPKEY; } set { Set(ref _data.PROPKEY, value, "PROPKEY"); IsLoaded = false; } }
		public string PropertyID { get { return Get(_data.PROPID, "PROPID"); } set { Set(ref _data.PROPID, value ?? "", "PROPID"); } }
	}
}
