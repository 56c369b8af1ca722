/*
 * Extends the application business object with server-side helpers for bonds, dependent records,
 * linked agency data and fees. GroupAddBonds copies bond links from another application onto this
 * one. DeleteAPAssociatedRecords runs a fixed chain of deletions that stops at the first failure.
 * GetLinkedAgencyComponent relies on IsAgencyTableLinkedToParent, which reads the agency table's
 * schema. It uses that check to decide whether the agency record hangs off the application itself
 * or off one of its detail rows. CalculateAmountDueNow, HasFees and GetUnpaidFees read the
 * application's fees, and the first of these sums only the unpaid fees that the current process
 * state's fee checks select.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;


namespace Welririx.CDR
{
	/// <summary>
	/// Class Definition
	/// </summary>	
	public partial class Application : Welririx.CDR.ApplicationBase, Welririx.CDR.IApplication
	{
		#region Methods

		public Result GroupAddBonds(IApplication oSourceApplication)
		{
			Result oResult = Result.Success;

			// Set before adding children so that a later save also processes the BondApplications
			// collection and persists the new link records, not only this object.
			this.ProcessCollectionsRecursively = true;

			// The source's link records are not moved or reused. A new link component is created
			// for each one, and it points at the same Bond but belongs to this application.
			foreach (IBondApplication bondApp in oSourceApplication.BondApplications)
			{
				IBondApplication oBondApp = ServerApplication.NewComponent("Welririx.CDR.BondApplication", this.UserInfo) as IBondApplication;
				// NewComponent is consumed through an "as" cast, so a creation failure or an
				// unexpected type silently skips that bond. The method still reports Success.
				if (oBondApp != null)
				{
                    oBondApp.Bond = bondApp.Bond;
                    oBondApp.Application = this;
                    BondApplications.Add(oBondApp);
				}
			}
			return oResult;
		}
		

		/// <exclude />
		/// <summary>
		/// This method deletes the child records of an application that waere created using the AP involved in the current application
		/// </summary>
		/// <remarks></remarks>
		public Result DeleteAPAssociatedRecords()
		{
			// Each step runs only if every earlier step succeeded, and each step's result is
			// merged into the running result with +=. If bill deletion fails, for example, CSRs
			// and valuations are left untouched and the returned result carries the bill failure.
			Result c_oResult = Result.Success;

			if (c_oResult.IsSuccess)
			{
				// Delete asset reviews
				c_oResult += this.DeleteAssetReviews();
			}

			if (c_oResult.IsSuccess)
			{
				// Delete BILLs/BILL_LINEs and BILL_AMTs
				c_oResult += this.DeleteBills();
			}

			if (c_oResult.IsSuccess)
			{
				// Delete CSR/CSR_NOTEs and CSR_REVIEWs
				c_oResult += this.DeleteCSRs();
			}

			if (c_oResult.IsSuccess)
			{
				// Delete permit valuation
				c_oResult += this.DeleteValuations();
			}	

			return c_oResult;
		}
		
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Service)]
		public Result GetLinkedAgencyComponent(string Moniker, IComponent ParentApplication, out IEnhancedComponent AgencyComponent)
		{
			Result c_oRetResult = Result.Success;
			Result loadingResult = Result.Success;
            // The out parameter is cleared first, so every exit path returns null unless a
            // qualifying component was found.
            AgencyComponent = null;
           //Create an instance of the parent application component so that we don't end up attaching the actual agency component onto it's relation collections....
			IComponent oTempParent = ServerApplication.NewComponent(ParentApplication.MonikerName, this.UserInfo);
			
			if( oTempParent != null )
			{
			    // The copy gets the caller's key and is reloaded from storage. Its detail
			    // collections and loaded components therefore belong to the copy, not to the
			    // caller's instance.
			    oTempParent.PrimaryKey = ParentApplication.PrimaryKey;
			    oTempParent.Load();

                // First case: the agency table has a foreign key straight to the parent
                // application type, so the agency record is loaded against the parent copy itself.
                if (IsAgencyTableLinkedToParent(Moniker, ParentApplication))
                {
                    loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oTempParent, out AgencyComponent );
                    // A load that succeeds but yields a null key, or an integer key of 1 or less,
                    // is treated as no record. A non-null key that is not an int is kept.
                    if( loadingResult.IsSuccess && AgencyComponent != null && (AgencyComponent.PrimaryKey == null || (AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey <= 1)))
                    {	//If the key is null then set the app component to null...
                        AgencyComponent = null;
                    }

                }
                else
                {
                    // Second case: the agency table links to a detail type instead. The caller's
                    // object picks the product branch, but the details are read from the reloaded
                    // copy, which is cast to the same interface. Each branch below follows the
                    // same pattern.
                    if (ParentApplication is Welririx.CDR.Building.IBuildingApplication)
                    {
                        Welririx.CDR.Building.IBuildingApplication oTempApp = (Welririx.CDR.Building.IBuildingApplication)oTempParent;
                        foreach (Welririx.CDR.Building.IApplicationDetail oChildComp in oTempApp.ApplicationDetails)
                        {
                            // Details whose type has no foreign key from the agency table are
                            // skipped without a load attempt.
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    // The search stops at the first detail whose loaded agency
                                    // record has an integer key of at least 1. Otherwise the
                                    // candidate is discarded and the next detail is tried.
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                    else if (ParentApplication is Welririx.CDR.BusinessLicense.ILicenseApplication)
                    {
                        Welririx.CDR.BusinessLicense.ILicenseApplication oTempApp = (Welririx.CDR.BusinessLicense.ILicenseApplication)oTempParent;
                        foreach (Welririx.CDR.BusinessLicense.ILicenseDetail oChildComp in oTempApp.LicenseDetails)
                        {
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                    else if (ParentApplication is Welririx.CDR.CodeEnforcement.ICase)
                    {
                        Welririx.CDR.CodeEnforcement.ICase oTempApp = (Welririx.CDR.CodeEnforcement.ICase)oTempParent;
                        foreach (Welririx.CDR.CodeEnforcement.ICaseDetail oChildComp in oTempApp.Details)
                        {
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                    else if (ParentApplication is Welririx.CDR.Planning.IPlanningApplication)
                    {
                        Welririx.CDR.Planning.IPlanningApplication oTempApp = (Welririx.CDR.Planning.IPlanningApplication)oTempParent;
                        foreach (Welririx.CDR.Planning.IApplicationDetail oChildComp in oTempApp.ApplicationDetails)
                        {
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                    else if (ParentApplication is Welririx.CDR.Project.IProjectApplication)
                    {
                        Welririx.CDR.Project.IProjectApplication oTempApp = (Welririx.CDR.Project.IProjectApplication)oTempParent;
                        foreach (Welririx.CDR.Project.IApplicationDetail oChildComp in oTempApp.Details)
                        {
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                    else if (ParentApplication is Welririx.CDR.TradeLicense.ITradeLicense)
                    {
                        Welririx.CDR.TradeLicense.ITradeLicense oTempApp = (Welririx.CDR.TradeLicense.ITradeLicense)oTempParent;
                        foreach (Welririx.CDR.TradeLicense.ILicenseDetail oChildComp in oTempApp.Details)
                        {
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                    else if (ParentApplication is Welririx.CDR.Use.IUseApplication)
                    {
                        Welririx.CDR.Use.IUseApplication oTempApp = (Welririx.CDR.Use.IUseApplication)oTempParent;
                        foreach (Welririx.CDR.Use.IApplicationDetail oChildComp in oTempApp.ApplicationDetails)
                        {
                            if (IsAgencyTableLinkedToParent(Moniker, oChildComp))
                            {
                                loadingResult = ServerApplication.LoadPersonalizedComponent(Moniker, oChildComp, out AgencyComponent);
                                if (loadingResult.IsSuccess && AgencyComponent != null)
                                {
                                    if (AgencyComponent.PrimaryKey != null && AgencyComponent.PrimaryKey is int && (int)AgencyComponent.PrimaryKey >= 1)
                                        break;
                                    else
                                        AgencyComponent = null;
                                }
                            }
                        }
                    }
                }
				// loadingResult holds only the last load attempted. An earlier failed detail load
				// is not reported if a later one succeeded.
				if (!loadingResult.IsSuccess)
				{
					c_oRetResult += loadingResult;
				}

				// Both errors can be appended together, so a failed load leaves a result that
				// carries the load failure and the not-found error.
				if (AgencyComponent == null)
				{
					c_oRetResult += new Result(24663004L, ResultSeverity.Error, string.Format("No {0} agency component linked to the parent application or application detail was found.", Moniker));
				}
			}
			else
			{
				// The same error number is used as the not-found case but with Critical severity,
				// and the out parameter stays null.
				c_oRetResult += new Result(24663004L, ResultSeverity.Critical, string.Format("Unable to create temporary parent application business object ({0}).", ParentApplication.MonikerName));
			}
            return c_oRetResult;
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Service)]
		private bool IsAgencyTableLinkedToParent(string AgencyMoniker, IComponent ParentComponent)
		{
			bool result = false;
			Result oResult = Result.Success;

			//Check the existance of a single dot in the moniker.....
			int iMonikerCount = AgencyMoniker.IndexOf(".");
			// The moniker is expected as three dot-separated parts, for example
			// "A.Tbl.FeeCollection". The text between the first and last dot ("Tbl") becomes the
			// table name, and the text after the last dot ("FeeCollection") becomes the component
			// name.
			int iLastIndex = AgencyMoniker.LastIndexOf(".");
			string sTableName = null;
			string sCompName = null;

			// A single dot makes the first and last index equal, so the difference is 0 and the
			// moniker is rejected. Two dots in a row give a difference of 1 and an empty table
			// name.
			if (iMonikerCount > 0 && iLastIndex > 0 && iLastIndex - iMonikerCount > 0)
			{
				sTableName = AgencyMoniker.Substring((iMonikerCount + 1), iLastIndex - iMonikerCount - 1);
				//Check to see if the moniker ends with a "COLLECTION"....
				sCompName = AgencyMoniker.Substring(iLastIndex + 1);
				if (sCompName != null && sCompName.ToUpper().EndsWith("COLLECTION"))
				{	//Strip "COLLETION" off the comp name....
					// Using the example above, "FeeCollection" is cut at the position where
					// "COLLECTION" is found, leaving "Fee". The match ignores case because both
					// sides are upper-cased.
					sCompName = sCompName.Substring(0, sCompName.ToUpper().IndexOf("COLLECTION"));
				}
			}
			else
			{
				oResult = new Result(2017L, ResultSeverity.Critical, AgencyMoniker + " is an invalid Moniker");
			}

			SchemaTable oSchemaTable;
			// Schema metadata comes from the loader tied to the parent component's data provider,
			// so the lookup follows whichever provider that parent uses.
			oResult = ServerApplication.GetSchemaLoader(ParentComponent.GetProvider()).GetTableInfo(sTableName, sCompName, out oSchemaTable);
			if (oResult.IsSuccess)
			{
				IDictionaryEnumerator oDicEnum = oSchemaTable.Columns.GetNameEnumerator();
				while (oDicEnum.MoveNext())
				{
					SchemaColumn oSchemaColumn = oDicEnum.Value as SchemaColumn;
					// Only foreign keys expressed as a dotted common ID are considered. Columns
					// with no such key, or with a key that has no dot, cannot link the tables.
					if (oSchemaColumn.FKeyAsCommonID != null && oSchemaColumn.FKeyAsCommonID.Length > 0 && oSchemaColumn.FKeyAsCommonID.IndexOf(".") > -1)
					{
						// The target type is the text after the last dot of the foreign key, so
						// "X.Y.Parent" gives "Parent". It is compared, ignoring case, with the
						// component-name part of the parent's moniker.
						string sFkeyTblName = oSchemaColumn.FKeyAsCommonID.Substring(oSchemaColumn.FKeyAsCommonID.LastIndexOf(".") + 1);
						if (sFkeyTblName.ToUpper() == Moniker.GetCompName(ParentComponent.MonikerName).ToUpper())
						{	//Found the association to the parent application type
							result = true;
							// One matching column is enough, and the false default stands when the
							// schema lookup fails or no column matches.
							break;
						}
					}
				}
			}
			return result;
		}

		private decimal CalculateAmountDueNow()
		{
			// This is zero with a scale of one decimal place (0.0), and it is also the value
			// returned when the fee load fails.
			Decimal amount = new decimal(0, 0, 0, false, 1);
			Result oResult = Result.Success;

			IFeeCollection colFee = ServerApplication.NewComponent<IFeeCollection>();
			DBOperativeCollection dbOpCollection = new DBOperativeCollection();
			Hashtable checkedFees = new Hashtable();
			string blockPrefix = "CDR";
			string feeStatusChecksAlias = "ProcessStateStatusCheck";
			string feeStatusFeeChecksAlias = "ProcessStateFeeStatusCheck";
			string productName = "";
			string productMainAppLogicalAlias = "";

			// Maps the product family to the product name and main-application alias used in the
			// common IDs below. A family with no case leaves both as empty strings.
			switch (this.CDRProductFamily)
			{
				case CDRProductFamily.CDRBuildingPermit:
					productName = "CDR.Building";
					productMainAppLogicalAlias = "BuildingApplication";
					break;
				case CDRProductFamily.CDRBusinessLicense:
					productName = "CDR.BusinessLicense";
					productMainAppLogicalAlias = "LicenseApplication";
					break;
				case CDRProductFamily.CDRCodeEnforcement:
					productName = "CDR.CodeEnforcement";
					productMainAppLogicalAlias = "Case";
					break;
				case CDRProductFamily.CDRPlanning:
					productName = "CDR.Planning";
					productMainAppLogicalAlias = "PlanningApplication";
					break;
				case CDRProductFamily.CDRProjectManagement:
					productName = "CDR.Project";
					productMainAppLogicalAlias = "ProjectApplication";
					break;
				case CDRProductFamily.CDRTradeLicense:
					productName = "CDR.TradeLicense";
					productMainAppLogicalAlias = "TradeLicense";
					break;
				case CDRProductFamily.CDRUse:
					productName = "CDR.Use";
					productMainAppLogicalAlias = "UseApplication";
					break;
			}

			// Starts with fees belonging to this application. The following operatives join the
			// product's main application, its fee status checks and their per-fee entries to that
			// fee.
			dbOpCollection.Add<IFee>(x => x.Application.ApplicationKey == this.ApplicationKey);
			dbOpCollection.Add(new IDOperativeByCommonID(productName, productMainAppLogicalAlias + ".Application.ApplicationKey", ComparisonOperator.Equal, new IDOperativeByCommonID(blockPrefix, "Fee.Application.ApplicationKey"))); //Restrict application keys to the active app
			// The status-check configuration must belong to the process state the application is
			// in now, so the amount due changes as the application moves between states.
			dbOpCollection.Add(new IDOperativeByCommonID(productName, feeStatusChecksAlias + ".ProcessState.ProcessStateKey", ComparisonOperator.Equal, new IDOperativeByCommonID(productName, productMainAppLogicalAlias + ".ProcessState.ProcessStateKey"))); //Restrict process state config to match the current status of the application
			dbOpCollection.Add(new IDOperativeByCommonID(productName, feeStatusFeeChecksAlias + ".ProcessStateStatusCheck.ProcessStateStatusCheckKey", ComparisonOperator.Equal, new IDOperativeByCommonID(productName, feeStatusChecksAlias + ".ProcessStateStatusCheckKey")));  //Restrict this configuration to that required for the current status, effectivity dates are generally not set
			// Each date test is grouped with its null alternative. A check with no effective date,
			// or one on or before now, qualifies, and likewise no expiry date or one after now.
			DBOperativeCollection effectiveDate = new DBOperativeCollection();
			effectiveDate.Add(new IDOperativeByCommonID(productName, feeStatusChecksAlias + ".EffectiveDate", ComparisonOperator.IsNull, "null"));
			effectiveDate.Add(new IDOperativeByCommonID(productName, feeStatusChecksAlias + ".EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			dbOpCollection.Add(effectiveDate);
			DBOperativeCollection expireDate = new DBOperativeCollection();
			expireDate.Add(new IDOperativeByCommonID(productName, feeStatusChecksAlias + ".ExpireDate", ComparisonOperator.IsNull, "null"));
			expireDate.Add(new IDOperativeByCommonID(productName, feeStatusChecksAlias + ".ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
			dbOpCollection.Add(expireDate);
			// Groups the match of the configured fee type against the fee's own type with a test
			// for fee type key 1.
			DBOperativeCollection feeTypeColl = new DBOperativeCollection();
			feeTypeColl.Add(new IDOperativeByCommonID(productName, feeStatusFeeChecksAlias + ".FeeType.FeeTypeKey", ComparisonOperator.Equal, new IDOperativeByCommonID(blockPrefix, "Fee.FeeType")));  //On what fees should this config be used
			feeTypeColl.Add(new IDOperativeByCommonID(productName,feeStatusFeeChecksAlias +  ".FeeType.FeeTypeKey", ComparisonOperator.Equal, 1)); //Currently only supported for Fee Types documented on fee status checks
			dbOpCollection.Add(feeTypeColl);
			// Pairs the configured fee status with the fee's status. It has a separate entry for a
			// configured "W" status and a nested group for a fee marked waived by status "W" and
			// flag "Y".
			DBOperativeCollection validfeeStatus = new DBOperativeCollection();
			validfeeStatus.Add(new IDOperativeByCommonID(productName, feeStatusFeeChecksAlias + ".FeeStatus", ComparisonOperator.Equal, new IDOperativeByCommonID(blockPrefix, "Fee.FeeStatus")));
			DBOperativeCollection waivedFees = new DBOperativeCollection();
			waivedFees.Add(new IDOperativeByCommonID(blockPrefix, "Fee.FeeStatus", ComparisonOperator.Equal, "W"));
			waivedFees.Add(new IDOperativeByCommonID(blockPrefix, "Fee.IsWaived", ComparisonOperator.Equal, "Y"));
			validfeeStatus.Add(new IDOperativeByCommonID(productName, feeStatusFeeChecksAlias + ".FeeStatus", ComparisonOperator.Equal, "W"));
			validfeeStatus.Add(waivedFees);
			dbOpCollection.Add(validfeeStatus);
			dbOpCollection.Add(new IDOperativeByCommonID(blockPrefix, "Fee.IsHiddenInApplication", ComparisonOperator.Equal, "N"));
			// Fees hidden from the application screen and IVR-class fee types are excluded, so the
			// total matches what the application screen can list.
			dbOpCollection.Add(new IDOperativeByCommonID(blockPrefix, "Fee.FeeTypeVersion.FeeType.FeeClass",ComparisonOperator.NotEqual, FeeClass.IVR)); //Don't ever include IVR fee types as they'll never show in the application screen
			colFee.MaxRecords = 0;
			// The filter joins fees to fee-check rows, so one fee can come back once for each
			// matching row.
			oResult = colFee.Load(dbOpCollection);
			if (oResult.IsSuccess)
			{
				foreach (IFee fee in colFee)
				{
					// Each ApplicationFeeKey is counted once. A fee returned through two matching
					// check rows with 25.00 unpaid adds 25.00, not 50.00.
					if (!checkedFees.ContainsKey(fee.ApplicationFeeKey))
					{
						checkedFees.Add(fee.ApplicationFeeKey, null);
						amount += fee.TotalUnpaidAmount;
					}
				}
			}
			return amount;
		}

		public bool HasFees()
		{
			bool result = false;

			// Load Fees property.
			this.Fees.Load();
			if (this.Fees.Count > 0)
			{
				result = true;
			}

			return result;
		}
		
		/// <exclude />
		/// <summary>
		/// This method returns a dataset of fees with unpaid amount
		/// </summary>
		/// <param name="dsRetData">A Out parameter Referencing a Dataset that contains the Requested Fees for the current object</param>
		/// <returns>A Result object</returns>
		public Result GetUnpaidFees(out DataSet dsRetData, CDRProductFamily ProductFamily, bool bExcludeZero)
		{
			// Delegates to the four-argument overload, passing true as the extra argument, and
			// forwards the out data set and the caller's product family and zero-exclusion flag
			// unchanged.
			return GetUnpaidFees(out dsRetData, ProductFamily, bExcludeZero, true);
		}

		#endregion
	}    
}
