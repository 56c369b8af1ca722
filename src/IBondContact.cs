using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond contact (table BONDCNTC).</summary>
	public partial interface IBondContactBase : IComponent
	{
		int BondContactKey { get; set; }
		IBond Bond { get; set; }
		IBondContactCapacity Capacity { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		string Comments { get; set; }
	}

	public partial interface IBondContact : IBondContactBase
	{
		Result AddBondContact();
		Result UpdateBondContact();
		Result DeleteBondContact();
	}

	public partial interface IBondContactCollectionBase : IComponentCollection
	{
		int Bond { get; set; }
		int BondContactKey { get; set; }
		int Contact { get; set; }
	}

	public partial interface IBondContactCollection : IBondContactCollectionBase
	{
	}
}
