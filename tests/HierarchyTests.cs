/*
 * Tests the project hierarchy service over applications of each CDR family. NewApplication builds
 * a CDR application plus the family's own application, whose type and process state are coded from
 * the application number. The tests then relate applications, hang work orders or service requests
 * on them, and check what LoadNode and LoadAllRelationships return as products and extensions.
 * Each test seeds records under its own numbers and adds decoys, such as unrelated applications
 * and other work orders or requests, so an assertion fails if the service picks those up. The
 * factory tests check the mapping between families and product types in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>
	/// Shares the "db" collection's database fixture, so these tests run one after another with the
	/// fee tests.
	/// </summary>
	[Collection("db")]
	public class HierarchyTests
	{
		private readonly Database _db;
		public HierarchyTests(Database db) { _db = db; }

		/// <summary>
		/// Creates a component by moniker for the user and casts it; a component that is not a T
		/// throws InvalidCastException.
		/// </summary>
		private static T New<T>(IAccessUser user, string moniker) where T : class { return (T)ServerApplication.NewComponent(moniker, user); }

		/// <summary>A CDR application of the family and the family module's application for it, numbered number.</summary>
		private static IApplication NewApplication(IAccessUser user, CDRProductFamily family, string number, string name = "")
		{
			// The CDR application is added first so the family application can point to it through
			// Application. The family record's key is then written back and saved by the final
			// Update, linking the two both ways.
			IApplication ap = New<IApplication>(user, "Welririx.CDR.Application");
			ap.CDRProductFamily = family;
			Assert.True(ap.Add().IsSuccess);
			switch (family)
			{
				case CDRProductFamily.Building:
				{
					// Type and state codes are a family letter pair plus the number; for example
					// "HN-B1" gives "BTHN-B1" and "BSHN-B1", which the Building LoadNode test
					// reads back as type and milestone.
					Building.IApplicationType t = New<Building.IApplicationType>(user, "Welririx.CDR.Building.ApplicationType"); t.ApplicationType = "BT" + number; Assert.True(t.Add().IsSuccess);
					Building.IProcessState s = New<Building.IProcessState>(user, "Welririx.CDR.Building.ProcessState"); s.Code = "BS" + number; Assert.True(s.Add().IsSuccess);
					Building.IBuildingApplication a = New<Building.IBuildingApplication>(user, "Welririx.CDR.Building.BuildingApplication");
					a.ApplicationNumber = number; a.ApplicationType = t; a.ProcessState = s; a.ApplicationName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.BuildingApplicationKey; break;
				}
				case CDRProductFamily.Planning:
				{
					Planning.IApplicationType t = New<Planning.IApplicationType>(user, "Welririx.CDR.Planning.ApplicationType"); t.ApplicationType = "PT" + number; Assert.True(t.Add().IsSuccess);
					Planning.IProcessState s = New<Planning.IProcessState>(user, "Welririx.CDR.Planning.ProcessState"); s.Code = "PS" + number; Assert.True(s.Add().IsSuccess);
					Planning.IPlanningApplication a = New<Planning.IPlanningApplication>(user, "Welririx.CDR.Planning.PlanningApplication");
					a.ApplicationNumber = number; a.ApplicationType = t; a.ProcessState = s; a.ApplicationName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.PlanningApplicationKey; break;
				}
				case CDRProductFamily.Project:
				{
					Project.IApplicationType t = New<Project.IApplicationType>(user, "Welririx.CDR.Project.ApplicationType"); t.ApplicationType = "JT" + number; Assert.True(t.Add().IsSuccess);
					Project.IProcessState s = New<Project.IProcessState>(user, "Welririx.CDR.Project.ProcessState"); s.Code = "JS" + number; Assert.True(s.Add().IsSuccess);
					Project.IProjectApplication a = New<Project.IProjectApplication>(user, "Welririx.CDR.Project.ProjectApplication");
					// Each family keeps the number, type, state and name under its own property
					// names: project uses the phase name, code enforcement the case name, and the
					// licence families the business or trade name.
					a.ApplicationNumber = number; a.ApplicationType = t; a.ProcessState = s; a.ProjectPhaseName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.ProjectApplicationKey; break;
				}
				case CDRProductFamily.Use:
				{
					Use.IApplicationType t = New<Use.IApplicationType>(user, "Welririx.CDR.Use.ApplicationType"); t.ApplicationType = "UT" + number; Assert.True(t.Add().IsSuccess);
					Use.IProcessState s = New<Use.IProcessState>(user, "Welririx.CDR.Use.ProcessState"); s.Code = "US" + number; Assert.True(s.Add().IsSuccess);
					Use.IUseApplication a = New<Use.IUseApplication>(user, "Welririx.CDR.Use.UseApplication");
					a.ApplicationNumber = number; a.ApplicationType = t; a.ProcessState = s; a.ApplicationName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.UseApplicationKey; break;
				}
				case CDRProductFamily.CodeEnf:
				{
					CodeEnforcement.ICaseType t = New<CodeEnforcement.ICaseType>(user, "Welririx.CDR.CodeEnforcement.CaseType"); t.CaseType = "CT" + number; Assert.True(t.Add().IsSuccess);
					CodeEnforcement.IProcessState s = New<CodeEnforcement.IProcessState>(user, "Welririx.CDR.CodeEnforcement.ProcessState"); s.Code = "CS" + number; Assert.True(s.Add().IsSuccess);
					CodeEnforcement.ICase a = New<CodeEnforcement.ICase>(user, "Welririx.CDR.CodeEnforcement.Case");
					a.CaseNumber = number; a.CaseType = t; a.ProcessState = s; a.CaseName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.CaseKey; break;
				}
				case CDRProductFamily.License:
				{
					BusinessLicense.ILicenseType t = New<BusinessLicense.ILicenseType>(user, "Welririx.CDR.BusinessLicense.LicenseType"); t.LicenseType = "LT" + number; Assert.True(t.Add().IsSuccess);
					BusinessLicense.IProcessState s = New<BusinessLicense.IProcessState>(user, "Welririx.CDR.BusinessLicense.ProcessState"); s.Code = "LS" + number; Assert.True(s.Add().IsSuccess);
					BusinessLicense.ILicenseApplication a = New<BusinessLicense.ILicenseApplication>(user, "Welririx.CDR.BusinessLicense.LicenseApplication");
					a.LicenseNumber = number; a.LicenseType = t; a.ProcessState = s; a.BusinessName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.LicenseKey; break;
				}
				case CDRProductFamily.Trds:
				{
					TradeLicense.ILicenseType t = New<TradeLicense.ILicenseType>(user, "Welririx.CDR.TradeLicense.LicenseType"); t.LicenseType = "TT" + number; Assert.True(t.Add().IsSuccess);
					TradeLicense.IProcessState s = New<TradeLicense.IProcessState>(user, "Welririx.CDR.TradeLicense.ProcessState"); s.Code = "TS" + number; Assert.True(s.Add().IsSuccess);
					TradeLicense.ITradeLicense a = New<TradeLicense.ITradeLicense>(user, "Welririx.CDR.TradeLicense.TradeLicense");
					a.LicenseNumber = number; a.LicenseType = t; a.ProcessState = s; a.TradeName = name; a.Application = ap;
					Assert.True(a.Add().IsSuccess); ap.CDRProductFamilyApplicationKey = a.TradeLicenseKey; break;
				}
				// UnDefined and any other family have no family application here and throw.
				default: throw new ArgumentException(family.ToString());
			}
			Assert.True(ap.Update().IsSuccess);
			return ap;
		}

		private static Result Relate(IAccessUser user, IApplication a, IApplication b)
		{
			// Application1 and Application2 are the two sides of the link, and tests put the
			// application they search from on either side.
			IApplicationRelatedLink link = New<IApplicationRelatedLink>(user, "Welririx.CDR.ApplicationRelatedLink");
			link.Application1 = a; link.Application2 = b;
			return link.Add();
		}

		/// <summary>A work order of type woType hung on the Use application through a work application.</summary>
		private static int NewWorkOrder(IAccessUser user, IApplication use, string woType)
		{
			// The milestone and activity codes are the work order type with "M" or "A" in front,
			// which the extension assertions expect as milestone and activity.
			WorkManagement.IMilestone m = New<WorkManagement.IMilestone>(user, "Welririx.WorkManagement.Milestone"); m.Code = "M" + woType; Assert.True(m.Add().IsSuccess);
			WorkManagement.IActivity a = New<WorkManagement.IActivity>(user, "Welririx.WorkManagement.Activity"); a.ActivityCode = "A" + woType; Assert.True(a.Add().IsSuccess);
			WorkManagement.IWorkOrder wo = New<WorkManagement.IWorkOrder>(user, "Welririx.WorkManagement.WorkOrder"); wo.WorkOrderType = woType; wo.Milestone = m; wo.Activity = a; Assert.True(wo.Add().IsSuccess);
			WorkManagement.IWorkApplication wa = New<WorkManagement.IWorkApplication>(user, "Welririx.WorkManagement.WorkApplication");
			// The work application ties the work order to the Use application by its family key,
			// not by the CDR application key.
			wa.UseApplicationKey = use.CDRProductFamilyApplicationKey; wa.WorkOrder = wo; Assert.True(wa.Add().IsSuccess);
			return wo.WorkOrderNumber;
		}

		/// <summary>A CRM service request of type requestType tied to the case's application.</summary>
		private static int NewServiceRequest(IAccessUser user, IApplication caseApplication, string requestType)
		{
			// The request is linked to the case's CDR application through an
			// ApplicationServiceRequest, and its number is what the extension reports as its
			// application number.
			CRM.IRequestType t = New<CRM.IRequestType>(user, "Welririx.CRM.RequestType"); t.RequestType = requestType; Assert.True(t.Add().IsSuccess);
			CRM.IServiceRequest sr = New<CRM.IServiceRequest>(user, "Welririx.CRM.ServiceRequest"); sr.RequestType = t; Assert.True(sr.Add().IsSuccess);
			ApplicationServiceRequest link = New<ApplicationServiceRequest>(user, "Welririx.CDR.ApplicationServiceRequest");
			link.Application = caseApplication; link.ServiceRequest = sr; Assert.True(link.Add().IsSuccess);
			return sr.ServiceRequestNumber;
		}

		private static Result LoadAll(IAccessUser user, CDRProductFamily family, string number, out IList<ICDRProduct> products, out IList<IProjectHierarchyExtension> extensions)
		{
			// products starts as an empty list and extensions as null; the service fills both by
			// ref, and the not-found test accepts extensions that are still null.
			products = new List<ICDRProduct>();
			extensions = null;
			return new ProjectHierarchyService(user).LoadAllRelationships(family, number, ref products, ref extensions);
		}

		[Fact]
		public void LoadNodeFillsTheBuildingProductFromItsApplicationNumber()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ap = NewApplication(user, CDRProductFamily.Building, "HN-B1", "Garage");
				ICDRProduct product = null;
				// The product is a BuildingProduct carrying the number, the CDR application key,
				// the type and state codes from NewApplication, and the name.
				Assert.True(new ProjectHierarchyService(user).LoadNode(CDRProductFamily.Building, "HN-B1", ref product).IsSuccess);
				Assert.IsType<BuildingProduct>(product);
				Assert.Equal("HN-B1", product.ApplicationNumber);
				Assert.Equal(ap.ApplicationKey, product.ApplicationKey);
				Assert.Equal("BTHN-B1", product.ApplicationType);
				Assert.Equal("BSHN-B1", product.CurrentMilestone);
				Assert.Equal("Garage", product.ApplicationName);
			}
		}

		[Theory]
		[InlineData(CDRProductFamily.Planning, "")]
		[InlineData(CDRProductFamily.Project, "Phase")]
		[InlineData(CDRProductFamily.Use, "Phase")]
		[InlineData(CDRProductFamily.CodeEnf, "Phase")]
		[InlineData(CDRProductFamily.License, "Phase")]
		[InlineData(CDRProductFamily.Trds, "")]
		public void LoadNodeFindsEachFamilyByItsOwnNumberAndName(CDRProductFamily family, string expectedName)
		{
			using (AccessUser user = _db.NewUser())
			{
				// The number is "HN-F" plus the family's numeric value. A decoy with an extra X
				// shares that prefix, so the match must be on the whole number. Planning and trade
				// licence products come back with an empty name although "Phase" was given, and
				// the others with "Phase". Appending Y gives a number with no application and no
				// data.
				string number = "HN-F" + (int)family;
				IApplication ap = NewApplication(user, family, number, "Phase");
				NewApplication(user, family, number + "X", "Other");
				ICDRProduct product = null;
				Assert.False(new ProjectHierarchyService(user).LoadNode(family, number, ref product).IsNoDataFound);
				Assert.Equal(number, product.ApplicationNumber);
				Assert.Equal(ap.ApplicationKey, product.ApplicationKey);
				Assert.Equal(expectedName, product.ApplicationName);
				Assert.True(new ProjectHierarchyService(user).LoadNode(family, number + "Y", ref product).IsNoDataFound);
			}
		}

		[Fact]
		public void LoadAllRelationshipsReturnsTheApplicationsRelatedOnEitherSide()
		{
			using (AccessUser user = _db.NewUser())
			{
				// P1 is the first side of one link and the second side of another, and both
				// related applications come back. P1 itself and the unlinked B2 and J2 pair do
				// not.
				IApplication planning = NewApplication(user, CDRProductFamily.Planning, "HR-P1");
				Assert.True(Relate(user, planning, NewApplication(user, CDRProductFamily.Building, "HR-B1")).IsSuccess);
				Assert.True(Relate(user, NewApplication(user, CDRProductFamily.Project, "HR-J1"), planning).IsSuccess);
				Assert.True(Relate(user, NewApplication(user, CDRProductFamily.Building, "HR-B2"), NewApplication(user, CDRProductFamily.Project, "HR-J2")).IsSuccess);

				IList<ICDRProduct> products;
				IList<IProjectHierarchyExtension> extensions;
				Assert.True(LoadAll(user, CDRProductFamily.Planning, "HR-P1", out products, out extensions).IsSuccess);
				ProjectHierarchyService service = new ProjectHierarchyService(user);
				// TranslateCDRProduct maps each product back to its family, whose name is put in
				// front of the number.
				Assert.Equal(new[] { "Building HR-B1", "Project HR-J1" },
					products.Select(p => service.TranslateCDRProduct(p) + " " + p.ApplicationNumber).OrderBy(x => x));
				Assert.Empty(extensions);
			}
		}

		[Fact]
		public void LoadAllRelationshipsAddsTheChildrenTheFamilyReports()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication parent = NewApplication(user, CDRProductFamily.Building, "HC-B1");
				IApplication child = NewApplication(user, CDRProductFamily.Building, "HC-B2", "Shed");
				// The relationship refers to both building applications by family key, set on
				// fresh BuildingApplication components rather than loaded ones.
				Building.IParentChildRelationship rel = New<Building.IParentChildRelationship>(user, "Welririx.CDR.Building.ParentChildRelationship");
				rel.ParentApplication = New<Building.IBuildingApplication>(user, "Welririx.CDR.Building.BuildingApplication");
				rel.ParentApplication.BuildingApplicationKey = parent.CDRProductFamilyApplicationKey;
				rel.ChildApplication = New<Building.IBuildingApplication>(user, "Welririx.CDR.Building.BuildingApplication");
				rel.ChildApplication.BuildingApplicationKey = child.CDRProductFamilyApplicationKey;
				Assert.True(rel.Add().IsSuccess);

				IList<ICDRProduct> products;
				IList<IProjectHierarchyExtension> extensions;
				LoadAll(user, CDRProductFamily.Building, "HC-B1", out products, out extensions);
				// The child is the only product, and it carries its own number, CDR application
				// key and name.
				ICDRProduct only = Assert.Single(products);
				Assert.Equal(new object[] { "HC-B2", child.ApplicationKey, "Shed" }, new object[] { only.ApplicationNumber, only.ApplicationKey, only.ApplicationName });

				// The product keeps its own application after listing its children.
				ICDRProduct node = null;
				Assert.True(new ProjectHierarchyService(user).LoadNode(CDRProductFamily.Building, "HC-B1", ref node).IsSuccess);
				IList<ICDRProduct> children;
				// LoadChildren's list is not checked here; the assertion is about the node's own
				// Building afterwards.
				node.LoadChildren(out children);
				Assert.Equal("HC-B1", ((BuildingProduct)node).Building.ApplicationNumber);
			}
		}

		[Fact]
		public void UseApplicationWorkOrdersComeBackAsExtensions()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication use = NewApplication(user, CDRProductFamily.Use, "HW-U1");
				// HW-U1 gets two work orders and HW-U2 one. Only HW-U1's two come back, as
				// extensions with number, type, milestone and activity, and the Use application
				// yields no products.
				int first = NewWorkOrder(user, use, "HWREPAIR"), second = NewWorkOrder(user, use, "HWPAVE");
				NewWorkOrder(user, NewApplication(user, CDRProductFamily.Use, "HW-U2"), "HWOTHER");

				IList<ICDRProduct> products;
				IList<IProjectHierarchyExtension> extensions;
				LoadAll(user, CDRProductFamily.Use, "HW-U1", out products, out extensions);
				Assert.Empty(products);
				Assert.Equal(new[] { first + " HWREPAIR MHWREPAIR AHWREPAIR", second + " HWPAVE MHWPAVE AHWPAVE" }.OrderBy(x => x),
					extensions.Select(e => e.ApplicationNumber + " " + e.ApplicationType + " " + e.CurrentMilestone + " " + e.ActivityCode).OrderBy(x => x));
				// Every extension translates back to the WorkOrder kind.
				Assert.All(extensions, e => Assert.Equal(ProjectExtension.WorkOrder, new ProjectHierarchyService(user).TranslateProjectExtension(e)));
			}
		}

		[Fact]
		public void CaseServiceRequestsComeBackAsExtensions()
		{
			using (AccessUser user = _db.NewUser())
			{
				IApplication ce = NewApplication(user, CDRProductFamily.CodeEnf, "HS-C1");
				// HS-C1 and HS-C2 each get a request, and only HS-C1's comes back, with its
				// request type and an empty milestone and activity.
				int number = NewServiceRequest(user, ce, "HSNOISE");
				NewServiceRequest(user, NewApplication(user, CDRProductFamily.CodeEnf, "HS-C2"), "HSOTHER");

				IList<ICDRProduct> products;
				IList<IProjectHierarchyExtension> extensions;
				LoadAll(user, CDRProductFamily.CodeEnf, "HS-C1", out products, out extensions);
				IProjectHierarchyExtension sr = Assert.Single(extensions);
				Assert.Equal(new object[] { number, "HSNOISE", "", "" }, new object[] { sr.ApplicationNumber, sr.ApplicationType, sr.CurrentMilestone, sr.ActivityCode });
				Assert.Equal(ProjectExtension.ServiceRequest, new ProjectHierarchyService(user).TranslateProjectExtension(sr));
			}
		}

		[Fact]
		public void AnApplicationNumberNotFoundGivesNoDataAndNoOneElsesExtensions()
		{
			using (AccessUser user = _db.NewUser())
			{
				// HM-2 has a work order, but HM-NONE matches no application, so the result is no
				// data and no products, with extensions either null or empty.
				NewWorkOrder(user, NewApplication(user, CDRProductFamily.Use, "HM-2"), "HMWORK");

				IList<ICDRProduct> products;
				IList<IProjectHierarchyExtension> extensions;
				Assert.True(LoadAll(user, CDRProductFamily.Use, "HM-NONE", out products, out extensions).IsNoDataFound);
				Assert.Empty(products);
				Assert.True(extensions == null || extensions.Count == 0);
			}
		}

		/// <summary>
		/// Each family paired with the product type the factory should build; UnDefined expects no
		/// product.
		/// </summary>
		public static TheoryData<CDRProductFamily, Type> Families = new TheoryData<CDRProductFamily, Type>
		{
			{ CDRProductFamily.Building, typeof(BuildingProduct) }, { CDRProductFamily.Planning, typeof(PlanningProduct) },
			{ CDRProductFamily.Project, typeof(ProjectProduct) }, { CDRProductFamily.Use, typeof(UseApplicationProduct) },
			{ CDRProductFamily.CodeEnf, typeof(CodeEnforcementProduct) }, { CDRProductFamily.License, typeof(BusinessLicenseProduct) },
			{ CDRProductFamily.Trds, typeof(TradeLicenseProduct) }, { CDRProductFamily.UnDefined, null },
		};

		[Theory, MemberData(nameof(Families))]
		public void FactoryBuildsTheProductOfEachFamilyAndTranslatesItBack(CDRProductFamily family, Type productType)
		{
			using (AccessUser user = _db.NewUser())
			{
				ProjectHierarchyService service = new ProjectHierarchyService(user);
				// HF-1 names no stored application, yet the factory still returns the family's
				// product type. Translating it back gives the family again, and a null product
				// gives UnDefined.
				ICDRProduct product = service.GetCDRProductFactory(family, "HF-1");
				Assert.Equal(productType, product == null ? null : product.GetType());
				Assert.Equal(family, service.TranslateCDRProduct(product));
			}
		}

		[Fact]
		public void AnUnknownFamilyGivesNoProduct()
		{
			using (AccessUser user = _db.NewUser())
			{
				ProjectHierarchyService service = new ProjectHierarchyService(user);
				// product starts as a BuildingProduct, so the test shows that LoadNode for
				// UnDefined sets it to null rather than leaving it as it was.
				ICDRProduct product = new BuildingProduct();
				Assert.True(service.LoadNode(CDRProductFamily.UnDefined, "HU-1", ref product).IsNoDataFound);
				Assert.Null(product);
				IList<ICDRProduct> products;
				IList<IProjectHierarchyExtension> extensions;
				Assert.True(LoadAll(user, CDRProductFamily.UnDefined, "HU-1", out products, out extensions).IsNoDataFound);
				Assert.Empty(products);
			}
		}

		/// <summary>New search criteria search every kind of transaction, with every licence flag off.</summary>
		[Fact]
		public void NewTransactionCriteriaSearchEveryKindWithLicenceFlagsOff()
		{
			using (AccessUser user = _db.NewUser())
			{
				LookupTransactionsCriteria c = (LookupTransactionsCriteria)ServerApplication.NewComponent("Welririx.CDR.LookupTransactionsCriteria", user);
				Assert.True(c.SearchForPayment && c.SearchForRefund && c.SearchForEscrow);
				Assert.False(c.HasCdrBilling || c.HasCdrBuilding || c.HasCdrLicensing || c.HasCdrCodeEnforcement || c.HasCdrPlanning || c.HasCdrProject || c.HasCdrTradeLicensing || c.HasCdrUse);
				TransactionViewerCriteria v = (TransactionViewerCriteria)ServerApplication.NewComponent("Welririx.CDR.TransactionViewerCriteria", user);
				Assert.Null(v.TransactionNumber);
				Assert.False(v.HasCdrBilling || v.HasCdrBuilding || v.HasCdrLicensing || v.HasCdrCodeEnforcement || v.HasCdrPlanning || v.HasCdrProject || v.HasCdrTradeLicensing || v.HasCdrUse);
			}
		}
	}
}
