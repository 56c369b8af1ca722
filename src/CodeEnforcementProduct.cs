namespace Welririx.CDR
{
    using System;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.CDR;
    using Welririx.CDR.CodeEnforcement;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Code Enforcement Product, contains wrapper code for Code Enforcement Case and Parent/Child Relationship
    /// </summary>
    public class CodeEnforcementProduct : CDRProduct
    {
        /// <summary>
        /// Backing field for the CodeEnforcement property; it stays null until first read or set,
        /// so every access should go through the property.
        /// </summary>
        private Welririx.CDR.CodeEnforcement.ICase _case;
        
        /// <summary>
        /// default constructor
        /// </summary>
        public CodeEnforcementProduct()
        {
        }
        
        /// <summary>
        /// Customized Constructor for CodeEnforcement Product with Application Number as parameter
        /// </summary>
        /// <param name="ApplicationNumber">Application/Case Number</param>
        public CodeEnforcementProduct(string ApplicationNumber)
        {
            base.ApplicationNumber = ApplicationNumber;
        }
        
        /// <summary>
        /// Customized Constructor for CodeEnforcement Product with Application Number and AccessUSer as parameters
        /// </summary>
        /// <param name="ApplicationNumber">Application/Case Number</param>
        /// <param name="UserInfo">AccessUser</param>
        public CodeEnforcementProduct(string ApplicationNumber, Welririx.Core.AccessControl.IAccessUser UserInfo)
        {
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
            Result result = Result.NoDataFound;
            children = new List<ICDRProduct>();
            ICDRProduct child;
            Welririx.CDR.CodeEnforcement.ICase parentCase = this.CodeEnforcement;
            // The loop sets CodeEnforcement to each child case in turn, and the parent case is
            // put back once the loop has run.
            foreach ( Welririx.CDR.CodeEnforcement.IParentChildRelationship relationship in this.CodeEnforcement.ChildRelationships )
            {
                // SetCDRProductProperties copies from the CodeEnforcement property, so the child
                // case must be assigned here before the copy below.
                CodeEnforcement = ((Welririx.CDR.CodeEnforcement.ICase)(relationship.ChildCase));
                child = new CodeEnforcementProduct();
                SetCDRProductProperties(child);
                children.Add(child);
            }
            CodeEnforcement = parentCase;
            // The result is always NoDataFound, even when children were added. Callers should
            // check the list count rather than this result.
            return result;
        }
        
        /// <summary>
        /// Returns all related project hierarchy extensions of the selected CDR Product
        /// </summary>
        /// <param name="extensions">list of extensions retrieved in the call</param>
        /// <returns>Successful retrieval of related extensions</returns>
        public override Result LoadExtensions(out IList<IProjectHierarchyExtension> extensions)
        {
            // Always returns NoDataFound. The extensions list is never null, and it stays empty
            // when no extension was set.
            Result result = Result.NoDataFound;
            extensions = new List<IProjectHierarchyExtension>();
            if ( !(_extension == null) ) 
            {
                // ApplicationKey must already be filled by a successful load, or the lookup runs
                // against an unset key.
                _extension.LoadRelatedApplication(ApplicationKey, UserInfo, ref extensions);
            }
            return result;
        }
        
        /// <summary>
        /// Code Enforcement Object
        /// </summary>
        public Welririx.CDR.CodeEnforcement.ICase CodeEnforcement
        {
            get
            {
                // The case component is created lazily with the current UserInfo. Set UserInfo
                // before the first read, because a later change is not applied to an already
                // created case.
                if ( _case == null ) 
                {
                    _case = ((Welririx.CDR.CodeEnforcement.ICase)(Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", UserInfo)));
                }
                return _case;
            }
            set
            {
                _case = value;
            }
        }
        
        protected override Result LoadByApplicationNumber()
        {
            Result result = Result.NoDataFound;
            DBOperativeCollection dbOpCollection = new DBOperativeCollection();
            // Matches on case number rather than application number. Code enforcement records
            // expose CaseNumber.
            dbOpCollection.Add<Welririx.CDR.CodeEnforcement.ICase>(application => 
                    application.CaseNumber == this.ApplicationNumber);
            result = CodeEnforcement.Load(dbOpCollection);
            // Properties are copied only when a record was actually found. On a miss,
            // ApplicationKey and the other fields keep their previous values.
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
            // The link can list this record on either side, so both keys are matched. The other
            // side's record can also match, which makes the load ambiguous when both exist in this
            // table.
            dbOpCollection.Add<Welririx.CDR.CodeEnforcement.ICase>(application => 
                 application.Application.ApplicationKey == relatedLink.Application2.ApplicationKey
                 ||
                 application.Application.ApplicationKey == relatedLink.Application1.ApplicationKey);
            result = CodeEnforcement.Load(dbOpCollection);
            if ( result.IsSuccess && !(result.IsNoDataFound) ) 
            {
                this.SetCDRProductProperties(this);
            }
            return result;
        }
        
        private void SetCDRProductProperties(ICDRProduct product)
        {
            product.ApplicationNumber = CodeEnforcement.CaseNumber;
            product.ApplicationKey = CodeEnforcement.Application.ApplicationKey;
            // CaseType is an object, and its inner CaseType member holds the type value.
            product.ApplicationType = CodeEnforcement.CaseType.CaseType;
            product.CurrentMilestone = CodeEnforcement.ProcessState.Code;
            product.ApplicationName = this.CodeEnforcement.CaseName;
        }
    }
}
