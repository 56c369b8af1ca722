namespace Welririx.CDR
{
	/// <summary>
	/// The product family of an application, as stored in CDRPRODFAMILY. 0 means not set. Other
	/// spellings that the code uses for a family are aliases of the same value. ToString of a value
	/// with aliases gives the member that the runtime's search lands on, so each family's own name
	/// stands at that place in its group (the code builds "CDR." + family and shows the family name).
	/// </summary>
	public enum CDRProductFamily
	{
		UnDefined = 0, None = 0, NONE = 0, NotSet = 0, Empty = 0, NullValue = 0, NullDefault = 0, Unknown = 0, Undefined = 0,
		USE = 2, cdrUse = 2, CDRUse = 2, Licensing = 2, Use = 2,
		PLANNING = 3, Planning = 3, cdrPlanning = 3, CDRPlanning = 3,
		CodeEnforcement = 4, CodeEnf = 4, CE = 4, CDRCodeEnforcement = 4,
		Trds = 5, TradeLicense = 5, CDRTradeLicense = 5,
		License = 6, BL = 6, CDRBusinessLicense = 6, BusinessLicense = 6,
		BUILDING = 7, cdrBuilding = 7, CDRBuildingPermit = 7, Wids = 7, Building = 7,
		PROJECT = 8, Project = 8, cdrProject = 8, CDRProjectManagement = 8,
	}
}
