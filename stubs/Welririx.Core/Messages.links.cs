// Stands in for the framework's message codes (Welririx.Core.Messages, Welririx.Core.MessageCodes):
// the result codes of a failed add, update or delete, a value of the wrong type, and a component that
// could not be created.
namespace Welririx.Core
{
	public static partial class Messages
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
}
