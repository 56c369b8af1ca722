/*
 * Reads and refunds fee money for an application. GetUnpaidAtCostFees queries unpaid or invoiced
 * fees, recomputes each fee's balance through GetAllBalances, and keeps only rows that still owe
 * money and that GetFeeTypeRelated classifies as at-cost fees for the given product family. The
 * two RefundDeposits overloads settle who receives the refund, then handle each selected deposit.
 * With the "CDR Billing" server license a deposit goes to RefundDepositBilling; without it,
 * RefundDeposit spreads the amount over the deposit's earlier payments. GetRefundLineItemSetupKey
 * creates a "<bill type> Refund" line item setup, links it to a bill type and returns its key.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Welririx.Billing;
using Welririx.CDR.CodeEnforcement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR.Project;
using Welririx.Resources;
#endregion

namespace Welririx.CDR
{
	public partial class Application : ApplicationBase, IApplication, IApplicationBase
	{
        #region Public Methods

        #region Fees

        /// <summary>
        /// Gets all unpaid at cost fees associated with an application.
        /// </summary>
        /// <param name="dsRetData">Output Dataset.</param>
        /// <returns>Returns Data Retrieval result.</returns>
        public Result GetUnpaidAtCostFees(out DataSet dsRetData, CDRProductFamily ProductFamily)
        {
            // The result is reassigned by each later step, so the caller gets the status of the
            // last step that ran.
            Result rslt = Result.Success;
            dsRetData = null;

            // The output table is added to this local DataSet, which is handed to the caller only
            // when the query succeeds and a pager comes back; otherwise dsRetData stays null.
            DataSet ds = new DataSet();

            #region Calculate At Cost Fees
            // The order of these fields sets the column positions that the row loop reads by
            // index: FeeStatus is 0, FeeType is 8, ApplicationFeeKey is 9, FeeCode is 11, and,
            // with billing, AccountKey is 12 and Account.Number is 13.
            DBOperativeCollection objDBOp = new DBOperativeCollection();

            //Add required fields for the query
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.Value"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.Quantity"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.TotalAmount"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.AppliedBy"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.AppliedDateTime"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.BudgetNumber"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.FeeType"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.ApplicationFeeKey"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.Comments"));
            objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.FeeCode"));


            // The billing license check is repeated in the select list, the where clause, the
            // schema and the output table, so all four agree on whether the Account columns exist.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                objDBOp.Add(new IDOperativeByCommonID("CDR", "Fee.AccountKey"));
                objDBOp.Add(new IDOperativeByCommonID("Billing", "Account.Number"));
            }

            //Add warehouse application key condition
            DBOperativeCollection objWhereNest = new DBOperativeCollection();
            // Keys of 1 or less are treated as no application, and the query then is not limited
            // to one application.
            if (ApplicationKey > 1)
            {
                //Defaults and installation fees are not associated with applications so we don't have to apply restriction.
                objWhereNest.Add(new IDOperativeByCommonID("CDR", "Fee.Application", ComparisonOperator.Equal, ApplicationKey));
            }

            //Don't calc initial deposits
            objWhereNest.Add(new IDOperativeByCommonID("CDR", "Fee.InitialDepositFee", ComparisonOperator.NotEqual, 1));

            // Fee Status must be Unpaid (U) or Invoiced (I)
            DBOperativeCollection objStatusNest = new DBOperativeCollection();
            objStatusNest.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, "U"));
            objStatusNest.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, "I"));
            // Each nested set is ORed inside itself and ANDed with the other conditions. A row
            // passes only if its status is U or I, IsWaived is N or null, and
            // IsHiddenInApplication is N or null.
            objWhereNest.Add(new IDOpNestCollection(objStatusNest, Concatinator.OR, Concatinator.None));

            //Fee cannot be waived
            DBOperativeCollection objNotWaivedNest = new DBOperativeCollection();
            objNotWaivedNest.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.Equal, "N"));
            objNotWaivedNest.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.Is, "null"));
            objWhereNest.Add(new IDOpNestCollection(objNotWaivedNest, Concatinator.OR, Concatinator.None));

            //Don't calc 'Hide in Application'      
            DBOperativeCollection objNotHiddenInAppNest = new DBOperativeCollection();
            objNotHiddenInAppNest.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Equal, "N"));
            objNotHiddenInAppNest.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Is, "null"));
            objWhereNest.Add(new IDOpNestCollection(objNotHiddenInAppNest, Concatinator.OR, Concatinator.None));


            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // This compares one column to another, which joins each fee to its billing
                // account. It relies on the Account table being added to the schema below under
                // the same license check.
                objWhereNest.Add(new IDOperativeByCommonID("Billing", "Account.AccountKey", ComparisonOperator.Equal, new IDOperativeByCommonID("CDR", "Fee.AccountKey")));
            }

            // We need to order by the Fee Description Column which is both a common id and a unique description
            DBOperativeCollection objDBSortSet = new DBOperativeCollection();
            objDBSortSet.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));

            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

            // build the joined schema
            CDBSchema schema = null;
            // The schema starts from the CDR Fee table; the Billing Account table is joined only
            // when the license is held.
            loader.GenerateSchemaByCommonID("CDR", "Fee", ref schema);

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                loader.AddToSchemaByCommonID("Billing", "Account", ref schema);
            }

            DataSetPager pgr = null;

            DataSource src = new DataSource();
            src.Init(schema, UserInfo.UsersDefaultProvider);
            src.MaxRecords = 0;

            // One flat result set is returned through the pager, with the select list, filters and
            // sort order built above.
            rslt = src.Select_AsSingleTable(objDBOp, objWhereNest, objDBSortSet, ref pgr);
            #endregion

            #region Fill Dataset From Paging Dataset

            // The output has one extra column, Fee.DepositAccountNumber, at position 8, which the
            // query does not return. Each added row therefore places the built fee code at index 8
            // and shifts query columns 8 and up one place to the right.
            DataTable dt = new DataTable("CDRUnpaidAtCostFees");
            dt.Columns.Add("Fee.FeeStatus", typeof(string));
            dt.Columns.Add("Fee.FeeDescription", typeof(string));
            dt.Columns.Add("Fee.Value", typeof(decimal));
            dt.Columns.Add("Fee.Quantity", typeof(decimal));
            dt.Columns.Add("Fee.TotalAmount", typeof(decimal));
            dt.Columns.Add("Fee.AppliedBy", typeof(string));
            dt.Columns.Add("Fee.AppliedDateTime", typeof(DateTime));
            dt.Columns.Add("Fee.BudgetNumber", typeof(string));
            dt.Columns.Add("Fee.DepositAccountNumber", typeof(string));
            dt.Columns.Add("Fee.FeeType", typeof(int));
            dt.Columns.Add("Fee.ApplicationFeeKey", typeof(int));
            dt.Columns.Add("Fee.Comments", typeof(string));
            dt.Columns.Add("Fee.FeeCode", typeof(string));

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                dt.Columns.Add("Fee.AccountKey", typeof(int));
                dt.Columns.Add("Account.Number", typeof(string));
            }

            if (ds != null)
            {
                ds.Tables.Add(dt);
            }

            if (pgr != null && rslt.IsSuccess)
            {
                IFee objFee = null;
                // Paging is turned off so the loop walks every returned row and not just one page.
                pgr.Tables[0].AutoPage = false;
                foreach (DataRow dr in pgr.Tables[0].Rows)
                {
                    int iFeeKey = 0;
                    int iFeeType = 0;
                    // Column 9 is ApplicationFeeKey and column 8 is FeeType, following the select
                    // order above.
                    iFeeKey = GetProvider().GetInt(dr[9]);
                    iFeeType = GetProvider().GetInt(dr[8]);// feeType
                    // Rows with a fee key of 1 or less are skipped without loading a fee.
                    if (iFeeKey > 1)
                    {
                        ApplicationFeeType ApFeeType = ApplicationFeeType.Fee;
                        string sPrefix = "";
                        // The full fee component is loaded so that its InitialDepositFee can
                        // supply the deposit fee type and key used for classification and for the
                        // fee code.
                        objFee = (IFee)Core.ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        if (objFee != null)
                        {
                            objFee.ApplicationFeeKey = iFeeKey;
                            rslt = objFee.LoadByKey();
                        }
                        if (rslt.IsSuccess)
                        {
                            // get specific application fee type
                            rslt = GetFeeTypeRelated(out ApFeeType, out sPrefix, ProductFamily, iFeeType, objFee.InitialDepositFee.FeeType);
                            // GetFeeTypeRelated leaves ApFeeType as Fee when the product family
                            // has no handler, and such rows then never pass the at-cost test
                            // below.
                            if (rslt.IsSuccess)
                            {
                                // Both arrays are sized by FeeTypeInfo.RowCount and indexed by
                                // FeeTypeInfo members. The fee key goes in at the
                                // ApplicationFeeKey slot, and GetAllBalances fills the balance
                                // slots.
                                decimal[] decVals = new Decimal[(int)FeeTypeInfo.RowCount];
                                int[] iFees = new int[(int)FeeTypeInfo.RowCount];
                                if (iFees != null && decVals != null)
                                {
                                    iFees.SetValue(iFeeKey, (int)FeeTypeInfo.ApplicationFeeKey);
                                    // The flags ask for the balance due, including open fees that
                                    // are assigned.
                                    rslt = GetAllBalances(decVals, APFeeBalanceFlags.BALANCEDUE | APFeeBalanceFlags.ASSIGNEDOPENFEES, iFees, ProductFamily);
                                    if (decVals != null)
                                    {
                                        // The queried TotalAmount (column 4) is overwritten with
                                        // the recomputed total balance due, so the output shows
                                        // what is still owed and not the original amount.
                                        dr[4] = (decimal)decVals.GetValue((int)FeeTypeInfo.TotalBalanceDue);
                                        // The decimal built here has value zero with scale 1, so
                                        // this keeps only rows whose balance due is not zero. A
                                        // fully paid fee (balance 0.0) is dropped even if its
                                        // status is still U or I.
                                        if ((((decimal)dr[4]) != (new decimal(0, 0, 0, false, (byte)1))) && (ApFeeType == ApplicationFeeType.AtCostFee) && rslt.IsSuccess)
                                        {
                                            // The deposit fee code joins the prefix with the key
                                            // of the fee's initial deposit fee. For example,
                                            // prefix "DEP" and deposit key 42 give "DEP42"; with
                                            // no deposit fee type the prefix stays empty and only
                                            // the key is used.
                                            string strFeeCode = sPrefix + objFee.InitialDepositFee.ApplicationFeeKey;
                                            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                                            {
                                                // Columns 0 to 7 are copied, the fee code fills
                                                // DepositAccountNumber, and query columns 8 to 13
                                                // fill the remaining output columns. The non-billing
                                                // branch stops at column 11 because the Account
                                                // columns do not exist then.
                                                ds.Tables["CDRUnpaidAtCostFees"].Rows.Add(dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], dr[6], dr[7], strFeeCode, dr[8], dr[9], dr[10], dr[11], dr[12], dr[13]);
                                            }
                                            else
                                            {
                                                ds.Tables["CDRUnpaidAtCostFees"].Rows.Add(dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], dr[6], dr[7], strFeeCode, dr[8], dr[9], dr[10], dr[11]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The DataSet is returned whenever the query succeeded, even when no row passed
                // the filters and the table is empty.
                dsRetData = ds;
            }

            #endregion

            return rslt;
        }

        /// <summary>
        /// Classifies a fee type and finds a deposit prefix by creating the component for the given
        /// product family and asking it for both. Both outputs start as Fee and an empty string.
        /// They stay that way, with a success result, for unknown families or when a component
        /// cannot be created. The prefix lookup runs only if the fee type lookup succeeds and the
        /// deposit fee type key is greater than 1.
        /// </summary>
        private Result GetFeeTypeRelated(out ApplicationFeeType ApFeeType, out string sPrefix, CDRProductFamily ProductFamily, int nFeeTypeKey, int nDepositFeeType)
        {
            Result rslt = Result.Success;
            ApFeeType = ApplicationFeeType.Fee;
            sPrefix = "";
            switch (ProductFamily)
            {
                case CDRProductFamily.Building:
                    Building.IBuildingApplication objAppBuilding = (Building.IBuildingApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
                    if (objAppBuilding != null)
                    {
                        // ApFeeType is passed by reference, so its Fee default is kept if the
                        // component leaves it unchanged.
                        rslt = objAppBuilding.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);//will default to Fee if null
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppBuilding.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;

                case CDRProductFamily.BusinessLicense:
                    BusinessLicense.ILicenseApplication objAppBL = (BusinessLicense.ILicenseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, UserInfo);
                    if (objAppBL != null)
                    {
                        rslt = objAppBL.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppBL.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;
                case CDRProductFamily.CodeEnforcement:
                    CodeEnforcement.ICase objAppCSM = (CodeEnforcement.ICase)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);
                    if (objAppCSM != null)
                    {
                        rslt = objAppCSM.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppCSM.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;
                case CDRProductFamily.Planning:
                    Planning.IPlanningApplication objAppPlan = (Planning.IPlanningApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
                    if (objAppPlan != null)
                    {
                        rslt = objAppPlan.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppPlan.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;
                case CDRProductFamily.Project:
                    Project.IProjectApplication objAppProj = (Welririx.CDR.Project.IProjectApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
                    if (objAppProj != null)
                    {
                        rslt = objAppProj.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppProj.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;
                case CDRProductFamily.TradeLicense:
                    TradeLicense.ITradeLicense objAppTrade = (TradeLicense.ITradeLicense)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", null, UserInfo);
                    if (objAppTrade != null)
                    {
                        rslt = objAppTrade.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppTrade.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;
                case CDRProductFamily.Use:
                    Use.IUseApplication objAppUse = (Use.IUseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, UserInfo);
                    if (objAppUse != null)
                    {
                        rslt = objAppUse.GetApplicationFeeType(ref ApFeeType, nFeeTypeKey);
                        if (rslt.IsSuccess && nDepositFeeType > 1)
                        {
                            rslt = objAppUse.GetFeeTypePrefix(ref sPrefix, nDepositFeeType);
                        }
                    }
                    break;
                // Any other product family leaves the defaults in place and returns success.
                default:
                    break;
            }
            return rslt;
        }

        /// <summary>
        /// Refunds deposit to the contact.
        /// </summary>
        /// <param name="SelectedDeposits">The selected deposits for the legacy model.</param>
        /// <param name="objRefundTrans">The refund trans.</param>
        /// <param name="objApplicant">The applicant.</param>
        /// <param name="objFeeTrans">The fee trans.</param>
        /// <param name="objApproval">The application's approval component.</param>
        /// <returns>Retunrs Result.</returns>
        public Result RefundDeposits(ArrayList SelectedDeposits, ref ArrayList objRefundTrans, IComponent objApplicant, IFeeTransaction objFeeTrans, IComponent objApproval)
        {
            Result rslt = Result.Success;
            // The value zero with scale 1; it is replaced by each deposit's own refund amount
            // before use.
            decimal decRefundAmount = new decimal(0, 0, 0, false, (byte)1);
            // The contact component only carries the key of the refund recipient into
            // RefundDeposit; it is not loaded here.
            IContact objRefundTo = Core.ServerApplication.NewComponent<IContact>();
            if (objRefundTo != null)
            {
                // The applicant must load and return data before its Contact.ContactKey property
                // is read. When no data is found the contact key is left unset, and the deposits
                // are still processed.
                rslt = objApplicant.LoadByKey();
                if (rslt.IsSuccess && !rslt.IsNoDataFound)
                {
                    objRefundTo.ContactKey = (int)objApplicant.GetProperty("Contact.ContactKey");
                }
            }
            else
            {
                // A component that cannot be created adds an error, and the deposit loop below is
                // skipped.
                rslt = rslt.Combine(new Result(2290994, ResultSeverity.Error, "Unable to create a fee object in Application.RefundDeposits()."));
            }

            //Only refund funds if we were able to get and object to refund to.
            if (rslt.IsSuccess)
            {
                // Each deposit's result is combined into rslt, so errors and warnings from all
                // deposits are gathered in the returned result.
                foreach (object objDeposit in SelectedDeposits)
                {
                    if (objDeposit != null)
                    {
                        IFee objFee = (IFee)Core.ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        // Each selected item is treated as an IFee whose RefundDepositAmount holds
                        // the amount chosen for refund.
                        objFee = (IFee)objDeposit;

   
                        // Only amounts above the null-default decimal are refunded. Anything else
                        // adds warning 2290993 and the loop goes on to the next deposit.
                        if (objFee.RefundDepositAmount > Welririx.Core.Business.NullDefault.DecimalDefault)
                        {
                            decRefundAmount = objFee.RefundDepositAmount;
                            // Without the billing license the refund is drawn from the deposit's
                            // earlier payments and recorded in objRefundTrans. With it,
                            // RefundDepositBilling handles the deposit and objRefundTrans is not
                            // passed.
                            if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))// Used for legacy models only
                            {
                                rslt = rslt.Combine(RefundDeposit(objRefundTo, objFeeTrans, decRefundAmount, objFee, ref objRefundTrans));
                            }
                            else  // Used for top level models only. ie. The ones that have billing accounts
                            {
                                rslt = rslt.Combine(RefundDepositBilling(decRefundAmount, objFee, objFeeTrans));
                            }
                        }
                        else
                        {
                            //Don't stop the application refund if any of the deposits have a refund amount of zero. Just log it and continue the refunding process.
                            rslt = rslt.Combine(new Result(this, 2290993, ResultSeverity.Warn, "Refund amount should be greater than zero."));
                        }
                    }
                }
            }

            return rslt;
        }

        /// <summary>
        /// Refunds the deposits.
        /// </summary>
        /// <param name="objRefundTrans">The refund trans.</param>
        /// <param name="SelectedDeposits">The selected deposits.</param>
        /// <param name="objLicensee">The obj licensee.</param>
        /// <param name="objOtherContact">The obj other contact.</param>
        /// <param name="objFeeTrans">The fee trans.</param>
        /// <param name="objApproval">The application's approval component.</param>
        /// <returns>
        /// Retunrs Result.
        /// </returns>
        public Result RefundDeposits(ArrayList SelectedDeposits, ref ArrayList objRefundTrans, IComponent objLicensee, 
            IComponent objOtherContact, IFeeTransaction objFeeTrans, IComponent objApproval)
        {
            Result rslt = Result.Success;
            // This starting value is replaced by each deposit's RefundDepositAmount before any
            // refund is made.
            decimal decRefundAmount = objFeeTrans.Amount;
            IContact objRefundTo = (IContact)Core.ServerApplication.NewComponent<IContact>();
            if (objRefundTo != null)
            {
                // Each contact is loaded only if supplied, and the other contact loads only after
                // the licensee load succeeded.
                if (objLicensee != null)
                {
                    rslt = objLicensee.LoadByKey();
                }
                if (rslt.IsSuccess && objOtherContact != null)
                {
                    rslt = objOtherContact.LoadByKey();
                }

                if (rslt.IsSuccess && !rslt.IsNoDataFound)
                {                    
                    // The refund recipient is set only for the BusinessLicense and TradeLicense
                    // families. Another contact, if given, takes priority and is used only when
                    // its type is Licensee. The licensee's own contact key is used only when no
                    // other contact was passed. In every other case ContactKey is left unset.
                    switch (CDRProductFamily)
                    {
                        case CDRProductFamily.BusinessLicense:
                            if (objOtherContact != null)
                            {
                                if (((BusinessLicense.ILicenseContact)objOtherContact).ContactType == BusinessLicense.OtherContactType.Licensee)
                                {
                                    objRefundTo.ContactKey = ((BusinessLicense.ILicenseContact)objOtherContact).Contact.ContactKey;
                                }
                            }
                            else if (objLicensee != null)
                            {
                                objRefundTo.ContactKey = ((Resources.IContact)objLicensee).ContactKey;
                            }
                            break;
                        case CDRProductFamily.TradeLicense:
                            if (objOtherContact != null)
                            {
                                if (((TradeLicense.ILicenseContact)objOtherContact).ContactType == TradeLicense.OtherContactType.Licensee)
                                {
                                    objRefundTo.ContactKey = ((TradeLicense.ILicenseContact)objOtherContact).Contact.ContactKey;
                                }
                            }
                            else if (objLicensee != null)
                            {
                                objRefundTo.ContactKey = ((Resources.IContact)objLicensee).ContactKey;
                            }
                            break;
                    }
                }
            }
            else
            {
                // The += operator combines this error into the result the same way Combine does in
                // the other overload.
                rslt += new Result(2290994, ResultSeverity.Error, "Unable to create a fee object in Application.RefundDeposits().");
            }
            // From here the deposit loop works the same way as the first overload: refund amounts
            // above the null default are refunded, smaller ones add a warning, and the billing
            // license picks the refund path.
            if (rslt.IsSuccess)
            {
                foreach (object objDeposit in SelectedDeposits)
                {
                    if (objDeposit != null)
                    {
                        IFee objFee = (IFee)Core.ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        objFee = (IFee)objDeposit;

                        if (objFee.RefundDepositAmount > Welririx.Core.Business.NullDefault.DecimalDefault)
                        {
                            decRefundAmount = objFee.RefundDepositAmount;
                            if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
                            {
                                rslt = rslt.Combine(RefundDeposit(objRefundTo, objFeeTrans, decRefundAmount, objFee, ref objRefundTrans));
                            }
                            else
                            {
                                rslt = rslt.Combine(RefundDepositBilling(decRefundAmount, objFee, objFeeTrans));
                            }
                        }
                        else
                        {
                            rslt = rslt.Combine(new Result(this, 2290993, ResultSeverity.Warn, "Refund amount should be greater than zero."));
                        }
                    }
                }
            }
            return rslt;
        }

        /// <summary>
        /// This methods refunds the amounts set to be refunded to the selected deposits
        /// </summary>
        /// <param name="refundToContact">The Contact Component to which the refund has to be issued</param>
        /// <param name="feeTrans">The Fee Transaction that is being used to issue the refund</param>
        /// <param name="refundAmt">Amount to be refunded</param>
        /// <param name="depositAcct">The Deposit Account to which refund is issued to</param>
        /// <param name="refundTransList">List of refund transactions that are made in the system</param>
        /// <returns>The Result object declaring the result of the operation</returns>
        private Result RefundDeposit(IContact refundToContact, IFeeTransaction feeTrans, decimal refundAmt,
            IFee depositAcct, ref ArrayList refundTransList)
        {
            Result rslt = Result.Success;
            // The value zero with scale 1; it is reset for every payment row.
            decimal decPayRefundableAmt = new decimal(0, 0, 0, false, (byte)1);
            string strFeeCode = "";
            DataSet retDs = null;

            if (rslt.IsSuccess)
            {
                // Setting the deposit's fee key on the transaction's fee tells
                // GetDepositTransactionsToRefund which deposit's payments to return.
                feeTrans.Fee.ApplicationFeeKey = depositAcct.ApplicationFeeKey;
                rslt = feeTrans.GetDepositTransactionsToRefund(out retDs);

                // A no-data code ends the method with that result and creates no refund
                // transactions.
                if (rslt.IsSuccess && rslt.Code != Result.NoDataFound.Code)
                {
                    // Columns are read by position: 0 is the payment key, 1 the fee code, 2 the
                    // refundable amount, and 3 the fee key to put back on the transaction's fee.
                    foreach (DataRow dr in retDs.Tables[0].Rows)
                    {
                        strFeeCode = "";
                        decPayRefundableAmt = new decimal(0, 0, 0, false, (byte)1);
                        // Once any payment row fails, later rows are skipped, but the loop keeps
                        // walking the rows.
                        if (rslt.IsSuccess)
                        {
                            IFeePayment objFeePayment = (IFeePayment)Core.ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                            if (objFeePayment != null)
                            {

                                if (dr[0] != DBNull.Value)
                                {
                                    objFeePayment.PaymentKey = GetProvider().GetInt(dr[0]);
                                }
                                if (dr[1] != DBNull.Value)
                                {
                                    strFeeCode = (string)dr[1];
                                }
                                if (dr[2] != DBNull.Value)
                                {
                                    decPayRefundableAmt = (decimal)dr[2];
                                }
                                // The refundable amount is negated, so a stored -60.00 becomes
                                // 60.00; a null amount stays 0.
                                decPayRefundableAmt = decPayRefundableAmt * -1.0m;
                                if (dr[3] != DBNull.Value)
                                {
                                    // This fee key is set on the shared transaction for the
                                    // current row. It stays set after the method returns.
                                    feeTrans.Fee.ApplicationFeeKey = GetProvider().GetInt(dr[3]);
                                }

                                // Each payment is capped at what is still to be refunded. For
                                // example, with a refund of 100 and payments of -60 and -70, the
                                // first row gives 60 and leaves 40; the second is capped at 40,
                                // which brings the remainder to 0 and ends the loop.
                                if (decPayRefundableAmt > refundAmt)
                                {
                                    decPayRefundableAmt = refundAmt;
                                }
                                //If we hav already loaded PaymentKey... skip calling LoadByKey
                                if (objFeePayment.PaymentKey > 1)
                                {
                                    // A payment key of 1 or less, including one that was never
                                    // read from a null column, skips the load; the empty component
                                    // is still passed on.
                                    rslt = ((IComponent)objFeePayment).LoadByKey();
                                }
                                if (rslt.IsSuccess)
                                {
                                    // AddTransactionsForRefundDeposit records this payment's part
                                    // of the refund and adds it to refundTransList.
                                    rslt = rslt.Combine(AddTransactionsForRefundDeposit(refundToContact, strFeeCode, decPayRefundableAmt, objFeePayment, feeTrans, ref refundTransList));
                                }
                                if (rslt.IsSuccess)
                                {
                                    // The remaining amount goes down only after a successful
                                    // refund transaction, so a failed row does not count against
                                    // the total.
                                    refundAmt = refundAmt - decPayRefundableAmt;
                                    if (refundAmt <= new decimal(0, 0, 0, false, (byte)1))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return rslt;
        }

        /// <summary>
        /// Gets the refund line item setup key.
        /// </summary>
        /// <param name="iBillTypeKey">Key for the bill type.</param>
        /// <param name="iLineItemSetupKey">The key for the line item setup.</param>
        /// <returns>Result.</returns>
        private Result GetRefundLineItemSetupKey(int iBillTypeKey, out int iLineItemSetupKey)
        {
            Result rslt = Result.Success;
            // The output key defaults to 1 and changes only if every step below succeeds.
            iLineItemSetupKey = 1;
            // The bill type is loaded by key; its name and effective date become the basis of the
            // new line item setup.
            IBillType objBT = Core.ServerApplication.NewComponent("Welririx.Billing.BillType", UserInfo) as IBillType;
            ILineItemSetup objLis = (ILineItemSetup)Welririx.Core.ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", UserInfo);
            objBT.BillTypeKey = iBillTypeKey;
            rslt += objBT.LoadByKey();

            if (rslt.IsSuccess)
            {
                // The code, print text and description are all the bill type name plus " Refund";
                // for example, bill type "Water" gives "Water Refund".
                string code = objBT.BillType + " Refund";
                if (objLis != null)
                {
                    objLis.Code = code;
                    objLis.EffectiveDate = objBT.EffectiveDate;
                    objLis.PrintText = code;
                    objLis.Description = code;
                    objLis.BillingFamily = BillingFamily.CDR;
                    // The setup is marked as a CDR refund line item and is not exempt from
                    // delinquency.
                    objLis.TypeIndicator = LineItemSetupTypeIndicator.Refund;
                    objLis.IsDelinquencyExempt = false;

                    // The setup is saved and then reloaded, so LineItemSetupKey holds the stored
                    // value before the link to the bill type is added.
                    rslt += objLis.SaveLineItemSetupType(false, false);
                    if (rslt.IsSuccess)
                    {
                        objLis.Load();
                        // The link record ties the new refund setup to the bill type it came from.
                        IBillTypeLineItemSetup objBTLIS = (IBillTypeLineItemSetup)Core.ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", UserInfo);
                        if (objBTLIS != null)
                        {
                            objBTLIS.LineItemSetup = objLis;
                            objBTLIS.BillType = objBT;
                            rslt += objBTLIS.Add();
                        }
                    }
                }
            }
            // The key of the new setup is returned only when the load, save and link all
            // succeeded.
            if (rslt.IsSuccess)
            {
                iLineItemSetupKey = objLis.LineItemSetupKey;
            }
            return rslt;
        }

        #endregion

		#endregion
	}
}
