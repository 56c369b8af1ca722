/*
 * Presents a building application record as a CDR product: it loads the record by application
 * number or by the keys of a related-application link, then copies five of its fields into the
 * ICDRProduct properties inherited from CDRProduct. Building is created lazily through
 * ServerApplication.NewComponent with the current UserInfo, so UserInfo should be set before
 * Building is first read. LoadChildren reuses the same copy step by pointing Building at each
 * child application in turn.
 */
using Welririx.CDR.Building;
using Welririx.Core;
using System.Collections.Generic;
using System.Linq.Expressions;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    public class BuildingProduct : CDRProduct
    {

        private IBuildingApplication _building;
        public IBuildingApplication Building
        {
            get
            {
                // Created only on first read; later reads return that same instance until the
                // setter replaces it.
                if (_building == null)
                {
                    _building = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", UserInfo);
                }

                return _building;
            }

            set
            {
                _building = value;
            }
        }

        public BuildingProduct() { }

        public BuildingProduct(string ApplicationNumber)
        {
            this.ApplicationNumber = ApplicationNumber;
        }

        public BuildingProduct(string ApplicationNumber, Core.AccessControl.IAccessUser UserInfo)
        {
            this.ApplicationNumber = ApplicationNumber;
            this.UserInfo = UserInfo;
        }

        protected override Result LoadByApplicationNumber()
        {
            Result myResult = Result.NoDataFound;

            DBOperativeCollection conditions = new DBOperativeCollection();

            // Compares the building's ApplicationNumber with this product's, which must already be
            // set, for example through the one- or two-argument constructor.
            conditions.Add<IBuildingApplication>(application => application.ApplicationNumber == this.ApplicationNumber);

            myResult = Building.Load(conditions);
            // Fields are copied only when the load succeeded and found data; otherwise they keep
            // their earlier values and the result is returned unchanged.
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

            // Matches either side of the link, so the building is found whether it is stored as
            // Application1 or Application2.
            conditions.Add<IBuildingApplication>(application => application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey 
                || application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey);

            myResult = Building.Load(conditions);
            if (myResult.IsSuccess && !myResult.IsNoDataFound)
            {
                SetCDRProductProperties(this);
            }
            return myResult;
        }

        public override Result LoadChildren(out IList<ICDRProduct> children)
        {
            BuildingProduct tempProduct = null;
            Result myResult = Result.NoDataFound;

            children = new List<ICDRProduct>();
            IBuildingApplication parentBuilding = this.Building;

            foreach (IParentChildRelationship childRelationship in this.Building.ChildrenRelationships)
            {
                // Building is replaced by each child in turn, and the parent is put back after
                // the loop.
                this.Building = childRelationship.ChildApplication;
                tempProduct = new BuildingProduct();
                // Each child product carries only the five copied values; its own Building is not
                // assigned here.
                this.SetCDRProductProperties(tempProduct);
                children.Add(tempProduct);
            }
            // Without restoring the parent, this product's Building would stay on the last child.
            this.Building = parentBuilding;
            return myResult;
        }

        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = Building.ApplicationNumber;
            product.ApplicationKey = Building.Application.ApplicationKey;
            product.ApplicationType = Building.ApplicationType.ApplicationType;
            product.CurrentMilestone = Building.ProcessState.Code;
            product.ApplicationName = Building.ApplicationName;
        }
    }
}
