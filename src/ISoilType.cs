/*
 * Soil type code interfaces that add no members to IComponentCode.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface ISoilTypeBase : IComponentCode
	{
	}

	public interface ISoilType : ISoilTypeBase
	{
	}
}
