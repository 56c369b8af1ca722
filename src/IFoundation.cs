/*
 * Foundation code table interfaces; they are not partial and add no members to their base
 * interfaces.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IFoundationBase : IComponentCode
	{
	}

	public interface IFoundation : IFoundationBase
	{
	}

	public interface IFoundationCollectionBase : IComponentCodeCollection
	{
	}

	public interface IFoundationCollection : IFoundationCollectionBase
	{
	}
}
