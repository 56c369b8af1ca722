/*
 * Computes fee and deposit balances for an application from its billing transactions, lists those
 * transactions as a table, and deletes its parcel links. GetAllBalancesBilling turns the flag bits
 * into two key lists. One list is loaded as account transactions and the other as deposit
 * transactions, and each transaction amount is added into slots of the caller's decimal array
 * chosen by transaction type, designator and fee class. GetEndorsementFeeKeys supplies the key
 * list for endorsements, and GetOverPaymentPerBillType, with CheckPlatformVendor choosing the SQL
 * null function, fills the overpayment slot. LoadFeeTransactionsBilling writes one row per
 * transaction, then PopulateFeeInfoForTransactions copies fee code and description across rows
 * that share a line item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.CDR.BusinessLicense;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Core = Welririx.Core;
using AcctTran = Welririx.Billing.AccountTransaction;
using DepTran = Welririx.Billing.DepositTransaction;
using Welririx.Billing;
using Welririx.Cashiering;
using Welririx.Resources;

namespace Welririx.CDR
{
    #region CDR Application

    /// <summary>
    /// Defines the lowest level Application Welririx.CDR.Application business component class
    /// </summary>
    public partial class Application : ApplicationBase
    {
         #region Business_Methods


        /// <summary>
        /// Billing method to return full account balance for application, included Fee, Dep, Bill balance.
        /// </summary>
        /// <param name="dmRetBalance">Returned balance, one after another
        /// <para>1: Remaining Fee</para>
        /// <para>2: Paid Fee</para>
        /// <para>3: Waived Fee</para>
        /// <para>4: Credit Fee</para>
        /// <para>5: Total Fee</para>
        /// <para>6: Total Dep</para>
        /// <para>7: Over Payment</para>
        /// <para>8: Due Fee of bill type</para>
        /// <para>9: Due Dep of bill type</para>
        /// <para>10: Total Dep of bill type</para>
        /// <para>11: Paid Fee of bill type</para>
        /// <para>12: Waived Fee of bill type</para>
        /// <para>13: Credit Fee of bill type</para>
        /// <para>14: Total Over Payment</para>
        /// <para>15: Due Fee, exclude deficiency</para>
        /// <para>16: Paid Fee, exclude deficiency</para>
        /// </param>
        /// <param name="nFeeTransFlag">Indicate the which type of fee balancew willl be caculated</param>
        /// <param name="dwKeys">passed one after another
        /// <para>1: Account key</para>
        /// <para>2: Item key, can be fee key or state key</para>
        /// <para>3: Payment Key/Account Tran Key</para>
        /// <para>4: Account Tran key or Source Account Tran key</para>
        /// (Balance Flags = 128) define this Fee Key to be calculated as Fees in Due
        /// (Balance Flags = 256) Include all Cases related Fee
        /// (Balance Flags = 64) Endorsement key
        /// (Balance Flags = 2) calculate balance for the particular fee
        /// </param>
        /// <returns>result in success and fail</returns>
        public Result GetAllBalancesBilling(decimal[] dmRetBalance, APFeeBalanceFlags nFeeTransFlag, int[] dwKeys, CDRProductFamily nProductFamily)
        {
            // Results from every helper are folded in with +=, so one failure makes the whole call
            // fail, and the balance loops below only run while no failure has been recorded. The
            // array is only added to, never reset here, so the caller must pass it zeroed and at
            // least 15 long, since index 14 is the highest slot written.
            Result myResult = Result.Success;
            // Keys in this list are loaded as account transactions below; keys in aryReceived are
            // loaded as deposit transactions.
            ArrayList aryIncludedFee = new ArrayList();
            ArrayList aryReceived = new ArrayList();

            // Caches line item key to fee key, so a line item's debts are loaded only until its
            // fee key has been resolved successfully.
            var dic = new Dictionary<long, int>();

            // Caches fee key to fee class, filled by the flag blocks and by lookups in the
            // transaction loop. It is never cleared, so classes found by an earlier flag block
            // stay available even after a later block empties the key lists.
            var transFeeTypeDic = new Dictionary<int, ApplicationFeeType>();

            var fee = ApplicationFeeType.APPLICATION;
            var sMsg = "";

            // The flag blocks run in this order: AllAppFee, AllAppDepFee, CaseFeesWithDep,
            // AllEndorsementFeeTransaction, CaculateSingleFee, FAASharing. Each later matching
            // block clears both lists first, so when several bits are set the last one wins. For
            // example, AllAppFee together with CaculateSingleFee leaves only the one requested
            // fee.
            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.AllAppFee) == (int)APFeeBalanceFlags.AllAppFee)
            {
                //Get all received Fee
                foreach (IFee f in this.Fees)
                {
                    // Fees hidden in the application are skipped unless the FeesOnInsItmOrLi bit
                    // is also set; the same test guards the other fee loops below.
                    if (f.IsHiddenInApplication && ((int)nFeeTransFlag & (int)APFeeBalanceFlags.FeesOnInsItmOrLi) != (int)APFeeBalanceFlags.FeesOnInsItmOrLi)
                    {
                        continue;
                    }
                    myResult += GetFeeTypeRelated(out fee, out sMsg, CDRProductFamily, f.FeeType, 0);
                    // PROCESS and CASE fees are tracked through account transactions; every other
                    // fee class goes to the deposit list.
                    if (fee == ApplicationFeeType.PROCESS || fee == ApplicationFeeType.CASE)//BL -Customize Add CASE Fee, we flagged it to process fee
                    {
                        aryIncludedFee.Add(f.ApplicationFeeKey);
                    }
                    else
                    {
                        aryReceived.Add(f.ApplicationFeeKey);
                    }
                    // A fee key is classified once; the first class recorded for it is kept.
                    if (!transFeeTypeDic.ContainsKey(f.ApplicationFeeKey))
                    {
                        transFeeTypeDic.Add(f.ApplicationFeeKey, fee);
                    }
                }
            }

            //Get all received dep fee
            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.AllAppDepFee) == (int)APFeeBalanceFlags.AllAppDepFee)
            {
                // Replaces both lists with the single key in dwKeys[1], parsed from its string
                // form, and loads it only as a deposit fee, so no account transactions are read
                // for this flag.
                aryIncludedFee.Clear();
                aryReceived.Clear();
                int iInsItmKey = int.Parse(dwKeys.GetValue(1).ToString());
                //Fee in actual insitm
                aryReceived.Add(iInsItmKey);
            }

            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.CaseFeesWithDep) == (int)APFeeBalanceFlags.CaseFeesWithDep)
            {
                aryIncludedFee.Clear();
                aryReceived.Clear();
                foreach (IFee f in this.Fees)
                {
                    if (f.IsHiddenInApplication && ((int)nFeeTransFlag & (int)APFeeBalanceFlags.FeesOnInsItmOrLi) != (int)APFeeBalanceFlags.FeesOnInsItmOrLi)
                    {
                        continue;
                    }
                    myResult += GetFeeTypeRelated(out fee, out sMsg, CDRProductFamily, f.FeeType, 0);
                    // Only CASE fees are kept here, and only in the account list; other fees are
                    // classified into transFeeTypeDic but not loaded.
                    if (fee == ApplicationFeeType.CASE)
                    {
                        aryIncludedFee.Add(f.ApplicationFeeKey);
                    }
                    if (!transFeeTypeDic.ContainsKey(f.ApplicationFeeKey))
                    {
                        transFeeTypeDic.Add(f.ApplicationFeeKey, fee);
                    }
                }
            }

            //endorsement
            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.AllEndorsementFeeTransaction) == (int)APFeeBalanceFlags.AllEndorsementFeeTransaction)
            {
                aryIncludedFee.Clear();
                aryReceived.Clear();
                // dwKeys[4] is read as the endorsement key, so dwKeys needs at least five elements
                // for this flag; the returned list replaces aryIncludedFee outright.
                myResult += GetEndorsementFeeKeys(out aryIncludedFee, (int)dwKeys.GetValue(4));
            }

            //Get the received for a particular fee
            //Fee
            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.CaculateSingleFee) == (int)APFeeBalanceFlags.CaculateSingleFee)
            {
                aryIncludedFee.Clear();
                aryReceived.Clear();
                foreach (IFee f in Fees)
                {
                    if (f.IsHiddenInApplication && ((int)nFeeTransFlag & (int)APFeeBalanceFlags.FeesOnInsItmOrLi) != (int)APFeeBalanceFlags.FeesOnInsItmOrLi)
                    {
                        continue;
                    }
                    // Compares against the boxed value in dwKeys[1]; an int key equals it only
                    // when that element is an int with the same value.
                    if (f.ApplicationFeeKey.Equals(dwKeys.GetValue(1)))
                    {
                        myResult += GetFeeTypeRelated(out fee, out sMsg, CDRProductFamily, f.FeeType, 0);
                        if (fee == ApplicationFeeType.PROCESS || fee == ApplicationFeeType.CASE)
                        {
                            aryIncludedFee.Add(f.ApplicationFeeKey);
                        }
                        else
                        {
                            aryReceived.Add(f.ApplicationFeeKey);
                        }
                        if (!transFeeTypeDic.ContainsKey(f.ApplicationFeeKey))
                        {
                            transFeeTypeDic.Add(f.ApplicationFeeKey, fee);
                        }
                    }
                }
            }

            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.FAASharing) == (int)APFeeBalanceFlags.FAASharing)
            {
                // With FAASharing both lists end up empty whatever earlier bits selected, so the
                // loads below start from no fee keys.
                aryIncludedFee.Clear();
                aryReceived.Clear();
            }

            // Both collections are created by type name for the current user.
            IAccountTransactionCollection aryAccTransactions = (IAccountTransactionCollection)ServerApplication.NewComponent("Welririx.Billing.AccountTransactionCollection", null, this.UserInfo);
            IDepositTransactionCollection aryDepositTransactions = (IDepositTransactionCollection)ServerApplication.NewComponent("Welririx.Billing.DepositTransactionCollection", null, this.UserInfo);

            aryAccTransactions.LoadCDRApplicationFeesTransactions(aryIncludedFee);
            aryDepositTransactions.LoadCDRApplicationFeesTransactions(aryReceived);

            //Get the received for a particular payment
            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.PaymentBalanceAppl) == (int)APFeeBalanceFlags.PaymentBalanceAppl)
            {
                // dwKeys[2] is read as the payment key; both collections receive it and are loaded
                // again after the fee-key loads above.
                aryAccTransactions.Payment = (int)dwKeys.GetValue(2);
                aryAccTransactions.Load();
                aryDepositTransactions.Payment = (int)dwKeys.GetValue(2);
                aryDepositTransactions.Load();
            }

            // When any step above failed, the array is left as passed, including slot 7.
            if (myResult.IsSuccess)
            {
                //Get the balance
                foreach (IAccountTransaction accTran in aryAccTransactions)
                {
                    decimal dAmount = 0.0M;
                    ApplicationFeeType feeClass = ApplicationFeeType.APPLICATION;
                    int tranAppFeeKey = 0;
                    // Fee keys of 0 or 1 are treated as no fee. The transaction's line item is
                    // then used to find the fee through the first debt recorded on that line item.
                    if (accTran.ApplicationFee.ApplicationFeeKey > 1)
                    {
                        tranAppFeeKey = accTran.ApplicationFee.ApplicationFeeKey;
                    }
                    else if (accTran.LineItem.LineItemKey > 1L)
                    {
                        if (dic.ContainsKey(accTran.LineItem.LineItemKey))
                        {
                            tranAppFeeKey = dic[accTran.LineItem.LineItemKey];
                        }
                        else
                        {
                            var tmp = Core.ServerApplication.NewComponent<IAccountTransactionCollection>();

                            // A failed load leaves tranAppFeeKey at 0 and marks myResult failed.
                            // Later uncached line items are then not resolved either, and those
                            // transactions keep the APPLICATION class.
                            myResult += tmp.LoadAllLineItemDebts(accTran.LineItem.LineItemKey);
                            if (myResult.IsSuccess)
                            {
                                // The fee key of the first debt on the line item stands for every
                                // transaction on that line item.
                                tranAppFeeKey = tmp[0].ApplicationFee.ApplicationFeeKey;
                                dic.Add(accTran.LineItem.LineItemKey, tranAppFeeKey);
                            }
                        }
                    }

                    // The class stays APPLICATION when no fee key was found, which keeps the
                    // amount out of the CASE and PROCESS branches below.
                    if (tranAppFeeKey > 1)
                    {
                        if (transFeeTypeDic.ContainsKey(tranAppFeeKey))
                        {
                            feeClass = transFeeTypeDic[tranAppFeeKey];
                        }
                        else
                        {
                            // The fee is looked up by the resolved fee key; when it is
                            // not among this application's fees, the transaction's fee is used
                            // instead.
                            var f = Fees.Cast<IFee>().FirstOrDefault(fee1 => fee1.ApplicationFeeKey == tranAppFeeKey);
                            if (f == null)
                            {
                                f = accTran.ApplicationFee;
                            }
                            // The class found is cached so later transactions for the same fee
                            // skip the search.
                            feeClass = f.FeeTypeVersion.FeeType.FeeClass;
                            transFeeTypeDic.Add(tranAppFeeKey, feeClass);
                        }
                    }

                    dAmount = accTran.Amount;
                    // Due and PaidWoRefund add to slots 0 and 4, WriteOff and WriteOffWithFee add
                    // to 1 and 4, and WaiveFeeWithDep adds to 1, 3 and 4. ManagedAcct designators
                    // also add to slot 8. SingleParcel and MultiParcels add to slot 9, and for Due
                    // and PaidWoRefund to slot 14 as well. For example, a Due of 50 on a
                    // ManagedAcct CASE fee adds 50 to slots 0, 4, 8 and 12. WaiveFee, Suspense,
                    // Refund and types without a case change nothing.
                    switch (accTran.TransactionType)
                    {
                        //due for both fee and deposit
                        case TransactionType.Due:
                            //fee
                            dmRetBalance[0] += dAmount;  //Remaining fee due
                            dmRetBalance[4] += dAmount;   //Total fee due
                            if (accTran.TransactionDesignator == TransactionDesignator.ManagedAcct)
                            {
                                dmRetBalance[8] += dAmount; //due fee
                            }
                            else if (accTran.TransactionDesignator == TransactionDesignator.SingleParcel ||
                                accTran.TransactionDesignator == TransactionDesignator.MultiParcels)
                            {
                                dmRetBalance[9] += dAmount;//due deposit fee
                                dmRetBalance[14] += dAmount; //Total fee due in cdr customize column
                            }
                            // Slot 12 takes the amount for every transaction when the
                            // CaseFeesWithDep bit is set, and otherwise only for CASE-class fees.
                            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.CaseFeesWithDep) == (int)APFeeBalanceFlags.CaseFeesWithDep ||
                                feeClass == ApplicationFeeType.CASE)
                            {
                                dmRetBalance[12] += dAmount; //Due case fee
                            }
                            break;

                        //PaidWoRefund for both fee and deposit
                        case TransactionType.PaidWoRefund:
                            //fee
                            dmRetBalance[0] += dAmount;  //Remaining fee due
                            dmRetBalance[4] += dAmount;   //Total fee due
                            if (accTran.TransactionDesignator == TransactionDesignator.ManagedAcct)
                            {
                                dmRetBalance[8] += dAmount; //due fee
                            }
                            else if (accTran.TransactionDesignator == TransactionDesignator.SingleParcel ||
                                accTran.TransactionDesignator == TransactionDesignator.MultiParcels)
                            {
                                dmRetBalance[9] += dAmount;//due deposit fee
                                dmRetBalance[14] += dAmount; //Total fee due in cdr customize column
                            }
                            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.CaseFeesWithDep) == (int)APFeeBalanceFlags.CaseFeesWithDep ||
                                feeClass == ApplicationFeeType.CASE)
                            {
                                dmRetBalance[12] += dAmount; //Due case fee
                            }
                            break;

                        //written off
                        case TransactionType.WriteOff:
                        case TransactionType.WriteOffWithFee:
                            dmRetBalance[1] += dAmount;   //paid fee
                            dmRetBalance[4] += dAmount;   //remaning fee due
                            if (accTran.TransactionDesignator == TransactionDesignator.ManagedAcct)
                            {
                                dmRetBalance[8] += dAmount; //paid fee
                            }
                            else if (accTran.TransactionDesignator == TransactionDesignator.SingleParcel ||
                                accTran.TransactionDesignator == TransactionDesignator.MultiParcels)
                            {
                                dmRetBalance[9] += dAmount;//due deposit fee
                            }
                            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.CaseFeesWithDep) == (int)APFeeBalanceFlags.CaseFeesWithDep ||
                                feeClass == ApplicationFeeType.CASE)
                            {
                                // For write-offs and waivers with deposit, the case amount goes to
                                // both slot 12 and slot 11.
                                dmRetBalance[12] += dAmount; //paid case fee
                                dmRetBalance[11] += dAmount; //due case fee
                            }
                            break;

                        case TransactionType.WaiveFeeWithDep:
                            dmRetBalance[1] += dAmount;    //Paid Fee
                            dmRetBalance[4] += dAmount;    //remainning fee
                            dmRetBalance[3] += dAmount;    //Writeoff fee
                            if (accTran.TransactionDesignator == TransactionDesignator.ManagedAcct)
                            {
                                dmRetBalance[8] += dAmount; //paid fee
                            }
                            else if (accTran.TransactionDesignator == TransactionDesignator.SingleParcel ||
                                accTran.TransactionDesignator == TransactionDesignator.MultiParcels)
                            {
                                dmRetBalance[9] += dAmount;//due deposit fee
                            }
                            if (((int)nFeeTransFlag & (int)APFeeBalanceFlags.CaseFeesWithDep) == (int)APFeeBalanceFlags.CaseFeesWithDep ||
                                feeClass == ApplicationFeeType.CASE)
                            {
                                dmRetBalance[12] += dAmount; //paid case fee
                                dmRetBalance[11] += dAmount; //due case fee
                            }
                            // Among account transactions, only WaiveFeeWithDep writes slot 13, and
                            // then not for PROCESS fees.
                            if (feeClass != ApplicationFeeType.PROCESS)
                            {
                                dmRetBalance[13] += dAmount;
                            }
                            break;

                        case TransactionType.WaiveFee:
                            break;

                        //SP
                        case TransactionType.Suspense:
                            break;

                        //Refund
                        case TransactionType.Refund:
                            break;
                    }
                }

                // Deposit transactions ignore designator and fee class and use fixed slots. Due
                // and PaidWoRefund add to 0 and 4; WriteOff and WriteOffWithFee add to 10, 1, 4
                // and 13; WaiveFee adds to 10, 4 and 0; WaiveFeeWithDep adds to 10, 1, 13 and 4.
                // For example, a deposit WaiveFee of 20 adds 20 to slots 0, 4 and 10. Other types
                // are ignored.
                foreach (IDepositTransaction depTran in aryDepositTransactions)
                {
                    decimal dAmount = depTran.TransactionAmount;
                    switch (depTran.TransactionType)
                    {
                        case TransactionType.Due:
                            dmRetBalance[0] += dAmount;
                            dmRetBalance[4] += dAmount;
                            break;
                        case TransactionType.PaidWoRefund:
                            dmRetBalance[0] += dAmount;
                            dmRetBalance[4] += dAmount;
                            break;
                        case TransactionType.WriteOff:
                        case TransactionType.WriteOffWithFee:
                            dmRetBalance[10] += dAmount;
                            dmRetBalance[1] += dAmount;
                            dmRetBalance[4] += dAmount;
                            dmRetBalance[13] += dAmount;
                            break;
                        case TransactionType.WaiveFee:
                            dmRetBalance[10] += dAmount;
                            dmRetBalance[4] += dAmount;
                            dmRetBalance[0] += dAmount;
                            break;
                        case TransactionType.WaiveFeeWithDep:
                            dmRetBalance[10] += dAmount;
                            dmRetBalance[1] += dAmount;
                            dmRetBalance[13] += dAmount;
                            dmRetBalance[4] += dAmount;
                            break;
                    }
                }
                // Slot 7 is assigned, not added to, so any value the caller put there is replaced;
                // neither loop writes it.
                dmRetBalance[7] = GetOverPaymentPerBillType();
            }//if (myResult.IsSuccess==true)
            return myResult;
        }

        /// <summary>
        /// Gets the overpayment deposit trans against an application's bill type
        /// </summary>
        private decimal GetOverPaymentPerBillType()
        {
            // Sums the amounts of account transactions with designator 6 on this application's
            // account whose payment carries the application's bill type. The null function wraps
            // the SUM, so when no rows match the query returns 0.0 instead of NULL.
            decimal retValue = 0.0M;

            // The prefix from CheckPlatformVendor is used as a two-argument function, giving
            // ISNULL(SUM(...), 0.0) or NVL(SUM(...), 0.0).
            string sqlStr = "SELECT " + CheckPlatformVendor() + "(SUM(AcctTran.TranAmt), 0.0) As OverPayment";
            sqlStr += " FROM   Billing.AcctTran  AcctTran ";
            sqlStr += " INNER JOIN Billing.payment pay on AcctTran.paykey = pay.paykey";
            sqlStr += " WHERE AcctTran.TransactionDesignator = ";
            sqlStr += "6";
            sqlStr += " AND ";
            sqlStr += "AcctTran.AccountKey = " + (this.Account).ToString();

            sqlStr += " and pay.BillTYpe= " + this.BillTypeKey;

            DataSet ds = null;
            DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sqlStr, null, out ds);
            // The first row of the first table is read and cast directly to decimal; when ExecSQL
            // leaves the DataSet null the method returns 0.
            if (ds != null)
            {
                retValue = (decimal)ds.Tables[0].Rows[0]["OverPayment"];
            }
            return retValue;
        }

        private string CheckPlatformVendor()
        {
            // Returns ISNULL for Microsoft SQL Server providers and NVL for Oracle; other vendors
            // get NullDefault.StringDefault unchanged.
            string sqlStr = NullDefault.StringDefault;

            if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Microsoft)
            {
                sqlStr = "ISNULL";
            }
            else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
            {
                sqlStr = "NVL";
            }
            return sqlStr;
        }

        private Result GetEndorsementFeeKeys(out ArrayList arFees, int iEndorsementKey)
        {
            // Loads the endorsement's activities and keeps the ActivityKey of those whose type is
            // AppFee, which GetAllBalancesBilling then loads as account-transaction fee keys. The
            // out list is always assigned, and is empty when the collection cannot be created. The
            // activities are still walked when LoadByID fails, and that failure is returned.
            Result myResult = Result.Success;
            ArrayList feeKey = new ArrayList();
            IEndorsementActivityCollection arrEndorsementActivity;

            arrEndorsementActivity = (IEndorsementActivityCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivityCollection", null, this.UserInfo);
            if (arrEndorsementActivity != null)
            {
                arrEndorsementActivity.Endorsement = iEndorsementKey;
                myResult += arrEndorsementActivity.LoadByID();

                foreach (IEndorsementActivity endorsementActivity in arrEndorsementActivity)
                {
                    if (endorsementActivity.ActivityType == EndorsementActivityType.AppFee)
                    {
                        feeKey.Add(endorsementActivity.ActivityKey);
                    }
                }
            }
            arFees = feeKey;
            return myResult;
        }

        #region Delete
        private Result DeleteAPParcels()
        {
            // Loads every parcel link of this application and deletes them one by one. On the
            // first failed delete, error 1206902 is added and the loop stops, so later links are
            // not tried. When no links are found, or the load fails, nothing is deleted.
            Result myResult = Result.Success;
            IApplicationParcelCollection arrAPParcel = (IApplicationParcelCollection)ServerApplication.NewComponent(
                "Welririx.CDR.ApplicationParcelCollection", null, this.UserInfo);
            if (arrAPParcel != null)
            {
                arrAPParcel.Application = this.ApplicationKey;
                myResult += arrAPParcel.Load();
                if (myResult.IsSuccess && arrAPParcel.Count > 0)
                {
                    foreach (IApplicationParcel apParcel in arrAPParcel)
                    {
                        myResult += apParcel.Delete();
                        if (myResult.HasFailed)
                        {
                            myResult = myResult.Add(1206902L, ResultSeverity.Error, "An error occurred during APPRCL delete");
                            break;
                        }
                    }
                }
            }
            return myResult;
        }

        private Result DeleteAssetReviews()
        {
            // Returns Result.Success without any other work.
            Result myResult = Result.Success;

            return myResult;
        }

        private Result DeleteBills()
        {
            // Returns Result.Success without any other work.
            Result myResult = Result.Success;

            return myResult;
        }
        #endregion

        #region Fee Payment Balance

        /// <summary>
        /// Loads the bill transactions for the current application key
        /// </summary>
        /// <param name="dtTransactions">DataTable containing the transactions information</param>
        /// <returns>Result object containing the results of the operation</returns>
        public Result LoadFeeTransactionsBilling(out DataTable dtTransactions)
        {
            // Builds a table with one row per account transaction followed by one row per deposit
            // transaction for this application, then fills in fee codes from other rows on the
            // same line item. Columns added without a type hold strings, so amounts and keys are
            // stored as text; only gcTranDateTime is a DateTime column.
            Result result = Result.Success;
            DataTable transactions = new DataTable();

            transactions.Columns.Add(new DataColumn("gcTranNo"));
            transactions.Columns.Add(new DataColumn("gcTranDateTime", typeof(DateTime)));
            transactions.Columns.Add(new DataColumn("gcFeeCode"));
            transactions.Columns.Add(new DataColumn("gcFeeDescription"));
            transactions.Columns.Add(new DataColumn("gcTranType"));
            transactions.Columns.Add(new DataColumn("gcTranAmt"));
            transactions.Columns.Add(new DataColumn("gcPaymentKey"));
            transactions.Columns.Add(new DataColumn("gcAccount"));
            transactions.Columns.Add(new DataColumn("gcReason"));
            transactions.Columns.Add(new DataColumn("gcEmpID"));
            transactions.Columns.Add(new DataColumn("gcAuth"));
            transactions.Columns.Add(new DataColumn("gcComments"));
            transactions.Columns.Add(new DataColumn("gcLineItemKey"));
            transactions.Columns.Add(new DataColumn("gcFeeTranBillingAccountKey"));
            transactions.Columns.Add(new DataColumn("gcFeeTranPaidBy"));
            transactions.Columns.Add(new DataColumn("gcFeeTranPaymentBatchKey"));
            transactions.Columns.Add(new DataColumn("gcFeeTranPaymentBatchNo"));
            transactions.Columns.Add(new DataColumn("gcFeeTranPaymentRegisterTranNo"));
            transactions.Columns.Add(new DataColumn("gcFeeTranRefundKey"));

            IAccountTransactionCollection atc = (IAccountTransactionCollection)ServerApplication.NewComponent("Welririx.Billing.AccountTransactionCollection", null, UserInfo);
            IDepositTransactionCollection dtc = (IDepositTransactionCollection)ServerApplication.NewComponent("Welririx.Billing.DepositTransactionCollection", null, UserInfo);

            // Load results are combined, but rows are still written for whatever each collection
            // holds even when a load failed.
            result += atc.LoadCDRApplicationFeesTransactions(this.ApplicationKey);
            result += dtc.LoadCDRApplicationFeesTransactions(this.ApplicationKey);

            foreach (IAccountTransaction tran in atc)
            {
                DataRow row = transactions.NewRow();
                row["gcTranNo"] = tran.TransactionNumber;
                row["gcTranDateTime"] = tran.TransactionDateTime;
                row["gcFeeCode"] = tran.ApplicationFee.FeeCode;
                row["gcFeeDescription"] = tran.ApplicationFee.FeeDescription;
                // The type text is the designator and the transaction type joined by " - ".
                row["gcTranType"] = tran.TransactionDesignatorInString + " - " + tran.TransactionTypeInString;
                row["gcTranAmt"] = tran.Amount;
                row["gcPaymentKey"] = tran.Payment.PaymentKey;
                row["gcAccount"] = tran.Account.Number;
                row["gcReason"] = tran.Payment.PaymentReversalCode.Code;
                row["gcEmpID"] = tran.TransactionBy.EmployeeID;
                // gcAuth is always blank; both loops fill the same columns, so account and deposit
                // rows share one layout.
                row["gcAuth"] = "";
                row["gcComments"] = tran.Comments.Text;
                row["gcLineItemKey"] = tran.LineItem.LineItemKey;
                row["gcFeeTranBillingAccountKey"] = tran.Account.AccountKey;
                row["gcFeeTranPaidBy"] = tran.Payment.Contact.Identity.FullName;
                row["gcFeeTranPaymentBatchKey"] = tran.Payment.PaymentBatch.BatchKey;
                row["gcFeeTranPaymentBatchNo"] = tran.Payment.PaymentBatch.Number;
                row["gcFeeTranPaymentRegisterTranNo"] = tran.Payment.CashRegisterDrawerTransNo.RegisterTransaction.RegisterTransactionNumber;
                row["gcFeeTranRefundKey"] = tran.Refund.RefundKey;
                transactions.Rows.Add(row);
            }

            foreach (IDepositTransaction tran in dtc)
            {
                DataRow row = transactions.NewRow();
                row["gcTranNo"] = tran.DepositTransactionNumber;
                row["gcTranDateTime"] = tran.TransactionDateTime;
                row["gcFeeCode"] = tran.ApplicationFee.FeeCode;
                row["gcFeeDescription"] = tran.ApplicationFee.FeeDescription;
                row["gcTranType"] = tran.TransactionDesignatorInString + " - " + tran.TransactionTypeInString;
                row["gcTranAmt"] = tran.TransactionAmount;
                row["gcPaymentKey"] = tran.Payment.PaymentKey;
                row["gcAccount"] = tran.Account.Number;
                row["gcReason"] = tran.Payment.PaymentReversalCode.Code;
                row["gcEmpID"] = tran.TransactionBy.EmployeeID;
                row["gcAuth"] = "";
                row["gcComments"] = tran.Comments.Text;
                row["gcLineItemKey"] = tran.LineItem.LineItemKey;
                row["gcFeeTranBillingAccountKey"] = tran.Account.AccountKey;
                row["gcFeeTranPaidBy"] = tran.Payment.Contact.Identity.FullName;
                row["gcFeeTranPaymentBatchKey"] = tran.Payment.PaymentBatch.BatchKey;
                row["gcFeeTranPaymentBatchNo"] = tran.Payment.PaymentBatch.Number;
                row["gcFeeTranPaymentRegisterTranNo"] = tran.Payment.CashRegisterDrawerTransNo.RegisterTransaction.RegisterTransactionNumber;
                row["gcFeeTranRefundKey"] = tran.Refund.RefundKey;
                transactions.Rows.Add(row);
            }

            dtTransactions = transactions;
            // The fill-in works on the same table already assigned to the out parameter, so the
            // caller sees the updated rows.
            PopulateFeeInfoForTransactions(dtTransactions);
            return result;
        }

        private void PopulateFeeInfoForTransactions(DataTable transactions)
        {
            // Only rows whose line item key is above 1 take part, and rows are grouped by the
            // stored key value.
            IEnumerable<IGrouping<object, DataRow>> set = transactions.Rows.Cast<DataRow>()
                .Where(x => Converter.CastToLong(x["gcLineItemKey"]) > 1)
                .GroupBy(x => x["gcLineItemKey"]);

            foreach (IGrouping<object, DataRow> group in set)
            {
                // The first row in the group with a non-blank fee code is the source; when every
                // row is blank, the group is left as is.
                DataRow firstRow = group.FirstOrDefault(x => x["gcFeeCode"].ToString().Trim() != string.Empty);
                if (firstRow == null)
                {
                    continue;
                }

                // Every other row in the group gets the source's code and description, overwriting
                // any code it already had. For example, rows for one line item with codes "", "F1"
                // and "F2" all end up with F1 and its description.
                foreach (DataRow atc in group)
                {
                    if (atc == firstRow)
                    {
                        continue;
                    }
                    atc["gcFeeCode"] = firstRow["gcFeeCode"];
                    atc["gcFeeDescription"] = firstRow["gcFeeDescription"];
                }
            }
        }

        #endregion

        #endregion

    }
    #endregion
}
