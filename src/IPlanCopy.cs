using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of an application's plan copy (table PLANCOPY).</summary>
	public partial interface IPlanCopyBase : IComponent
	{
		int PlanCopyKey { get; set; }
	}

	public partial interface IPlanCopy : IPlanCopyBase
	{
	}

	public partial interface IPlanCopyCollectionBase : IComponentCollection
	{
		int Application { get; set; }
	}

	public partial interface IPlanCopyCollection : IPlanCopyCollectionBase
	{
	}
}
