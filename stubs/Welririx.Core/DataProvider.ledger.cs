// Stands in for the framework's data provider (Welririx.Core.Data.DataProvider): the name of the innermost open transaction, for commits and rollbacks that give no name.
namespace Welririx.Core.Data
{
	public partial class DataProvider
	{
		/// <summary>The name of the innermost open transaction or savepoint; null when none is open.</summary>
		public string CurrentTransactionName { get { return _savepoints.Count == 0 ? null : _savepoints[_savepoints.Count - 1]; } }
	}
}
