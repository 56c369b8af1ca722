using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of an application's plan copy (table PLANCOPY).</summary>
	public partial interface IPlanCopyBase : IComponent
	{
		IApplication Application { get; set; }
		ICommonPlanCopy CommonPlanCopy { get; set; }
		int PlanCopyKey { get; set; }
	}

	public partial interface IPlanCopy : IPlanCopyBase
	{
		Result AddWithNoLog();
	}

	public partial interface IPlanCopyCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int PlanCopyKey { get; set; }
	}

	public partial interface IPlanCopyCollection : IPlanCopyCollectionBase
	{
	}
}
