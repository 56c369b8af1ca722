// Stands in for the framework's message and result code constants (Welririx.Core) that the
// generated components of bonds and plan copies use, and a Result built from a message code and
// the message's arguments. Codes: 30 a child created or re-keyed by GetChild (Result.NoChildComponent),
// 2027 a required value missing, 2028 a key that refers to no record, 2029 a record not effective,
// 28011 a value of the wrong type (aeResult.Error_InvalidValue).
namespace Welririx.Core
{
	public static partial class MessageCode
	{
		public const long ComponentMayNotExist = Result.NoChildComponent;
		public const long ComponentErrorRequired = 2027;
		public const long ComponentErrorInvalidRecord = 2028;
		public const long ComponentErrorNotEffective = 2029;
		public const long ComponentErrorInvalidValue = aeResult.Error_InvalidValue;
	}

	public static partial class HandledExceptions
	{
		public const long COMPONENT_ERROR_INVALIDRECORD = 2028;
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static partial class ErrorCode
	{
		public const long DataProvider_InvalidValue = aeResult.Error_InvalidValue;
	}

	public static partial class LibraryMessages
	{
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static partial class MessageID
	{
		public const long ERROR_INVALID_DATA = aeResult.Error_InvalidValue;
	}

	public static partial class ResultCodes
	{
		public const long COMPONENT_REPLACED = Result.NoChildComponent;
		public const long COMPONENT_ERRORINVALIDVALUE = aeResult.Error_InvalidValue;
	}

	public partial class Result
	{
		/// <summary>
		/// An error result whose description is the framework's message for the code, formatted
		/// with the arguments (for 28011: name, type, value). An unknown code joins the arguments.
		/// </summary>
		public Result(long code, params string[] args)
			: this(code, ResultSeverity.Error, code == aeResult.Error_InvalidValue
				? ServerApplication.Strings.LoadLocalString("Component_ErrorInvalidValue", args)
				: string.Join(" ", args ?? new string[0]))
		{
		}
	}
}

namespace Welririx.Core
{
	public static partial class ResultConstants
	{
		public const long COMPONENT_CHILD_NONEXISTENT = Result.NoChildComponent;
		public const long COMPONENT_ERROR_NOT_EFFECTIVE = 2029;
	}
}
