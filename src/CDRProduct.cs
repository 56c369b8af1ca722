/*
 * Abstract base that holds the common ICDRProduct fields and routes the public load calls to two
 * abstract loaders each product type supplies: LoadNodes uses the application number,
 * LoadRelatedApplication uses a related-application link. Children and extensions default to empty
 * lists with Success, for product types that have none.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Welririx.CDR.BusinessLicense;
using Welririx.Core;
using Welririx.Core.Data;


namespace Welririx.CDR
{
    public abstract class CDRProduct : ICDRProduct
    {
        /// <summary>
        /// Stored by SetProjectHierarchyExtension for subclasses; it stays null until that method
        /// is called.
        /// </summary>
        protected IProjectHierarchyExtension _extension = null;

        protected abstract Result LoadByApplicationKey(IApplicationRelatedLink relatedLink);
        protected abstract Result LoadByApplicationNumber();
                
        public CDRProduct()
        {
        }

        public virtual Result LoadNodes()
        {
            Result myResult = Result.NoDataFound;

            myResult = LoadByApplicationNumber();
            return myResult;
        }

        public virtual Result LoadRelatedApplication(IApplicationRelatedLink relatedLink)
        {
            Result myResult = Result.NoDataFound;
            myResult = LoadByApplicationKey(relatedLink);
            return myResult;
        }

        /// <summary>
        /// Default for product types without children: an empty, non-null list and Success, so
        /// callers can iterate without a null check.
        /// </summary>
        public virtual Result LoadChildren(out IList<ICDRProduct> children)
        {
            children = new List<ICDRProduct>();
            return Result.Success;
        }

        public virtual Result LoadExtensions(out IList<IProjectHierarchyExtension> extensions)
        {
            extensions = new List<IProjectHierarchyExtension>();
            return Result.Success;
        }

        public virtual void SetProjectHierarchyExtension(IProjectHierarchyExtension extension)
        {
            _extension = extension;
        }


        #region ICDRProduct Members

        /// <summary>
        /// Set before loading as the lookup value, then overwritten by the subclasses from the
        /// loaded record.
        /// </summary>
        public string ApplicationNumber
        {
            get;
            set;
        }

        public int ApplicationKey
        {
            get;
            set;
        }

        public string CurrentMilestone
        {
            get;
            set;
        }

        public string ApplicationType
        {
            get;
            set;
        }

        public string ApplicationName
        {
            get;
            set;
        }


        #endregion

        public Core.AccessControl.IAccessUser UserInfo { get; set; }
    }
}
