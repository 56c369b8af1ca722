// Stands in for the framework's Converter (Welririx.Core.Converter): ResultToString, a result's items as one line of text.
namespace Welririx.Core
{
	public static partial class Converter
	{
		public static string ResultToString(Result result) { return result == null ? "" : result.ToString(); }
	}
}
