// Stands in for the framework (Welririx.Core.Business.Component): the save hooks that a component
// overrides to validate itself before it is inserted or updated (FeeType, FeeTypeVersion), and the
// recursive save of the child collections (ProcessCollectionsRecursively).
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>Validation run before the row is inserted; a failed result stops the add.</summary>
		protected virtual Result CheckBeforeAdd() { return Result.Success; }

		/// <summary>Validation run before the row is updated; a failed result stops the update.</summary>
		protected virtual Result CheckBeforeUpdate() { return Result.Success; }

		/// <summary>
		/// The recursive save: when ProcessCollectionsRecursively is set, once this component's row is
		/// written the items held in its child collections are saved with it. A new item (never
		/// loaded or saved) takes the columns its parent linkages name from this component (see
		/// TakeLinkedColumns) and is added; a saved item with changes is updated. The first failure
		/// is returned.
		/// </summary>
		protected Result SaveChildCollections()
		{
			if (!ProcessCollectionsRecursively) return Result.Success;
			foreach (IComponent child in new List<IComponent>(_children.Values))
			{
				ComponentCollection collection = child as ComponentCollection;
				if (collection == null) continue;
				foreach (IComponent held in collection.HeldItems.ToArray())
				{
					Component item = held as Component;
					if (item == null) continue;
					Result result = Result.Success;
					if (!item.IsLoaded)
					{
						item.TakeLinkedColumns(this);
						result = item.Add();
					}
					else if (item.IsDirty())
						result = item.Update();
					if (!result.IsSuccess) return result;
				}
			}
			return Result.Success;
		}

		/// <summary>
		/// An item saved with its parent belongs to it: each column a parent linkage names on the
		/// parent's table takes the parent's value (a key of 1 or 0 there meant "no parent yet").
		/// </summary>
		private void TakeLinkedColumns(Component parent)
		{
			SchemaTable parentTable = parent.Schema;
			foreach (DBParentLinkage link in ParentLinkages)
			{
				if (!string.Equals(parentTable.Name, link.ParentTable, StringComparison.OrdinalIgnoreCase)) continue;
				object value = parent.GetStoredValue(link.ParentColumn);
				if (IsEmptyValue(value)) continue;
				SetStoredValue(link.ChildColumn, value);
				UnderlyingDataStore.SetDirty(link.ChildColumn);
			}
		}
	}
}
