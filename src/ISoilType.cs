using Welririx.Core;

namespace Welririx.CDR
{
	public interface ISoilTypeBase : IComponentCode
	{
	}

	public interface ISoilType : ISoilTypeBase
	{
	}
}
