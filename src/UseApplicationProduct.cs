/*
 * Adapts a Use application record to the CDR product shape. A lazily created Use component is
 * loaded by application number or by either key of an application link. On a hit its number, key,
 * type, process state code and name are copied into the product. LoadChildren reuses the copy
 * routine by pointing Use at each child application in turn, then restores the parent.
 * LoadExtensions hands the application key to the base class's extension object to collect related
 * items.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>
    /// Represents a CDR product that is a Use Application
    /// </summary>
    public class UseApplicationProduct : CDRProduct
    {
        private Welririx.CDR.Use.IUseApplication _use
        {
            get;
            set;
        }
        /// <summary>
        /// Default constructor
        /// </summary>
        public UseApplicationProduct()
        {
        }
        /// <summary>
        /// Use this Constructor to initialize the UseApplicationProduct for retrieval
        /// </summary>
        /// <param name="ApplicationNumber"></param>
        /// <param name="UserInfo"></param>
        public UseApplicationProduct(string ApplicationNumber, IAccessUser UserInfo)
        {
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
        }

        /// <summary>
        /// The result stays NoDataFound whatever the number of children, so the list's count is
        /// what shows whether any were found.
        /// </summary>
        public override Result LoadChildren(out IList<ICDRProduct> children)
        {
            Result result = Result.NoDataFound;
            children = new List<ICDRProduct>();
            // The loop assigns each child application to Use in turn; the parent application is
            // restored once it finishes.
            Welririx.CDR.Use.IUseApplication parent = this.Use;
            // The relationships come from the parent captured above, so reassigning Use inside the
            // loop does not change the collection being walked.
            foreach (Welririx.CDR.Use.IParentChildRelationship relationship in parent.ChildrenRelationships)
            {
                this.Use = relationship.ChildApplication;
                // Child products carry only the copied properties, with no UserInfo or Use
                // component of their own.
                ICDRProduct child = new UseApplicationProduct();
                SetCDRProductProperties(child);
                children.Add(child);
            }
            this.Use = parent;
            return result;
        }

        /// <summary>
        /// The application key, not the application number, is passed as the extension's
        /// ApplicationNumber argument. Because the list goes by ref, the extension may append to
        /// it, as ServiceRequest does, or replace it, as WorkOrder does. Its own result is
        /// discarded and NoDataFound is returned.
        /// </summary>
        public override Result LoadExtensions(out IList<IProjectHierarchyExtension> extensions)
        {
            Result result = Result.NoDataFound;
            extensions = new List<IProjectHierarchyExtension>();
            // With no extension object the caller receives the empty list created above.
            if (this._extension != null)
            {
                 this._extension.LoadRelatedApplication(this.ApplicationKey, this.UserInfo, ref extensions);
            }
            return result;
        }

        public Welririx.CDR.Use.IUseApplication Use
        {
            get
            {
                // Created on first access with the current UserInfo and cached, so UserInfo must
                // be set before Use is first read.
                if (_use == null)
                {
                    _use = ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", this.UserInfo) as Welririx.CDR.Use.IUseApplication;
                }
                return _use;
            }
            set { _use = value; }
        }

        protected override Result LoadByApplicationNumber()
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection critreria = new DBOperativeCollection();
            // ApplicationNumber is matched against the Use application's own number field.
            critreria.Add<Welririx.CDR.Use.IUseApplication>(application => application.ApplicationNumber == this.ApplicationNumber);
            result = this.Use.Load(critreria);
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                SetCDRProductProperties(this);
            }
            return result;
        }

        protected override Result LoadByApplicationKey(IApplicationRelatedLink relatedLink)
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection critreria = new DBOperativeCollection();
            // A Use application whose key equals the key of either linked application is loaded.
            critreria.Add<Welririx.CDR.Use.IUseApplication>(application => application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey || application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey);
            result = this.Use.Load(critreria);
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                SetCDRProductProperties(this);
            }
            return result;
        }

        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = this.Use.ApplicationNumber;
            product.ApplicationKey = this.Use.Application.ApplicationKey;
            product.ApplicationType = this.Use.ApplicationType.ApplicationType;
            product.CurrentMilestone = this.Use.ProcessState.Code;
            // Unlike the licence product, the name is taken from the record.
            product.ApplicationName = this.Use.ApplicationName;
        }
    }
}
