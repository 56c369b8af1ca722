/*
 * Department code table interfaces that add nothing to IComponentCode. They are not partial, so no
 * other declaration can add members to them.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IDepartmentBase : IComponentCode
	{
	}

	public interface IDepartment : IDepartmentBase
	{
	}

	public interface IDepartmentCollectionBase : IComponentCodeCollection
	{
	}

	public interface IDepartmentCollection : IDepartmentCollectionBase
	{
	}
}
