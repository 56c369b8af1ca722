/*
 * Room flooring type code interfaces that add no members to IComponentCode.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IRoomFlooringTypeBase : IComponentCode
	{
	}

	public interface IRoomFlooringType : IRoomFlooringTypeBase
	{
	}
}
