/*
 * Part of the CDR application class, covering three jobs: refunding a deposit, working out the
 * next record number for a product family, and moving the application to a new billing account.
 * RefundDepositBilling loads the deposit account and finds the fee type link for its fee type and
 * product family. From that link's bill type it resolves a refund line item setup, then refunds
 * the deposit fee and any additional deposit fees in turn until the amount is used up. The refund
 * reference numbers are added to RefundKeysBilling. CDRPrefix reads the highest existing number
 * that carries the family's prefix and adds one to its numeric part. ProcessBillingAccountTransfer
 * turns a flag into a transfer type and passes it to its overload; UpdateBillingAccount writes the
 * new account key inside a named transaction.
 */
using Welririx.Billing;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.BatchManager;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Welririx.CDR
{
    /// <summary>
    /// CDR application in the system.
    /// </summary>
    public partial class Application : ApplicationBase, IApplication
    {
        /// <summary>
        /// Function to Refund money from Deposit Account
        /// </summary>
        /// <param name="refundAmt">refundAmt</param>
        /// <param name="depositAcct">depositAcct IFee</param>
        /// <param name="cdrFeeTransaction">cdrFeeTransaction</param>
        /// <returns>Returns Success Result</returns>
        private Result RefundDepositBilling(decimal refundAmt, IFee depositAcct, IFeeTransaction cdrFeeTransaction)
        {
            // Return Success
            Result r = Result.Success;
            // The three components are created by type name for the current user; the guard
            // further down checks depositBilling and ftLink for null.
            IDepositTransaction depositBilling = (IDepositTransaction)ServerApplication.NewComponent("Welririx.Billing.DepositTransaction", null, this.UserInfo);
            IFeeTypeLineItemSetupLink ftLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);
            ILineItemSetupCollection lineItemSetups = (ILineItemSetupCollection)ServerApplication.NewComponent("Welririx.Billing.LineItemSetupCollection", null, this.UserInfo);
            DataSetPager pager = null;
            // A key of 1 or less means no refund setup has been found yet. The later tests use <=
            // 1 to start the fallback lookup and > 1 to go ahead, so this starting value counts as
            // "not resolved".
            int cdrRebateLineItemSetupKey = 1;
            string comments = cdrFeeTransaction.Comments;
            // The localized format gets three arguments: the adjustment reason code, the
            // authorization code and the original comments. The resulting text in comments is
            // passed to every refund call below.
            this.LoadLocalString(ref comments, "RefundDepositBillingTransactionCommentsFormat", new string[3] {   cdrFeeTransaction.AdjustmentReason.Code,
                                                                                                                cdrFeeTransaction.Authorization.Code,
                                                                                                                cdrFeeTransaction.Comments});
            // Load deposit account
            r += depositAcct.Load();
            // All later steps need the loaded deposit account, because its FeeType,
            // ApplicationFeeKey and AdditionalDepositKeys drive the lookups and the refund order.
            // If the load fails or a component is missing, r is returned as it stands.
            if (r.IsSuccess && depositBilling != null && ftLink != null)
            {
                // Load the fee type links for this fee object.
                DBOperativeCollection dboFeeTypeLink = new DBOperativeCollection();

                // Set the filter to return the link for this fee type and product family.
                dboFeeTypeLink.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals, depositAcct.FeeType));
                // Both filters must match, so the link is specific to this deposit fee type within
                // the application's product family, cast to its int value.
                dboFeeTypeLink.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equals, (int)this.CDRProductFamily));

                // Get the fee type link data.
                r = ftLink.Load(dboFeeTypeLink);

                // Did we find a valid fee type link?
                if (r.IsSuccess && !(r.IsNoDataFound))
                {
                    // Get the bill type line item setup that is the fee rebate line item.
                    IBillTypeLineItemSetup setup = ftLink.LineItemSetup.BillTypeLineItemSetups[0] as IBillTypeLineItemSetup;

                    // The bill type of the first bill-type line item setup on the link decides
                    // which refund setup is used. If the as-cast yields null, nothing is refunded
                    // and r is returned unchanged.
                    if (setup != null)
                    {
                        // The lookup fills pager with the refund line item setups for the bill
                        // type. Only the first row of the first table is used.
                        r += lineItemSetups.LoadRefundLineItemSetup(setup.BillType.BillTypeKey, ref pager);
                        if (r.IsSuccess && pager != null && pager.Tables != null)
                        {
                            if (pager.Tables[0].Rows.Count > 0)
                            {
                                // For example, a first row with LineItemSetupKey 37 makes the key
                                // 37, which skips the fallback and passes the > 1 test below.
                                cdrRebateLineItemSetupKey = Converter.CastToInt(pager.Tables[0].Rows[0]["LineItemSetupKey"]);
                            }
                        }
                        // Check if Default Refund Payment Type found for CDR else try for Application level as fallback
                        if (r.IsSuccess && cdrRebateLineItemSetupKey <= 1)
                            r += GetRefundLineItemSetupKey(setup.BillType.BillTypeKey, out cdrRebateLineItemSetupKey);

                        // Both the bill-type lookup and the fallback must give a key above 1. For
                        // example, if the pager is empty and the fallback returns 0, execution
                        // goes to the error branch with code 2473971.
                        if (r.IsSuccess && cdrRebateLineItemSetupKey > 1)
                        {
                            // The deposit account's own ApplicationFeeKey is inserted at index 0
                            // of this list, so that fee is refunded first and the additional
                            // deposit keys follow in their stored order.
                            ArrayList cdrFeeKeys = depositAcct.AdditionalDepositKeys;

                            // s gathers the refund reference numbers as comma-separated text, and
                            // remainingAmt starts at the full refund and drops by each fee's
                            // refunded amount.
                            string s = ""; int i = 1; decimal remainingAmt = refundAmt;

                            // First Refund the Additional Deposits (if any), then the Original Deposit
                            cdrFeeKeys.Insert(0, depositAcct.ApplicationFeeKey);
                            // Example: refundAmt 100, first fee refunds 60 so remainingAmt is 40,
                            // second fee refunds 40 so remainingAmt is 0 and the loop stops before
                            // a third fee is tried.
                            foreach (object oFee in cdrFeeKeys)
                            {
                                IList<long> refNumbers = new List<long>();
                                // zeroDollars gets the amount this fee actually refunded and
                                // refNumbers its reference numbers, both through ref. nLINSK gets
                                // the fee's deposit-refund adjustment setup key.
                                decimal zeroDollars = 0.0m; int nLINSK = 1;
                                // The key is parsed from the element's string form; Int32.Parse
                                // throws a FormatException for a non-numeric element.
                                i = Int32.Parse(oFee.ToString());

                                IFee fee = ServerApplication.NewComponent<IFee>();
                                if (fee != null)
                                {
                                    fee.ApplicationFeeKey = i;
                                    // Each fee is loaded by its own key so that its own
                                    // deposit-refund adjustment setup is used, not the deposit
                                    // account's.
                                    fee.LoadByKey();
                                    // The refund runs only if this lookup succeeds. remainingAmt
                                    // is passed as the most this fee may refund.
                                    r += fee.GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType.DepositRefund, out nLINSK);
                                    if (r.IsSuccess)
                                        r += depositBilling.RefundCDRInitialDeposit(i, remainingAmt, setup.BillType.BillTypeKey, cdrRebateLineItemSetupKey,
                                                                                        nLINSK, comments, ref zeroDollars, ref refNumbers);
                                    if (r.IsSuccess)
                                    {
                                        // Every reference from this fee is appended to s. For
                                        // example, refs 501 and 502 after an earlier "499" give
                                        // "499,501,502"; each long is cast to int first.
                                        if (refNumbers != null)
                                        {
                                            foreach (long nRef in refNumbers)
                                            {
                                                int refundItem = (int)nRef;
                                                if (s.Length == 0)
                                                    s = refundItem.ToString();
                                                else
                                                    s += "," + refundItem.ToString();
                                            }
                                        }
                                        // Only a successful refund reduces remainingAmt, and zero
                                        // or a negative value ends the loop.
                                        remainingAmt -= zeroDollars;
                                        if (remainingAmt <= 0.0m) break;
                                    }
                                }
                                else
                                {
                                    // Adding an Error result makes r fail, so the check below ends
                                    // the loop.
                                    r += new Result(this, 2290994, ResultSeverity.Error, "Unable to create a fee object in Application.RefundDepositBilling().");
                                }
                                // Any failure stops the remaining fees, but refunds already made
                                // stay recorded in s, and s is still added to RefundKeysBilling
                                // below.
                                if (r.HasFailed) break;
                            }
                            // RefundKeysBilling builds up across calls. For example, an existing
                            // "499" plus s "501,502" gives "499,501,502".
                            if (RefundKeysBilling != null) RefundKeysBilling += ",";
                            RefundKeysBilling += s;
                        }
                        else
                        {
                            // This branch is reached when neither the bill-type lookup nor the
                            // application-level fallback gave a key above 1, or when a lookup
                            // failed.
                            r += new Result(this, 2473971, ResultSeverity.Error, "Default Refund LineItemSetup not available");
                        }
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Method that gets the next available number for a given product family
        /// </summary>
        public Result CDRPrefix(object oApplication, CDRProductFamily Product, out string LastNumber)
        {
            Result r = Result.Success;
            // This value is returned when no record with the prefix exists. LastNumber holds only
            // the numeric part, without the prefix.
            LastNumber = "1000"; // default
            string sNumberPrefix = "";
            DBOperativeCollection dboSelect = new DBOperativeCollection();

            DBOperativeCollection dboFilter = new DBOperativeCollection();
            DBOperativeCollection dboSort = new DBOperativeCollection();
            DataSource ds = new DataSource();
            DataSetPager pager = null;
            // The schema loader and the data source both use the user's default provider, so the
            // query runs against that provider.
            SchemaLoader sL = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;

            // Each case casts oApplication to its family's interface, which throws
            // InvalidCastException if the object is of another type. Each case also sets the
            // prefix, the number column to read, a LIKE prefix% filter, a descending sort on that
            // column and the table schema.
            switch (Product)
            {
                case CDRProductFamily.Building:
                    IBuildingApplication ba = (IBuildingApplication)oApplication;
                    sNumberPrefix = ba.ApplicationType.ApplicationNumberPrefix;
                    dboSelect.Add(new IDOperativeByCommonID("CDR.Building","BuildingApplication.ApplicationNumber"));
                    // The filter limits rows to numbers that start with the prefix, and the
                    // descending sort puts the highest one, in the database's text order, into the
                    // first row.
                    dboFilter.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationNumber", ComparisonOperator.Like, ba.ApplicationType.ApplicationNumberPrefix + "%"));
                    dboSort.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationNumber", OrderByDirection.Descending));
                    sL.GenerateSchemaByCommonID("CDR.Building", "BuildingApplication", ref schema);
                    break;
                case CDRProductFamily.BusinessLicense:
                    Welririx.CDR.BusinessLicense.ILicenseApplication bl = (Welririx.CDR.BusinessLicense.ILicenseApplication)oApplication;
                    sNumberPrefix = bl.LicenseType.LicenseNumberPrefix;
                    dboSelect.Add(new IDOperativeByCommonID("CDR.BusinessLicense","LicenseApplication.LicenseNumber"));
                    dboFilter.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber", ComparisonOperator.Like, bl.LicenseType.LicenseNumberPrefix + "%"));
                    dboSort.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber", OrderByDirection.Descending));
                    sL.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication", ref schema);
                    break;
                case CDRProductFamily.CodeEnforcement:
                    Welririx.CDR.CodeEnforcement.ICase ce = (Welririx.CDR.CodeEnforcement.ICase)oApplication;
                    sNumberPrefix = ce.CaseType.CaseNumberPrefix;
                    dboSelect.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "Case.CaseNumber"));
                    dboFilter.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "Case.CaseNumber", ComparisonOperator.Like, ce.CaseType.CaseNumberPrefix + "%"));
                    dboSort.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "Case.CaseNumber", OrderByDirection.Descending));
                    sL.GenerateSchemaByCommonID("CDR.CodeEnforcement", "Case", ref schema);
                    break;
                case CDRProductFamily.Planning:
                    Welririx.CDR.Planning.IPlanningApplication ppa = (Welririx.CDR.Planning.IPlanningApplication)oApplication;
                    sNumberPrefix = ppa.ApplicationType.ApplicationNumberPrefix;
                    dboSelect.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationNumber"));
                    dboFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationNumber", ComparisonOperator.Like, ppa.ApplicationType.ApplicationNumberPrefix + "%"));
                    dboSort.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationNumber", OrderByDirection.Descending));
                    sL.GenerateSchemaByCommonID("CDR.Planning", "PlanningApplication", ref schema);
                    break;
                case CDRProductFamily.Project:
                     Welririx.CDR.Project.IProjectApplication pja = (Welririx.CDR.Project.IProjectApplication)oApplication;
                     sNumberPrefix = pja.ApplicationType.ApplicationNumberPrefix;
                     dboSelect.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationNumber"));
                     dboFilter.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationNumber", ComparisonOperator.Like, pja.ApplicationType.ApplicationNumberPrefix + "%"));
                     dboSort.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationNumber", OrderByDirection.Descending));
                     sL.GenerateSchemaByCommonID("CDR.Project", "ProjectApplication", ref schema);
                     break;
                case CDRProductFamily.TradeLicense:
                    Welririx.CDR.TradeLicense.ITradeLicense tl = (Welririx.CDR.TradeLicense.ITradeLicense)oApplication;
                    sNumberPrefix = tl.LicenseType.LicenseNumberPrefix;
                    dboSelect.Add(new IDOperativeByCommonID("CDR.TradeLicense", "TradeLicense.LicenseNumber"));
                    dboFilter.Add(new IDOperativeByCommonID("CDR.TradeLicense", "TradeLicense.LicenseNumber", ComparisonOperator.Like, tl.LicenseType.LicenseNumberPrefix + "%"));
                    dboSort.Add(new IDOperativeByCommonID("CDR.TradeLicense", "TradeLicense.LicenseNumber", OrderByDirection.Descending));
                    sL.GenerateSchemaByCommonID("CDR.TradeLicense", "TradeLicense", ref schema);
                    break;
                case CDRProductFamily.Use:
                    Welririx.CDR.Use.IUseApplication ue = (Welririx.CDR.Use.IUseApplication)oApplication;
                    sNumberPrefix = ue.ApplicationType.ApplicationNumberPrefix;
                    dboSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationNumber"));
                    dboFilter.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationNumber", ComparisonOperator.Like, ue.ApplicationType.ApplicationNumberPrefix + "%"));
                    dboSort.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationNumber", OrderByDirection.Descending));
                    sL.GenerateSchemaByCommonID("CDR.Use", "UseApplication", ref schema);
                    break;
                // For any other family, schema stays null, the prefix stays empty and the select,
                // filter and sort collections stay empty.
                default:
                    break;
            }

            // The data source is initialised once the switch has built the family's schema.
            ds.Init(schema, this.UserInfo.UsersDefaultProvider);

            // The query returns the numbers as a single table in pager; only its first row is read
            // below.
            r = ds.Select_AsSingleTable(dboSelect, dboFilter, dboSort, ref pager);

            if (r.IsSuccess)
            {
                // If there are no rows, LastNumber keeps its default of "1000".
                if (pager.Tables[0].Rows.Count > 0)
                {
                    string sLastNumber = pager.Tables[0].Rows[0].ItemArray.GetValue(0).ToString();
                    // Example: prefix "BP" and last number "BP0457" give the substring "0457",
                    // which parses to 457, so LastNumber is "458" with the leading zero dropped. A
                    // remainder that is not numeric makes Convert.ToInt32 throw.
                    LastNumber = Convert.ToString(Convert.ToInt32(sLastNumber.Substring(sNumberPrefix.Length)) + 1);
                }
            }
            return r;
        }

        #region IBillingDetails Members

        /// <summary>
        /// Function to Update Billing Account for this CDR Application.
        /// </summary>
        /// <param name="nNewAccountKey">nNewAccountKey</param>
        /// <returns>Returns success result.</returns>
        private Result UpdateBillingAccount(int nNewAccountKey)
        {
            Result r = Result.Success;

            // The same name ties together BeginTransaction, CommitTransaction and
            // RollBackTransaction.
            string sTransName = "UpdateBillingAcct";

            // Start transaction
            r += this.BeginTransaction(sTransName);

            // If result successful try update component.
            if (r.IsSuccess)
            {
                // The account is assigned and saved only after the transaction has started.
                this.Account = nNewAccountKey;
                r += this.UpdateInternal();
            }

            // Check result of previous action if successful commit transaction, if not rollback.
            if (r.IsSuccess)
            {
                // Commit runs only if both the begin and UpdateInternal succeeded; any earlier
                // failure goes to the rollback instead.
                r += this.CommitTransaction(sTransName);
            }
            else
            {
                r += this.RollBackTransaction(sTransName);
            }

            return r;
        }
        /// <summary>
        /// Marked as visible to clients at every visibility level, so it can be called from outside
        /// the server.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.All)]
        public Result ProcessBillingAccountTransfer(int nNewAccountKey, string sAccountChangeReason, bool bTransferFeeTransactions)
        {
            Result r = Result.Success;
            // With the flag false, the transfer only updates the existing account. With it true,
            // it uses a new account and carries all transactions over.
            BillingAccountChangeTransferType processType = BillingAccountChangeTransferType.UpdateExistingAccount;
            if (bTransferFeeTransactions == true)
            {
                processType = BillingAccountChangeTransferType.NewAccountAllTransactions;
            }

            // The overload that takes the transfer type does the actual work, and its result is
            // returned as it is.
            r = ProcessBillingAccountTransfer(nNewAccountKey, sAccountChangeReason, processType);

            return r;
        }

        #endregion
    }
}
