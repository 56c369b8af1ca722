/*
 * Presents a business license application as a CDR product, in the same shape as the building
 * product: it loads the license by license number or by either key of a related-application link,
 * then copies its license number, key, license type, milestone code and business name into the
 * inherited ICDRProduct properties. BusinessLicense is created lazily through
 * ServerApplication.NewComponent with the current UserInfo. LoadChildren points BusinessLicense at
 * each child license in turn to copy its fields, then restores the parent.
 */
using Welririx.CDR.BusinessLicense;
using Welririx.Core;
using Welririx.Core.Data;
using System.Collections.Generic;

namespace Welririx.CDR
{
    public class BusinessLicenseProduct : CDRProduct
    {

        private ILicenseApplication _license;
        public ILicenseApplication BusinessLicense
        {
            get
            {
                // Only the first read creates the component, using whatever UserInfo holds at that
                // moment; later reads reuse it.
                if (_license == null)
                {
                    _license = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", UserInfo);
                }

                return _license;
            }

            set
            {
                _license = value;
            }
        }

        public BusinessLicenseProduct() {}

        public BusinessLicenseProduct(string ApplicationNumber)
        {
            this.ApplicationNumber = ApplicationNumber;
        }

        public BusinessLicenseProduct(string ApplicationNumber, Core.AccessControl.IAccessUser UserInfo)
        {
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
        }

        protected override Result LoadByApplicationNumber()
        {
            Result myResult = Result.NoDataFound;

            DBOperativeCollection conditions = new DBOperativeCollection();

            // The product's ApplicationNumber is matched against LicenseNumber, not an application
            // number field, and SetCDRProductProperties copies LicenseNumber back into it.
            conditions.Add<ILicenseApplication>(application => (application.LicenseNumber == this.ApplicationNumber));

            myResult = BusinessLicense.Load(conditions);
            // Only a successful load that found data updates this product's fields; NoDataFound
            // and failures are returned without touching them.
            if (myResult.IsSuccess && !myResult.IsNoDataFound)
            {
                SetCDRProductProperties(this);
            }
            return myResult;
        }

        protected override Result LoadByApplicationKey(IApplicationRelatedLink relatedLink)
        {
            Result myResult = Result.NoDataFound;

            DBOperativeCollection conditions = new DBOperativeCollection();

            // Either side of the link may hold the license, so both keys are tested.
            conditions.Add<ILicenseApplication>(application => (application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey
                || application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey));

            myResult = BusinessLicense.Load(conditions);
            if (myResult.IsSuccess && !myResult.IsNoDataFound)
            {
                SetCDRProductProperties(this);
            }
            return myResult;
        }

        public override Result LoadChildren(out IList<ICDRProduct> children)
        {
            BusinessLicenseProduct tempProduct = null;
            Result myResult = Result.NoDataFound;

            children = new List<ICDRProduct>();
            ILicenseApplication parentLicense = this.BusinessLicense;

            foreach (IParentChildRelationship childRelationship in this.BusinessLicense.ChildrenRelationships)
            {
                // BusinessLicense points at each child in turn, and the parent is put back after
                // the loop.
                this.BusinessLicense = childRelationship.ChildApplication;
                tempProduct = new BusinessLicenseProduct();
                // Each child product receives only the copied values; its own BusinessLicense is
                // left unset.
                this.SetCDRProductProperties(tempProduct);
                children.Add(tempProduct);
            }
            this.BusinessLicense = parentLicense;
            return myResult;
        }

        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = BusinessLicense.LicenseNumber;
            product.ApplicationKey = BusinessLicense.Application.ApplicationKey;
            // The generic type and name fields come from LicenseType and BusinessName.
            product.ApplicationType = BusinessLicense.LicenseType.LicenseType;
            product.CurrentMilestone = BusinessLicense.ProcessState.Code;
            product.ApplicationName = BusinessLicense.BusinessName;
        }
    }
}
