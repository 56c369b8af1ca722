// Stands in for the framework (Welririx.Core.ServerApplication): today's date, without the time,
// as the fee type's version lookup uses it.
using System;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		public static DateTime GetDateToday() { return GetDateNow().Date; }
	}
}
