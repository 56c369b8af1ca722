namespace Welririx.CDR
{
	/// <summary>
	/// The project's display texts for its custom classes (default texts; a localized string of the
	/// same meaning, loaded by key through LoadLocalString, replaces them where one exists).
	/// </summary>
	internal static class CustomClassDescriptions
	{
		/// <summary>How a rate-table fee value is shown: {0} the rate code, {1} the rate-table formula's name.</summary>
		internal static string FeeValueCalcRateTable
		{
			get { return "Rate table {0} ({1})"; }
		}
	}
}
