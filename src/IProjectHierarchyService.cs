namespace Welririx.CDR
{
	public partial interface IProjectHierarchyService
	{
	}
}
