// Stands in for the framework's parent linkage (Welririx.Core.Data.DBParentLinkage) and the
// Component members of the generated bases of bonds and plan copies: ParentLinkages,
// IsValidating, ProcessCollectionsRecursively, GetOriginalDataValue; and ResourcePool, the view
// of a RelationPool that PlanCopyLogBase casts to.
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using Welririx.Core.Data;

namespace Welririx.Core.Data
{
	/// <summary>
	/// A column of a child table that takes its value from a column of its parent's table, e.g.
	/// ("BONDKEY", "BONDKEY", "BOND"): the child's BONDKEY is the parent BOND's BONDKEY.
	/// </summary>
	[Serializable]
	public class DBParentLinkage
	{
		public string ChildColumn { get; private set; }
		public string ParentColumn { get; private set; }
		public string ParentTable { get; private set; }

		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}
	}

	/// <summary>A RelationPool seen as a pool of named resources (the relations, by pool key).</summary>
	public class ResourcePool
	{
		private readonly RelationPool _pool;
		public ResourcePool(RelationPool pool) { _pool = pool; }
		public bool ContainsKey(string key) { return _pool.ContainsKey(key); }
		public void Add(string key, CRelation relation) { _pool.Add(key, relation); }
		public static explicit operator ResourcePool(RelationPool pool) { return new ResourcePool(pool); }
	}
}

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>The columns this component takes from its parent component (see TakeLinkedColumns).</summary>
		protected List<DBParentLinkage> ParentLinkages = new List<DBParentLinkage>();

		/// <summary>True while the component checks its values before a save.</summary>
		public bool IsValidating { get; protected set; }

		/// <summary>When true, the child collections are saved together with this component.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		/// <summary>
		/// The value of a column as the database holds it now, before this component's unsaved
		/// changes; the column is named by its name or its CommonID. Null when the row is not in
		/// the database (or the component has no session).
		/// </summary>
		public object GetOriginalDataValue(string name)
		{
			SchemaTable table = Schema;
			if (table == null || UserInfo == null) return null;
			SchemaColumn column = table.Columns.Values.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
				?? table.ColumnByCommonID(name);
			if (column == null || table.PrimaryKeyColl.Count == 0) return null;
			using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
			{
				List<string> where = new List<string>();
				foreach (string key in table.PrimaryKeyColl)
				{
					object keyValue = GetStoredValue(key);
					if (IsEmptyValue(keyValue)) return null;
					where.Add(key + " = @k" + where.Count);
					cmd.Parameters.AddWithValue("k" + (where.Count - 1), ToDb(keyValue, table.Columns[key]));
				}
				cmd.CommandText = "SELECT " + column.Name + " FROM " + table.FullName + " WHERE " + string.Join(" AND ", where);
				object value = cmd.ExecuteScalar();
				return value is DBNull ? null : value;
			}
		}
	}
}
