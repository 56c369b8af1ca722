using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The generated members of a bond-application link (table BONDAPPL).</summary>
	public partial interface IBondApplicationBase : IComponent
	{
		IApplication Application { get; set; }
		IBond Bond { get; set; }
		int BondApplicationKey { get; set; }
		string Comments { get; set; }
	}

	public partial interface IBondApplication : IBondApplicationBase
	{
		Result AddBondApplication();
		Result UpdateBondApplication();
		Result DeleteBondApplication();
	}

	public partial interface IBondApplicationCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int Bond { get; set; }
		int BondApplicationKey { get; set; }
	}

	public partial interface IBondApplicationCollection : IBondApplicationCollectionBase
	{
		Result Add(IComponent item);
	}
}
