/*
 * Collects the work orders attached to a Use application as hierarchy extension entries.
 * LoadRelatedApplication stores the incoming number and user and gives the caller a new empty
 * list. The private loader then finds the Use application whose application key equals that number
 * and loads its work application collection. It adds one WorkOrder per item, carrying the order's
 * number, type, milestone code and activity code.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.WorkManagement;
namespace Welririx.CDR
{
    /// <summary>
    /// Represents a CDR product that is a Work Order
    /// </summary>
    public class WorkOrder : IProjectHierarchyExtension
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public WorkOrder()
        {
        }
        /// <summary>
        /// Method that will create and load all the related Work Order without using WPCW Mapping for given Applictation
        /// </summary>
        /// <param name="ApplicationNumber"></param>
        /// <param name="UserInfo"></param>
        /// <param name="lstWorkOrders"></param>
        /// <returns></returns>
        public virtual Result LoadRelatedApplication(int ApplicationNumber, IAccessUser UserInfo, ref IList<IProjectHierarchyExtension> lstWorkOrders)
        {
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
            // The ref list is replaced by a new one, so anything the caller had put in it is
            // dropped and the caller's variable ends up pointing at the new list.
            lstWorkOrders = new List<IProjectHierarchyExtension>();
            Result result = Result.NoDataFound;
            result = LoadByUseApplicationKey(ref lstWorkOrders);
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
        /// <param name="lstWorkOrders"></param>
        /// <returns></returns>
        private Result LoadByUseApplicationKey(ref IList<IProjectHierarchyExtension> lstWorkOrders)
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection critreria = new DBOperativeCollection();
            Welririx.CDR.Use.IUseApplication useApplication = ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication",this.UserInfo) as Welririx.CDR.Use.IUseApplication;
            // The stored number is compared with the Use application's key, so the value passed in
            // is treated as an application key rather than an application number.
            critreria.Add<Welririx.CDR.Use.IUseApplication>(application => application.Application.ApplicationKey == this.ApplicationNumber);
            result = useApplication.Load(critreria);
            Welririx.WorkManagement.IWorkApplicationCollection workApplicationcollection = useApplication.WorkApplications;
            // The returned result comes from loading the work applications; a failed or empty load
            // leaves the list empty.
            result = workApplicationcollection.Load();
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach (IWorkApplication workApplication in workApplicationcollection)
                {
                    // Each entry is a fresh WorkOrder without UserInfo, holding only the four
                    // copied fields.
                    WorkOrder product = new WorkOrder();
                    SetProductExtensionProperties(product, workApplication);
                    lstWorkOrders.Add(product);
                }
            }
            return result;
        }

        private void SetProductExtensionProperties(IProjectHierarchyExtension product, IWorkApplication WO)
        {
            // Milestone and activity codes are filled from the work order here, unlike service
            // request entries, which leave them empty.
            product.ApplicationNumber = WO.WorkOrder.WorkOrderNumber;
            product.ApplicationType = WO.WorkOrder.WorkOrderType;
            product.CurrentMilestone = WO.WorkOrder.Milestone.Code;
            product.ActivityCode = WO.WorkOrder.Activity.ActivityCode;
        }
    }
}
