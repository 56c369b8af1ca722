// Stands in for the framework's message code constants (Welririx.Core) that the generated
// application link components use: 2027 a required value missing, 2028 a key that refers to no
// record, 2029 a record not effective, 28011 a value of the wrong type (aeResult.Error_InvalidValue).
namespace Welririx.Core
{
	public static partial class MessageCode
	{
		public const long RequiredAssociationComponentsMissing = 2027;
		public const long RequiredColumnIsMissing = 2027;
		public const long RequiredAssociationComponentCannotBeFound = 2028;
		public const long ChildIsNotEffective = 2029;
		public const long ValueTypeIsInvalid = aeResult.Error_InvalidValue;
	}

	public static partial class ErrorCodes
	{
		public const long Component_ErrorInvalidValue = aeResult.Error_InvalidValue;
	}

	public static partial class AppServer_ERROR_CODES
	{
		public const long INVALID_VALUE_TYPE = aeResult.Error_InvalidValue;
	}
}
