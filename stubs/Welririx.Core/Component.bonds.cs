// Stands in for the framework's Component members: AddedBy (the ADDBY audit column), XML
// serialization of a component's column values (IXmlSerializable), which PlanCopyLogBase lists, and
// the key a caller puts on a child component (ChildKeyWasGiven, used by GetChild).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Welririx.Core.Data;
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

		/// <summary>Per child property: the key its column and the child held when GetChild last gave it.</summary>
		private readonly Dictionary<string, object> _childKeys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// True when a caller has put another key on the child since GetChild last gave it, while the
		/// column of the child property (the column whose CommonID is the property name) still holds
		/// the key it held then; the column is then marked dirty, as it takes the child's key.
		/// Otherwise the column's key is remembered, since the caller puts it on the child.
		/// </summary>
		private bool ChildKeyWasGiven(string propertyName, IComponent child, bool created)
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			SchemaColumn column = table == null ? null : table.Columns.Values.FirstOrDefault(col =>
				!string.IsNullOrEmpty(col.FKey) && string.Equals(col.CommonID, propertyName, StringComparison.OrdinalIgnoreCase));
			Component c = child as Component;
			if (column == null || c == null || UnderlyingDataStore == null) return false;
			string key = KeyText(GetStoredValue(column.Name));
			string childKey = KeyText(c.GetStoredValue(string.IsNullOrEmpty(column.FKeyColName) ? column.Name : column.FKeyColName));
			object last;
			if (!created && childKey != null && _childKeys.TryGetValue(propertyName, out last) && key == (string)last && childKey != key)
			{
				_childKeys[propertyName] = childKey;
				UnderlyingDataStore.SetDirty(column.Name);
				return true;
			}
			_childKeys[propertyName] = key;
			return false;
		}

		private static string KeyText(object value)
		{
			return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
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
