// Stands in for the framework's paging event data (Welririx.Core.Data.Paging.PagerEventArgs).
using System;

namespace Welririx.Core.Data.Paging
{
	public class PagerEventArgs : EventArgs { }
}
