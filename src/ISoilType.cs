using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface ISoilTypeBase : IComponentCode
	{
	}

	public interface ISoilType : ISoilTypeBase
	{
	}

	public interface ISoilTypeCollectionBase : IComponentCodeCollection
	{
		string Code { get; set; }
	}

	public interface ISoilTypeCollection : ISoilTypeCollectionBase
	{
	}
}
