// Stand-in for the framework's result numbers (Welririx.Core.ResultNumbers) that Application uses when
// it cannot reach the product-family record: an invalid component key, or no component to call.
namespace Welririx.Core
{
	public enum ResultNumbers
	{
		Unsuccessful_InvalidComponentKey = 2060,
		BusinessStateManagerMustBeInitialized = 2061
	}
}
