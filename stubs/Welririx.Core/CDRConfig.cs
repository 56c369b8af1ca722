// Stand-in for the framework's CDR configuration section (Welririx.Core.ConfigurationNew.Derived.CDR):
// a plain holder of the per-family settings, returned by ServerApplication.ConfigContext.GetConfig("CDR").
using System.Collections.Generic;
using Welririx.CDR;

namespace Welririx.Core.ConfigurationNew.Derived.CDR
{
	/// <summary>
	/// The CDR settings, each kept per product family; a family without its own value gets false.
	/// A test sets them directly, e.g.
	/// <c>config.RefundFeeRequiresApprovalByFamily[CDRProductFamily.Building] = true;</c>.
	/// </summary>
	public class CDRConfig
	{
		public Dictionary<CDRProductFamily, bool> HideFeesOnTransferAccountByFamily { get; } = new Dictionary<CDRProductFamily, bool>();
		public Dictionary<CDRProductFamily, bool> RefundFeeRequiresApprovalByFamily { get; } = new Dictionary<CDRProductFamily, bool>();
		public Dictionary<CDRProductFamily, bool> RefundOverpaymentsRequiresApprovalByFamily { get; } = new Dictionary<CDRProductFamily, bool>();

		/// <summary>Whether fees left on the old account are hidden when an application moves to another billing account.</summary>
		public bool HideFeesOnTransferAccount(CDRProductFamily family)
		{
			bool value;
			return HideFeesOnTransferAccountByFamily.TryGetValue(family, out value) && value;
		}

		/// <summary>Whether refunding a fee needs a supervisor approval record.</summary>
		public bool RefundFeeRequiresApproval(CDRProductFamily family)
		{
			bool value;
			return RefundFeeRequiresApprovalByFamily.TryGetValue(family, out value) && value;
		}

		/// <summary>Whether refunding an overpayment needs a supervisor approval record.</summary>
		public bool RefundOverpaymentsRequiresApproval(CDRProductFamily family)
		{
			bool value;
			return RefundOverpaymentsRequiresApprovalByFamily.TryGetValue(family, out value) && value;
		}
	}
}
