/*
 * Wraps a planning application component as a CDR product. Each load override builds a filter
 * collection, loads the lazily created Planning component through it, and on a hit copies its
 * number, key, type and milestone onto this product. LoadChildren walks the child relationships,
 * pointing Planning at each child in turn so the shared copy routine can fill a fresh
 * PlanningProduct.
 */
namespace Welririx.CDR
{
    using System;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.CDR;
    using Welririx.CDR.Planning;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Planning Product, contains wrapper code for Planning Application,
    /// </summary>
    public class PlanningProduct : CDRProduct
    {
        private Welririx.CDR.Planning.IPlanningApplication _planning;
        
        /// <summary>
        /// default constructor
        /// </summary>
        public PlanningProduct()
        {
        }
        
        /// <summary>
        /// Customized Constructor for Planning Product with Application Number and AccessUser as parameters 
        /// </summary>
        /// <param name="ApplicationNumber">Application/Case Number</param>
        /// <param name="UserInfo">AccessUser</param>
        public PlanningProduct(string ApplicationNumber, Welririx.Core.AccessControl.IAccessUser UserInfo)
        {
            // The number is only the lookup value for LoadByApplicationNumber; a successful load
            // overwrites it with the stored number.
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
            // This is never reassigned, so the method reports NoDataFound even when children are
            // added; the filled list is the useful output.
            Result result = Result.NoDataFound;
            children = new List<ICDRProduct>();
            ICDRProduct child;
            // Planning is overwritten with each child and restored to the parent application
            // after the loop.
            Welririx.CDR.Planning.IPlanningApplication parentPlanning = this.Planning;
            foreach ( Welririx.CDR.Planning.IParentChildRelationship relationship in this.Planning.ChildRelationships )
            {
                Planning = ((Welririx.CDR.Planning.IPlanningApplication)(relationship.ChildApplication));
                // The child is made with the default constructor, so it gets no UserInfo or
                // Planning component of its own, only the copied fields.
                child = new PlanningProduct();
                SetCDRProductProperties(child);
                children.Add(child);
            }
            Planning = parentPlanning;
            return result;
        }
        
        /// <summary>
        /// Planning Application Object
        /// </summary>
        public Welririx.CDR.Planning.IPlanningApplication Planning
        {
            get
            {
                // The component is created once, with the UserInfo in effect at first access;
                // changing UserInfo later does not replace it.
                if ( _planning == null ) 
                {
                    _planning = ((Welririx.CDR.Planning.IPlanningApplication)(Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", UserInfo)));
                }
                return _planning;
            }
            set
            {
                _planning = value;
            }
        }
        
        protected override Result LoadByApplicationNumber()
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection dbOpCollection = new DBOperativeCollection();
            dbOpCollection.Add<Welririx.CDR.Planning.IPlanningApplication>(application => 
                    application.ApplicationNumber == this.ApplicationNumber);
            // Load fills the Planning component in place; the filter matches the ApplicationNumber
            // given at construction.
            result = Planning.Load(dbOpCollection);
            // Fields are copied only on a successful load that found data, so a miss leaves the
            // product's properties untouched.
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
            // Either end of the link may be the planning application, so the filter accepts a key
            // matching Application1 or Application2.
            dbOpCollection.Add<Welririx.CDR.Planning.IPlanningApplication>(application => 
                    application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey 
                    ||
                    application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey);
            result = Planning.Load(dbOpCollection);
            if ( result.IsSuccess && !(result.IsNoDataFound) ) 
            {
                this.SetCDRProductProperties(this);
            }
            return result;
        }
        
        /// <summary>
        /// Values come from whatever Planning holds at the time of the call, which is why
        /// LoadChildren swaps it first: during the loop, product receives the current child's
        /// number and key, not the parent's.
        /// </summary>
        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = Planning.ApplicationNumber;
            product.ApplicationKey = Planning.Application.ApplicationKey;
            product.ApplicationType = Planning.ApplicationType.ApplicationType;
            product.CurrentMilestone = Planning.ProcessState.Code;
            // No name is read from the planning application, so ApplicationName is left blank.
            product.ApplicationName = "";
        }
    }
}
