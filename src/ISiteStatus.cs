/*
 * Site status code table interfaces; they are not partial and add no members to their base
 * interfaces.
 */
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
	}

	public interface ISiteStatusCollection : ISiteStatusCollectionBase
	{
	}
}
