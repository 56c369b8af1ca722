namespace Welririx.CDR
{
	/// <summary>The kind of code list a filter group filters (FilterGroup.GroupType).</summary>
	public enum CDRFilterCodeGroupType
	{
		AppType = 1,
		Work = 2,
		Occupancy = 3,
		Inspection = 4,
		Review = 5,
		Hearing = 6,
		LicenseCategory = 7,
		CaseGroup = 8
	}
}
