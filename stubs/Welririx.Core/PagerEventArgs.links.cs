// Stands in for the framework's paging event data (Welririx.Core.Data.Paging.PagerEventArgs).
using System;

namespace Welririx.Core.Data.Paging
{
	public class PagerEventArgs : EventArgs
	{
		public PagerEventArgs() { }
		public PagerEventArgs(int pageNumber, int itemCount) { PageNumber = pageNumber; ItemCount = itemCount; }
		/// <summary>The number of the page just fetched, from 1.</summary>
		public int PageNumber { get; set; }
		/// <summary>The number of items the page brought.</summary>
		public int ItemCount { get; set; }
	}
}
