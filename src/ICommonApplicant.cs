using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// An applicant of a product family's application, as CDRUtils checks it; the family modules
	/// implement it.
	/// </summary>
	public partial interface ICommonApplicant : IComponent
	{
		bool IsPrimary { get; }
		bool IsRespAccountHolder { get; set; }
		Welririx.Resources.IContact Contact { get; }
		bool CompareApplicant(ICommonApplicant applicant);
	}
}
