// What the product families' fee types share and Fee reads through a cast (Fee.IsAtCostFee, MinimumBalance, FeeGroupCode), and their library fee type: each family's FeeType implements it.
namespace Welririx.CDR
{
	public partial interface IFeeTypeCommon
	{
		ApplicationFeeType FeeClass { get; }
		decimal MinimumBalance { get; }
		IFeeGroup FeeGroup { get; }
		IFeeType FeeLibraryType { get; set; }
	}
}
