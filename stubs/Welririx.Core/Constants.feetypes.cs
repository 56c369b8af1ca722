// Stands in for the framework (Welririx.Core, .Business, .Data): the result-code constants, message
// keys and schema members that the fee-type, journal-setup, rate-table-detail and run-log components
// use. Codes: 30 a child created or re-keyed by GetChild, 2028 a key that refers to no record,
// 2029 a record not effective, 2030 a component that could not be created, 2031/2032/2033 an
// exception while adding/updating/deleting, 28011 a value of the wrong type.
using System.Collections.Generic;

namespace Welririx.Core
{
	public static partial class CoreResultCodes
	{
		public const long Component_ErrorNoChildKeys = Result.NoChildComponent;
		public const long Component_ErrorNotEffective = 2029;
		public const long Component_ErrorInvalidValue = aeResult.Error_InvalidValue;
	}

	public static partial class ChildLoadResults
	{
		public const long PK_NOT_SPECIFIED = Result.NoChildComponent;
	}

	public static partial class ComponentResult
	{
		public const long ERR_LOAD_FAIL = 2028;
		public const long ERR_NOT_EFFECTIVE = 2029;
		public const long ERR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static partial class DBErrors
	{
		public const long DBADD_EXCEPTION = 2031;
		public const long DBUPDATE_EXCEPTION = 2032;
		public const long DBDELETE_EXCEPTION = 2033;
	}

	public static partial class DataAccessErrors
	{
		public const long kComponentNotInstantiating = 2030;
		public const long kComponentInvalidValue = aeResult.Error_InvalidValue;
	}
}

namespace Welririx.Core.Business
{
	public static partial class ComponentErrors
	{
		public const long BC_INVALID_TYPE = aeResult.Error_InvalidValue;
		public const long COMPONENT_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static partial class ComponentHelper
	{
		/// <summary>Key of the framework message for a value of the wrong type.</summary>
		public const string ERROR_MSG_COMP_INVALID_VALUE = "Component_ErrorInvalidValue";
	}
}

namespace Welririx.Core.Data
{
	/// <summary>A column's place in the search and display order (0 = not used).</summary>
	public enum SearchOrder : short
	{
		None = 0
	}

	public partial class SchemaTable
	{
		/// <summary>The common ids of the columns that together form the table's unique (natural) key.</summary>
		public List<string> UniqueConstraintColl = new List<string>();
	}
}
