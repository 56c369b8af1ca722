// Stands in for the framework's Result (Welririx.Core.Result): code lookup and localised
// descriptions from the module's registered strings.
using System.Linq;

namespace Welririx.Core
{
	public partial class Result
	{
		/// <summary>True if any item of the result carries the code.</summary>
		public bool HasCode(long code)
		{
			return _items.Any(i => i.Code == code);
		}

		/// <summary>
		/// Replaces the main item's description by the module's string registered under the key
		/// (formatted with the arguments), and gives back this result. Without such a string the
		/// description stays as it was. The shared results are never changed.
		/// </summary>
		public Result LocalizeDescription(string module, string key, params string[] args)
		{
			if (_shared || string.IsNullOrEmpty(key)) return this;
			string text = ServerApplication.Strings.LoadLocalString(key, args);
			if (string.IsNullOrEmpty(text) || text == key) return this;
			ResultItem main = Main;
			if (_items.Contains(main)) main.Description = text;
			return this;
		}
	}
}
