// Stands in for the framework's value converter (Welririx.Core.Converter): lenient casts of
// database and property values, where null, DBNull or an unreadable value gives the type's default;
// and ResultToString, a result's items as one line of text.
using System;
using System.Globalization;

namespace Welririx.Core
{
	public static class Converter
	{
		private static bool IsEmpty(object value)
		{
			return value == null || value is DBNull || (value is string s && s.Trim().Length == 0);
		}

		public static int CastToInt(object value)
		{
			if (IsEmpty(value)) return 0;
			if (value is Enum) return Convert.ToInt32(Convert.ToInt64(value));
			if (value is bool b) return b ? 1 : 0;
			try { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
			catch (Exception)
			{
				decimal d;
				return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
			}
		}

		public static long CastToLong(object value)
		{
			if (IsEmpty(value)) return 0L;
			if (value is Enum) return Convert.ToInt64(value);
			if (value is bool b) return b ? 1L : 0L;
			try { return Convert.ToInt64(value, CultureInfo.InvariantCulture); }
			catch (Exception)
			{
				decimal d;
				return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (long)d : 0L;
			}
		}

		public static double CastToDouble(object value)
		{
			if (IsEmpty(value)) return 0d;
			if (value is bool b) return b ? 1d : 0d;
			try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
			catch (Exception) { return 0d; }
		}

		/// <summary>True for true, a non-zero number, or the strings "Y", "YES", "T", "TRUE", "1".</summary>
		public static bool CastToBool(object value)
		{
			if (IsEmpty(value)) return false;
			if (value is bool b) return b;
			if (value is char c) return c == 'Y' || c == 'y' || c == 'T' || c == 't' || c == '1';
			if (value is string s)
			{
				switch (s.Trim().ToUpperInvariant())
				{
					case "Y": case "YES": case "T": case "TRUE": case "1": return true;
					default: return false;
				}
			}
			try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0m; }
			catch (Exception) { return false; }
		}

		public static string CastToString(object value)
		{
			if (value == null || value is DBNull) return string.Empty;
			if (value is DateTime d) return d.ToString(CultureInfo.InvariantCulture);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public static string ResultToString(Result result) { return result == null ? "" : result.ToString(); }
	}
}
