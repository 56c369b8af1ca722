// Stand-in for the framework's message constants (Welririx.Core): the result code of a value of the
// wrong type and the key of its message string, as ComponentCode and Component give them.
namespace Welririx.Core
{
	public static partial class SystemMessages
	{
		public const long kINVALID_VALUE = 28011;
	}

	public static partial class ComponentProperty
	{
		public const string kERROR_COMPONENT_INVALID_VALUE = "Component_ErrorInvalidValue";
	}
}
