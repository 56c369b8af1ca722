using Welririx.Core;

namespace Welririx.CDR
{
	public interface ISiteStatusBase : IComponentCode
	{
	}

	public interface ISiteStatus : ISiteStatusBase
	{
	}

	public interface ISiteStatusCollectionBase : IComponentCodeCollection
	{
	}

	public interface ISiteStatusCollection : ISiteStatusCollectionBase
	{
	}
}
