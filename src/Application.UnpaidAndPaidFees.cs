/*
 * Builds fee listings for the current application: data-set tables of unpaid or paid fees, or a
 * collection of unpaid fee objects. The two data-set methods follow the same path. They assemble
 * display, restriction and sort columns, load a schema around Fee and run Select_AsSingleTable.
 * Then, for each returned row, they look up balances through GetAllBalances and the fee type
 * through GetFeeTypeRelated, and copy the rows that pass into a freshly built table. The amount
 * column is replaced by a computed balance before copying. Both rely on ApplicationKey and
 * UserInfo from the surrounding Application, and the unpaid listing changes shape with the CDR
 * Billing server license.
 */
using System;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.BatchManager.Generation;

namespace Welririx.CDR
{
    public partial class Application : ApplicationBase, IApplication
    {
        #region Methods

        /// <summary>
        /// Returns in dsRetData a one-table data set named CDRUnpaidFees. It lists unpaid fees for
        /// the current application, with the amount column replaced by each fee's BalanceDr
        /// balance. bExcludeZero drops fees whose balance is zero, IncludePartiallyPaidFees widens
        /// the status filter to Invoiced fees, and fee types resolving to Invoice are always left
        /// out. dsRetData stays null unless the query succeeds. rtReturn is overwritten by each
        /// later call, so the method returns the status of the last call made.
        /// </summary>
        public Result GetUnpaidFees(out DataSet dsRetData, CDRProductFamily ProductFamily, bool bExcludeZero, bool IncludePartiallyPaidFees)
        {
            Result             rtReturn = Result.Success;
            dsRetData = null;
            DataSet            dsFinalResultset = new DataSet();
            // The loop reads rows by position in this order: 0 status, 1 description, 2 value, 3
            // quantity, 4 total, 5 applied by, 6 applied time, 7 budget code, 8 fee type, 9
            // application fee key, 10 comments, 11 fee code, then 12 account key and 13 account
            // number with the license. Adding or moving a column shifts every dr[n] index below.
            DBOperativeCollection doDisplayColumns  = new DBOperativeCollection();
               
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.Value"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.Quantity"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.TotalAmount"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.AppliedBy"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.AppliedDateTime"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.BudgetNumber.Code"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeType"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.ApplicationFeeKey"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.Comments"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeCode"));

            // The CDR Billing license is checked here and again in the restrictions, the output
            // table, the schema and the loop. All these checks must agree: licensed rows carry 14
            // values, and DataTable.Rows.Add throws when given more values than the table has
            // columns.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.AccountKey"));
                doDisplayColumns.Add(new IDOperativeByCommonID("Billing", "Account.Number"));
            }

            DBOperativeCollection doRestrictions = new DBOperativeCollection();
            // Only keys above 1 add an application restriction. For a key of 0 or 1, no
            // application filter is added at all.
            if (ApplicationKey > 1)
            {
                doRestrictions.Add(new IDOperativeByCommonID("CDR", "Fee.Application", ComparisonOperator.Equal, ApplicationKey));
            }

            DBOperativeCollection doFeeStatus;
            // With partially paid fees included, the status test becomes Unpaid or Invoiced inside
            // one nested group built with Concatinator.OR; otherwise only Unpaid matches.
            if (IncludePartiallyPaidFees)
            {
                doFeeStatus = new DBOperativeCollection();
                doFeeStatus.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, ApplicationFees.Unpaid));
                doFeeStatus.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, ApplicationFees.Invoiced));

                doRestrictions.Add(new IDOpNestCollection(doFeeStatus, Concatinator.OR, Concatinator.NONE));
            }
            else
            {
                doRestrictions.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, ApplicationFees.Unpaid));
            }

            // A fee passes when IsWaived is 'N' or null, so a null flag counts like 'N'. The
            // hidden flag below is handled the same way.
            DBOperativeCollection doWaivedColumns  = new DBOperativeCollection();
            doWaivedColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.Equal, "N"));
            doWaivedColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.IsNull, "null"));
            doRestrictions.Add(new IDOpNestCollection(doWaivedColumns, Concatinator.OR, Concatinator.NONE));

            DBOperativeCollection doHiddenColumns  = new DBOperativeCollection();
            doHiddenColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Equal, "N"));
            doHiddenColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.IsNull, "null"));
            doRestrictions.Add(new IDOpNestCollection(doHiddenColumns, Concatinator.OR, Concatinator.NONE));

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // Compares Fee.AccountKey to the Billing Account.AccountKey column rather than to
                // a value. This ties each fee row to an account row so Account.Number can be
                // shown.
                doRestrictions.Add(new IDOperativeByCommonID("CDR", "Fee.AccountKey", ComparisonOperator.Equal, new IDOperativeByCommonID("Billing", "Account.AccountKey")));
            }

            DBOperativeCollection doSortColumns  = new DBOperativeCollection();
            doSortColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));

            DataSetPager dsdataSetPager = null;
            
            // The output table puts FeeCode second, unlike the query order, so each Rows.Add below
            // lists dr[11] right after dr[0]. The Fee.BudgetNumber column receives the budget code
            // value from position 7.
            DataTable dt = new DataTable("CDRUnpaidFees");
            dt.Columns.Add("Fee.FeeStatus", typeof(string));
            dt.Columns.Add("Fee.FeeCode", typeof(string));
            dt.Columns.Add("Fee.FeeDescription", typeof(string));
            dt.Columns.Add("Fee.Value", typeof(decimal));
            dt.Columns.Add("Fee.Quantity", typeof(decimal));
            dt.Columns.Add("Fee.TotalAmount", typeof(decimal));
            dt.Columns.Add("Fee.AppliedBy", typeof(string));
            dt.Columns.Add("Fee.AppliedDateTime", typeof(DateTime));
            dt.Columns.Add("Fee.BudgetNumber", typeof(string));
            dt.Columns.Add("Fee.FeeType", typeof(Int32));
            dt.Columns.Add("Fee.ApplicationFeeKey", typeof(Int32));
            dt.Columns.Add("Fee.Comments", typeof(string));
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                dt.Columns.Add("Fee.AccountKey", typeof(int));
                dt.Columns.Add("Account.Number", typeof(string));
            }

            if (dsFinalResultset != null)
            {
                dsFinalResultset.Tables.Add(dt);
            }
            
            DataSource dsMySource = new DataSource();
            SchemaLoader SLMainLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schmMyExtendedSchema = null;
            // The schema starts from Fee and is extended with Application, Employee, the fee's
            // budget number and, with the license, Account. Unlike in GetPaidFees, the Results of
            // these loader calls are not checked here.
            SLMainLoader.GenerateSchemaByCommonID("CDR", "Fee", ref schmMyExtendedSchema);
            SLMainLoader.AddToSchemaByCommonID("CDR", "Application", ref schmMyExtendedSchema);
            SLMainLoader.AddToSchemaByCommonID("RESOURCES", "Employee", ref schmMyExtendedSchema);
            SLMainLoader.AddToSchemaByCommonID("CDR", "Fee.BudgetNumber", ref schmMyExtendedSchema);
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                SLMainLoader.AddToSchemaByCommonID("Billing", "Account", ref schmMyExtendedSchema);
            }
            dsMySource.Init(schmMyExtendedSchema, UserInfo.UsersDefaultProvider);
            dsMySource.MaxRecords = 0;
            // Runs one query and returns its rows through dsdataSetPager; only the pager's first
            // table is read afterwards.
            rtReturn = dsMySource.Select_AsSingleTable(doDisplayColumns, doRestrictions, doSortColumns, ref dsdataSetPager);
            // On failure the query's Result is returned and dsRetData is left null.
            if (rtReturn.IsSuccess)
            {
                dsdataSetPager.Tables[0].AutoPage = false;
                foreach (DataRow dr in dsdataSetPager.Tables[0].Rows)
                {
                    Int32 intAppliedBy = 0;
                    Int32 intFeeType   = 0;

                    // In the display order, position 9 is Fee.ApplicationFeeKey and position 8 is
                    // Fee.FeeType, so intAppliedBy holds the fee's own key.
                    intAppliedBy = GetProvider().GetInt(dr[9]);
                    intFeeType = GetProvider().GetInt(dr[8]);

                    // Rows whose key is 0 or 1 are skipped entirely and never reach the balance
                    // lookup or the output.
                    if (intAppliedBy > 1)
                    {

                        ApplicationFeeType ap_FeeType = ApplicationFeeType.Assessment;
                        String strFeeType_CD = "";
                        // Resolves the fee type number for ProductFamily into an
                        // ApplicationFeeType. When this fails, the row is skipped and rtReturn
                        // keeps the failure unless a later call succeeds.
                        rtReturn = GetFeeTypeRelated(out ap_FeeType, out strFeeType_CD, ProductFamily, intFeeType, 0);
                        if (rtReturn.IsSuccess)
                        {
                            // The balance array has one slot per APFeeBalanceAmounts value and is
                            // indexed by those values. The key array has one slot per
                            // ApplicationFeeStatus value, and only slot 1 is filled, with this
                            // fee's key, before GetAllBalances reads it.
                            decimal[] AFeeBalances = new decimal[Enum.GetValues(typeof(APFeeBalanceAmounts)).Length];
                            int[] ApplicationFeeKeys = new int[System.Enum.GetValues(typeof(ApplicationFeeStatus)).Length];

                            if (!(ApplicationFeeKeys == null) && !(AFeeBalances == null))
                            {
                                ApplicationFeeKeys.SetValue(intAppliedBy, 1); //fee key
                                // GetAllBalances fills AFeeBalances in place. Its Result is
                                // stored, but the balances are read whether or not it succeeded.
                                rtReturn = GetAllBalances(AFeeBalances, APFeeBalanceFlags.CurrentFees, ApplicationFeeKeys, ProductFamily);
                                if (!(AFeeBalances == null))
                                {
                                    // The TotalAmount cell is overwritten with the BalanceDr
                                    // amount. For example, a stored total of 100.00 whose
                                    // BalanceDr comes back as 40.00 is listed as 40.00.
                                    dr[4] = (decimal)AFeeBalances.GetValue((int)APFeeBalanceAmounts.BalanceDr);

                                    // With bExcludeZero true, a zero balance fails both this test
                                    // and the else branch, so the row is dropped. A nonzero
                                    // balance is kept unless the fee type is Invoice.
                                    if ((decimal)dr[4] != (Decimal)0.0 && bExcludeZero == true)
                                    {
                                        if (ap_FeeType != ApplicationFeeType.Invoice)
                                        {
                                            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                                            {
                                                // Values are passed in output-table order: dr[11]
                                                // (the fee code) moves to second place, and the
                                                // account key and number are appended.
                                                dsFinalResultset.Tables["CDRUnpaidFees"].Rows.Add(new object[]{dr[0],
                                                                                                    dr[11],
                                                                                                    dr[1],
                                                                                                    dr[2],
                                                                                                    dr[3],
                                                                                                    dr[4],
                                                                                                    dr[5],
                                                                                                    dr[6],
                                                                                                    dr[7],
                                                                                                    dr[8],
                                                                                                    dr[9],
                                                                                                    dr[10],
                                                                                                    dr[12],
                                                                                                    dr[13]});
                                            }
                                            else
                                            {
                                                // Without the license the same values go in minus
                                                // the two account columns, matching the 12-column
                                                // table.
                                                dsFinalResultset.Tables["CDRUnpaidFees"].Rows.Add(new object[]{dr[0],
                                                                                                    dr[11],
                                                                                                    dr[1],
                                                                                                    dr[2],
                                                                                                    dr[3],
                                                                                                    dr[4],
                                                                                                    dr[5],
                                                                                                    dr[6],
                                                                                                    dr[7],
                                                                                                    dr[8],
                                                                                                    dr[9],
                                                                                                    dr[10]});
                                            }
                                        }
                                    }
                                    else if (bExcludeZero == false && ap_FeeType != ApplicationFeeType.Invoice)
                                    {
                                        // With bExcludeZero false, every balance, zero included,
                                        // is listed; Invoice fee types are still left out.
                                        if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                                        {
                                            dsFinalResultset.Tables["CDRUnpaidFees"].Rows.Add(new object[]{dr[0],
                                                                                                dr[11],
                                                                                                dr[1],
                                                                                                dr[2],
                                                                                                dr[3],
                                                                                                dr[4],
                                                                                                dr[5],
                                                                                                dr[6],
                                                                                                dr[7],
                                                                                                dr[8],
                                                                                                dr[9],
                                                                                                dr[10],
                                                                                                dr[12],
                                                                                                dr[13]});
                                        }
                                        else
                                        {
                                            dsFinalResultset.Tables["CDRUnpaidFees"].Rows.Add(new object[]{dr[0],
                                                                                                dr[11],
                                                                                                dr[1],
                                                                                                dr[2],
                                                                                                dr[3],
                                                                                                dr[4],
                                                                                                dr[5],
                                                                                                dr[6],
                                                                                                dr[7],
                                                                                                dr[8],
                                                                                                dr[9],
                                                                                                dr[10]});
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached whenever the query succeeded, even if a later balance or fee-type call
                // failed, so a caller can receive both filled data and a failing Result.
                dsRetData = dsFinalResultset;
                
            }
            return rtReturn;
        }
        /// <summary>
        /// Passes true as the extra flag and hands back that call's data set and Result unchanged.
        /// </summary>
        public Result GetUnpaidFees(out DataSet dsRetData, CDRProductFamily ProductFamily)
        {
            Result rtReturn = Result.Success;
            dsRetData = null;
            rtReturn = GetUnpaidFees(out dsRetData, ProductFamily, true);
            return rtReturn;
        }
        /// <summary>
        /// Filters the Fees already held by this Application instead of querying the database. A
        /// fee is added when its type resolves for ProductFamily and it is Unpaid, not waived and
        /// not hidden. Unlike the data-set version, it neither checks balances nor excludes Invoice
        /// fee types.
        /// </summary>
        public Result GetUnpaidFees(out IFeeCollection oFees, CDRProductFamily ProductFamily)
        {
            Result             rtReturn = Result.Success;
            // The collection is created by type name through ServerApplication.NewComponent. If
            // that yields null, oFees stays null and Success is returned without scanning any
            // fees.
            IFeeCollection newFee = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            oFees = newFee;
            if (!(oFees == null))
            {
                ApplicationFeeType AFeeType = ApplicationFeeType.Assessment;
                string strFeeType_CD = "";
                foreach (IFee oFee in Fees)
                {
                    // rtReturn is overwritten for each fee, so the last lookup's status is
                    // returned. With no fees, the result stays Success and oFees is empty.
                    rtReturn = GetFeeTypeRelated(out AFeeType, out strFeeType_CD, ProductFamily, oFee.FeeType, 0);
                    if (rtReturn.IsSuccess && oFee.FeeStatus == FeeStatus.Unpaid && oFee.IsWaived == false && oFee.IsHiddenInApplication == false)
                    {
                        oFees.Add(oFee);
                    }
                }
            }

            return rtReturn;
        }

        /// <summary>
        /// Returns in dsRetData a one-table data set named CDRPaidFees. It lists Paid or Invoiced
        /// fees of the current application whose type is Supplemental or Invoice and whose paid
        /// amount is positive, with that amount in place of the stored total. As in the unpaid
        /// listing, dsRetData is set whenever the query succeeds, and the Result is that of the
        /// last call made.
        /// </summary>
        public Result GetPaidFees(out DataSet dsRetData, CDRProductFamily ProductFamily)
        {
            Result             rtReturn = Result.Success;
            dsRetData = null;
            // Row positions follow this order: 0 status, 1 description, 2 value, 3 quantity, 4
            // total, 5 refundable, 6 budget code, 7 fee type, 8 application fee key, 9 fee code,
            // 10 applied time. The output table repeats the same order, so rows are copied
            // straight across.
            DBOperativeCollection doDisplayColumns  = new DBOperativeCollection();

            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.Value"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.Quantity"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.TotalAmount"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsRefundable"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.BudgetNumber.Code"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeType"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.ApplicationFeeKey"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeCode"));
            doDisplayColumns.Add(new IDOperativeByCommonID("CDR", "Fee.AppliedDateTime"));

              
            DBOperativeCollection doRestrictions = new DBOperativeCollection();
            if (ApplicationKey > 1)
            {
                doRestrictions.Add(new IDOperativeByCommonID("CDR", "Fee.Application", ComparisonOperator.Equal, ApplicationKey));
            }

            DBOperativeCollection doFeeStatus  = new DBOperativeCollection();
            // Paid and Invoiced fees both qualify, through one nested group built with
            // Concatinator.OR.
            doFeeStatus.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, ApplicationFees.Paid));
            doFeeStatus.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, ApplicationFees.Invoiced));
            doRestrictions.Add(new IDOpNestCollection(doFeeStatus, Concatinator.OR, Concatinator.NONE));

            DBOperativeCollection doWaivedColumns  = new DBOperativeCollection();
            doWaivedColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.Equal, "N"));
            doWaivedColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.IsNull, "null"));
            doRestrictions.Add(new IDOpNestCollection(doWaivedColumns, Concatinator.OR, Concatinator.NONE));

            DBOperativeCollection doHiddenColumns  = new DBOperativeCollection();
            doHiddenColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Equal, "N"));
            doHiddenColumns.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.IsNull, "null"));
            doRestrictions.Add(new IDOpNestCollection(doHiddenColumns, Concatinator.OR, Concatinator.NONE));

            DBOperativeCollection doSortColumns  = new DBOperativeCollection();
            // Sorted by fee code and then by description, whereas the unpaid listing sorts by
            // description only.
            doSortColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeCode"));
            doSortColumns.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));

            DataSetPager dsdataSetPager = null;
            DataSet dsFinalResultset  = new DataSet();

            DataTable dt = new DataTable("CDRPaidFees");
            dt.Columns.Add("Fee.FeeStatus", typeof(string));
            dt.Columns.Add("Fee.FeeDescription", typeof(string));
            dt.Columns.Add("Fee.Value", typeof(decimal));
            dt.Columns.Add("Fee.Quantity", typeof(decimal));
            dt.Columns.Add("Fee.TotalAmount", typeof(decimal));
            dt.Columns.Add("Fee.IsRefundable", typeof(string));
            dt.Columns.Add("Fee.BudgetNumber", typeof(string));
            dt.Columns.Add("Fee.FeeType", typeof(Int32));
            dt.Columns.Add("Fee.ApplicationFeeKey", typeof(Int32));
            dt.Columns.Add("Fee.FeeCode", typeof(string));
            dt.Columns.Add("Fee.AppliedDateTime", typeof(DateTime));

            if (dsFinalResultset != null)
            {
                dsFinalResultset.Tables.Add(dt);
            }

            DataSource       dsMySource = new DataSource();
            SchemaLoader     SLMainLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema        schmMyExtendedSchema = null;
            // Each schema and init step runs only if the previous one succeeded. The first failure
            // becomes the returned Result, and the query is then never run.
            if (rtReturn.IsSuccess)
            {
                rtReturn = SLMainLoader.GenerateSchemaByCommonID("CDR", "Fee", ref schmMyExtendedSchema);
            }
            if (rtReturn.IsSuccess)
            {
                rtReturn = SLMainLoader.AddToSchemaByCommonID("CDR", "Fee.BudgetNumber", ref schmMyExtendedSchema);
            }
            if (rtReturn.IsSuccess)
            {
                rtReturn = dsMySource.Init(schmMyExtendedSchema, UserInfo.UsersDefaultProvider);
            }
            dsMySource.MaxRecords = 0;
            if (rtReturn.IsSuccess)
            {
                rtReturn = dsMySource.Select_AsSingleTable(doDisplayColumns, doRestrictions, doSortColumns, ref dsdataSetPager);
            }
            // The pager is checked for null and for a table because this line runs even when an
            // earlier step failed.
            if (dsdataSetPager != null && dsdataSetPager.Tables.Count > 0)
            {
                dsdataSetPager.Tables[0].AutoPage = false;
            }
            if (rtReturn.IsSuccess)
            {
                // On success the pager is taken to hold at least one table, and the rows of its
                // first table are walked.
                foreach (DataRow dr in dsdataSetPager.Tables[0].Rows)
                {
                    int intAppliedBy = 0;
                    int intFeeType   = 0;

                    // Here position 8 is Fee.ApplicationFeeKey and position 7 is Fee.FeeType, one
                    // less than in GetUnpaidFees, because fewer columns precede them in this
                    // query.
                    intAppliedBy = GetProvider().GetInt(dr[8]);
                    intFeeType = GetProvider().GetInt(dr[7]);
                    // Keys of 0 or 1 skip the row without any balance lookup.
                    if (intAppliedBy > 1)
                    {

                        decimal[] AFeeBalances = new decimal[Enum.GetValues(typeof(APFeeBalanceAmounts)).Length];
                        int[] ApplicationFeeKeys = new int[System.Enum.GetValues(typeof(ApplicationFeeStatus)).Length];
                        decimal dPaid            = 0;

                        if (!(ApplicationFeeKeys == null) && !(AFeeBalances == null))
                        {
                            ApplicationFeeKeys.SetValue(intAppliedBy, 1); //fee key
                            rtReturn = GetAllBalances(AFeeBalances, APFeeBalanceFlags.CurrentFees, ApplicationFeeKeys, ProductFamily);
                            if (!(AFeeBalances == null))
                            {
                                // BalancePaid is negated to give a positive paid amount. For
                                // example, a BalancePaid of -25.00 becomes 25.00 and the fee can
                                // be listed, while a BalancePaid of 0 or above gives 0 or less and
                                // the fee is dropped.
                                dPaid = (decimal)AFeeBalances.GetValue((int)APFeeBalanceAmounts.BalancePaid);
                                dPaid      = dPaid * -1.00m;

                                ApplicationFeeType ap_FeeType = ApplicationFeeType.Assessment;
                                string strFeeType_CD = "";
                                // This lookup overwrites rtReturn again, so the status at the end
                                // of the method is whichever call ran last.
                                rtReturn = GetFeeTypeRelated(out ap_FeeType, out strFeeType_CD, ProductFamily, intFeeType, 0);
                                if (dPaid > 0)
                                {
                                    // Only Supplemental and Invoice fee types are listed here,
                                    // whereas the unpaid listing leaves Invoice types out.
                                    if (ap_FeeType == ApplicationFeeType.Supplemental || ap_FeeType == ApplicationFeeType.Invoice)
                                    {
                                        // The total cell is replaced by the paid amount before the
                                        // row is copied; for example, 25.00 is shown rather than a
                                        // stored total of 100.00.
                                        dr[4] = dPaid;
                                        dsFinalResultset.Tables["CDRPaidFees"].Rows.Add(new object[]{dr[0],
                                                                                            dr[1],
                                                                                            dr[2],
                                                                                            dr[3],
                                                                                            dr[4],
                                                                                            dr[5],
                                                                                            dr[6],
                                                                                            dr[7],
                                                                                            dr[8],
                                                                                            dr[9],
                                                                                            dr[10]});
                                    }
                                }
                            }
                        }
                    }
                }

                // Set whenever the query succeeded, even if a later per-row call failed.
                dsRetData = dsFinalResultset;
                
            }
            return rtReturn;
        }
        #endregion Methods
    }
}
