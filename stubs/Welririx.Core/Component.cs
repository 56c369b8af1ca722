// Stand-in for the framework's business component (Welririx.Core.Business.Component): persists any
// generated entity from its own SchemaTable and data store on PostgreSQL, keeps the keys of its child
// components in step, runs named and unnamed transactions and formats the framework's strings.
// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Npgsql;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Data
{
	public enum ComponentProcessStatus { Enabled = 0, Add = 1, Create = 1, Update = 2, Delete = 3, Disabled = 4, Insert = 1, InsertingStatus = 1, LoadInProgress = 5, System = 6, AddInProgress = 1, New = 1, ADD = 1, AfterDelete = 7, Adding = 1, Creating = 1 }
}

namespace Welririx.Core.Business
{
	public static class NullDefault
	{
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
		public const int IntDefault = 0;
		public const short ShortDefault = 0;
		public const long LongDefault = 0;
		public const double DoubleDefault = 0;
		public const decimal DecimalDefault = 0m;
		public const bool BoolDefault = false;
	}

	public interface IComponentData
	{
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		bool IsDirty(string name);
		bool IsNull(string name);
		void ClearDirty();
	}

	/// <summary>A data store that can give and take back a snapshot of itself; the code only declares it.</summary>
	public interface IOriginator<T> { }
	public class ComponentDataMemento { }

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		DataProvider GetProvider();
		Result Load();
		Result Clear();
	}

	/// <summary>Flags a component carries while the framework batches work for it.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		BatchUpdateEntityBalances = 1
	}

	public static class ComponentBatchFlagsExtensions
	{
		public static ComponentBatchFlags Add(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags | flag; }
		public static ComponentBatchFlags Remove(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags & ~flag; }
	}

	public interface INonValidateComponent { }
	public interface ITransactable { }
	public interface IStateManager { }

	public partial interface IComponent : IReadOnlyComponent
	{
		IAccessUser UserInfo { get; set; }
		IComponent Parent { get; set; }
		Result Add();
		Result Update();
		Result Delete();
		Result LoadByKey();
		Result LoadByID();
		Result Load();
		Result Load(DBOperativeCollection where);
		Result Clear();
		bool IsNullRec { get; }
		bool IsEffective { get; }
		bool IsDirty();
		Result CheckRequiredIDs();
		Result CheckInDatabase();
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		object GetProperty(string path);
		Result SetProperty(string path, object value);
	}

	public partial interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		void Reset();
		bool ProcessCollectionsRecursively { get; set; }
	}

	/// <summary>
	/// Holds a component's column values as public fields named after the columns, with the
	/// dirty and null marks the generated setters keep.
	/// </summary>
	[Serializable]
	public abstract partial class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly HashSet<string> _dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _null = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly int _columnCount;

		protected ComponentData(int columnCount) { _columnCount = columnCount; }

		public virtual int GetColumnIndex(string name) { return -1; }
		protected virtual void Copy(T from, T to) { }

		public void SetDirty(string name) { _dirty.Add(name); }
		public void SetNull(string name) { _null.Add(name); }
		public void SetNotNull(string name) { _null.Remove(name); }
		public bool IsDirty(string name) { return _dirty.Contains(name); }
		public bool IsNull(string name) { return _null.Contains(name); }
		public void ClearDirty() { _dirty.Clear(); }
	}

	[Serializable]
	public abstract partial class Component : IComponent, INonValidateComponent, ITransactable, IStateManager, IDisposable
	{
		protected string m_sTableName;
		protected List<DBRef> KeyColumns = new List<DBRef>();
		protected List<DBRef> IDColumns = new List<DBRef>();
		private bool _isLoaded;
		private bool _loadTried;
		private bool _loading;
		private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		/// <summary>Per child property: the key its column and the child held when GetChild last gave it.</summary>
		private readonly Dictionary<string, string> _childKeys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>A component made with new runs in the session current on this call (ServerApplication.CurrentUser).</summary>
		protected Component() { UserInfo = ServerApplication.CurrentUser; }
		protected Component(SerializationInfo info, StreamingContext context) { }

		public event PropertyChangedEventHandler PropertyChanged;

		public IAccessUser UserInfo { get; set; }
		public IComponent Parent { get; set; }
		public ComponentProcessStatus ComponentStatus { get; set; }
		public bool IsValid { get; set; }
		public bool IsLoaded
		{
			get { return _isLoaded; }
			set { _isLoaded = value; if (!value) _loadTried = false; }
		}
		public string MonikerName { get { return GetType().FullName; } }
		public virtual string SystemLicense { get { return "ANY"; } }
		public virtual IComponentData UnderlyingDataStore { get { return null; } }
		/// <summary>The batch flags raised on this component (FeePayment raises them around its base insert and update).</summary>
		public ComponentBatchFlags BatchFlags { get; set; }

		protected virtual Result GetTheSchemaTable(out SchemaTable oTable) { oTable = null; return Result.Success; }
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }
		public virtual void SetDefaultValues() { }
		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }
		public virtual Result CheckRequiredIDs() { return CheckAllRequired(); }
		public virtual Result CheckInDatabase() { return IsNullRec ? Result.Success : LoadByKey(); }

		public DataProvider GetProvider() { return UserInfo == null ? null : UserInfo.UsersDefaultProvider; }

		#region Data values
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull) return true;
			switch (value)
			{
				case string s: return s.Length == 0;
				case DateTime d: return d == DateTime.MinValue;
				case int i: return i == 0;
				case short sh: return sh == 0;
				case long l: return l == 0;
				case decimal m: return m == 0m;
				case double db: return db == 0d;
				case Enum e: return Convert.ToInt64(e) == 0;
			}
			return false;
		}

		protected void SetDirty(string name) { UnderlyingDataStore.SetDirty(name); }
		protected void SetNull(string name) { UnderlyingDataStore.SetNull(name); }
		protected void SetNotNull(string name) { UnderlyingDataStore.SetNotNull(name); }
		public bool IsNull(string name) { IComponentData d = UnderlyingDataStore; return d == null || d.IsNull(name); }
		public bool IsDirty(string name) { IComponentData d = UnderlyingDataStore; return d != null && d.IsDirty(name); }
		public bool IsDirty() { return UnderlyingDataStore is IComponentData d && DataFields.Any(f => d.IsDirty(f.Name)); }

		private IEnumerable<FieldInfo> DataFields
		{
			get { return UnderlyingDataStore == null ? Enumerable.Empty<FieldInfo>() : UnderlyingDataStore.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance); }
		}

		private FieldInfo DataField(string column)
		{
			return UnderlyingDataStore == null ? null : UnderlyingDataStore.GetType().GetField(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
		}

		/// <summary>The raw value of a column in the data store, with no auto-load.</summary>
		protected internal object GetStoredValue(string column)
		{
			FieldInfo f = DataField(column);
			return f == null ? null : f.GetValue(UnderlyingDataStore);
		}

		protected internal void SetStoredValue(string column, object dbValue)
		{
			FieldInfo f = DataField(column);
			if (f == null) return;
			IComponentData d = UnderlyingDataStore;
			object value = FromDb(dbValue, f.FieldType);
			f.SetValue(d, value);
			if (IsEmptyValue(dbValue)) d.SetNull(f.Name); else d.SetNotNull(f.Name);
		}

		public virtual object GetDataValue(string name)
		{
			FieldInfo f = DataField(name);
			if (f != null) return f.GetValue(UnderlyingDataStore);
			PropertyInfo p = FindProperty(GetType(), name);
			return p == null ? null : p.GetValue(this);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			PropertyInfo p = FindProperty(GetType(), name);
			if (p != null && p.CanWrite)
			{
				p.SetValue(this, ConvertTo(value, p.PropertyType));
				return Result.Success;
			}
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "property", Convert.ToString(value)));
		}

		internal static PropertyInfo FindProperty(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				PropertyInfo p = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase) && x.GetIndexParameters().Length == 0);
				if (p != null) return p;
			}
			if (type.IsInterface)
				foreach (Type i in type.GetInterfaces())
				{
					PropertyInfo p = FindProperty(i, name);
					if (p != null) return p;
				}
			return null;
		}

		internal static object ConvertTo(object value, Type type)
		{
			if (value == null || value is DBNull) return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value)) return value;
			Type u = Nullable.GetUnderlyingType(type) ?? type;
			if (u.IsEnum)
			{
				if (value is string s)
					return s.Length == 1 && !char.IsDigit(s[0]) ? Enum.ToObject(u, (int)s[0]) : Enum.Parse(u, s, true);
				return Enum.ToObject(u, Convert.ToInt64(value));
			}
			if (u == typeof(bool) && value is string b) return b == "Y" || b == "1" || b.Equals("true", StringComparison.OrdinalIgnoreCase);
			if (u == typeof(char)) return Convert.ToString(value).Length > 0 ? Convert.ToString(value)[0] : '\0';
			if (value is Enum) value = Convert.ToInt64(value);
			return Convert.ChangeType(value, u);
		}

		private static object FromDb(object dbValue, Type type)
		{
			if (dbValue == null || dbValue is DBNull)
			{
				if (type == typeof(string)) return NullDefault.StringDefault;
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (type == typeof(string) && dbValue is string s) return s;
			return ConvertTo(dbValue, type);
		}

		/// <summary>A character-coded enum value (a printable character) as its character, any other as its number.</summary>
		internal static string EnumText(Enum e)
		{
			long n = Convert.ToInt64(e);
			return n >= 32 && n < 127 ? ((char)n).ToString() : n.ToString();
		}

		internal static object ToDb(object value, SchemaColumn column)
		{
			if (IsEmptyValue(value)) return DBNull.Value;
			string type = column == null ? null : column.DataType;
			switch (type)
			{
				case "V": case "L": case "N":
					if (value is bool bv) return bv ? "Y" : "N";
					if (value is Enum e) return EnumText(e);
					if (value is char c) return c.ToString();
					return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
				case "I": return Convert.ToInt32(value is Enum ? Convert.ToInt64(value) : value);
				case "S": return Convert.ToInt16(value is Enum ? Convert.ToInt64(value) : value);
				case "G": return Convert.ToInt64(value is Enum ? Convert.ToInt64(value) : value);
				case "C": return Convert.ToDecimal(value);
				case "F": return Convert.ToDouble(value);
				case "T": return DateTime.SpecifyKind(Convert.ToDateTime(value), DateTimeKind.Unspecified);
			}
			return value is Enum ? Convert.ToInt64(value) : value;
		}
		#endregion

		#region Schema helpers
		protected SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				if (table == null) throw new InvalidOperationException(GetType().FullName + " has no schema table");
				return table;
			}
		}

		private IEnumerable<SchemaColumn> StoredColumns(SchemaTable table)
		{
			return table.Columns.Values.Where(c => DataField(c.Name) != null);
		}

		private List<string> KeyNames(SchemaTable table)
		{
			List<string> keys = KeyColumns.Select(k => k.Column).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			return keys.Count > 0 ? keys : table.PrimaryKeyColl.ToList();
		}

		private bool KeysSet()
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table == null) return false;
			List<string> keys = KeyNames(table);
			return keys.Count > 0 && keys.All(k => !IsEmptyValue(GetStoredValue(k)));
		}

		public virtual bool IsNullRec
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				if (table == null) return false;
				List<string> keys = KeyNames(table);
				if (keys.Count != 1) return false;
				object v = GetStoredValue(keys[0]);
				return (v is int i && i == 1) || (v is string s && s == " ");
			}
		}

		public virtual bool IsEffective { get { return true; } }
		#endregion

		#region Loading
		public bool CanAutoLoad(string name)
		{
			return !_isLoaded && !_loadTried && !_loading && UserInfo != null && ComponentStatus != ComponentProcessStatus.Add && KeysSet();
		}

		public virtual Result LoadByKey()
		{
			SchemaTable table = Schema;
			return LoadWhere(table, KeyNames(table));
		}

		public virtual Result LoadByID()
		{
			SchemaTable table = Schema;
			List<string> ids = IDColumns.Select(k => k.Column).ToList();
			return LoadWhere(table, ids.Count > 0 ? ids : KeyNames(table));
		}

		/// <summary>
		/// Loads by key, taking first the keys callers have put on the children; when the key is not
		/// set, loads by the ID columns (for example a group by its name and product family).
		/// </summary>
		public virtual Result Load()
		{
			PullChildKeys();
			return KeysSet() || IDColumns.Count == 0 ? LoadByKey() : LoadByID();
		}

		/// <summary>Loads what the conditions select (for a component, its first row), as Load(select, where, orderBy) does with no order.</summary>
		public virtual Result Load(DBOperativeCollection where) { return Load(null, where, null); }

		/// <summary>
		/// Loads the first row of this component's table that the conditions select, in the given
		/// order. The select list (first argument) is not used: the component's own columns are read.
		/// </summary>
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					SqlQuery q = new SqlQuery(cmd);
					string sql = SelectRows(q, where);
					cmd.CommandText = sql + q.OrderBy(orderBy) + " LIMIT 1";
					using (NpgsqlDataReader reader = cmd.ExecuteReader())
					{
						if (!reader.Read()) return Result.NoDataFound;
						Populate(reader);
					}
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>SELECT of this component's own columns under the conditions.</summary>
		protected internal string SelectRows(SqlQuery q, DBOperativeCollection where)
		{
			SchemaTable table = Schema;
			string alias = q.Root(table);
			string cond = where == null ? "" : q.Condition(where);
			return "SELECT " + (q.RootCount > 1 ? "DISTINCT " : "") + alias + ".* FROM " + q.From + (cond.Length > 0 ? " WHERE " + cond : "");
		}

		/// <summary>The SchemaTable of a component class, from its static GetSchemaTable or an instance.</summary>
		internal static SchemaTable SchemaOf(Type type)
		{
			MethodInfo m = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
			try
			{
				if (m != null)
				{
					object[] args = { null };
					m.Invoke(null, args);
					return (SchemaTable)args[0];
				}
				if (type.GetConstructor(Type.EmptyTypes) == null) return null;
				SchemaTable table;
				((Component)Activator.CreateInstance(type)).GetTheSchemaTable(out table);
				return table;
			}
			catch (Exception)
			{
				return null;
			}
		}

		private Result LoadWhere(SchemaTable table, List<string> columns)
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			_loadTried = true;
			_loading = true;
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					StringBuilder where = new StringBuilder();
					for (int i = 0; i < columns.Count; i++)
					{
						SchemaColumn col;
						table.Columns.TryGetValue(columns[i], out col);
						where.Append(i == 0 ? " WHERE " : " AND ").Append(columns[i]).Append(" = @k").Append(i);
						cmd.Parameters.AddWithValue("k" + i, ToDb(GetStoredValue(columns[i]), col) ?? DBNull.Value);
					}
					cmd.CommandText = "SELECT * FROM " + table.FullName + where;
					using (NpgsqlDataReader reader = cmd.ExecuteReader())
					{
						if (!reader.Read()) return Result.NoDataFound;
						Populate(reader);
					}
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
			finally
			{
				_loading = false;
			}
		}

		/// <summary>Fills the data store from the current row and marks the component loaded.</summary>
		protected internal void Populate(IDataRecord record)
		{
			for (int i = 0; i < record.FieldCount; i++)
				SetStoredValue(record.GetName(i), record.GetValue(i));
			UnderlyingDataStore.ClearDirty();
			_isLoaded = true;
			_loadTried = true;
			IsValid = true;
			ComponentStatus = ComponentProcessStatus.Enabled;
		}

		public virtual Result Clear()
		{
			SetDefaultValues();
			_children.Clear();
			_childKeys.Clear();
			IsLoaded = false;
			return Result.Success;
		}
		#endregion

		#region Saving
		protected virtual Result AddInternal()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			SchemaTable table = Schema;
			ComponentStatus = ComponentProcessStatus.Add;
			try
			{
				foreach (string key in table.PrimaryKeyColl)
				{
					SchemaColumn col = table.Columns[key];
					if (!string.IsNullOrEmpty(col.RefTable))
					{
						using (NpgsqlCommand cmd = GetProvider().CreateCommand("SELECT nextval('" + table.Owner + "." + col.RefTable + "')"))
							SetStoredValue(key, Convert.ToInt32(cmd.ExecuteScalar()));
						UnderlyingDataStore.SetDirty(col.Name);
					}
				}
				PullChildKeys();
				Result res = CheckBeforeAdd();
				if (!res.IsSuccess) return res;
				res = CheckAllRequired();
				if (!res.IsSuccess) return res;
				SetAudit(table, "ADDBY", "ADDDTTM");
				List<SchemaColumn> cols = StoredColumns(table).ToList();
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					for (int i = 0; i < cols.Count; i++)
						cmd.Parameters.AddWithValue("p" + i, InsertValue(cols[i]));
					cmd.CommandText = "INSERT INTO " + table.FullName + " (" + string.Join(", ", cols.Select(c => c.Name)) +
						") VALUES (" + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
					cmd.ExecuteNonQuery();
				}
				UnderlyingDataStore.ClearDirty();
				_isLoaded = true;
				_loadTried = true;
				IsValid = true;
				return SaveChildCollections();
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Enabled;
			}
		}

		/// <summary>
		/// What an INSERT stores for a column: its value, or, for a column the component left empty and
		/// never set, the literal default its schema declares (DefaultValue, e.g. "1" for a key that is
		/// not set), as the product's table applies it. An empty foreign key takes its default even when
		/// marked changed (e.g. copied from an unset one): the generated getters turn it into the null
		/// record before a save.
		/// </summary>
		private object InsertValue(SchemaColumn column)
		{
			object value = GetStoredValue(column.Name);
			string def = column.DefaultValue;
			if (IsEmptyValue(value) && (!IsDirty(column.Name) || !string.IsNullOrEmpty(column.FKey)) && !string.IsNullOrEmpty(def) && def.IndexOf('(') < 0)
				return ToDb(def, column);
			return ToDb(value, column);
		}

		private void SetAudit(SchemaTable table, string byColumn, string dateColumn)
		{
			if (table.Columns.ContainsKey(byColumn) && DataField(byColumn) != null)
			{
				SetStoredValue(byColumn, UserInfo.UserID);
				UnderlyingDataStore.SetDirty(byColumn);
			}
			if (table.Columns.ContainsKey(dateColumn) && DataField(dateColumn) != null)
			{
				SetStoredValue(dateColumn, ServerApplication.GetDateNow());
				UnderlyingDataStore.SetDirty(dateColumn);
			}
		}

		protected virtual Result UpdateInternal()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			SchemaTable table = Schema;
			ComponentStatus = ComponentProcessStatus.Update;
			try
			{
				PullChildKeys();
				Result res = CheckBeforeUpdate();
				if (!res.IsSuccess) return res;
				res = CheckAllRequired();
				if (!res.IsSuccess) return res;
				List<string> keys = KeyNames(table);
				List<SchemaColumn> cols = StoredColumns(table).Where(c => IsDirty(c.Name) && !keys.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).ToList();
				if (cols.Count == 0) return SaveChildCollections();
				SetAudit(table, "MODBY", "MODDTTM");
				cols = StoredColumns(table).Where(c => IsDirty(c.Name) && !keys.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).ToList();
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					for (int i = 0; i < cols.Count; i++)
						cmd.Parameters.AddWithValue("p" + i, ToDb(GetStoredValue(cols[i].Name), cols[i]));
					for (int i = 0; i < keys.Count; i++)
						cmd.Parameters.AddWithValue("k" + i, ToDb(GetStoredValue(keys[i]), table.Columns[keys[i]]));
					cmd.CommandText = "UPDATE " + table.FullName + " SET " + string.Join(", ", cols.Select((c, i) => c.Name + " = @p" + i)) +
						" WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @k" + i));
					if (cmd.ExecuteNonQuery() == 0) return Result.NoDataFound;
				}
				UnderlyingDataStore.ClearDirty();
				return SaveChildCollections();
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Enabled;
			}
		}

		protected Result DeleteInternal()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			SchemaTable table = Schema;
			List<string> keys = KeyNames(table);
			using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
			{
				for (int i = 0; i < keys.Count; i++)
					cmd.Parameters.AddWithValue("k" + i, ToDb(GetStoredValue(keys[i]), table.Columns[keys[i]]));
				cmd.CommandText = "DELETE FROM " + table.FullName + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @k" + i));
				if (cmd.ExecuteNonQuery() == 0) return Result.NoDataFound;
			}
			_isLoaded = false;
			return Result.Success;
		}

		public virtual Result Add() { return AddInternal(); }
		public virtual Result Update() { return UpdateInternal(); }
		public virtual Result Delete() { return DeleteInternal(); }
		#endregion

		#region Transactions
		public Result BeginTransaction(string name)
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			try { GetProvider().BeginTransaction(name); return Result.Success; }
			catch (Exception ex) { return new Result(2035, ResultSeverity.Error, ex); }
		}

		public Result CommitTransaction(string name)
		{
			try { GetProvider().CommitTransaction(name); return Result.Success; }
			catch (Exception ex) { return new Result(2036, ResultSeverity.Error, ex); }
		}

		public Result RollBackTransaction(string name)
		{
			try { GetProvider().RollBackTransaction(name); return Result.Success; }
			catch (Exception ex) { return new Result(2037, ResultSeverity.Error, ex); }
		}

		/// <summary>Name an unnamed transaction is opened under.</summary>
		public const string UnnamedTransaction = "Transaction";

		public Result BeginTransaction() { return BeginTransaction(UnnamedTransaction); }

		/// <summary>Commits the innermost open transaction of the user's session.</summary>
		public Result CommitTransaction()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			string name = GetProvider().CurrentTransactionName;
			if (name == null) return new Result(2036, ResultSeverity.Error, "No transaction is open.");
			return CommitTransaction(name);
		}

		/// <summary>Rolls back the innermost open transaction of the user's session.</summary>
		public Result RollBackTransaction()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			string name = GetProvider().CurrentTransactionName;
			if (name == null) return new Result(2037, ResultSeverity.Error, "No transaction is open.");
			return RollBackTransaction(name);
		}
		#endregion

		#region Children and properties
		/// <summary>
		/// Gives the child kept under the property name, creating it by moniker the first time. The
		/// result's code is 30, so that the caller puts the parent's key on the child and the two
		/// stay in step; but when a caller has since put another key on the child (for example
		/// "link.Application.ApplicationKey = 5") the result is Success, so that the caller's column
		/// takes the child's key (see ChildKeyWasGiven).
		/// </summary>
		protected Result GetChild(string moniker, string propertyName, ref IComponent child, bool lookup)
		{
			IComponent c;
			bool created = false;
			if (!_children.TryGetValue(propertyName, out c) || c == null)
			{
				c = ServerApplication.NewComponent(moniker, this, UserInfo);
				if (c == null) { child = null; return new Result(2010, ResultSeverity.Error, "No component for moniker " + moniker); }
				_children[propertyName] = c;
				created = true;
			}
			child = c;
			if (ChildKeyWasGiven(propertyName, c, created)) return Result.Success;
			return new Result(Result.NoChildComponent, ResultSeverity.Notification, "Child " + propertyName);
		}

		protected Result GetChild(string moniker, string propertyName, out IComponent child)
		{
			child = null;
			return GetChild(moniker, propertyName, ref child, true);
		}

		/// <summary>
		/// True when a caller has put another key on the child since GetChild last gave it (see
		/// GivenChildKey); the column is then marked dirty, as it takes the child's key. Otherwise the
		/// column's key is remembered, since the caller puts it on the child.
		/// </summary>
		private bool ChildKeyWasGiven(string propertyName, IComponent child, bool created)
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			SchemaColumn column = ChildColumn(table, propertyName);
			Component c = child as Component;
			if (column == null || c == null || UnderlyingDataStore == null) return false;
			object given = created ? null : GivenChildKey(propertyName, column, c);
			if (given != null)
			{
				_childKeys[propertyName] = KeyText(given);
				UnderlyingDataStore.SetDirty(column.Name);
				return true;
			}
			_childKeys[propertyName] = KeyText(GetStoredValue(column.Name));
			return false;
		}

		/// <summary>
		/// Before a save, the foreign-key columns take the keys that callers have since put on the
		/// child components (for example a child that was just added, as PlanCopy.Add does with its
		/// CommonPlanCopy), as the framework's own checks of the children do when they read each child
		/// property: such a column takes the child's key and is marked dirty.
		/// </summary>
		protected void PullChildKeys()
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table == null || UnderlyingDataStore == null) return;
			foreach (KeyValuePair<string, IComponent> child in _children.ToList())
			{
				SchemaColumn column = ChildColumn(table, child.Key);
				Component c = child.Value as Component;
				if (column == null || c == null || DataField(column.Name) == null) continue;
				object given = GivenChildKey(child.Key, column, c);
				if (given == null) continue;
				SetStoredValue(column.Name, given);
				UnderlyingDataStore.SetDirty(column.Name);
				_childKeys[child.Key] = KeyText(given);
			}
		}

		/// <summary>The column of a child property: the foreign-key column whose CommonID is the property name.</summary>
		private static SchemaColumn ChildColumn(SchemaTable table, string propertyName)
		{
			return table == null ? null : table.Columns.Values.FirstOrDefault(col =>
				!string.IsNullOrEmpty(col.FKey) && string.Equals(col.CommonID, propertyName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// The key a caller has put on the child since GetChild last gave it, while the column still
		/// holds the key it held then; null when there is none.
		/// </summary>
		private object GivenChildKey(string propertyName, SchemaColumn column, Component child)
		{
			string last;
			if (!_childKeys.TryGetValue(propertyName, out last)) return null;
			object childKey = child.GetStoredValue(string.IsNullOrEmpty(column.FKeyColName) ? column.Name : column.FKeyColName);
			string key = KeyText(GetStoredValue(column.Name)), given = KeyText(childKey);
			return given == null || key != last || given == key ? null : childKey;
		}

		private static string KeyText(object value)
		{
			return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		protected void SetChild(string moniker, string propertyName, IComponent child) { _children[propertyName] = child; _childKeys.Remove(propertyName); }
		protected void RemoveChild(string moniker, string propertyName) { _children.Remove(propertyName); _childKeys.Remove(propertyName); }

		public virtual object GetProperty(string path)
		{
			object target = this;
			foreach (string part in path.Split('.'))
			{
				if (target == null) return null;
				PropertyInfo p = FindProperty(target.GetType(), part);
				if (p != null) target = p.GetValue(target);
				else if (target is IComponent c) target = c.GetDataValue(part);
				else return null;
			}
			return target;
		}

		public virtual Result SetProperty(string path, object value)
		{
			int dot = path.LastIndexOf('.');
			object target = dot < 0 ? this : GetProperty(path.Substring(0, dot));
			string name = dot < 0 ? path : path.Substring(dot + 1);
			if (target == null) return new Result(2011, ResultSeverity.Error, "No object at " + path);
			PropertyInfo p = FindProperty(target.GetType(), name);
			if (p != null && p.CanWrite)
			{
				p.SetValue(target, ConvertTo(value, p.PropertyType));
				return Result.Success;
			}
			if (target is IComponent c) return c.SetDataValue(name, value);
			return new Result(2011, ResultSeverity.Error, "No property " + path);
		}

		protected void NotifyParent() { }

		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChangedEventHandler h = PropertyChanged;
			if (h != null) h(this, new PropertyChangedEventArgs(name));
		}
		#endregion

		/// <summary>The framework's string for the key, formatted with the arguments (the key itself when there is none).</summary>
		public string LoadLocalString(string key, params string[] args)
		{
			return ServerApplication.Strings.LoadLocalString(key, args);
		}

		/// <summary>
		/// Replaces text by the string registered under the key when there is one, then formats it with
		/// the arguments when any are given; gives back the resulting text.
		/// </summary>
		public string LoadLocalString(ref string text, string key, params object[] args)
		{
			string local = ServerApplication.Strings.LoadLocalString(key);
			if (!string.IsNullOrEmpty(local) && local != key) text = local;
			if (text != null && args != null && args.Length > 0)
				text = string.Format(CultureInfo.CurrentCulture, text, args);
			return text;
		}

		/// <summary>As the form above, but text keeps its value, unformatted, when no string is registered under the key.</summary>
		public void LoadLocalString(ref string text, string key, string[] args)
		{
			string local = ServerApplication.Strings.LoadLocalString(key);
			if (!string.IsNullOrEmpty(local) && local != key) LoadLocalString(ref text, key, (object[])args);
		}

		public virtual void Dispose() { }
	}
}
