// Stands in for the framework's result-code and message constants (Welririx.Core, Welririx.Core.Business),
// each class under the name its generated callers use. Codes: 30 a child created or re-keyed by GetChild
// (Result.NoChildComponent), 2010 a generic error, 2027 a required value missing, 2028 a key that refers
// to no record, 2029 a record not effective, 2030 a component that could not be created, 2031/2032/2033
// an exception while adding/updating/deleting, 2060 an invalid component key, 2061 no component to call,
// 28011 a value of the wrong type (aeResult.Error_InvalidValue); and the key of that value's message string.
namespace Welririx.Core
{
	public static class ResultCode
	{
		public const long ITEM_NO_DATA = Result.NoChildComponent;
		public const long UnregisteredChild = Result.NoChildComponent;
		public const long ChildNoAssociatedItem = Result.NoChildComponent;
		public const long ComponentInvalidValue = aeResult.Error_InvalidValue;
	}

	public static class ResultCodes
	{
		public const long COMPONENT_REPLACED = Result.NoChildComponent;
		public const long ERRORRECORDNOTEFFECTIVE = 2029;
		public const long COMPONENT_ERRORINVALIDVALUE = aeResult.Error_InvalidValue;
	}

	public static class ResultConstants
	{
		public const long COMPONENT_CHILD_NONEXISTENT = Result.NoChildComponent;
		public const long COMPONENT_ERROR_NOT_EFFECTIVE = 2029;
	}

	public static class CoreResultCodes
	{
		public const long Component_ErrorNoChildKeys = Result.NoChildComponent;
		public const long Component_ErrorNotEffective = 2029;
		public const long Component_ErrorInvalidValue = aeResult.Error_InvalidValue;
	}

	public static class ComponentLoad
	{
		public const long CHILD_NEW_COMPONENT = Result.NoChildComponent;
	}

	public static class ChildLoadResults
	{
		public const long PK_NOT_SPECIFIED = Result.NoChildComponent;
	}

	public static class ComponentResult
	{
		public const long ERR_LOAD_FAIL = 2028;
		public const long ERR_NOT_EFFECTIVE = 2029;
		public const long ERR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class MessageCode
	{
		public const long ComponentMayNotExist = Result.NoChildComponent;
		public const long ComponentErrorRequired = 2027;
		public const long RequiredAssociationComponentsMissing = 2027;
		public const long RequiredColumnIsMissing = 2027;
		public const long ComponentErrorInvalidRecord = 2028;
		public const long RequiredAssociationComponentCannotBeFound = 2028;
		public const long ComponentErrorNotEffective = 2029;
		public const long ChildIsNotEffective = 2029;
		public const long ComponentErrorInvalidValue = aeResult.Error_InvalidValue;
		public const long ValueTypeIsInvalid = aeResult.Error_InvalidValue;
	}

	public static class HandledExceptions
	{
		public const long COMPONENT_ERROR_INVALIDRECORD = 2028;
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class DataAccessErrors
	{
		public const long kComponentNotInstantiating = 2030;
		public const long kComponentInvalidValue = aeResult.Error_InvalidValue;
	}

	public static class DBErrors
	{
		public const long DBADD_EXCEPTION = 2031;
		public const long DBUPDATE_EXCEPTION = 2032;
		public const long DBDELETE_EXCEPTION = 2033;
	}

	public static class Messages
	{
		public const long IDS_EXCEPTION_ADD = 2031;
		public const long IDS_EXCEPTION_UPDATE = 2032;
		public const long IDS_EXCEPTION_DELETE = 2033;
		public const long IDS_ERROR_VALIDATE_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public enum MessageCodes : long
	{
		GENERIC_ERROR_MESSAGE = 2010
	}

	/// <summary>What Application gets when it cannot reach the product-family record: an invalid component key, or no component to call.</summary>
	public enum ResultNumbers
	{
		Unsuccessful_InvalidComponentKey = 2060,
		BusinessStateManagerMustBeInitialized = 2061
	}

	public static class DBComponentResultCode
	{
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class MessageID
	{
		public const long Component_ErrorInvalidValue = aeResult.Error_InvalidValue;
		public const long ERROR_INVALID_DATA = aeResult.Error_InvalidValue;
	}

	public static class ErrorCode
	{
		public const long DataProvider_InvalidValue = aeResult.Error_InvalidValue;
	}

	public static class ErrorCodes
	{
		public const long Component_ErrorInvalidValue = aeResult.Error_InvalidValue;
	}

	public static class LibraryMessages
	{
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class AppServer_ERROR_CODES
	{
		public const long INVALID_VALUE_TYPE = aeResult.Error_InvalidValue;
	}

	public static class SystemMessages
	{
		public const long kINVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class ComponentProperty
	{
		public const string kERROR_COMPONENT_INVALID_VALUE = "Component_ErrorInvalidValue";
	}
}

namespace Welririx.Core.Business
{
	public static class ComponentResultCode
	{
		public const long COMPONENT_ERROR_NOT_EFFECTIVE = 2029;
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class ComponentBase
	{
		public const long ERROR_INVALID_EFFDT = 2029;
	}

	public static class ComponentErrors
	{
		public const long BC_INVALID_TYPE = aeResult.Error_InvalidValue;
		public const long COMPONENT_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static class ComponentHelper
	{
		/// <summary>Key of the framework message for a value of the wrong type.</summary>
		public const string ERROR_MSG_COMP_INVALID_VALUE = "Component_ErrorInvalidValue";
	}

	public abstract partial class Component
	{
		public const long ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}
}
