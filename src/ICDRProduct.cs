using System.Collections.Generic;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// One application of a product family wrapped as a node of the project hierarchy.
	/// </summary>
	public partial interface ICDRProduct
	{
		string ApplicationNumber { get; set; }
		int ApplicationKey { get; set; }
		string CurrentMilestone { get; set; }
		string ApplicationType { get; set; }
		string ApplicationName { get; set; }

		Result LoadNodes();
		Result LoadRelatedApplication(IApplicationRelatedLink relatedLink);
		Result LoadChildren(out IList<ICDRProduct> children);
		Result LoadExtensions(out IList<IProjectHierarchyExtension> extensions);
		void SetProjectHierarchyExtension(IProjectHierarchyExtension extension);
	}
}
