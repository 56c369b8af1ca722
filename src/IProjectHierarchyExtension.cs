using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.CDR
{
	/// <summary>
	/// A record of another module hanging off a hierarchy node (work order, service request).
	/// </summary>
	public partial interface IProjectHierarchyExtension
	{
		int ApplicationNumber { get; set; }
		string CurrentMilestone { get; set; }
		string ApplicationType { get; set; }
		string ActivityCode { get; set; }

		Result LoadRelatedApplication(int ApplicationNumber, IAccessUser UserInfo, ref IList<IProjectHierarchyExtension> list);
	}
}
