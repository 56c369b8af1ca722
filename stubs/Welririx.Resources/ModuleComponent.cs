// Stand-in helpers shared by the other modules' stand-ins (Resources, Billing, Cashiering, CRM, Property,
// Incident, WorkManagement, Core.Attachments and the CDR family modules): a compact component over one
// table, its collection, and a short way to describe the table. Not product code.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>Builds a SchemaTable in a few lines: owner, table, common id, then key and columns.</summary>
	public static class ModuleSchema
	{
		public static SchemaTable Table(string owner, string name, string family, string commonId, bool hasNullRec)
		{
			return new SchemaTable { Owner = owner, Name = name, CommonID = commonId, HasNullRec = hasNullRec, ProductFamily = family, Moniker = family + "." + commonId, TableType = TableType.Component };
		}

		/// <summary>A key column; refTable names the sequence that gives new keys (none for keys set by the caller).</summary>
		public static SchemaTable Key(this SchemaTable table, string column, string type, string commonId, string refTable = null)
		{
			table.Col(column, type, 0, commonId);
			SchemaColumn c = table.Columns[column];
			c.Key = "P";
			c.IsRequired = true;
			c.RefTable = refTable;
			table.PrimaryKeyColl.Add(column);
			return table;
		}

		/// <summary>
		/// A column; fKey ("OWNER.TABLE"), fKeyCommonId ("Family.CommonID") and fKeyColumn (its key, by
		/// default the same name) name the table and component it refers to.
		/// </summary>
		public static SchemaTable Col(this SchemaTable table, string column, string type, int length, string commonId, string fKey = null, string fKeyCommonId = null, string fKeyColumn = null)
		{
			table.Columns[column] = new SchemaColumn
			{
				Name = column, DataType = type, Length = length, CommonID = commonId, ParentObject = table,
				FKey = fKey, FKeyAsCommonID = fKeyCommonId, FKeyColName = fKey == null ? null : fKeyColumn ?? column
			};
			return table;
		}
	}

	/// <summary>A component over one table: the data store holds the columns as public fields.</summary>
	[Serializable]
	public abstract class ModuleComponent : Component
	{
		protected ModuleComponent() { }
		protected ModuleComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		private System.Reflection.FieldInfo DataField(string name)
		{
			return UnderlyingDataStore == null ? null : UnderlyingDataStore.GetType().GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
		}

		/// <summary>
		/// The column a name stands for: a data field of exactly that name (column names are upper
		/// case), else none when a property has it, else a data field or a column's common id.
		/// </summary>
		private string ColumnOf(string name)
		{
			if (UnderlyingDataStore != null && UnderlyingDataStore.GetType().GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) != null) return name;
			if (FindProperty(GetType(), name) != null) return null;
			if (DataField(name) != null) return DataField(name).Name;
			SchemaTable table;
			GetTheSchemaTable(out table);
			SchemaColumn col = table == null ? null : table.ColumnByCommonID(name);
			return col == null ? null : col.Name;
		}

		/// <summary>A value by property, by data field, or by the common id of its column.</summary>
		public override object GetDataValue(string name)
		{
			string column = ColumnOf(name);
			if (column == null) return base.GetDataValue(name);
			if (CanAutoLoad(column)) LoadByKey();
			return GetStoredValue(column);
		}

		/// <summary>Sets a value by property, by data field, or by the common id of its column.</summary>
		public override Result SetDataValue(string name, object value)
		{
			string column = ColumnOf(name);
			if (column == null) return base.SetDataValue(name, value);
			SetStoredValue(column, value);
			SetDirty(column);
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table != null && table.PrimaryKeyColl.Contains(column, StringComparer.OrdinalIgnoreCase)) IsLoaded = false;
			return Result.Success;
		}

		/// <summary>Reads a column value, loading the record first when its key is set and it is not loaded yet.</summary>
		protected T Get<T>(T value, string column)
		{
			if (CanAutoLoad(column))
			{
				LoadByKey();
				return (T)GetStoredValue(column);
			}
			return value;
		}

		/// <summary>Writes a column value and marks it dirty.</summary>
		protected void Set<T>(ref T field, T value, string column)
		{
			if (!EqualityComparer<T>.Default.Equals(field, value) || IsNull(column))
			{
				field = value;
				SetDirty(column);
				if (IsEmptyValue(value)) SetNull(column); else SetNotNull(column);
			}
		}

		private readonly Dictionary<string, object> _childKeys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string[]> _childInfo = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Before a save, the columns take the keys that callers have since put on the children (for
		/// example "approval.Fee.ApplicationFeeKey = 5; approval.Add()").
		/// </summary>
		protected override Result CheckAllRequired()
		{
			foreach (KeyValuePair<string, string[]> c in _childInfo.ToList())
			{
				IComponent child = null;
				GetChild(c.Value[0], c.Key, ref child, true);
				object given, childKey = child == null ? null : child.GetDataValue(c.Value[2]);
				if (child != null && _childKeys.TryGetValue(c.Key, out given) && !Equals(childKey, given) && !IsEmptyValue(childKey))
				{
					SetStoredValue(c.Value[1], childKey);
					SetDirty(c.Value[1]);
					_childKeys[c.Key] = childKey;
				}
			}
			return base.CheckAllRequired();
		}

		/// <summary>
		/// The child component of a foreign-key column, created by moniker. The two keys stay in step
		/// both ways: the child gets the column's value, and when a caller has since put another key on
		/// the child, the column takes that key.
		/// </summary>
		protected TChild Child<TChild>(string moniker, string property, string column, string keyProperty) where TChild : class
		{
			if (CanAutoLoad(column)) LoadByKey();
			IComponent child = null;
			GetChild(moniker, property, ref child, true);
			if (child == null) return null;
			_childInfo[property] = new[] { moniker, column, keyProperty };
			object key = GetStoredValue(column);
			object childKey = child.GetDataValue(keyProperty);
			object given;
			if (_childKeys.TryGetValue(property, out given) && !Equals(childKey, given) && !IsEmptyValue(childKey))
			{
				SetStoredValue(column, childKey);
				SetDirty(column);
				_childKeys[property] = childKey;
			}
			else
			{
				if (!Equals(childKey, key))
				{
					if (child is Component c) c.IsLoaded = false;
					child.SetDataValue(keyProperty, key);
				}
				_childKeys[property] = child.GetDataValue(keyProperty);
			}
			return child as TChild;
		}

		public override Result Clear()
		{
			_childKeys.Clear();
			_childInfo.Clear();
			return base.Clear();
		}

		/// <summary>Puts a child in place (or removes it) and keeps its key in the column.</summary>
		protected void SetChildOf<TKey>(string moniker, string property, ref TKey field, string column, IComponent value, string keyProperty)
		{
			TKey key = value == null ? default(TKey) : (TKey)Component.ConvertTo(value.GetDataValue(keyProperty), typeof(TKey));
			if (typeof(TKey) == typeof(string) && key == null) key = (TKey)(object)"";
			Set(ref field, key, column);
			if (value == null) { RemoveChild(moniker, property); _childKeys.Remove(property); _childInfo.Remove(property); }
			else { SetChild(moniker, property, value); _childKeys[property] = value.GetDataValue(keyProperty); _childInfo[property] = new[] { moniker, column, keyProperty }; }
		}

		/// <summary>
		/// A child collection: the rows of another table whose filter property equals this record's key,
		/// loaded when first reached (and again when the key changes).
		/// </summary>
		protected TCollection ChildCollection<TCollection>(string moniker, string property, string filterProperty, object key) where TCollection : class
		{
			IComponent child = null;
			GetChild(moniker, property, ref child, true);
			ComponentCollection collection = child as ComponentCollection;
			if (collection == null) return child as TCollection;
			if (!Equals(collection.GetDataValue(filterProperty), key))
			{
				collection.Reset();
				collection.SetDataValue(filterProperty, key);
			}
			if (!collection.IsLoaded && UserInfo != null && !IsEmptyValue(key)) collection.Load();
			return child as TCollection;
		}
	}

	/// <summary>A collection over one table; filter properties set dirty data fields that Load selects by.</summary>
	[Serializable]
	public abstract class ModuleCollection : ComponentCollection
	{
		protected ModuleCollection() { }
		protected ModuleCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected void Filter<T>(ref T field, T value, string column)
		{
			field = value;
			SetDirty(column);
			if (IsEmptyValue(value)) SetNull(column); else SetNotNull(column);
		}
	}
	/// <summary>A plain code table of a module: the eight standard columns, keyed by CODE.</summary>
	[Serializable]
	public abstract class ModuleCode : ComponentCode
	{
		[Serializable]
		public class CodeData : ComponentCodeData<CodeData>
		{
			public CodeData() : base(8) { }
		}

		private static readonly ConcurrentDictionary<Type, SchemaTable> s_tables = new ConcurrentDictionary<Type, SchemaTable>();
		private readonly CodeData _data = new CodeData();
		private readonly string _owner, _table, _commonId;
		private readonly int _codeLength;

		protected ModuleCode(string owner, string table, string commonId, int codeLength)
		{
			_owner = owner; _table = table; _commonId = commonId; _codeLength = codeLength;
			Init(table, commonId, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _data;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_tables.GetOrAdd(GetType(), t => CodeTableSchema(_table, _owner, _commonId, t.FullName, _codeLength));
			return Result.Success;
		}
	}

	/// <summary>The collection of a module's code table; Code filters it.</summary>
	[Serializable]
	public abstract class ModuleCodeCollection : ComponentCodeCollection
	{
		private static readonly ConcurrentDictionary<Type, SchemaTable> s_tables = new ConcurrentDictionary<Type, SchemaTable>();
		private readonly ModuleCode.CodeData _data = new ModuleCode.CodeData();
		private readonly string _owner, _table, _commonId, _itemMoniker;

		protected ModuleCodeCollection(string owner, string table, string commonId, string itemMoniker)
		{
			_owner = owner; _table = table; _commonId = commonId; _itemMoniker = itemMoniker;
			m_sTableName = table;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return _itemMoniker; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_tables.GetOrAdd(GetType(), t => ComponentCode.CodeTableSchema(_table, _owner, _commonId, _itemMoniker, 30));
			return Result.Success;
		}

		public string Code
		{
			get { return _data.CODE; }
			set { _data.CODE = value; SetDirty("CODE"); if (IsEmptyValue(value)) SetNull("CODE"); else SetNotNull("CODE"); }
		}
	}
}
