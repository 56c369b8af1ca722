using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationSetupBase : IComponent
	{
		IConstructionType ConstructionType { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		double Multiplier { get; set; }
		IValuationUseGroup UseGroup { get; set; }
		bool UseSquareFootage { get; set; }
		IValuationModifier ValuationModifier { get; set; }
		int ValuationSetupKey { get; set; }
	}

	public partial interface IValuationSetup : IValuationSetupBase
	{
		Result ValidateValuationSetup();
		Result AddValuationSetup();
		Result UpdateValuationSetup();
		Result DeleteValuationSetup();
	}

	public partial interface IValuationSetupCollectionBase : IComponentCollection
	{
		string ConstructionType { get; set; }
		string UseGroup { get; set; }
		string ValuationModifier { get; set; }
		int ValuationSetupKey { get; set; }
	}

	public partial interface IValuationSetupCollection : IValuationSetupCollectionBase
	{
	}
}
