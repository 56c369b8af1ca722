// Stands in for the framework's Component members: AddedBy (the ADDBY audit column) and XML
// serialization of a component's column values (IXmlSerializable), which PlanCopyLogBase lists.
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Welririx.Core.Business
{
	public abstract partial class Component : IXmlSerializable
	{
		/// <summary>The user who added the record (column ADDBY), "" when not set.</summary>
		public virtual string AddedBy
		{
			get { return Convert.ToString(GetStoredValue("ADDBY"), CultureInfo.InvariantCulture) ?? ""; }
		}

		public virtual XmlSchema GetSchema() { return null; }

		/// <summary>Writes each column value of the data store as an element named after the column.</summary>
		public virtual void WriteXml(XmlWriter writer)
		{
			IComponentData data = UnderlyingDataStore;
			if (data == null) return;
			foreach (FieldInfo f in data.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = f.GetValue(data);
				if (value == null || data.IsNull(f.Name)) continue;
				string text = value is DateTime d ? XmlConvert.ToString(d, XmlDateTimeSerializationMode.RoundtripKind)
					: Convert.ToString(value, CultureInfo.InvariantCulture);
				writer.WriteElementString(f.Name, text);
			}
		}

		/// <summary>Reads the elements WriteXml wrote back into the data store.</summary>
		public virtual void ReadXml(XmlReader reader)
		{
			IComponentData data = UnderlyingDataStore;
			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (empty) return;
			while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
			{
				if (reader.NodeType != XmlNodeType.Element) { reader.Read(); continue; }
				string name = reader.LocalName;
				string text = reader.ReadElementContentAsString();
				FieldInfo f = data == null ? null : data.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (f == null) continue;
				Type t = f.FieldType;
				object value = t == typeof(string) ? text
					: t == typeof(DateTime) ? XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind)
					: Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
				SetStoredValue(f.Name, value);
			}
			reader.ReadEndElement();
		}
	}
}
