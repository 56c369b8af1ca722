namespace Welririx.CDR
{
	/// <summary>
	/// The kind of a project hierarchy extension (ProjectHierarchyService.TranslateProjectExtension).
	/// </summary>
	public enum ProjectExtension
	{
		UnDefined = 0,
		WorkOrder = 1,
		ServiceRequest = 2,
	}
}
