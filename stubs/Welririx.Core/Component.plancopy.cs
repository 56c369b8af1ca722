// Stands in for the framework's Component (Welririx.Core.Business): before a save, the foreign-key
// columns take the keys that callers have since put on the child components (for example a child
// that was just added, as PlanCopy.Add does with its CommonPlanCopy), as the framework's own
// checks of the children do when they read each child property.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>
		/// For each child kept under a property whose column (the column whose CommonID is the
		/// property name) still holds the key that GetChild last gave it, while the child now holds
		/// another key: the column takes the child's key and is marked dirty.
		/// </summary>
		protected void PullChildKeys()
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table == null || UnderlyingDataStore == null) return;
			foreach (KeyValuePair<string, IComponent> child in _children.ToList())
			{
				SchemaColumn column = table.Columns.Values.FirstOrDefault(col =>
					!string.IsNullOrEmpty(col.FKey) && string.Equals(col.CommonID, child.Key, StringComparison.OrdinalIgnoreCase));
				Component c = child.Value as Component;
				object last;
				if (column == null || c == null || DataField(column.Name) == null || !_childKeys.TryGetValue(child.Key, out last)) continue;
				object childKey = c.GetStoredValue(string.IsNullOrEmpty(column.FKeyColName) ? column.Name : column.FKeyColName);
				string key = KeyText(GetStoredValue(column.Name)), given = KeyText(childKey);
				if (given == null || key != (string)last || given == key) continue;
				SetStoredValue(column.Name, childKey);
				UnderlyingDataStore.SetDirty(column.Name);
				_childKeys[child.Key] = given;
			}
		}
	}
}
