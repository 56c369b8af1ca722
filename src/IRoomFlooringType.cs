using Welririx.Core;

namespace Welririx.CDR
{
	public interface IRoomFlooringTypeBase : IComponentCode
	{
	}

	public interface IRoomFlooringType : IRoomFlooringTypeBase
	{
	}
}
