using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationBase : IComponent
	{
		IApplication Application { get; set; }
		double BuildingArea { get; set; }
		decimal CalculatedValuation { get; set; }
		string Comments { get; set; }
		int ValuationKey { get; set; }
		IValuationSetup ValuationSetup { get; set; }
	}

	public partial interface IValuation : IValuationBase
	{
		Welririx.Core.Result DeleteValuationRecords();
	}

	public partial interface IValuationCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ValuationKey { get; set; }
		int ValuationSetup { get; set; }
	}

	public partial interface IValuationCollection : IValuationCollectionBase
	{
	}
}
