/*
 * Applies payments, discounts and stored overpayments to a list of fees on an application, and
 * waives, recalculates and refunds fees. ProcessDiscountFees splits the selected fees into
 * negative-total discounts and the rest, then turns each discount into a Discount-type payment
 * that ApplyPayment spreads over the remaining fees. ProcessOverpayments does the same with the
 * application's stored overpayments through ApplyOverpayment. Both apply methods hand one payment
 * object, by reference, to fee after fee in list order, stop once its amount is half a cent or
 * less, then call UpdateTheFeeList. Results are combined with Result's += operator, and most loops
 * stop after the first failure. The refund paths go to billing when the "CDR Billing" server
 * license is present; otherwise they walk the fee's refundable transactions.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;

using Welririx;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.CDR;

namespace Welririx.CDR
{
    public partial class Application : ApplicationBase, IApplication
    {
        /// <summary>
        /// Expects SelectedFees to hold IFee objects, and it rewrites that list in place. Of
        /// oFeePayment, only PaymentKey and Application.ApplicationKey are read, and they are
        /// copied onto each discount payment. Returns Success without doing anything when there are
        /// no discounts or no non-discount fees left to pay.
        /// </summary>
        private Result ProcessDiscountFees(ArrayList SelectedFees, ref IFeePayment oFeePayment, IFeeRecalc oFeeTypeProp)
        {
            Result                  result = Result.Success;
            // DiscountList gathers fees whose total is negative. DiscountSourceList first gathers
            // every other fee, and is later reused to gather the discounts that were handled so
            // UpdateTheFeeList can see them.
            ArrayList               DiscountList = new ArrayList();
            ArrayList               DiscountSourceList = new ArrayList();
            IFee                    oDiscountFee;
            IFee                    oNewDiscountFee;

            if (DiscountList != null && DiscountSourceList != null)
            {
                foreach (Object objFeeKey in SelectedFees)
                {
                    // The new component is only tested for null; the element taken from
                    // SelectedFees is what gets sorted.
                    oDiscountFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;

                    if (oDiscountFee != null)
                    {
                        oDiscountFee = objFeeKey as IFee; 

                        // A zero total counts as a payable fee, not a discount. Example: totals
                        // -25, 100 and 0 give DiscountList [-25] and DiscountSourceList [100, 0].
                        if (oDiscountFee.TotalAmount < 0)
                        {
                            DiscountList.Add(oDiscountFee);
                        }
                        else
                        {
                            DiscountSourceList.Add(oDiscountFee);
                        }
                    }
                }

                // SelectedFees is rebuilt whenever any fee was selected. If every selected fee is
                // a discount, the list ends empty and the discounts are not applied.
                if (DiscountSourceList.Count > 0 || DiscountList.Count > 0)
                {
                    // Clears the caller's list. Afterwards it holds only the non-discount fees, in
                    // their original order, so the discounts below are never applied to one
                    // another.
                    SelectedFees.Clear();

                    foreach (Object objFeeKey in DiscountSourceList)
                    {
                        oNewDiscountFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;

                        if (oNewDiscountFee != null)
                        {
                            oNewDiscountFee = objFeeKey as IFee;
                            SelectedFees.Add(oNewDiscountFee);
                        }
                    }

                    // Emptied so the second pass can refill it with processed discounts.
                    DiscountSourceList.Clear();
                }
            }

            // Next we process the Discounts
            if (result.IsSuccess && DiscountList.Count > 0 && SelectedFees.Count > 0)
            {
                IFeePayment oNewFeePayment; 
                IFee oDiscountSourceFee;

                // Each discount becomes its own payment, and each one is applied to SelectedFees
                // starting again from the first fee.
                foreach (Object objFeeKey in DiscountList)
                {
                    oNewFeePayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo) as IFeePayment;

                    oDiscountSourceFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;

                    if (oDiscountSourceFee != null)
                    {
                        oDiscountSourceFee = objFeeKey as IFee;

                        // A fee key of 1 or less is skipped entirely and is also left out of the
                        // final UpdateTheFeeList call.
                        if (oDiscountSourceFee.ApplicationFeeKey > 1)
                        {
                            // A discount already in FeeStatus.Discount produces no payment, but it
                            // is still added to DiscountSourceList below.
                            if (oDiscountSourceFee.TotalAmount < 0 && oDiscountSourceFee.FeeStatus != FeeStatus.Discount)
                            {
                                // copy Payment Information
                                // set up the new FeePayment
                                oNewFeePayment.PaymentKey = oFeePayment.PaymentKey;
                                // The new payment goes under the same payment and application keys
                                // as the payment passed in.
                                oNewFeePayment.Application.ApplicationKey = oFeePayment.Application.ApplicationKey;
                                // The discount fee's own key is carried on the new payment in
                                // Contact.ContactKey.
                                oNewFeePayment.Contact.ContactKey = oDiscountSourceFee.ApplicationFeeKey;
                                // Negated because ApplyPayment only applies amounts above 0.005.
                                // For example, a discount total of -25 becomes a payment of 25.
                                oNewFeePayment.PaymentAmount = oDiscountSourceFee.TotalAmount * -1;

                                // The Discount pay type makes each fee use PayDiscountFee, and it
                                // stops ApplyPayment from writing an overpayment transaction for
                                // any leftover.
                                result += ApplyPayment(SelectedFees, oNewFeePayment, (int)CDRApplyPaymentType.Discount, oFeeTypeProp);
                                // update the discount source fees status

                                if (result.IsSuccess)
                                {
                                    // Runs with the payment as ApplyPayment left it, so the status
                                    // update sees the reduced amount rather than the original one.
                                    result += oDiscountSourceFee.UpdateDiscountFeeStatus(oNewFeePayment);
                                    if (result.IsSuccess)
                                    {
                                        // Stores the unapplied remainder as the discount fee's new
                                        // total. For example, if the fee methods bring 25 down to
                                        // 15, TotalAmount becomes 15, which is now positive.
                                        oDiscountSourceFee.TotalAmount = oNewFeePayment.PaymentAmount;
                                    }
                                }    
                            }

                            // Added even when no payment was made, so every discount with a real
                            // key is passed to UpdateTheFeeList.
                            DiscountSourceList.Add(oDiscountSourceFee);
                        }
                    }
                }

                // The fee list is updated only if every discount payment and status update
                // succeeded.
                if (result.IsSuccess)
                {
                    UpdateTheFeeList(SelectedFees, DiscountSourceList, 0);
                }
            }

            // Success when there was nothing to discount, otherwise the combined result of every
            // step.
            return result;
        }

        /// <summary>
        /// Reads the overpayment balance for ProductFamily. A zero balance returns Success at once.
        /// A failure to read the balance or to list the overpayments is raised as an Exception
        /// carrying the result's description, instead of being returned. Each stored overpayment is
        /// then applied to the same SelectedFees in turn, and the loop stops at the first failure.
        /// </summary>
        protected Result ProcessOverpayments(ArrayList SelectedFees, IFeePayment oFeePayment, CDRProductFamily ProductFamily, IFeeRecalc oFeeTypeProp)
        {
            Result  result = Result.Success;
            decimal overpaymentBalance = 0;

            // Fills overpaymentBalance through the out parameter; only whether it is zero is used
            // below.
            result += GetOverpaymentBalance(out overpaymentBalance, ProductFamily);

            if (result.IsSuccess)
            {
                if (overpaymentBalance != 0)
                {
                    ComponentList OverpaymentList = new ComponentList(base.UserInfo);

                    if (OverpaymentList != null)
                    {
                        // Fills OverpaymentList in place.
                        result += GetOverpayments(ref OverpaymentList);

                        if (result.IsSuccess)
                        {
                            if (OverpaymentList.Count > 0)
                            {
                                IFeePayment oOverpayment; 

                                foreach (Object objFeeKey in OverpaymentList)
                                {
                                    oOverpayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo) as IFeePayment;

                                    // Each list entry is a DictionaryEntry whose Value is cast to
                                    // IFeePayment; any other entry type throws
                                    // InvalidCastException.
                                    System.Collections.DictionaryEntry objEntry = (System.Collections.DictionaryEntry)objFeeKey;
                                    if (oOverpayment != null)
                                    {
                                        oOverpayment = (IFeePayment)objEntry.Value;
                                        // Only negative stored amounts are applied; zero or
                                        // positive entries are skipped.
                                        if (oOverpayment.PaymentAmount < 0)
                                        {
                                            // overpayment is stored as a negative number
                                            // internally use a positive number as based on the logic it was written
                                            oOverpayment.PaymentAmount = oOverpayment.PaymentAmount * -1;

                                            // Each overpayment walks SelectedFees from the first
                                            // fee. The result is added to the running result, so
                                            // one failure fails the whole call.
                                            result += ApplyOverpayment(SelectedFees, oOverpayment, oFeeTypeProp);
                                            // HasFailed is checked as well as IsSuccess, so either
                                            // one ends the loop.
                                            if (!result.IsSuccess || result.HasFailed)
                                                break;
                                        }
                                    }
                                }// End Selected for each
                            }
                        }
                        else
                        {
                            // A failed overpayment lookup throws here rather than being returned
                            // to the caller.
                            throw new Exception(result.Description);
                        }
                    }
                }
                else
                {
                    // A zero balance means there is nothing to apply, so the method returns
                    // Success.
                    return result;
                }
            }
            else
            {
                // A failed balance lookup also throws instead of returning a failed Result.
                throw new Exception(result.Description);
            }

            return result;
        }

        /// <summary>
        /// Pays fees with one overpayment, in list order, through PayFeeWithOverpayment. The
        /// payment is passed by reference so each fee can lower its PaymentAmount. The walk stops
        /// at the first fee key of 1 or less, at the first failure, or once the amount is 0.005 or
        /// below. When SelectedFees is empty, nothing happens and Success is returned.
        /// </summary>
        protected Result ApplyOverpayment(ArrayList SelectedFees, IFeePayment oFeePayment, IFeeRecalc oFeeTypeProp)
        {
            Result          result = Result.Success;
            IFeePayment     oNewFeePayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo) as IFeePayment;

            ArrayList modifiedFees = new ArrayList();

            if (oNewFeePayment != null && modifiedFees != null && SelectedFees.Count > 0)
            {
                oNewFeePayment.Clear();

                // From here on, oNewFeePayment refers to the payment passed in, so every change
                // the fees make to the amount applies to that object.
                oNewFeePayment = oFeePayment;

                // apply the payment to the selected fees
                IFee oSelectedFee;
                foreach (Object objFeeKey in SelectedFees)
                {
                    oSelectedFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;

                    if (oSelectedFee != null)
                    {
                        // The check below is the loop's only exit besides a failure. For example,
                        // 0.004 left stops the walk and 0.006 pays the next fee. A fee key of 1 or
                        // less also ends it, so any fees listed after such an entry are never
                        // paid.
                        oSelectedFee = objFeeKey as IFee;

                        // Pay through to the remaining fees
                        if (!result.IsSuccess || oSelectedFee.ApplicationFeeKey <= 1 || !(oNewFeePayment.PaymentAmount > 0.005m))
                            break;

                        if (result.IsSuccess)
                        {
                            // Passed by ref so the fee can lower the amount, or replace the
                            // payment object, before the next fee.
                            result += oSelectedFee.PayFeeWithOverpayment(ref oNewFeePayment, oFeeTypeProp);

                            if (!result.IsSuccess || result.HasFailed)
                                break; // quit out, so they can handle the error

                            if (result.IsSuccess)
                            {
                                // Only fees that were paid successfully are passed to
                                // UpdateTheFeeList. The fee at which the loop stopped is not among
                                // them.
                                modifiedFees.Add(oSelectedFee);
                            }
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // At this point all of the fees are left only with decimal points as balance,
                    // so loop through again and apply the amounts.
                    UpdateTheFeeList(SelectedFees, modifiedFees, 3);
                    // A local list, emptied once the update has used it.
                    modifiedFees.Clear();
                }
            }

            return result;
        }

        /// <summary>
        /// Applies one payment to SelectedFees in order, in the same way as ApplyOverpayment. The
        /// fee method depends on the pay type: Discount uses PayDiscountFee; DepositFund, or a
        /// payment made with the DA payment method, uses PayFeeWithDepositFund; anything else uses
        /// PayFee. Any amount left after the walk can be recorded as an "OVER" transaction. That
        /// happens only for ordinary payments: not for discounts, overpayments, deposit funds or
        /// the DA payment method.
        /// </summary>
        protected Result ApplyPayment(ArrayList SelectedFees, IFeePayment oFeePayment, int nPayType, IFeeRecalc oFeeTypeProp)
        {
            Result          result = Result.Success;
            // Building is used only when no fee gets paid. Otherwise this becomes the product
            // family of the last fee paid, and the overpayment transaction is filed under it.
            CDRProductFamily relatedProductFamily = CDRProductFamily.Building;
            ArrayList       modifiedFees = new ArrayList();

            IFeePayment oNewFeePayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo) as IFeePayment;

            if (oNewFeePayment != null && modifiedFees != null && SelectedFees.Count > 0)
            {
                oNewFeePayment.Clear();

                // The fees below change the caller's payment object, so the caller and the
                // overpayment step both see the remainder.
                oNewFeePayment = oFeePayment;

                // apply the payment to the selected fees
                IFee oSelectedFee;
                foreach (Object objFeeKey in SelectedFees)
                {
                    oSelectedFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;

                    if (oSelectedFee != null)
                    {
                        oSelectedFee = objFeeKey as IFee;

                        // Pay through to the remaining fees
                        if (!result.IsSuccess || oSelectedFee.ApplicationFeeKey <= 1 || !(oNewFeePayment.PaymentAmount > 0.005m))
                            break;

                        // nPayType arrives as an int and is cast back to the enum to pick the fee
                        // method.
                        switch ((CDRApplyPaymentType)nPayType)
                        {
                            case CDRApplyPaymentType.Discount:
                                result += oSelectedFee.PayDiscountFee(ref oNewFeePayment);
                                break;

                            default:
                                // The DA payment method selects the deposit-fund route even when
                                // nPayType is not DepositFund.
                                if (nPayType == (int)CDRApplyPaymentType.DepositFund
                                    || oNewFeePayment.PaymentMethod == ApplicationPaymentMethod.DAasPaymentMethod)
                                {
                                    result += oSelectedFee.PayFeeWithDepositFund(ref oNewFeePayment, oFeeTypeProp);
                                }
                                else
                                {
                                    result += oSelectedFee.PayFee(ref oNewFeePayment, oFeeTypeProp);
                                }
                                break;
                        }

                        //first check the result code

                        if (!result.IsSuccess || result.HasFailed)
                            break; // quit out, so they can handle the error

                        // Recorded only after a successful payment; the fee at which the loop
                        // broke is left out.
                        modifiedFees.Add(oSelectedFee);
                        // Each paid fee overwrites this, so the last fee paid decides the family.
                        relatedProductFamily = oSelectedFee.CDRProductFamily;
                    }
                }

                if (result.IsSuccess)
                {
                    // At this point all of the fees are left only with decimal points as balance,
                    // so loop through again and apply the amounts.
                    UpdateTheFeeList(SelectedFees, modifiedFees, 3);

                    modifiedFees.Clear();
                }

                // Example: a payment of 150 against fees that take 100 leaves 50. That is above
                // 0.005 and, for an ordinary payment method, becomes an overpayment transaction. A
                // remainder of 0.004 is dropped.
                if (result.IsSuccess && nPayType != (int)CDRApplyPaymentType.Discount &&
                    oNewFeePayment.PaymentMethod != ApplicationPaymentMethod.OverPaymentAsPaymentMethod &&
                    nPayType != (int)CDRApplyPaymentType.DepositFund &&
                    oNewFeePayment.PaymentMethod != ApplicationPaymentMethod.DAasPaymentMethod &&
                    oNewFeePayment.PaymentAmount > 0.005m)
                {
                    // Process Overpayments
                    IFeeTransaction oOverpayFT = ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, base.UserInfo) as IFeeTransaction;

                    if (oOverpayFT != null)
                    {
                        // Add an Overpayment Transaction for the unapplied amount
                        decimal overpaymentAmt = 0;

                        // oFeePayment is the same object as oNewFeePayment, so this is the
                        // unapplied remainder, stored as a negative number. For example, 50 left
                        // becomes -50, the negative form that ProcessOverpayments later reads.
                        overpaymentAmt = oFeePayment.PaymentAmount * -1;

                        oOverpayFT.Amount = overpaymentAmt;
                        oOverpayFT.TransactionType = "OVER";
                        oOverpayFT.Comments = oFeePayment.Comments;

                        // Tied to the original payment and to the family of the last fee paid.
                        result += oOverpayFT.AddTransaction(oFeePayment, relatedProductFamily); 
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Waives the fees with IsHiddenInApplication set to false.
        /// </summary>
        public Result WaiveFees(ArrayList SelectedFees, CDRProductFamily ProductFamily, string sComment)
        {
            Result  result = Result.Success;

            result = WaiveFees(SelectedFees, ProductFamily, sComment, false);
            return result;
        }

        /// <summary>
        /// Here SelectedFees holds boxed int fee keys, not IFee objects as in the payment methods.
        /// Each fee is loaded, gets the hidden flag, and is waived inside the named transaction
        /// "ApplicationWaiveFees". After the first failure, the remaining keys are skipped and the
        /// whole transaction is rolled back.
        /// </summary>
        public Result WaiveFees(ArrayList SelectedFees, CDRProductFamily ProductFamily, string sComment, bool IsHiddenInApplication)
        {
            Result  result = Result.Success;

            // If the transaction cannot be started, no fee is touched and that failure is
            // returned.
            result = BeginTransaction("ApplicationWaiveFees");

            if (result.IsSuccess)
            {
                IFee oFee; ;
                int feeKey = 0;

                foreach (Object feekey in SelectedFees)
                {
                    // Once any fee fails, the later keys are passed over, so nothing further is
                    // changed before the rollback.
                    if (result.IsSuccess)
                    {
                        oFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;

                        // An entry that is not a boxed int throws InvalidCastException here,
                        // outside the transaction handling.
                        feeKey = (int)feekey;
                        if (oFee != null)
                        {
                            oFee.ApplicationFeeKey = feeKey;
                            // Replaces the running result; this is safe only because the check
                            // above allows just a successful result to reach here.
                            result = oFee.LoadByKey();

                            if (result.IsSuccess)
                            {
                                // The hidden flag is set on the loaded fee before WaiveFee, so the
                                // waive step sees it.
                                oFee.IsHiddenInApplication = IsHiddenInApplication;
                                result += oFee.WaiveFee(sComment);
                            }
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // The commit outcome is added to the result, so a failed commit is still
                    // reported.
                    result = result + CommitTransaction("ApplicationWaiveFees");
                }
                else
                {
                    // The rollback's own result is ignored; the failure that caused it is what
                    // gets returned.
                    RollBackTransaction("ApplicationWaiveFees");
                }
            }

            return result;
        }

        /// <summary>
        /// This was not implemented at the component level since it should be allowed just in the application layer, for deeper control.
        /// </summary>
        public Result RecalculateFees(ArrayList SelectedFees, CDRProductFamily ProductFamily, IFeeRecalc oFeeRecalc)
        {
            // accessFeeKey is passed by ref to every RecalcFee call, so a value set while
            // recalculating one fee is seen by the fees after it.
            Result          result = Result.Success;
            int             accessFeeKey = 0;

            // A null or empty selection returns Success without loading anything.
            if (SelectedFees != null && SelectedFees.Count > 0)
            {
                ArrayList fees = new ArrayList(); 
                // Filled only when every selected fee is a surcharge. It then holds the
                // application's unpaid or partly paid fees that are not at cost, minus the fees
                // being recalculated. It is handed by ref to each RecalcFee.
                ArrayList isSurchargeFeeKeyListAllIsSurcharge = new ArrayList(); 

                if (fees != null)
                {
                    // here we need to sort the fees first ...
                    Result sortResult = SortFees(out fees, SelectedFees, oFeeRecalc);
                    if (!sortResult.IsSuccess)
                    {
                        result = sortResult;
                    }
                }

                // Guards against SortFees handing back a null or empty list.
                if (fees != null && fees.Count > 0)
                {
                    // Starts true and turns false at the first fee that is not a surcharge. For
                    // example, fee types giving surcharge, surcharge, non-surcharge end as false.
                    bool isAllIsSurcharge = true;

                    foreach (Object objFeeKey in fees)
                    {
                        // A fee that was not found also stops the first pass, because of the
                        // IsNoDataFound check.
                        if (result.IsSuccess && !result.IsNoDataFound) 
                        {
                            IFee    oFeeToRecalc = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;
                            int     feeKey = (int)objFeeKey;
                          
                            if (oFeeToRecalc != null)
                            {
                                bool isSurcharge = false;

                                oFeeToRecalc.ApplicationFeeKey = feeKey;
                                // Replaces result with the load outcome. GetIsSurcharge below
                                // still runs on the fee type even if the load failed.
                                result = oFeeToRecalc.LoadByKey();

                                oFeeRecalc.GetIsSurcharge(ref isSurcharge, oFeeToRecalc.FeeType);

                                if (!isSurcharge)
                                {
                                    isAllIsSurcharge = false;
                                }
                            }
                        }
                    } // end fees

                    if (result.IsSuccess)
                    {
                        if (isSurchargeFeeKeyListAllIsSurcharge != null) 
                        {
                            if (isAllIsSurcharge) // remove all the isSurcharge fees from the fee list
                            {
                                // Walks Fees, not the sorted selection, so fees outside the
                                // selection can be added to the surcharge list.
                                foreach (Fee oFee in Fees)
                                {
                                    // Only fees still owing something, PartialPaid or Unpaid, and
                                    // not at-cost fees, are collected.
                                    if (oFee.FeeStatus == FeeStatus.PartialPaid || oFee.FeeStatus == FeeStatus.Unpaid)
                                    {
                                        if (!oFee.IsAtCostFee)
                                        {
                                            isSurchargeFeeKeyListAllIsSurcharge.Add(oFee);
                                        }
                                    }
                                }
                            }
                        }
                    }
                                        
                    // Second pass, for each fee: load it, take it off the surcharge list, read
                    // balances, set quantity and value, call RecalcFee, and save and record the
                    // change only if the total moved. It stops at the first failure.
                    foreach (Object objFeeKey in fees)
                    {
                        if (result.IsSuccess)
                        {
                            decimal totalAmountBefore = 0;
                            decimal totalAmountAfter = 0;
                            decimal totalAmountDifference = 0;

                            IFee oFeeToUpdate = ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo) as IFee;
                            int feeKey = (int)objFeeKey;

                            if (oFeeToUpdate != null)
                            {
                                oFeeToUpdate.ApplicationFeeKey = feeKey;
                                result = oFeeToUpdate.LoadByKey();

                                if (result.IsSuccess)
                                {                  
                                    // Taking the fee being recalculated off the list leaves
                                    // RecalcFee only the other outstanding fees.
                                    if (result.IsSuccess && isSurchargeFeeKeyListAllIsSurcharge != null) // remove this fee from our isSurcharge list
                                    {
                                        if (isAllIsSurcharge)
                                        {
                                            foreach (Fee oFee in isSurchargeFeeKeyListAllIsSurcharge)
                                            {
                                                if (oFee.ApplicationFeeKey == oFeeToUpdate.ApplicationFeeKey)
                                                {
                                                    // The break right after Remove matters: continuing
                                                    // to enumerate the ArrayList after changing it would
                                                    // throw InvalidOperationException.
                                                    isSurchargeFeeKeyListAllIsSurcharge.Remove(oFee);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // Both arrays have one slot per balance kind. Only the
                                    // APActualValue slot of the key array is set, to this fee's
                                    // key.
                                    decimal[] pdbAmounts = new decimal[( int)APFeeBalanceFlags.MAX_NUM_FEE_BALANCES];
                                    int[] feeKeyArray = new int[(int)APFeeBalanceFlags.MAX_NUM_FEE_BALANCES];

                                    if (feeKeyArray != null && pdbAmounts != null)
                                    {
                                        feeKeyArray.SetValue(oFeeToUpdate.ApplicationFeeKey, (int)APFeeBalanceFlags.APActualValue);
                                        // Replaces result. A failed balance lookup skips RecalcFee
                                        // and the save, though quantity and value are still set on
                                        // the loaded object.
                                        result = GetAllBalances(pdbAmounts, APFeeBalanceFlags.RecalcBillingPayments, feeKeyArray, ProductFamily);
                                
                                        if (pdbAmounts != null)
                                        {
                                            // The fee's total before recalculation becomes the
                                            // baseline for the change in total.
                                            totalAmountBefore = oFeeToUpdate.TotalAmount;
                                        }
                                    }

                                    double feeQuantity = 0;
                                    
                                    // Quantity and value come from oFeeRecalc by fee type and are
                                    // set before RecalcFee, so the recalculation uses them.
                                    oFeeRecalc.GetFeeQuantity(ref feeQuantity, oFeeToUpdate.FeeType);
                                    oFeeToUpdate.Quantity = feeQuantity;

                                    decimal feeValue = 0;

                                    oFeeRecalc.GetFeeValue(ref feeValue, oFeeToUpdate.FeeType);
                                    oFeeToUpdate.Value = feeValue;
                                      
                                    if (result.IsSuccess)
                                    {
                                        // May change the surcharge list and accessFeeKey that the
                                        // later fees will see.
                                        result = oFeeToUpdate.RecalcFee(ref isSurchargeFeeKeyListAllIsSurcharge, ref accessFeeKey, oFeeRecalc);
                                    }

                                    if (result.IsSuccess)
                                    {
                                        // Example: a total of 100 before and 120 after is saved,
                                        // and an adjustment of 20 is recorded. An unchanged total
                                        // saves nothing and records nothing.
                                        if (totalAmountBefore != oFeeToUpdate.TotalAmount)
                                        {
                                            result += oFeeToUpdate.Update();
                                            if (result.IsSuccess)
                                            {
                                                totalAmountDifference = 0;
                                                // if the recalcallBalances was called, just use it for efficiency.  It is a
                                                // call shortcut
                                                totalAmountDifference = oFeeToUpdate.TotalAmount - totalAmountBefore;

                                                // Without the CDR Billing license, the change is
                                                // written as an "FADJ" fee transaction. With it, the
                                                // fee's billing is adjusted by the same difference.
                                                if (!base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                                                {
                                                    IFeeTransaction oFeeTransaction = ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, base.UserInfo) as IFeeTransaction;
                                                    if (oFeeTransaction != null)
                                                    {
                                                        oFeeTransaction.Amount = totalAmountDifference;
                                                        oFeeTransaction.AssociatedPayment.PaymentKey = 1;
                                                        oFeeTransaction.Fee.ApplicationFeeKey = oFeeToUpdate.ApplicationFeeKey;
                                                        oFeeTransaction.TransactionType = "FADJ";
                                                        oFeeTransaction.BudgetNumber.Code = oFeeToUpdate.BudgetNumber.Code;
                                                        oFeeTransaction.CDRProductFamily = ProductFamily;
                        
                                                        // The fee's own application key is used only when
                                                        // the transaction has no application key above 1.
                                                        if (oFeeTransaction.Application.ApplicationKey <= 1 )
                                                        {
                                                            oFeeTransaction.Application.ApplicationKey = oFeeToUpdate.Application.ApplicationKey ;
                                                        }

                                                        // Added to the running result, so a failed
                                                        // transaction stops the remaining fees.
                                                        result += oFeeTransaction.AddTransaction();
                                                    }
                                                }
                                                else
                                                {
                                                    result += oFeeToUpdate.RecalculateFeeBilling(totalAmountDifference);
                                                }
                                            }
                                        }
                                    }
                                }                        
                            }
                        }
                    }

                    
                }
            }

            return result;
        }

        /// <summary>
        /// Refunds an amount through the billing account-transaction component, under the fee's
        /// adjustment line-item setup and this application's bill type. Nothing is refunded if the
        /// fee component cannot be created or the line-item lookup fails.
        /// </summary>
        private Result RefundFeeBilling(int iFeeKey,

                                decimal dRefundFeeAmount,
                                string sAdjustmentReason,
                                string sAuthorizationCode,
                                string sComments)
        {
            Result result = Result.Success;
            Welririx.Billing.IAccountTransaction ATnew = ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, base.UserInfo) as Welririx.Billing.IAccountTransaction;

            int nBillType;

            nBillType = this.BillTypeKey;
            
            // The out parameter of the lookup below overwrites this value.
            int iLineItemKey = 1; //Use 1 as default value.

            IFee oFee = ServerApplication.NewComponent<IFee>();
            if (oFee != null)
            {
                oFee.ApplicationFeeKey = iFeeKey;
                // The load result is not checked; the line-item lookup runs whatever it returns.
                oFee.LoadByKey();

                //In CDR, we consider all the balance refunds to be "Adjustments".
                //So, always refer to the Adjustment Line Item Setup.
                result += oFee.GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType.Adjustments, out iLineItemKey);

                // The refund is sent only when the line-item key was found.
                if (result.IsSuccess)
                {
                    result += ATnew.RefundFee(iFeeKey, dRefundFeeAmount, nBillType,
                                                    iLineItemKey,
                                                    sAdjustmentReason,
                                                    sAuthorizationCode,
                                                    sComments);
                }
            }
            else
            {
                // A Severe result is returned when the fee component cannot be created, and no
                // refund is attempted.
                result += new Result(this, 2290994L, ResultSeverity.Severe, "Unable to create a fee object in Application.CalculateRateTableValue().");
            }

            return result;
        }

        /// <summary>
        /// RefundFee() 
        /// This was implemented as an APPLICATION method, not a fee, because it is too convoluted to break it up into a called fee oriented method as
        /// of the time of this writing.  
        /// If desired, a similar method could be implemented in the future as a fee method, and logged as an applicationevent so that this method
        /// will not have to do so and could call you defined fee flavor of it. 
        /// </summary>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.Building.ISupervisorApproval objApproval)
        {
            // With the billing license, the whole rounded total goes through RefundFeeBilling, and
            // an approval is added if the configuration requires one. Without it, the fee's
            // refundable transactions are read and each payment is refunded until the total is
            // used up. In both cases the fee status is then recomputed from balances.
            Result result = Result.Success;

            DataSet ds = null;
            decimal dTotalAmount = objFee.TotalAmount;
            decimal dFeePayment;
            string sAuthCode = "";

            // Math.Round on a decimal uses round-half-to-even, so 12.345 becomes 12.34 and 12.355
            // becomes 12.36.
            dTotalAmount = Math.Round(dTotalAmount, 2);

            // A fee key of 1 or less refunds nothing and returns Success.
            if (objFee.ApplicationFeeKey > 1)
            {
                // see if we need to go to the transition side.
                if (base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    // The whole rounded total is refunded in one billing call; the transaction
                    // rows are not read on this path.
                    result += RefundFeeBilling(objFee.ApplicationFeeKey, dTotalAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);
                    CDRConfig cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

                    // An approval is recorded only when the refund succeeded, the fee is not
                    // refundable, an approval object was supplied and the CDR configuration
                    // requires approval for this product family.
                    if (result.IsSuccess && objFee.IsRefundable == false && objApproval != null && cdrConfig != null && cdrConfig.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = CDR.Building.SupervisorOverType.RefundFee;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                        result += objApproval.Add();
                    }
                }
                else
                {
                    // The fee key must be set before the query so the transactions returned belong
                    // to this fee.
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;

                    // get the fee transactions so we can get the actual payment key
                    result = objFeeTrans.GetFeeTransactionsToRefund(out ds);

                    // With no rows found, nothing is refunded, but the fee status update below
                    // still runs.
                    if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {                       
                            sAuthCode = "";
                            dFeePayment = 0;
                            
                            // dTotalAmount is what remains to be refunded. Example: a total of 100
                            // with rows of -60 and -70 refunds 60, then 40 (capped), and any rows
                            // after that are skipped.
                            if (result.IsSuccess && dTotalAmount > 0)
                            {
                                
                                IFeePayment oFeePayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo) as IFeePayment;

                                if (oFeePayment != null)
                                {
                                    if (dr[0] != System.DBNull.Value)
                                        oFeePayment.PaymentKey = GetProvider().GetInt(dr[(int)ERefundFee.PaymentKey]); 
                                        // since we are reading a report here we need to use the OCN-style numbering conventions.  By using
                                        // this provider function we are ensuring OS-consistence
                                    if (dr[(int)ERefundFee.ReceiptNumberKey] != System.DBNull.Value)
                                        sAuthCode = (String)dr[(int)ERefundFee.ReceiptNumberKey];

                                    // A null amount stays 0, so after the sign flip such a row
                                    // refunds nothing.
                                    if (dr[(int)ERefundFee.PaymentAmount] != System.DBNull.Value)
                                        dFeePayment = (decimal)dr[(int)ERefundFee.PaymentAmount];

                                    // written this way to prevent problems with convoluting the code.  Deals with the
                                    // fact that the database may not have migrated to Fund Accounting yet, and the refund needs
                                    // to be converted back to its correct format..
                                    dFeePayment = dFeePayment * -1;

                                    // this is here for cheating the balance if they try to refund too much.  This will occur in the case
                                    // of fees that are assigned a balance, refunded once, then assigned a second balance that comes from
                                    // a different payment class (revenue account key etc).
                                    if (dFeePayment > dTotalAmount)
                                    {
                                        dFeePayment = dTotalAmount;
                                    }

                                    // A payment key of 1 or less is not loaded, and the refund
                                    // goes ahead with the bare payment object.
                                    if (oFeePayment.PaymentKey > 1)
                                        result = oFeePayment.LoadByKey();

                                    if (result.IsSuccess)
                                    {
                                        // Each row's refund is added to the result; a failure
                                        // stops the rows after it through the check at the top of
                                        // the loop.
                                        result += HandleRefundFee(sAuthCode, dFeePayment, oFeePayment, objFee, objFeeTrans, objApproval);
                                        // Lowered even when HandleRefundFee just failed, though
                                        // the loop then processes no further rows.
                                        dTotalAmount -= dFeePayment;
                                    }
                                }
                            }    
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // Runs after either path, so the status follows the new balances.
                    result += objFee.UpdateFeeStatusBaseOnBalances();
                }
            }
            return result;
        }


        /// <summary>
        /// RefundFee() 
        /// This was implemented as an APPLICATION method, not a fee, because it is too convoluted to break it up into a called fee oriented method as
        /// of the time of this writing.  
        /// If desired, a similar method could be implemented in the future as a fee method, and logged as an applicationevent so that this method
        /// will not have to do so and could call you defined fee flavor of it. 
        /// </summary>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.BusinessLicense.ISupervisorApproval objApproval)
        {
            // Same steps as the Building overload, with a BusinessLicense approval. The
            // differences are the approval type and that the approval's fee is loaded before the
            // approval is added.
            Result result = Result.Success;

            DataSet ds = null;
            decimal dTotalAmount = objFee.TotalAmount;
            decimal dFeePayment;
            string sAuthCode = "";

            // Rounded half-to-even to two places, the same as in the Building overload.
            dTotalAmount = Math.Round(dTotalAmount, 2);

            if (objFee.ApplicationFeeKey > 1)
            {
                // see if we need to go to the transition side.
                if (base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    result += RefundFeeBilling(objFee.ApplicationFeeKey, dTotalAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);
                    CDRConfig cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

                    if (result.IsSuccess && objFee.IsRefundable == false && objApproval != null && cdrConfig != null && cdrConfig.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = CDR.BusinessLicense.SupervisorOverType.RefundFee;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        // The approval's fee is loaded by key before Add; the load result is not
                        // checked.
                        objApproval.Fee.LoadByKey();
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                        result += objApproval.Add();
                    }
                }
                else
                {
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;

                    // get the fee transactions so we can get the actual payment key
                    result = objFeeTrans.GetFeeTransactionsToRefund(out ds);

                    if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
                    {
                        // Each row refunds up to the amount still remaining, in the order the
                        // query returns the rows.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {                       
                            sAuthCode = "";
                            dFeePayment = 0;
                            
                            if (result.IsSuccess && dTotalAmount > 0)
                            {
                                
                                IFeePayment oFeePayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo) as IFeePayment;

                                if (oFeePayment != null)
                                {
                                    if (dr[0] != System.DBNull.Value)
                                        oFeePayment.PaymentKey = GetProvider().GetInt(dr[(int)ERefundFee.PaymentKey]); 
                                        // since we are reading a report here we need to use the OCN-style numbering conventions.  By using
                                        // this provider function we are ensuring OS-consistence
                                    if (dr[(int)ERefundFee.ReceiptNumberKey] != System.DBNull.Value)
                                        sAuthCode = (String)dr[(int)ERefundFee.ReceiptNumberKey];

                                    if (dr[(int)ERefundFee.PaymentAmount] != System.DBNull.Value)
                                        dFeePayment = (decimal)dr[(int)ERefundFee.PaymentAmount];

                                    // written this way to prevent problems with convoluting the code.  Deals with the
                                    // fact that the database may not have migrated to Fund Accounting yet, and the refund needs
                                    // to be converted back to its correct format..
                                    dFeePayment = dFeePayment * -1;

                                    // this is here for cheating the balance if they try to refund too much.  This will occur in the case
                                    // of fees that are assigned a balance, refunded once, then assigned a second balance that comes from
                                    // a different payment class (revenue account key etc).
                                    if (dFeePayment > dTotalAmount)
                                    {
                                        dFeePayment = dTotalAmount;
                                    }

                                    // As in the Building overload, the payment is loaded only when
                                    // its key is above 1.
                                    if (oFeePayment.PaymentKey > 1)
                                        result = oFeePayment.LoadByKey();

                                    if (result.IsSuccess)
                                    {
                                        result += HandleRefundFee(sAuthCode, dFeePayment, oFeePayment, objFee, objFeeTrans, objApproval);
                                        // The running remainder shrinks by the capped amount, so
                                        // the refunds never add up to more than the rounded total.
                                        dTotalAmount -= dFeePayment;
                                    }
                                }
                            }    
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // Recomputes the fee's status from its balances after either refund path.
                    result += objFee.UpdateFeeStatusBaseOnBalances();
                }
            }
            return result;
        }
    }
}
