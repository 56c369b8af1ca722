using Welririx.Core.Business;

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
		string Code { get; set; }
	}

	public interface ISiteStatusCollection : ISiteStatusCollectionBase
	{
	}
}
