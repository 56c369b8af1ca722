// Stand-in for the Resources module's miscellaneous payment type code table (Welririx.Resources.MiscellaneousPaymentType) over RESOURCES.MISCELLANEOUSPAYMENTTYPE.
using System;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public partial interface IMiscellaneousPaymentType : IComponentCode
	{
	}

	[Serializable]
	public partial class MiscellaneousPaymentType : ModuleCode, IMiscellaneousPaymentType
	{
		public MiscellaneousPaymentType() : base("RESOURCES", "MISCELLANEOUSPAYMENTTYPE", "MiscellaneousPaymentType", 10) { }
	}
}
