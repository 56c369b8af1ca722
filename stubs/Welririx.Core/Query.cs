// Stand-in for the framework's query layer (Welririx.Core.Data): selections, filters and sorts written
// as common-ID paths ("Fee.Application.ApplicationKey") or lambdas, resolved segment by segment
// through the generated components' SchemaTables (a column by its CommonID, a foreign key to the
// table it names, a child collection as EXISTS) into SQL on PostgreSQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Npgsql;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		Equal, Equals = Equal, EQ = Equal, EqualsTo = Equal, EqualsOperator = Equal, EqualsOrOperator = Equal,
		NotEqual, GreaterThan, Greater = GreaterThan, GreaterThanOperator = GreaterThan, GreaterThanOrEqual,
		LessThan, LessThanOrEqual, Like, Is, IsNull, IsNotNull
	}

	public enum Concatinator { None = 0, NONE = 0, NotSet = 0, And, AND = And, and = And, Or, OR = Or, or = Or }
	public enum OrderByDirection { Ascending, Descending }
	public enum UnionType { ShowNoDuplicates, ShowDuplicates }

	/// <summary>One item of a selection, filter or sort.</summary>
	public abstract class IDOperative { }

	public class IDOperativeByCommonID : IDOperative
	{
		public string Family;
		public string CommonID;
		public ComparisonOperator Operator = ComparisonOperator.Equal;
		public object Value;
		public OrderByDirection Direction = OrderByDirection.Ascending;

		public IDOperativeByCommonID(string family, string commonId) { Family = family; CommonID = commonId; }
		public IDOperativeByCommonID(string family, string commonId, ComparisonOperator op, object value) : this(family, commonId)
		{
			Operator = op; Value = value;
		}
		public IDOperativeByCommonID(string family, string commonId, OrderByDirection direction) : this(family, commonId) { Direction = direction; }
	}

	/// <summary>
	/// A group of conditions: its own items are joined by the first concatenator, and the group is
	/// joined to the condition before it by the second (none means AND).
	/// </summary>
	public class IDOpNestCollection : IDOperative
	{
		public DBOperativeCollection Items;
		public Concatinator Inner;
		public Concatinator Outer;
		public IDOpNestCollection(DBOperativeCollection items, Concatinator inner, Concatinator outer) { Items = items; Inner = inner; Outer = outer; }
	}

	/// <summary>A condition written as a lambda over a component interface.</summary>
	public class LambdaOperative : IDOperative
	{
		public Type ComponentType;
		public LambdaExpression Expression;
	}

	public class DBOperativeCollection : IEnumerable<IDOperative>
	{
		private readonly List<IDOperative> _items = new List<IDOperative>();
		public bool IsDistinctSelection { get; set; }
		public int Count { get { return _items.Count; } }
		public IDOperative this[int i] { get { return _items[i]; } }
		public void Add(IDOperative op) { _items.Add(op); }
		/// <summary>A bare nested collection is a group of alternatives (OR), joined to the others by AND.</summary>
		public void Add(DBOperativeCollection nested) { _items.Add(new IDOpNestCollection(nested, Concatinator.Or, Concatinator.And)); }
		public void Add<T>(Expression<Func<T, bool>> condition) { _items.Add(new LambdaOperative { ComponentType = typeof(T), Expression = condition }); }
		public void Clear() { _items.Clear(); }
		public IEnumerator<IDOperative> GetEnumerator() { return _items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
	}

	public class DBUnion
	{
		public DBOperativeCollection Select;
		public DBOperativeCollection Where;
		public UnionType UnionType { get; set; }
		public DBUnion(DBOperativeCollection select, DBOperativeCollection where) { Select = select; Where = where; }
	}

	public class DBUnionCollection : List<DBUnion> { }

	/// <summary>Finds the SchemaTable of every generated component by CommonID or table name.</summary>
	public static class SchemaRegistry
	{
		public class Entry { public SchemaTable Table; public Type Type; }
		private static List<Entry> _entries;
		private static readonly object _sync = new object();

		public static List<Entry> Entries
		{
			get
			{
				lock (_sync)
				{
					if (_entries != null) return _entries;
					List<Entry> list = new List<Entry>();
					foreach (Type t in ServerApplication.LoadedTypes())
					{
						if (t.IsAbstract || t.IsGenericTypeDefinition || !typeof(Component).IsAssignableFrom(t) || typeof(ComponentCollection).IsAssignableFrom(t)) continue;
						SchemaTable table = Component.SchemaOf(t);
						if (table != null && !string.IsNullOrEmpty(table.Name)) list.Add(new Entry { Table = table, Type = t });
					}
					return _entries = list;
				}
			}
		}

		private static string Norm(string s) { return (s ?? "").Replace(".", "").Replace("_", "").ToUpperInvariant(); }

		/// <summary>The table whose CommonID (or name) is given, preferring the family's own.</summary>
		public static Entry Find(string family, string commonId)
		{
			string f = Norm(family);
			List<Entry> hits = Entries.Where(e => string.Equals(e.Table.CommonID, commonId, StringComparison.OrdinalIgnoreCase)).ToList();
			if (hits.Count == 0) hits = Entries.Where(e => string.Equals(e.Table.Name, commonId, StringComparison.OrdinalIgnoreCase)).ToList();
			return hits.FirstOrDefault(e => Norm(e.Table.Owner) == f || Norm(e.Table.ProductFamily) == f) ?? hits.FirstOrDefault();
		}

		/// <summary>The table a foreign key names: "OWNER.TABLE" or "Family.CommonID".</summary>
		public static Entry ByReference(string fullName, string commonId)
		{
			if (!string.IsNullOrEmpty(fullName))
			{
				Entry e = Entries.FirstOrDefault(x => string.Equals(x.Table.FullName, fullName, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(Norm(x.Table.Owner) + "." + x.Table.Name, Norm(fullName.Substring(0, Math.Max(0, fullName.LastIndexOf('.')))) + "." + fullName.Substring(fullName.LastIndexOf('.') + 1), StringComparison.OrdinalIgnoreCase));
				if (e != null) return e;
			}
			if (!string.IsNullOrEmpty(commonId))
			{
				int dot = commonId.LastIndexOf('.');
				return Find(dot < 0 ? "" : commonId.Substring(0, dot), commonId.Substring(dot + 1));
			}
			return null;
		}

		public static Entry ByType(Type t)
		{
			if (t.IsInterface)
				return Entries.FirstOrDefault(e => t.IsAssignableFrom(e.Type));
			return Entries.FirstOrDefault(e => e.Type == t) ?? Entries.FirstOrDefault(e => t.IsAssignableFrom(e.Type));
		}
	}

	/// <summary>Builds one SELECT: the roots named by the paths, the joins they walk, the parameters.</summary>
	public class SqlQuery
	{
		private class Scope
		{
			public Scope Parent;
			public string ExistsTable, ExistsAlias, Correlation;
			public readonly List<string> Joins = new List<string>();
			public readonly Dictionary<string, string> JoinAliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		}

		private readonly Scope _top = new Scope();
		private readonly Dictionary<string, string> _roots = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> _rootOrder = new List<string>();
		private int _aliasCount;
		public readonly NpgsqlCommand Command;
		private SchemaColumn _lastColumn;

		public SqlQuery(NpgsqlCommand cmd) { Command = cmd; }

		public string NewParameter(object value, SchemaColumn column = null)
		{
			string name = "q" + Command.Parameters.Count;
			Command.Parameters.AddWithValue(name, ToDbValue(value, column));
			return "@" + name;
		}

		private static object ToDbValue(object value, SchemaColumn column)
		{
			if (value == null) return DBNull.Value;
			if (column != null && value is IConvertible && !(value is string) && "VLN".Contains(column.DataType ?? "-"))
				return value is Enum ve ? Component.EnumText(ve) : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			if (value is Enum e) return Convert.ToInt32(e);
			if (value is char c) return c.ToString();
			if (value is bool b) return b ? "Y" : "N";
			if (value is DateTime d) return DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
			return value;
		}

		/// <summary>The alias of a root table, added to FROM the first time.</summary>
		public string Root(SchemaTable table)
		{
			string alias, key = table.FullName;
			if (!_roots.TryGetValue(key, out alias))
			{
				alias = "t" + (_aliasCount++);
				_roots[key] = alias;
				_rootOrder.Add(table.FullName + " " + alias);
			}
			return alias;
		}

		public int RootCount { get { return _rootOrder.Count; } }

		public string From
		{
			get { return string.Join(" CROSS JOIN ", _rootOrder) + (_top.Joins.Count > 0 ? " " + string.Join(" ", _top.Joins) : ""); }
		}

		/// <summary>Resolves a path to a column expression; child collections open EXISTS scopes.</summary>
		private string Resolve(string family, string path, Scope scope, out Scope inner)
		{
			string[] parts = path.Split('.');
			SchemaRegistry.Entry entry = SchemaRegistry.Find(family, parts[0]);
			if (entry == null) throw new InvalidOperationException("No table with common ID " + parts[0] + " (" + family + ")");
			string alias = Root(entry.Table);
			return Walk(entry, alias, parts, 1, scope, out inner);
		}

		private string Walk(SchemaRegistry.Entry entry, string alias, string[] parts, int i, Scope scope, out Scope inner)
		{
			inner = scope;
			SchemaTable table = entry.Table;
			if (i >= parts.Length)
			{
				string key = table.PrimaryKeyColl.FirstOrDefault();
				table.Columns.TryGetValue(key, out _lastColumn);
				return alias + "." + key;
			}
			string seg = parts[i];
			SchemaColumn col = table.ColumnByCommonID(seg);
			if (col == null) table.Columns.TryGetValue(seg, out col);
			if (col != null)
			{
				if (i == parts.Length - 1) { _lastColumn = col; return alias + "." + col.Name; }
				SchemaRegistry.Entry target = SchemaRegistry.ByReference(col.FKey, col.FKeyAsCommonID);
				if (target == null) throw new InvalidOperationException("No table for " + seg + " of " + table.FullName);
				if (i + 1 == parts.Length - 1)
				{
					SchemaColumn next = target.Table.ColumnByCommonID(parts[i + 1]);
					string nextName = next != null ? next.Name : parts[i + 1];
					if (string.Equals(nextName, col.FKeyColName ?? target.Table.PrimaryKeyColl.FirstOrDefault(), StringComparison.OrdinalIgnoreCase))
					{
						_lastColumn = col;
						return alias + "." + col.Name;
					}
				}
				string joinKey = alias + "." + col.Name;
				string joined;
				if (!scope.JoinAliases.TryGetValue(joinKey, out joined))
				{
					joined = "t" + (_aliasCount++);
					scope.JoinAliases[joinKey] = joined;
					scope.Joins.Add("LEFT JOIN " + target.Table.FullName + " " + joined + " ON " + joined + "." + (col.FKeyColName ?? target.Table.PrimaryKeyColl.First()) + " = " + alias + "." + col.Name);
				}
				return Walk(target, joined, parts, i + 1, scope, out inner);
			}
			// A child collection: the rows of the child table that point back at this one.
			SchemaRegistry.Entry child = ChildEntry(entry, seg);
			if (child == null) throw new InvalidOperationException("No column or child collection " + seg + " in " + table.FullName);
			SchemaColumn back = child.Table.Columns.Values.FirstOrDefault(c => string.Equals(c.FKey, table.FullName, StringComparison.OrdinalIgnoreCase)
				|| (c.FKeyAsCommonID != null && c.FKeyAsCommonID.EndsWith("." + table.CommonID, StringComparison.OrdinalIgnoreCase)));
			string parentKey = back != null && back.FKeyColName != null ? back.FKeyColName : table.PrimaryKeyColl.First();
			if (back == null) back = child.Table.Columns.Values.FirstOrDefault(c => string.Equals(c.Name, parentKey, StringComparison.OrdinalIgnoreCase) && !child.Table.PrimaryKeyColl.Contains(c.Name));
			if (back == null) throw new InvalidOperationException("No key of " + child.Table.FullName + " points at " + table.FullName);
			Scope sub = new Scope { Parent = scope, ExistsTable = child.Table.FullName, ExistsAlias = "t" + (_aliasCount++) };
			sub.Correlation = sub.ExistsAlias + "." + back.Name + " = " + alias + "." + parentKey;
			return Walk(child, sub.ExistsAlias, parts, i + 1, sub, out inner);
		}

		private static SchemaRegistry.Entry ChildEntry(SchemaRegistry.Entry parent, string name)
		{
			MethodInfo m = parent.Type.GetMethod("GetTableNameOfChildCollection", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			string childTable = m == null ? null : m.Invoke(null, new object[] { name }) as string;
			if (childTable != null)
			{
				SchemaRegistry.Entry e = SchemaRegistry.ByReference(childTable, childTable);
				if (e != null) return e;
			}
			PropertyInfo p = Component.FindProperty(parent.Type, name);
			if (p == null) return null;
			Type collection = ServerApplication.FindType(p.PropertyType.FullName);
			if (collection == null || !typeof(ComponentCollection).IsAssignableFrom(collection)) return null;
			string moniker = ((ComponentCollection)Activator.CreateInstance(collection)).ChildMonikerName;
			Type item = moniker == null ? null : ServerApplication.FindType(moniker);
			return item == null ? null : SchemaRegistry.ByType(item);
		}

		public string Column(IDOperativeByCommonID op)
		{
			Scope inner;
			string expr = Resolve(op.Family, op.CommonID, _top, out inner);
			if (inner != _top) throw new InvalidOperationException("A child collection cannot be selected: " + op.CommonID);
			return expr;
		}

		/// <summary>The WHERE text of a collection: plain items joined by the given concatenator.</summary>
		public string Condition(DBOperativeCollection ops, Concatinator join = Concatinator.And)
		{
			StringBuilder sb = new StringBuilder();
			foreach (IDOperative op in ops)
			{
				string text; Concatinator with = join;
				if (op is IDOpNestCollection nest)
				{
					text = Condition(nest.Items, nest.Inner == Concatinator.None ? Concatinator.And : nest.Inner);
					with = nest.Outer == Concatinator.None ? Concatinator.And : nest.Outer;
				}
				else if (op is LambdaOperative lambda) text = Lambda(lambda);
				else text = Compare((IDOperativeByCommonID)op);
				if (string.IsNullOrEmpty(text)) continue;
				if (sb.Length > 0) sb.Append(with == Concatinator.Or ? " OR " : " AND ");
				sb.Append("(").Append(text).Append(")");
			}
			return sb.ToString();
		}

		private string Compare(IDOperativeByCommonID op)
		{
			Scope inner;
			string left = Resolve(op.Family, op.CommonID, _top, out inner);
			string text = CompareText(left, op.Operator, op.Value, inner);
			return WrapExists(inner, text);
		}

		private string WrapExists(Scope inner, string text)
		{
			for (Scope s = inner; s != null && s.ExistsTable != null; s = s.Parent)
				text = "EXISTS (SELECT 1 FROM " + s.ExistsTable + " " + s.ExistsAlias + (s.Joins.Count > 0 ? " " + string.Join(" ", s.Joins) : "") +
					" WHERE " + s.Correlation + " AND " + text + ")";
			return text;
		}

		private string CompareText(string left, ComparisonOperator op, object value, Scope scope)
		{
			SchemaColumn leftColumn = _lastColumn;
			bool isNull = value == null || value is DBNull || (value is string s && s.Equals("null", StringComparison.OrdinalIgnoreCase));
			if (op == ComparisonOperator.IsNull || op == ComparisonOperator.Is || (isNull && op == ComparisonOperator.Equal)) return left + " IS NULL";
			if (op == ComparisonOperator.IsNotNull || (isNull && op == ComparisonOperator.NotEqual)) return left + " IS NOT NULL";
			string right;
			if (value is IDOperativeByCommonID other)
			{
				Scope ignored;
				right = Resolve(other.Family, other.CommonID, scope, out ignored);
			}
			else right = NewParameter(value, leftColumn);
			switch (op)
			{
				case ComparisonOperator.NotEqual: return left + " <> " + right;
				case ComparisonOperator.GreaterThan: return left + " > " + right;
				case ComparisonOperator.GreaterThanOrEqual: return left + " >= " + right;
				case ComparisonOperator.LessThan: return left + " < " + right;
				case ComparisonOperator.LessThanOrEqual: return left + " <= " + right;
				case ComparisonOperator.Like: return "CAST(" + left + " AS text) LIKE " + right;
				default: return left + " = " + right;
			}
		}

		private string Lambda(LambdaOperative op)
		{
			SchemaRegistry.Entry entry = SchemaRegistry.ByType(op.ComponentType);
			if (entry == null) throw new InvalidOperationException("No table for " + op.ComponentType.FullName);
			return Expr(op.Expression.Body, entry, op.Expression.Parameters[0]);
		}

		private string Expr(Expression e, SchemaRegistry.Entry entry, ParameterExpression p)
		{
			e = Unwrap(e);
			BinaryExpression b = e as BinaryExpression;
			if (b != null && (b.NodeType == ExpressionType.AndAlso || b.NodeType == ExpressionType.OrElse))
				return "(" + Expr(b.Left, entry, p) + (b.NodeType == ExpressionType.AndAlso ? " AND " : " OR ") + Expr(b.Right, entry, p) + ")";
			if (b == null) throw new NotSupportedException("Condition " + e);
			Expression colSide = Unwrap(b.Left), valSide = Unwrap(b.Right);
			string path = MemberPath(colSide, p);
			if (path == null) { colSide = Unwrap(b.Right); valSide = Unwrap(b.Left); path = MemberPath(colSide, p); }
			if (path == null) throw new NotSupportedException("Condition " + e);
			object value = Expression.Lambda(Expression.Convert(valSide, typeof(object))).Compile().DynamicInvoke();
			ComparisonOperator op;
			switch (b.NodeType)
			{
				case ExpressionType.NotEqual: op = ComparisonOperator.NotEqual; break;
				case ExpressionType.GreaterThan: op = ComparisonOperator.GreaterThan; break;
				case ExpressionType.GreaterThanOrEqual: op = ComparisonOperator.GreaterThanOrEqual; break;
				case ExpressionType.LessThan: op = ComparisonOperator.LessThan; break;
				case ExpressionType.LessThanOrEqual: op = ComparisonOperator.LessThanOrEqual; break;
				default: op = ComparisonOperator.Equal; break;
			}
			string alias = Root(entry.Table);
			Scope inner;
			string left = Walk(entry, alias, (entry.Table.CommonID + "." + path).Split('.'), 1, _top, out inner);
			return WrapExists(inner, CompareText(left, op, value, inner));
		}

		private static Expression Unwrap(Expression e)
		{
			while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked) e = ((UnaryExpression)e).Operand;
			return e;
		}

		private static string MemberPath(Expression e, ParameterExpression p)
		{
			List<string> names = new List<string>();
			while (e is MemberExpression m) { names.Insert(0, m.Member.Name); e = Unwrap(m.Expression); }
			return e == p && names.Count > 0 ? string.Join(".", names) : null;
		}

		public string OrderBy(DBOperativeCollection sort)
		{
			if (sort == null || sort.Count == 0) return "";
			return " ORDER BY " + string.Join(", ", sort.OfType<IDOperativeByCommonID>().Select(o => Column(o) + (o.Direction == OrderByDirection.Descending ? " DESC" : "")));
		}
	}

	/// <summary>The tables a query may reach, named by family and common ID.</summary>
	public class CDBSchema
	{
		public readonly List<string> CommonIDs = new List<string>();
	}

	public class SchemaLoader
	{
		private readonly DataProvider _provider;
		public SchemaLoader(DataProvider provider) { _provider = provider; }

		public Result GenerateSchemaByCommonID(string family, string commonId, ref CDBSchema schema)
		{
			schema = new CDBSchema();
			return AddToSchemaByCommonID(family, commonId, ref schema);
		}

		public Result AddToSchemaByCommonID(string family, string commonId, ref CDBSchema schema)
		{
			if (schema == null) schema = new CDBSchema();
			schema.CommonIDs.Add(family + ":" + commonId);
			return SchemaRegistry.Find(family, commonId.Split('.')[0]) == null ? new Result(2040, ResultSeverity.Error, "No schema for " + family + "." + commonId) : Result.Success;
		}

		public Result GetTableInfo(string tableName, string componentName, out SchemaTable table)
		{
			SchemaRegistry.Entry e = SchemaRegistry.ByReference(tableName, componentName);
			table = e == null ? null : e.Table;
			return table == null ? new Result(2040, ResultSeverity.Error, "No schema for table " + tableName) : Result.Success;
		}
	}

	/// <summary>Runs selections built from common-ID paths.</summary>
	public class DataSource
	{
		private CDBSchema _schema;
		private DataProvider _provider;
		public int MaxRecords { get; set; }

		public Result Init(CDBSchema schema, DataProvider provider)
		{
			_schema = schema;
			_provider = provider;
			return Result.Success;
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, ref DataSetPager pager)
		{
			return Select_AsSingleTable(select, where, null, ref pager);
		}

		/// <summary>The page arguments (start row, page size; 0 for all) are taken as asking for every row.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection sort, int startRow, int pageSize, ref DataSetPager pager)
		{
			return Select_AsSingleTable(select, where, sort, ref pager);
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection sort, ref DataSetPager pager)
		{
			// As in the framework, a data source selects only over the schema it was initialised with.
			if (_schema == null) { pager = new DataSetPager(new DataSet()); return new Result(2043, ResultSeverity.Error, "The data source was initialised without a schema."); }
			try
			{
				using (NpgsqlCommand cmd = _provider.CreateCommand(null))
				{
					SqlQuery q = new SqlQuery(cmd);
					cmd.CommandText = SelectText(q, select, where, sort, null);
					return Fill(cmd, out pager);
				}
			}
			catch (Exception ex)
			{
				pager = new DataSetPager(new DataSet());
				return new Result(2041, ResultSeverity.Error, ex);
			}
		}

		public Result Select_AsSingleTable(DBUnionCollection unions, DBOperativeCollection where, DBOperativeCollection sort, int maxRecords, out DataSetPager pager)
		{
			pager = null;
			try
			{
				using (NpgsqlCommand cmd = _provider.CreateCommand(null))
				{
					List<string> parts = new List<string>();
					foreach (DBUnion u in unions)
						parts.Add(SelectText(new SqlQuery(cmd), u.Select, u.Where, null, null));
					bool all = unions.Count > 0 && unions.All(u => u.UnionType == UnionType.ShowDuplicates);
					cmd.CommandText = string.Join(all ? " UNION ALL " : " UNION ", parts);
					return Fill(cmd, out pager);
				}
			}
			catch (Exception ex)
			{
				pager = new DataSetPager(new DataSet());
				return new Result(2041, ResultSeverity.Error, ex);
			}
		}

		public Result SelectSum(DBOperativeCollection columns, DBOperativeCollection where, ref double sum)
		{
			try
			{
				using (NpgsqlCommand cmd = _provider.CreateCommand(null))
				{
					SqlQuery q = new SqlQuery(cmd);
					string col = q.Column(columns.OfType<IDOperativeByCommonID>().First());
					string cond = where == null ? "" : q.Condition(where);
					cmd.CommandText = "SELECT COALESCE(SUM(" + col + "), 0) FROM " + q.From + (cond.Length > 0 ? " WHERE " + cond : "");
					sum = Convert.ToDouble(cmd.ExecuteScalar());
					return Result.Success;
				}
			}
			catch (Exception ex)
			{
				return new Result(2041, ResultSeverity.Error, ex);
			}
		}

		private string SelectText(SqlQuery q, DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection sort, string extra)
		{
			List<string> cols = new List<string>();
			HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (IDOperativeByCommonID op in select.OfType<IDOperativeByCommonID>())
			{
				string expr = q.Column(op);
				string name = expr.Substring(expr.IndexOf('.') + 1);
				string unique = name; int n = 1;
				while (!names.Add(unique)) unique = name + (n++);
				cols.Add(expr + " AS \"" + unique + "\"");
			}
			string cond = where == null ? "" : q.Condition(where);
			string order = q.OrderBy(sort);
			string limit = MaxRecords > 0 ? " LIMIT " + q.NewParameter(MaxRecords) : "";
			return "SELECT " + (select.IsDistinctSelection ? "DISTINCT " : "") + string.Join(", ", cols) + " FROM " + q.From +
				(cond.Length > 0 ? " WHERE " + cond : "") + order + limit;
		}

		private static Result Fill(NpgsqlCommand cmd, out DataSetPager pager)
		{
			DataSet ds = new DataSet();
			using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd)) adapter.Fill(ds);
			pager = new DataSetPager(ds);
			return ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}
	}

	public class DBParameter
	{
		public string Name;
		public object Value;
		public DbType Type;
		public DBParameter(string name, object value) { Name = name; Value = value; Type = DbType.Object; }
		public DBParameter(string name, object value, DbType type) { Name = name; Value = value; Type = type; }
	}

	public class DBParameterCollection : List<DBParameter> { }

	/// <summary>Runs the given SQL as it stands, with its @ parameters.</summary>
	public static class DataServices
	{
		public static Result ExecSQL(DataProvider provider, string sql, DBParameterCollection parameters, out DataSet data)
		{
			data = new DataSet();
			try
			{
				using (NpgsqlCommand cmd = Command(provider, sql, parameters))
				using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
					adapter.Fill(data);
				return data.Tables.Count == 0 || data.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2042, ResultSeverity.Error, ex);
			}
		}

		public static Result ExecSQL(DataProvider provider, string sql, ref IDataReader reader)
		{
			try
			{
				DataSet data;
				Result r = ExecSQL(provider, sql, null, out data);
				reader = data.Tables.Count > 0 ? data.Tables[0].CreateDataReader() : new DataTable().CreateDataReader();
				return r;
			}
			catch (Exception ex)
			{
				return new Result(2042, ResultSeverity.Error, ex);
			}
		}

		private static NpgsqlCommand Command(DataProvider provider, string sql, DBParameterCollection parameters)
		{
			NpgsqlCommand cmd = provider.CreateCommand(sql);
			if (parameters != null)
				foreach (DBParameter p in parameters)
				{
					object v = p.Value ?? DBNull.Value;
					if (v is Enum) v = Convert.ToInt32(v);
					if (v is DateTime d) v = DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
					cmd.Parameters.AddWithValue(p.Name.TrimStart('@', ':'), v);
				}
			return cmd;
		}
	}
}

namespace Welririx.Core.Data.Paging
{
	/// <summary>The tables of a selection.</summary>
	public class DataSetPager
	{
		public DataSet DataSet { get; private set; }
		public List<DataTablePager> Tables { get; private set; }
		public DataSetPager(DataSet ds)
		{
			DataSet = ds;
			Tables = ds.Tables.Cast<DataTable>().Select(t => new DataTablePager(t)).ToList();
		}
		public int Count { get { return Tables.Count; } }
	}

	public class DataTablePager
	{
		public DataTable Table { get; private set; }
		public DataTablePager(DataTable t) { Table = t; }
		public bool AutoPage { get; set; }
		public DataRowCollection Rows { get { return Table.Rows; } }
		public DataColumnCollection Columns { get { return Table.Columns; } }
	}
}
