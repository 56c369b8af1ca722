/*
 * Relation capacity code table interfaces; they are not partial and add nothing to IComponentCode
 * or IComponentCodeCollection.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IRelationCapacityBase : IComponentCode
	{
	}

	public interface IRelationCapacity : IRelationCapacityBase
	{
	}

	public interface IRelationCapacityCollectionBase : IComponentCodeCollection
	{
	}

	public interface IRelationCapacityCollection : IRelationCapacityCollectionBase
	{
	}
}
