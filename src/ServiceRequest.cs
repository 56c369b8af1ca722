/*
 * Lists the service requests linked to an application as hierarchy extension entries.
 * LoadRelatedApplication stores the application number and user on the instance. The private
 * loader then builds an application-to-service-request collection for that number and loads it.
 * For each link it loads the service request and copies its number and request type into a fresh
 * ServiceRequest, which it appends to the caller's list. The stored UserInfo is passed to every
 * component factory call, so it must be set before loading.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>
    /// Represents a CDR product that is a ServiceRequest
    /// </summary>
    public class ServiceRequest : IProjectHierarchyExtension
    {
        private Welririx.CRM.IServiceRequest _request { get; set; }

        public ServiceRequest()
        {
        }

        /// <summary>
        /// Stores the application number and user for a later load; LoadRelatedApplication sets
        /// both again from its own arguments, so either way of supplying them works.
        /// </summary>
        public ServiceRequest(int ApplicationNumber, IAccessUser UserInfo)
        {
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
        }
        /// <summary>
        /// Method that will create and load all the related ServiceRequests for given Applictation
        /// </summary>
        /// <param name="ApplicationNumber"></param>
        /// <param name="UserInfo"></param>
        /// <param name="lstServiceRequests"></param>
        /// <returns></returns>
        public virtual Result LoadRelatedApplication(int ApplicationNumber, IAccessUser UserInfo, ref IList<IProjectHierarchyExtension> lstServiceRequests)
        {
            // Both values are kept on the instance because the private loader reads them rather
            // than taking parameters; the list is appended to, not replaced, so it must be
            // non-null and earlier entries stay.
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
            Result result = Result.NoDataFound;
            result = LoadByApplicationNumber(ref lstServiceRequests);
            return result;
        }

        public int ApplicationNumber { get; set; }

        public string CurrentMilestone { get; set; }

        public string ApplicationType { get; set; }

        public string ActivityCode { get; set; }

        public IAccessUser UserInfo { get; set; }
        /// <summary>
        /// Data layer methods
        /// </summary>
        /// <param name="lstServiceRequests"></param>
        /// <returns></returns>
        private Result LoadByApplicationNumber(ref IList<IProjectHierarchyExtension> lstServiceRequests)
        {
            Result result = Result.NoDataFound;
            Welririx.CDR.IApplicationServiceRequestCollection applicationSRCollection = ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequestCollection", this.UserInfo) as Welririx.CDR.IApplicationServiceRequestCollection;
            applicationSRCollection.Application = this.ApplicationNumber;
            result = applicationSRCollection.Load();
            // A failed or empty collection load skips the loop and that result is returned as is;
            // otherwise the returned result is the one from the last service request loaded.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach (IApplicationServiceRequest applicationSR in applicationSRCollection)
                {
                    Welririx.CRM.IServiceRequest serviceRequest = ServerApplication.NewComponent("Welririx.CRM.ServiceRequest", this.UserInfo) as Welririx.CRM.IServiceRequest;
                    if (serviceRequest != null)
                    {
                        serviceRequest = applicationSR.ServiceRequest;
                        result = serviceRequest.Load();
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            // Each entry is a fresh ServiceRequest without UserInfo, holding only
                            // the fields copied below.
                            ServiceRequest product = new ServiceRequest();
                            SetProductExtensionProperties(product, serviceRequest);
                            lstServiceRequests.Add(product);
                        }
                    }
                }
            }
            return result;
        }

        private void SetProductExtensionProperties(IProjectHierarchyExtension product, Welririx.CRM.IServiceRequest SR)
        {
            // The service request number fills ApplicationNumber, so an entry's number is not the
            // application it was found under; milestone and activity code are left empty.
            product.ApplicationNumber = SR.ServiceRequestNumber;
            product.ApplicationType = SR.RequestType.RequestType;
            product.CurrentMilestone = "";
            product.ActivityCode = "";
        }
    }
}
