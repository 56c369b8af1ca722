using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.CDR
{
	public partial interface IProjectHierarchyService
	{
		IAccessUser UserInfo { get; set; }

		ICDRProduct GetCDRProductFactory(CDRProductFamily prodFamily, string ApplicationNumber);
		CDRProductFamily TranslateCDRProduct(ICDRProduct product);
		ProjectExtension TranslateProjectExtension(IProjectHierarchyExtension extension);
		Result LoadNode(CDRProductFamily prodFamily, string ApplicationNumber, ref ICDRProduct cdrProduct);
		Result LoadAllRelationships(CDRProductFamily prodFamily, string ApplicationNumber,
			ref IList<ICDRProduct> cdrProducts, ref IList<IProjectHierarchyExtension> cdrExtensions);
	}
}
