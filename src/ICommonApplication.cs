using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// What a product family's application (building, planning, ...) offers CDRUtils for the
	/// applicant rules; the family modules implement it.
	/// </summary>
	public partial interface ICommonApplication : IComponent
	{
		IApplication Application { get; }
		ICommonApplicationType CommonApplicationType { get; }
		Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant);
		Result GetRespAccountHolder(ref ICommonApplicant respAccountHolder);
		Result IsDuplicateApplicant(ICommonApplicant applicant);
		Result SetAccountParams(out GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant);
	}
}
