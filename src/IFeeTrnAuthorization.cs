// Interfaces of the FeeTrnAuthorization code table (CDR.APTRNAUTH), with the members called through them.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IFeeTrnAuthorizationBase : IComponentCode
	{
	}

	public partial interface IFeeTrnAuthorization : IFeeTrnAuthorizationBase
	{
	}

	public partial interface IFeeTrnAuthorizationCollectionBase : IComponentCodeCollection
	{
	}

	public partial interface IFeeTrnAuthorizationCollection : IFeeTrnAuthorizationCollectionBase
	{
	}
}
