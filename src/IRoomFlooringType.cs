using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IRoomFlooringTypeBase : IComponentCode
	{
	}

	public interface IRoomFlooringType : IRoomFlooringTypeBase
	{
	}

	public interface IRoomFlooringTypeCollectionBase : IComponentCodeCollection
	{
		string Code { get; set; }
	}

	public interface IRoomFlooringTypeCollection : IRoomFlooringTypeCollectionBase
	{
	}
}
