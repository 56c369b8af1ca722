// Stand-in for the framework's ComponentCollection (Welririx.Core.Business): loads the rows of its
// item's table that match the filter properties set on it (or that conditions select), as components
// created by ChildMoniker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Npgsql;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract partial class ComponentCollection : Component, IComponentCollection, ICollection, IEnumerable, System.ComponentModel.IListSource, IPager
	{
		private readonly List<IComponent> _items = new List<IComponent>();

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected virtual string ChildMoniker { get { return null; } }
		internal string ChildMonikerName { get { return ChildMoniker; } }

		/// <summary>The number of items; like enumerating, it loads the collection first (see LoadsOnFirstUse).</summary>
		public int Count { get { if (LoadsOnFirstUse) Load(); return _items.Count; } }

		/// <summary>
		/// A collection that is neither loaded nor filled loads on first use when it is a child of a
		/// component or has a filter property set; one that code makes to fill itself does not.
		/// </summary>
		private bool LoadsOnFirstUse
		{
			get
			{
				if (IsLoaded || _items.Count > 0 || UserInfo == null) return false;
				if (Parent != null) return true;
				SchemaTable table;
				GetTheSchemaTable(out table);
				return table != null && UnderlyingDataStore != null && table.Columns.Keys.Any(c => IsDirty(c) && !IsNull(c));
			}
		}
		/// <summary>The items held now, with no load.</summary>
		internal List<IComponent> HeldItems { get { return _items; } }
		/// <summary>
		/// Whether the collection is bound to its parent's keys. Load filters only by the filter
		/// properties set on the collection (the generated parent getters set them), so the flag is
		/// kept for its callers and changes no load.
		/// </summary>
		public bool UseParentLineage { get; set; } = true;
		public IComponent this[int index] { get { return _items[index]; } }

		/// <summary>Loads the items whose columns equal the filter properties set on the collection.</summary>
		public override Result Load()
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			SchemaTable table = Schema;
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					StringBuilder sql = new StringBuilder("SELECT * FROM ").Append(table.FullName);
					int n = 0;
					foreach (SchemaColumn col in table.Columns.Values)
					{
						if (!IsDirty(col.Name) || IsNull(col.Name) || GetStoredValue(col.Name) == null) continue;
						sql.Append(n == 0 ? " WHERE " : " AND ").Append(col.Name).Append(" = @f").Append(n);
						cmd.Parameters.AddWithValue("f" + n, ToDb(GetStoredValue(col.Name), col));
						n++;
					}
					if (table.PrimaryKeyColl.Count > 0) sql.Append(" ORDER BY ").Append(string.Join(", ", table.PrimaryKeyColl));
					cmd.CommandText = sql.ToString();
					return LoadItems(cmd);
				}
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Loads the rows of the item table that the conditions select, in the given order (the select list is not used).</summary>
		public override Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					SqlQuery q = new SqlQuery(cmd);
					string sql = SelectRows(q, where);
					cmd.CommandText = sql + q.OrderBy(orderBy);
					return LoadItems(cmd);
				}
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Runs the select and makes one ChildMoniker component of each row.</summary>
		protected Result LoadItems(NpgsqlCommand cmd)
		{
			using (NpgsqlDataReader reader = cmd.ExecuteReader())
				return LoadItems(reader);
		}

		/// <summary>
		/// Makes one ChildMoniker component of each row of the reader, with the columns of the row set
		/// by name; the collection then counts as loaded. Result: Success, NoDataFound for no rows, or
		/// an error when no component can be created for the moniker.
		/// </summary>
		internal Result LoadItems(IDataReader reader)
		{
			_items.Clear();
			while (reader.Read())
			{
				Component item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo) as Component;
				if (item == null) return new Result(2010, ResultSeverity.Error, "No component for moniker " + ChildMoniker);
				item.Populate(reader);
				_items.Add(item);
			}
			IsLoaded = true;
			return _items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public virtual Result Add(IComponent item) { _items.Add(item); return Result.Success; }
		public void Reset() { _items.Clear(); IsLoaded = false; }
		public void DisableAutoPage() { }

		public IEnumerator GetEnumerator()
		{
			if (LoadsOnFirstUse) Load();
			return _items.ToList().GetEnumerator();
		}

		public void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return _items; } }
		bool System.ComponentModel.IListSource.ContainsListCollection { get { return false; } }
		IList System.ComponentModel.IListSource.GetList() { return _items; }
	}
}
