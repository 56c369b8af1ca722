/*
 * Adapts a trade licence record to the CDR product shape. The licence is held in a lazily created
 * component. The two protected loaders fetch it either by licence number or by the keys on either
 * side of an application link. On a hit they copy its number, application key, type and process
 * state code into the product's own properties. LoadChildren walks the licence's child
 * relationships, pointing the licence property at each child so the shared copy routine fills a
 * new product from it, then restores the parent.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR
{
    /// <summary>
    /// Represents a CDR product that is a TradeLicense
    /// </summary>
    public class TradeLicenseProduct : CDRProduct
    {
        private Welririx.CDR.TradeLicense.ITradeLicense _license
        {
            get;
            set;
        }
        /// <summary>
        /// Default constructor
        /// </summary>
        public TradeLicenseProduct()
        {
        }
        /// <summary>
        /// Use this Constructor to initialize the TradeLicenseProduct for retrieval
        /// </summary>
        /// <param name="ApplicationNumber"></param>
        /// <param name="UserInfo"></param>
        public TradeLicenseProduct(string ApplicationNumber, IAccessUser UserInfo)
        {
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
        }

        /// <summary>
        /// The result is never changed from NoDataFound, so callers learn whether children exist
        /// from the list's count, not from the return value.
        /// </summary>
        public override Result LoadChildren(out IList<ICDRProduct> children)
        {
            Result result = Result.NoDataFound;
            children = new List<ICDRProduct>();
            // The loop assigns each child licence to TradeLicense in turn; the parent licence is
            // put back once it finishes.
            Welririx.CDR.TradeLicense.ITradeLicense parentLicense = this.TradeLicense;
            foreach (Welririx.CDR.TradeLicense.IParentChildRelationship relationship in this.TradeLicense.ChildRelationships)
            {
                this.TradeLicense = relationship.ChildLicense;
                // Child products get only the copied properties; no UserInfo or licence is set on
                // them.
                ICDRProduct child = new TradeLicenseProduct();
                SetCDRProductProperties(child);
                children.Add(child);
            }
            this.TradeLicense = parentLicense;
            return result;
        }

        public Welririx.CDR.TradeLicense.ITradeLicense TradeLicense
        {
            get
            {
                // Created on first access with the current UserInfo and then cached, so UserInfo
                // must be assigned before this property is first read; later changes to UserInfo
                // do not reach the cached component.
                if (_license == null)
                {
                    _license = ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", this.UserInfo) as Welririx.CDR.TradeLicense.ITradeLicense;
                }
                return _license;
            }
            set { _license = value; }
        }

        protected override Result LoadByApplicationNumber()
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection critreria = new DBOperativeCollection();
            // Matches on licence number; for example a product built with "TL-1" loads the licence
            // whose LicenseNumber equals "TL-1".
            critreria.Add<Welririx.CDR.TradeLicense.ITradeLicense>(application => application.LicenseNumber == this.ApplicationNumber);
            result = this.TradeLicense.Load(critreria);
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
            // Either side of the link may be the licence: with keys 10 and 20 on the two linked
            // applications, a licence whose application key is 10 or 20 is loaded.
            critreria.Add<Welririx.CDR.TradeLicense.ITradeLicense>(application => application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey || application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey);
            result = this.TradeLicense.Load(critreria);
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                SetCDRProductProperties(this);
            }
            return result;
        }

        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = this.TradeLicense.LicenseNumber;
            product.ApplicationKey = this.TradeLicense.Application.ApplicationKey;
            product.ApplicationType = this.TradeLicense.LicenseType.LicenseType;
            product.CurrentMilestone = this.TradeLicense.ProcessState.Code;
            // Licences supply no name here, so ApplicationName is always set to an empty string.
            product.ApplicationName = "";
        }
    }
}
