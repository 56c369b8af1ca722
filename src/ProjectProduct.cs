/*
 * Presents a project application component as a CDR product, following the same pattern as the
 * other product wrappers. The load overrides query through the lazily created Project component
 * and, when a record is found, copy its number, key, type, milestone and phase name onto the
 * product. LoadChildren reuses that copy step for each child relationship by temporarily making
 * the child the current Project.
 */
namespace Welririx.CDR
{
    using System;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.CDR;
    using Welririx.CDR.Project;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Project Product, contains wrapper code for Project Application
    /// </summary>
    public class ProjectProduct : CDRProduct
    {
        /// <summary>
        /// This field stays null until the Project getter first runs or the setter assigns a value.
        /// </summary>
        private Welririx.CDR.Project.IProjectApplication _project;
        
        /// <summary>
        /// default constructor
        /// </summary>
        public ProjectProduct()
        {
        }
        
        /// <summary>
        /// Customized Constructor for Project Product with Application Number and AccessUser as parameters 
        /// </summary>
        /// <param name="ApplicationNumber">Application/Case Number</param>
        /// <param name="UserInfo">AccessUser</param>
        public ProjectProduct(string ApplicationNumber, Welririx.Core.AccessControl.IAccessUser UserInfo)
        {
            // The number set here is what LoadByApplicationNumber filters on; after a successful
            // load it is replaced by the stored value.
            base.ApplicationNumber = ApplicationNumber;
            base.UserInfo = UserInfo;
        }
        
        /// <summary>
        /// Returns all the children of the selected CDR Product
        /// </summary>
        /// <param name="children">children retrieved in the call</param>
        /// <returns>Successful retrieval of children</returns>
        public override Result LoadChildren(out IList<ICDRProduct> children)
        {
            // The result keeps its initial NoDataFound value whatever the loop finds; callers get
            // the children through the out list.
            Result result = Result.NoDataFound;
            children = new List<ICDRProduct>();
            ICDRProduct child;
            Welririx.CDR.Project.IProjectApplication parentProject = this.Project;
            // The loop reassigns Project to each child in turn; the parent is restored after it
            // runs.
            foreach ( Welririx.CDR.Project.IParentChildRelationship relationship in this.Project.ChildrenRelationships )
            {
                Project = ((Welririx.CDR.Project.IProjectApplication)(relationship.ChildApplication));
                // A default-constructed child carries no UserInfo; it holds only the values
                // SetCDRProductProperties writes onto it.
                child = new ProjectProduct();
                SetCDRProductProperties(child);
                children.Add(child);
            }
            this.Project = parentProject;
            return result;
        }
        
        /// <summary>
        /// Project Application Object
        /// </summary>
        public Welririx.CDR.Project.IProjectApplication Project
        {
            get
            {
                if ( _project == null ) 
                {
                    // The component is built on first access using the UserInfo set at that
                    // moment, so UserInfo should be assigned before Project is first read.
                    _project = ((Welririx.CDR.Project.IProjectApplication)(Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", UserInfo)));
                }
                return _project;
            }
            set
            {
                _project = value;
            }
        }
        
        protected override Result LoadByApplicationNumber()
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection dbOpCollection = new DBOperativeCollection();
            dbOpCollection.Add<Welririx.CDR.Project.IProjectApplication>(application => 
                    application.ApplicationNumber == this.ApplicationNumber);
            // The query result is loaded into the Project component itself, which
            // SetCDRProductProperties then reads.
            result = Project.Load(dbOpCollection);
            // A failed load or a load with no data skips the copy, so the product keeps its prior
            // values.
            if ( result.IsSuccess && !(result.IsNoDataFound) ) 
            {
                this.SetCDRProductProperties(this);
            }
            return result;
        }
        
        protected override Result LoadByApplicationKey(IApplicationRelatedLink relatedLink)
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection dbOpCollection = new DBOperativeCollection();
            // The link does not say which side is the project, so a project whose key equals
            // either Application1 or Application2 is accepted.
            dbOpCollection.Add<Welririx.CDR.Project.IProjectApplication>(application => 
                    application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey 
                    ||
                    application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey);
            result = Project.Load(dbOpCollection);
            if ( result.IsSuccess && !(result.IsNoDataFound) ) 
            {
                this.SetCDRProductProperties(this);
            }
            return result;
        }
        
        /// <summary>
        /// This reads from the current Project rather than from the product passed in; the caller
        /// decides which application is copied by setting Project beforehand.
        /// </summary>
        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = Project.ApplicationNumber;
            product.ApplicationKey = Project.Application.ApplicationKey;
            product.ApplicationType = Project.ApplicationType.ApplicationType;
            product.CurrentMilestone = Project.ProcessState.Code;
            // The project's phase name is used as the product name.
            product.ApplicationName = this.Project.ProjectPhaseName;
        }
    }
}
