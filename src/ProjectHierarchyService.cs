namespace Welririx.CDR
{
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.CDR;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Project Hierarchy Service, handles CDR Product Factory/Translation and Node Traversing
    /// </summary>
    public class ProjectHierarchyService : IProjectHierarchyService
    {
        /// <summary>
        /// Holds the extension made by the most recent Use or CodeEnf factory call. Later calls for
        /// other families leave the previous value in place.
        /// </summary>
        private IProjectHierarchyExtension extension;

        /// <summary>
        /// Access User
        /// </summary>
        public IAccessUser UserInfo { get; set; }

        /// <summary>
        /// default constructor
        /// </summary>
        public ProjectHierarchyService()
        {
        }

        /// <summary>
        /// Customized constructor with acccess user
        /// </summary>
        /// <param name="UserInfo">Access User</param>
        public ProjectHierarchyService(Welririx.Core.AccessControl.IAccessUser UserInfo)
        {
            this.UserInfo = UserInfo;
        }

        /// <summary>
        /// Generates CDR Product based upon argument passed
        /// </summary>
        /// <param name="prodFamily"> enumerated CDR Product Family</param>
        /// <param name="ApplicationNumber">Application Number </param>
        /// <returns>CDR Product object</returns>
        public ICDRProduct GetCDRProductFactory(CDRProductFamily prodFamily, string ApplicationNumber)
        {
            ICDRProduct product = null; 

            // Returns null for UnDefined or any unlisted family.
            switch (prodFamily) 
            {
                case  CDRProductFamily.Building:
                    product = new BuildingProduct (ApplicationNumber, UserInfo);
                    break;
                case CDRProductFamily.Planning:
                    product = new PlanningProduct (ApplicationNumber, UserInfo );
                    break;
                case CDRProductFamily.Project:
                    product = new ProjectProduct(ApplicationNumber, UserInfo );
                    break;
                case CDRProductFamily.License:
                    product = new BusinessLicenseProduct(ApplicationNumber, UserInfo );
                    break;
                case CDRProductFamily.Trds:
                    product = new TradeLicenseProduct(ApplicationNumber, UserInfo );
                    break;
                case CDRProductFamily.Use:
                    product  = new UseApplicationProduct (ApplicationNumber, UserInfo);
                    // Only Use and CodeEnf products get an extension. For every other family,
                    // LoadExtensions returns an empty list.
                    extension = new WorkOrder();
                    product.SetProjectHierarchyExtension(extension);
                    break;
                case CDRProductFamily.CodeEnf:
                    product  = new CodeEnforcementProduct (ApplicationNumber, UserInfo);
                    extension = new ServiceRequest();
                    product.SetProjectHierarchyExtension(extension);
                    break;
                default:
                    break;
            }
            return product;
        }

        /// <summary>
        /// Translates CDR Product to enumerated CDR Product Family
        /// </summary>
        /// <param name="product">CDR Product</param>
        /// <returns>enumerated CDR Product Family</returns>
        public CDRProductFamily TranslateCDRProduct(ICDRProduct product)
        {
             // This initial value is always replaced by one of the branches below.
             CDRProductFamily family = new CDRProductFamily();

            // The is-checks run in this order. A product that derives from more than one listed
            // type maps to whichever check comes first.
            if (product is BuildingProduct) {
                family = CDRProductFamily.Building;
            }
            else if (product is PlanningProduct) {
                family = CDRProductFamily.Planning;
            }
            else if (product is ProjectProduct) {
                family = CDRProductFamily.Project;
            }
            else if (product is UseApplicationProduct) {
                family = CDRProductFamily.Use;
            }
            else if (product is TradeLicenseProduct) {
                family = CDRProductFamily.Trds;
            }
            else if(product is BusinessLicenseProduct) {
                family = CDRProductFamily.License;
            }
            else if (product is CodeEnforcementProduct) {
                family = CDRProductFamily.CodeEnf;
            }
            else {
                family = CDRProductFamily.UnDefined;
            }

            return family;
        }

        /// <summary>
        /// Maps an extension instance to its enum value. Anything other than WorkOrder or
        /// ServiceRequest becomes UnDefined.
        /// </summary>
        public ProjectExtension TranslateProjectExtension(IProjectHierarchyExtension extension)
        {
            ProjectExtension projectExtension = new ProjectExtension();

            if (extension is  WorkOrder ) {
                projectExtension = ProjectExtension.WorkOrder;
            }
            else if (extension is  ServiceRequest ) {
                projectExtension = ProjectExtension.ServiceRequest;
            }
            else {
                projectExtension = ProjectExtension.UnDefined;
            }

            return projectExtension;
        }

        /// <summary>
        /// Loads one node of the project hierarchy, doesn't require related application keys
        /// </summary>
        /// <param name="prodFamily">CDR Product Family</param>
        /// <param name="ApplicationNumber">Application/Case Number of CDR Product</param>
        /// <param name="cdrProduct">CDR Product</param>
        /// <returns>Successful Query of a node</returns>
        public Result LoadNode(CDRProductFamily prodFamily, string ApplicationNumber, ref ICDRProduct cdrProduct)
        {
            Result result = Result.Success;

            cdrProduct = GetCDRProductFactory( prodFamily, ApplicationNumber);

            // A family that produces no product has no node to load.
            if (cdrProduct == null) return Result.NoDataFound;
            result = cdrProduct.LoadNodes();            

            return result;
        }

        /// <summary>
        /// Loads the entire directly related project hierarchy, doesn't require overall chain of related application keys
        /// </summary>
        /// <param name="prodFamily">CDR Product Family</param>
        /// <param name="ApplicationNumber">Application/Case Number of CDR Product</param>
        /// <param name="cdrProducts">List of All Directly Related CDR Products</param>
        /// <param name="cdrExtensions">List of related project hierarchy extensions</param>
        /// <returns>Successful Query of all directly related CDR Products</returns>
        public Result LoadAllRelationships( CDRProductFamily prodFamily, string ApplicationNumber, 
            ref IList<ICDRProduct> cdrProducts, ref IList<IProjectHierarchyExtension> cdrExtensions )
        {
            Result result = Result.Success;

            ICDRProduct cdrProduct = this.GetCDRProductFactory(prodFamily, ApplicationNumber);
            if (cdrProduct == null) return Result.NoDataFound;

            // The links, children and extensions below are looked up by the node's key, so the
            // node must be found first.
            result = cdrProduct.LoadNodes();
            if (!result.IsSuccess || result.IsNoDataFound) return result;

            IApplicationRelatedLinkCollection appCollection = (IApplicationRelatedLinkCollection) 
                    ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", UserInfo);

            if( appCollection != null )
            {
                DBOperativeCollection dbOp = new DBOperativeCollection();
                DBOperativeCollection subex = new DBOperativeCollection();
                dbOp.Add( new IDOperativeByCommonID( "CDR", "ApplicationRelatedLink.Application1", 
                    ComparisonOperator.Equal, cdrProduct.ApplicationKey ) );
                subex.Add( new IDOperativeByCommonID( "CDR", "ApplicationRelatedLink.Application2", 
                    ComparisonOperator.Equal, cdrProduct.ApplicationKey ) );

                //where Application1.ApplicationKey = 28164 or Application2.ApplicationKey = 28164
                dbOp.Add( new IDOpNestCollection( subex, Concatinator.Or, Concatinator.Or));                 

                // Results are combined with the + operator, so a failure in the link load affects
                // the IsSuccess check below.
                result = result + appCollection.Load( dbOp );
 
                if (result.IsSuccess) 
                {
                    ICDRProduct app;
                    foreach ( IApplicationRelatedLink  link in appCollection)
                    {
                        app = null;
                        // Builds the product for the side of the link that is not this record. The
                        // original ApplicationNumber is passed, but LoadRelatedApplication is
                        // given the link itself, and the key-based load matches on the keys in the
                        // link.
                        if ( (link.Application2.ApplicationKey == cdrProduct.ApplicationKey) ) 
                        {
                            app = GetCDRProductFactory (link.Application1.CDRProductFamily,  ApplicationNumber);
                        }
                        else 
                        {
                            app = GetCDRProductFactory (link.Application2.CDRProductFamily, ApplicationNumber);                      
                        }
                        
                        if (app != null) {
                            // Failed related loads are combined into the overall outcome; a related
                            // load that finds no data does not change it.
                            Result appResult = app.LoadRelatedApplication(link);
                            // Only related applications that loaded with data are added to the
                            // list.
                            if (!appResult.IsNoDataFound && appResult.IsSuccess) {                      
                                cdrProducts.Add(app);
                            }
                            else if (!appResult.IsSuccess && !appResult.IsNoDataFound) {
                                result = result + appResult;
                            }
                        }
                    }
                }
            }

            IList<ICDRProduct> children = null;
            // Children are appended after the related applications. The cdrProducts list must be
            // non-null on entry.
            cdrProduct.LoadChildren(out children);
            if ( children != null && children.Count > 0 )
            {
                foreach ( var c in children )
                {
                    cdrProducts.Add(c);
                }
            }

            // The caller's cdrExtensions reference is replaced with a new list; any list passed in
            // is discarded.
            cdrProduct.LoadExtensions(out cdrExtensions);

            return result;
        }
    }
}
