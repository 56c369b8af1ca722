using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// The applicant setup of a product family's application type; the family modules implement it.
	/// </summary>
	public partial interface ICommonApplicationType : IComponent
	{
		CDRRespAccountHolder RespAccountHolder { get; }
		short AccountType { get; }
	}
}
