// Stands in for the framework's ComponentCollection (Welririx.Core.Business): the paging switch and
// event, and SetClean.
using System;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	public abstract partial class ComponentCollection
	{
		/// <summary>Whether walking past the loaded rows fetches the next page. The stand-in loads
		/// every row at once, so there is never a further page.</summary>
		public bool AutoPage { get; set; } = true;

		/// <summary>Raised after a further page of items has been fetched; the stand-in fetches none.</summary>
		public event EventHandler<PagerEventArgs> AfterPage;

		/// <summary>Marks the collection and every item it holds as unchanged.</summary>
		public void SetClean()
		{
			if (UnderlyingDataStore != null) UnderlyingDataStore.ClearDirty();
			foreach (IComponent item in _items)
			{
				Component c = item as Component;
				if (c != null && c.UnderlyingDataStore != null) c.UnderlyingDataStore.ClearDirty();
			}
		}
	}
}
