using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IValuationDetailBase : IComponent
	{
		string Comments { get; set; }
		string DetailType { get; set; }
		string DetailTypeCode { get; set; }
		double Quantity { get; set; }
		IValuation Valuation { get; set; }
		int ValuationDetailKey { get; set; }
	}

	public partial interface IValuationDetail : IValuationDetailBase
	{
	}

	public partial interface IValuationDetailCollectionBase : IComponentCollection
	{
		int Valuation { get; set; }
		int ValuationDetailKey { get; set; }
	}

	public partial interface IValuationDetailCollection : IValuationDetailCollectionBase
	{
	}
}
