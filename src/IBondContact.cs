using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond contact (table BONDCNTC).</summary>
	public partial interface IBondContactBase : IComponent
	{
	}

	public partial interface IBondContact : IBondContactBase
	{
	}

	public partial interface IBondContactCollectionBase : IComponentCollection
	{
		int Bond { get; set; }
	}

	public partial interface IBondContactCollection : IBondContactCollectionBase
	{
	}
}
