/*
 * Site relationship code table interfaces; they are not partial and add nothing to IComponentCode
 * or IComponentCodeCollection.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface ISiteRelationshipBase : IComponentCode
	{
	}

	public interface ISiteRelationship : ISiteRelationshipBase
	{
	}

	public interface ISiteRelationshipCollectionBase : IComponentCodeCollection
	{
	}

	public interface ISiteRelationshipCollection : ISiteRelationshipCollectionBase
	{
	}
}
