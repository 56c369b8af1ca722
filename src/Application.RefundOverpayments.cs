/*
 * Refunds the overpaid balance of a fee transaction through six overloads of RefundOverpayments,
 * one per kind of contact or applicant and supervisor-approval type. Each overload first checks
 * whether the "CDR Billing" server license has been purchased. If it has, it may add a supervisor
 * approval record when the CDR configuration requires one, then passes the contact to
 * RefundOverPaymentsBilling. If it has not, it loads the contact and records one refund payment
 * for the whole rounded amount in a new refund transaction log, which it returns through the ref
 * parameter. It then walks the fee transaction's overpayment rows and calls HandleRefund for each
 * row, drawing down the remaining amount until it reaches zero. Each Result is either combined
 * with the + operator or replaced by assignment, and later steps are guarded by IsSuccess.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.BatchProcesses;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived.CDR;

namespace Welririx.CDR
{
    public partial class Application : ApplicationBase, IApplication 
	{

		/// <summary>
		/// Overload for a plain IContact that uses the BusinessLicense approval types. The contact
		/// itself is both loaded and attached to the refund payment. objRefundTrans is assigned
		/// only in the non-billing path, and only after the initial refund payment has been added
		/// successfully. Otherwise the caller's value is left unchanged.
		/// </summary>
		public Result RefundOverpayments (ref IRefundTransaction objRefundTrans,IContact objContact, IFeeTransaction  objFeeTrans, BusinessLicense.ISupervisorApproval objApproval)
		{
			// Starts as Success so that a contact whose key is 1 or less is never loaded, yet the
			// refund still goes ahead.
			Result results = Result.Success;            

            // The license check selects the path: with CDR Billing the work is delegated, and
            // without it overpayments are refunded row by row here.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // An explicit cast, so a missing config stays null and is caught by the null check
                // below. A config object of any other type would throw InvalidCastException.
                var cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                //if CDR Info has Config SupervisorOverType we need to Add the approval record.
                if (objApproval != null && cdrConfig != null && cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // ApprovalType is set before Add so the stored approval is recorded as a
                    // refund-overpayment override. The approval is only added when the caller
                    // supplied one and the configuration requires approval for this product
                    // family.
                    objApproval.ApprovalType = Welririx.CDR.BusinessLicense.SupervisorOverType.RefundOverpayment;
                    // The result of Add is combined into results, but nothing below checks it, so
                    // the billing refund still runs if adding the approval failed.
                    results = results + objApproval.Add();
                }

                // Billing handles the refund itself. objRefundTrans is never assigned in this
                // branch.
                results = results + RefundOverPaymentsBilling(objContact, objFeeTrans);
            }
            else
            {
                DataSet dstTransLogs = null;
                // The fee transaction's Amount is the total budget that the row loop below spends
                // down.
                decimal decPaymentAmount = objFeeTrans.Amount;
                decimal decCurrTransAmount = 0.0M;
                string strPaymentType = "";

                // Math.Round with two digits uses banker's rounding by default: 100.004 becomes
                // 100.00 and 10.125 becomes 10.12. The rounded figure is used both as the refund
                // payment amount and as the starting budget.
                decPaymentAmount = Math.Round(decPaymentAmount, 2);


                //Load Contact     
                if (objContact.ContactKey > 1)
                {
                    // This assignment replaces the initial Success rather than combining with it,
                    // so a failed load stops every later step.
                    results = objContact.LoadByKey();
                }
                if (results.IsSuccess)
                {
                    //Create a new RefundTransLog
                    IRefundTransaction objRefundTransLog = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", (IComponent)null, UserInfo);

                    // If the log component could not be created, the initial refund payment is not
                    // added and objRefundTrans is not assigned.
                    if (objRefundTransLog != null)
                    {
                        //Create the Make Payment
                        IFeePayment objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                        if (objPayment != null)
                        {
                            // Marks the new payment as a refund made to this contact for the full
                            // rounded amount, linked to this Application's key.
                            objPayment.PaymentMethod = Welririx.CDR.ApplicationPaymentMethod.Refund;
                            objPayment.Contact = objContact;
                            objPayment.PaymentAmount = decPaymentAmount;
                            objPayment.Application.ApplicationKey = ApplicationKey;
                            // Adds the refund payment to the log. A failure here keeps the
                            // overpayment rows from being processed, because the block below
                            // checks IsSuccess.
                            results += objRefundTransLog.AddRefundTransaction(objPayment);

                            if (results.IsSuccess)
                            {
                                // The caller gets the log only once its refund payment has been
                                // added successfully.
                                objRefundTrans = objRefundTransLog;
                            }
                        }

                    }
                    // get the overpayment transactions
                    if (results.IsSuccess)
                    {
                    // Replaces results with the lookup result. The DataSet is filled through the
                    // out parameter and is read only when the check below passes.
                    results = objFeeTrans.GetOverpaymentTransactionsToRefund(out dstTransLogs);            


                        // Checking the code as well keeps the loop from reading the DataSet when
                        // the lookup reports NoDataFound. In that case the NoDataFound result
                        // itself is returned.
                        if (results.IsSuccess && results.Code != Result.NoDataFound.Code)
                        {                        
                            //here we need to process the RefundTransactionFees - loop through the returned values
                            foreach (DataRow row in dstTransLogs.Tables[0].Rows)
                            {
                            // These are reset for each row so that a DBNull column falls back to
                            // an empty type and a zero amount instead of keeping the previous
                            // row's values.
                            strPaymentType = "";
                            decCurrTransAmount = 0;
                            IFeePayment objPayment;

                            // After any row fails, the remaining rows are still enumerated but
                            // nothing is done for them, and the failing result is what gets
                            // returned.
                            if (results.IsSuccess)
                            {
                                // Each row gets a fresh payment component, which is loaded below
                                // by the key from column 0.
                                objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                                if (objPayment != null)
                                {
                                    if (row[0] != System.DBNull.Value)
                                    {
                                        // Column 0 holds the payment key and is converted through
                                        // the provider's GetInt. When it is DBNull the key keeps
                                        // whatever default the new component has.
                                        objPayment.PaymentKey = GetProvider().GetInt(row[0]);
                                    }
                                    if (row[1] != System.DBNull.Value)
                                    {
                                        // Columns 1 and 2 are cast directly, so column 1 must hold
                                        // a string (the payment type passed to HandleRefund) and
                                        // column 2 a decimal amount.
                                        strPaymentType = (string)row[1];
                                    }
                                    if (row[2] != System.DBNull.Value)
                                    {
                                        decCurrTransAmount = (decimal)row[2];
                                    }
                                    // Overpayment amounts are stored as negative values, and
                                    // negating them gives the positive amount to refund. For
                                    // example, -60.00 becomes 60.00.
                                    decCurrTransAmount = decCurrTransAmount * -1.0M;


                                    // Caps each row at what is left to refund. With 40.00
                                    // remaining and a row worth 75.00, only 40.00 is refunded.
                                    if (decCurrTransAmount > decPaymentAmount)
                                    {
                                        decCurrTransAmount = decPaymentAmount;
                                    }

                                    //Load payment transaction
                                    if (objPayment.PaymentKey > 1)
                                    {
                                        // The payment is loaded only when its key is above 1.
                                        // Otherwise it is passed to HandleRefund unloaded and
                                        // results is left as it was.
                                        results = objPayment.LoadByKey();
                                    }

                                    if (results.IsSuccess)
                                    {
                                        // HandleRefund receives the Fee refund type, the row's
                                        // payment type, the shared refund log, the capped amount,
                                        // the loaded payment, the fee transaction and the
                                        // approval.
                                        results = results + this.HandleRefund(RefundTransType.Fee, strPaymentType, objRefundTransLog, decCurrTransAmount, objPayment, objFeeTrans, objApproval);
                                    }

                                    if (results.IsSuccess)
                                    {
                                        // Worked example: a budget of 100.00 with rows of -60.00
                                        // and -75.00 refunds 60.00, leaving 40.00, then refunds a
                                        // capped 40.00, leaving 0.00, which ends the loop.
                                        decPaymentAmount = (decPaymentAmount - decCurrTransAmount);
                                        if (decPaymentAmount <= 0.0m)
                                        {
                                            // Stops as soon as the budget is spent, so any further
                                            // overpayment rows are not refunded.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                            
                        }
                    }
                }
            }
            
            // Returns the combined or last-assigned Result. In the non-billing path this may be
            // the NoDataFound result from the lookup.
            return results;

		}


        /// <summary>
        /// Overload for an IContact paired with a TradeLicense supervisor approval. The steps match
        /// the BusinessLicense overload: the contact is loaded through ContactKey and attached
        /// directly to the refund payment.
        /// </summary>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, IContact objContact, IFeeTransaction objFeeTrans, Welririx.CDR.TradeLicense.ISupervisorApproval objApproval)
        {
            // Success is kept when ContactKey is 1 or less and no load happens.
            Result results = Result.Success;

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // A null config skips the approval step, while a config object of another type
                // would throw on this cast.
                var cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                //if CDR Info has Config SupervisorOverType we need to Add the approval record.
                if (objApproval != null && cdrConfig != null && cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // The TradeLicense SupervisorOverType value is stamped on the approval before
                    // it is added.
                    objApproval.ApprovalType = Welririx.CDR.TradeLicense.SupervisorOverType.RefundOverpayment;
                    results = results + objApproval.Add();
                }

                // Runs regardless of whether the approval was added. objRefundTrans is left
                // unassigned on this branch.
                results = results + RefundOverPaymentsBilling(objContact, objFeeTrans);
            }
            else
            {
                DataSet dstTransLogs = null;
                decimal decPaymentAmount = objFeeTrans.Amount;
                decimal decCurrTransAmount = 0.0M;
                string strPaymentType = "";

                // Rounds to cents with default banker's rounding. For example, 25.555 becomes
                // 25.56 and 25.545 becomes 25.54.
                decPaymentAmount = Math.Round(decPaymentAmount, 2);


                //Load Contact     
                if (objContact.ContactKey > 1)
                {
                    // A failed contact load replaces Success, so no refund log or payments are
                    // created.
                    results = objContact.LoadByKey();
                }
                if (results.IsSuccess)
                {
                    //Create a new RefundTransLog
                    IRefundTransaction objRefundTransLog = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", (IComponent)null, UserInfo);

                    if (objRefundTransLog != null)
                    {
                        //Create the Make Payment
                        IFeePayment objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                        if (objPayment != null)
                        {
                            objPayment.PaymentMethod = Welririx.CDR.ApplicationPaymentMethod.Refund;
                            objPayment.Contact = objContact;
                            objPayment.PaymentAmount = decPaymentAmount;
                            objPayment.Application.ApplicationKey = ApplicationKey;
                            // The initial refund payment carries the whole rounded amount. The
                            // rows below are then refunded against the same log.
                            results += objRefundTransLog.AddRefundTransaction(objPayment);

                            if (results.IsSuccess)
                            {
                                // The log is exposed only after it holds the refund payment
                                // successfully.
                                objRefundTrans = objRefundTransLog;
                            }
                        }

                    }
                    // get the overpayment transactions
                    if (results.IsSuccess)
                    {
                        results = objFeeTrans.GetOverpaymentTransactionsToRefund(out dstTransLogs);


                        // Rows are read only when the lookup succeeded with something other than
                        // NoDataFound.
                        if (results.IsSuccess && results.Code != Result.NoDataFound.Code)
                        {
                            //here we need to process the RefundTransactionFees - loop through the returned values
                            foreach (DataRow row in dstTransLogs.Tables[0].Rows)
                            {
                                strPaymentType = "";
                                decCurrTransAmount = 0;
                                IFeePayment objPayment;

                                // Once a row has failed, later rows are skipped without leaving
                                // the loop.
                                if (results.IsSuccess)
                                {
                                    objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                                    if (objPayment != null)
                                    {
                                        if (row[0] != System.DBNull.Value)
                                        {
                                            objPayment.PaymentKey = GetProvider().GetInt(row[0]);
                                        }
                                        if (row[1] != System.DBNull.Value)
                                        {
                                            strPaymentType = (string)row[1];
                                        }
                                        if (row[2] != System.DBNull.Value)
                                        {
                                            decCurrTransAmount = (decimal)row[2];
                                        }
                                        // A row amount of -12.50 becomes 12.50 to refund, and a
                                        // DBNull amount stays 0.
                                        decCurrTransAmount = decCurrTransAmount * -1.0M;


                                        // The capped amount never exceeds the budget left after
                                        // earlier rows.
                                        if (decCurrTransAmount > decPaymentAmount)
                                        {
                                            decCurrTransAmount = decPaymentAmount;
                                        }

                                        //Load payment transaction
                                        if (objPayment.PaymentKey > 1)
                                        {
                                            // The payment is loaded only for keys above 1, and a
                                            // failed load means HandleRefund is not called for
                                            // that row.
                                            results = objPayment.LoadByKey();
                                        }

                                        if (results.IsSuccess)
                                        {
                                            results = results + this.HandleRefund(RefundTransType.Fee, strPaymentType, objRefundTransLog, decCurrTransAmount, objPayment, objFeeTrans, objApproval);
                                        }

                                        if (results.IsSuccess)
                                        {
                                            // The remaining budget drops only after HandleRefund
                                            // succeeds. Reaching zero or less ends the walk.
                                            decPaymentAmount = (decPaymentAmount - decCurrTransAmount);
                                            if (decPaymentAmount <= 0.0m)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Returns the accumulated Result for the TradeLicense contact overload.
            return results;

        }

        /// <summary>
        /// Overload for a TradeLicense ILicenseContact. The wrapper is loaded when its ApplicantKey
        /// is above 1, and its Contact property is what billing and the refund payment use.
        /// </summary>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, Welririx.CDR.TradeLicense.ILicenseContact objContact, IFeeTransaction objFeeTrans, Welririx.CDR.TradeLicense.ISupervisorApproval objApproval)
        {
            // Success is kept when ApplicantKey is 1 or less and the wrapper is not loaded.
            Result results = Result.Success;

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                var cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                //if CDR Info has Config SupervisorOverType we need to Add the approval record.
                if (objApproval != null && cdrConfig != null && cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // Stamps the TradeLicense override type before Add, and only when config
                    // requires approval for this product family.
                    objApproval.ApprovalType = Welririx.CDR.TradeLicense.SupervisorOverType.RefundOverpayment;
                    results = results + objApproval.Add();
                }

                // The wrapped Contact, not the license contact itself, is passed to the billing
                // refund.
                results = results + RefundOverPaymentsBilling(objContact.Contact, objFeeTrans);
            }
            else
            {
                DataSet dstTransLogs = null;
                decimal decPaymentAmount = objFeeTrans.Amount;
                decimal decCurrTransAmount = 0.0M;
                string strPaymentType = "";

                // The amount is rounded to two decimals before it is used as both the payment
                // amount and the loop budget.
                decPaymentAmount = Math.Round(decPaymentAmount, 2);


                //Load Contact     
                if (objContact.ApplicantKey > 1)
                {
                    // This assignment replaces results, and any failure here skips creating the
                    // log.
                    results = objContact.LoadByKey();
                }
                if (results.IsSuccess)
                {
                    //Create a new RefundTransLog
                    IRefundTransaction objRefundTransLog = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", (IComponent)null, UserInfo);

                    if (objRefundTransLog != null)
                    {
                        //Create the Make Payment
                        IFeePayment objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                        if (objPayment != null)
                        {
                            objPayment.PaymentMethod = Welririx.CDR.ApplicationPaymentMethod.Refund;
                            // The refund payment is attached to the wrapped Contact.
                            objPayment.Contact = objContact.Contact;
                            objPayment.PaymentAmount = decPaymentAmount;
                            objPayment.Application.ApplicationKey = ApplicationKey;
                            // The add result is combined into results, and every later step
                            // depends on it being a success.
                            results += objRefundTransLog.AddRefundTransaction(objPayment);

                            if (results.IsSuccess)
                            {
                                // The caller's reference is set only on success.
                                objRefundTrans = objRefundTransLog;
                            }
                        }

                    }
                    // get the overpayment transactions
                    if (results.IsSuccess)
                    {
                        // Fetches this fee transaction's overpayment rows into dstTransLogs,
                        // replacing the current result.
                        results = objFeeTrans.GetOverpaymentTransactionsToRefund(out dstTransLogs);


                        // A NoDataFound lookup leaves the loop unentered and is returned as is.
                        if (results.IsSuccess && results.Code != Result.NoDataFound.Code)
                        {
                            //here we need to process the RefundTransactionFees - loop through the returned values
                            foreach (DataRow row in dstTransLogs.Tables[0].Rows)
                            {
                                strPaymentType = "";
                                decCurrTransAmount = 0;
                                IFeePayment objPayment;

                                if (results.IsSuccess)
                                {
                                    objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                                    if (objPayment != null)
                                    {
                                        if (row[0] != System.DBNull.Value)
                                        {
                                            objPayment.PaymentKey = GetProvider().GetInt(row[0]);
                                        }
                                        if (row[1] != System.DBNull.Value)
                                        {
                                            strPaymentType = (string)row[1];
                                        }
                                        if (row[2] != System.DBNull.Value)
                                        {
                                            decCurrTransAmount = (decimal)row[2];
                                        }
                                        // Turns a negative stored overpayment into a positive
                                        // refund. For example, -30.00 becomes 30.00.
                                        decCurrTransAmount = decCurrTransAmount * -1.0M;


                                        // With 18.00 left and a row worth 30.00, only 18.00 is
                                        // refunded.
                                        if (decCurrTransAmount > decPaymentAmount)
                                        {
                                            decCurrTransAmount = decPaymentAmount;
                                        }

                                        //Load payment transaction
                                        if (objPayment.PaymentKey > 1)
                                        {
                                            results = objPayment.LoadByKey();
                                        }

                                        if (results.IsSuccess)
                                        {
                                            // Refunds this row's capped amount against the shared
                                            // log using the TradeLicense approval.
                                            results = results + this.HandleRefund(RefundTransType.Fee, strPaymentType, objRefundTransLog, decCurrTransAmount, objPayment, objFeeTrans, objApproval);
                                        }

                                        if (results.IsSuccess)
                                        {
                                            decPaymentAmount = (decPaymentAmount - decCurrTransAmount);
                                            // After 18.00 is refunded from an 18.00 budget, 0.00
                                            // remains and the loop ends.
                                            if (decPaymentAmount <= 0.0m)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Returns the accumulated Result for the license-contact overload.
            return results;

        }

        /// <summary>
        /// Refunds the specified Overpayment Transaction Balance. Handles the Supervisor Override Logic for Building too.
        /// </summary>
        /// <param name="objRefundTrans">The obj refund trans.</param>
        /// <param name="objApplicant">Applicant whose Contact the Transactions are refunded to</param>
        /// <param name="objFeeTrans">Fee Transaction we are refunding Overpayments For</param>
        /// <returns>The result of the refund.</returns>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, Welririx.CDR.Building.IApplicant objApplicant, IFeeTransaction objFeeTrans, Welririx.CDR.Building.ISupervisorApproval objApproval)
        {
            // Success is kept when ApplicantKey is 1 or less and the applicant is not loaded.
            Result results = Result.Success;

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // A null config skips the approval step, while a config object of another type
                // would throw InvalidCastException.
                var cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                //if CDR Info has Config SupervisorOverType we need to Add the approval record.
                if (objApproval != null && cdrConfig != null && cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // Building's own SupervisorOverType value is set before Add.
                    objApproval.ApprovalType = Welririx.CDR.Building.SupervisorOverType.RefundOverpayment;
                    results = results + objApproval.Add();
                }

                // Billing receives the applicant's Contact. The ref parameter stays untouched on
                // this path.
                results = results + RefundOverPaymentsBilling(objApplicant.Contact, objFeeTrans);
            }
            else
            {            
            DataSet dstTransLogs = null;
            decimal decPaymentAmount = objFeeTrans.Amount;
            decimal decCurrTransAmount = 0.0M;
            string strPaymentType = "";

            // Banker's rounding to cents gives, for example, 7.005 becoming 7.00.
            decPaymentAmount = Math.Round(decPaymentAmount, 2);


                //Load Contact     
                if (objApplicant.ApplicantKey > 1)
                {
                    // The applicant is loaded so that its Contact is available for the refund
                    // payment below.
                    results = objApplicant.LoadByKey();
                }
                if (results.IsSuccess)
                {
                    //Create a new RefundTransLog
                    IRefundTransaction objRefundTransLog = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", (IComponent)null, UserInfo);

                    if (objRefundTransLog != null)
                    {
                        //Create the Make Payment
                        IFeePayment objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                        if (objPayment != null)
                        {
                            objPayment.PaymentMethod = Welririx.CDR.ApplicationPaymentMethod.Refund;
                            // The refund payment is made to the applicant's Contact for the full
                            // rounded amount.
                            objPayment.Contact = objApplicant.Contact;
                            objPayment.PaymentAmount = decPaymentAmount;
                            objPayment.Application.ApplicationKey = ApplicationKey;
                            results += objRefundTransLog.AddRefundTransaction(objPayment);

                            if (results.IsSuccess)
                            {
                                // The log is returned only after its refund payment has been added
                                // successfully.
                                objRefundTrans = objRefundTransLog;
                            }
                        }

                    }
                    // get the overpayment transactions
                    if (results.IsSuccess)
                    {
                    results = objFeeTrans.GetOverpaymentTransactionsToRefund(out dstTransLogs);            


                        // Skips the loop on failure or on NoDataFound.
                        if (results.IsSuccess && results.Code != Result.NoDataFound.Code)
                        {                        
                            //here we need to process the RefundTransactionFees - loop through the returned values
                            foreach (DataRow row in dstTransLogs.Tables[0].Rows)
                            {
                            strPaymentType = "";
                            decCurrTransAmount = 0;
                            IFeePayment objPayment;

                            // After a row fails, the remaining rows are passed over without work.
                            if (results.IsSuccess)
                            {
                                objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                                if (objPayment != null)
                                {
                                    if (row[0] != System.DBNull.Value)
                                    {
                                        objPayment.PaymentKey = GetProvider().GetInt(row[0]);
                                    }
                                    if (row[1] != System.DBNull.Value)
                                    {
                                        strPaymentType = (string)row[1];
                                    }
                                    if (row[2] != System.DBNull.Value)
                                    {
                                        decCurrTransAmount = (decimal)row[2];
                                    }
                                    // Negates the stored amount. A DBNull amount stays zero, and
                                    // zero is still passed to HandleRefund.
                                    decCurrTransAmount = decCurrTransAmount * -1.0M;


                                    // The amount is capped so that the total refunded across rows
                                    // stays within the rounded budget.
                                    if (decCurrTransAmount > decPaymentAmount)
                                    {
                                        decCurrTransAmount = decPaymentAmount;
                                    }

                                    //Load payment transaction
                                    if (objPayment.PaymentKey > 1)
                                    {
                                        results = objPayment.LoadByKey();
                                    }

                                    if (results.IsSuccess)
                                    {
                                        // The Building approval is forwarded to HandleRefund for
                                        // each row.
                                        results = results + this.HandleRefund(RefundTransType.Fee, strPaymentType, objRefundTransLog, decCurrTransAmount, objPayment, objFeeTrans, objApproval);
                                    }

                                    if (results.IsSuccess)
                                    {
                                        // The budget is reduced only after a successful row. Once
                                        // it reaches zero or below, the remaining rows are not
                                        // refunded.
                                        decPaymentAmount = (decPaymentAmount - decCurrTransAmount);
                                        if (decPaymentAmount <= 0.0m)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                            
                        }
                    }
                }
            }
            // Returns the accumulated Result for the Building overload.
            return results;

        }


        /// <summary>
        /// Overload for a Use applicant with a Use supervisor approval. The applicant is loaded
        /// through ApplicantKey, and its Contact is used for billing and for the refund payment.
        /// </summary>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, Welririx.CDR.Use.IApplicant objApplicant, IFeeTransaction objFeeTrans, Welririx.CDR.Use.ISupervisorApproval objApproval)
        {
            // Success is kept when ApplicantKey is 1 or less and nothing is loaded.
            Result results = Result.Success;

            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                var cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                //if CDR Info has Config SupervisorOverType we need to Add the approval record.
                if (objApproval != null && cdrConfig != null && cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // Stamps the Use override type on the approval before it is added.
                    objApproval.ApprovalType = Welririx.CDR.Use.SupervisorOverType.RefundOverpayment;
                    results = results + objApproval.Add();
                }

                // Runs even if adding the approval failed. objRefundTrans is not assigned on this
                // path.
                results = results + RefundOverPaymentsBilling(objApplicant.Contact, objFeeTrans);
            }
            else
            {
                DataSet dstTransLogs = null;
                decimal decPaymentAmount = objFeeTrans.Amount;
                decimal decCurrTransAmount = 0.0M;
                string strPaymentType = "";

                // Rounding to two decimals fixes the budget that the loop spends down.
                decPaymentAmount = Math.Round(decPaymentAmount, 2);


                //Load Contact     
                if (objApplicant.ApplicantKey > 1)
                {
                    // A failed applicant load ends the method with that result.
                    results = objApplicant.LoadByKey();
                }
                if (results.IsSuccess)
                {
                    //Create a new RefundTransLog
                    IRefundTransaction objRefundTransLog = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", (IComponent)null, UserInfo);

                    if (objRefundTransLog != null)
                    {
                        //Create the Make Payment
                        IFeePayment objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                        if (objPayment != null)
                        {
                            objPayment.PaymentMethod = Welririx.CDR.ApplicationPaymentMethod.Refund;
                            // The refund payment goes to the applicant's Contact and is tied to
                            // this Application's key.
                            objPayment.Contact = objApplicant.Contact;
                            objPayment.PaymentAmount = decPaymentAmount;
                            objPayment.Application.ApplicationKey = ApplicationKey;
                            results += objRefundTransLog.AddRefundTransaction(objPayment);

                            if (results.IsSuccess)
                            {
                                // The log is handed back only after the refund payment has been
                                // added successfully.
                                objRefundTrans = objRefundTransLog;
                            }
                        }

                    }
                    // get the overpayment transactions
                    if (results.IsSuccess)
                    {
                        results = objFeeTrans.GetOverpaymentTransactionsToRefund(out dstTransLogs);


                        // Rows are walked only when the lookup succeeded with something other than
                        // NoDataFound.
                        if (results.IsSuccess && results.Code != Result.NoDataFound.Code)
                        {
                            //here we need to process the RefundTransactionFees - loop through the returned values
                            foreach (DataRow row in dstTransLogs.Tables[0].Rows)
                            {
                                strPaymentType = "";
                                decCurrTransAmount = 0;
                                IFeePayment objPayment;

                                if (results.IsSuccess)
                                {
                                    objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                                    if (objPayment != null)
                                    {
                                        if (row[0] != System.DBNull.Value)
                                        {
                                            objPayment.PaymentKey = GetProvider().GetInt(row[0]);
                                        }
                                        if (row[1] != System.DBNull.Value)
                                        {
                                            strPaymentType = (string)row[1];
                                        }
                                        if (row[2] != System.DBNull.Value)
                                        {
                                            decCurrTransAmount = (decimal)row[2];
                                        }
                                        // A stored -45.00 becomes a refund of 45.00.
                                        decCurrTransAmount = decCurrTransAmount * -1.0M;


                                        // Clamps the row amount to what is left of the budget.
                                        if (decCurrTransAmount > decPaymentAmount)
                                        {
                                            decCurrTransAmount = decPaymentAmount;
                                        }

                                        //Load payment transaction
                                        if (objPayment.PaymentKey > 1)
                                        {
                                            // Loads the payment when its key is above 1, and a
                                            // failed load skips HandleRefund for that row.
                                            results = objPayment.LoadByKey();
                                        }

                                        if (results.IsSuccess)
                                        {
                                            // Passes the Use approval along with the capped amount
                                            // and the shared log.
                                            results = results + this.HandleRefund(RefundTransType.Fee, strPaymentType, objRefundTransLog, decCurrTransAmount, objPayment, objFeeTrans, objApproval);
                                        }

                                        if (results.IsSuccess)
                                        {
                                            // With a budget of 50.00 and rows of -45.00 and
                                            // -20.00, 45.00 is refunded and then 5.00, leaving
                                            // 0.00, which ends the loop.
                                            decPaymentAmount = (decPaymentAmount - decCurrTransAmount);
                                            if (decPaymentAmount <= 0.0m)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            // Returns the accumulated Result for the Use overload.
            return results;

        }

        /// <summary>
        /// Refunds the specified Overpayment Transaction Balance. Handles the Supervisor Override Logic for Code Enforcement too.
        /// </summary>
        /// <param name="objRefundTrans">The obj refund trans.</param>
        /// <param name="objContact">Contact to Refund the Transactions to</param>
        /// <param name="objFeeTrans">Fee Transaction we are refunding Overpayments For</param>
        /// <returns>The result of the refund.</returns>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, Welririx.CDR.CodeEnforcement.ICaseContact objContact, IFeeTransaction objFeeTrans, Welririx.CDR.CodeEnforcement.ISupervisorApproval objApproval)
        {
            // Success is kept when CaseContactKey is 1 or less and the case contact is not loaded.
            Result results = Result.Success;
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // A null config skips the approval step, while a config object of another type
                // would throw on this cast.
                var cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                //if CDR Info has Config SupervisorOverType we need to Add the approval record.
                if (objApproval != null && cdrConfig != null && cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // Code Enforcement's own SupervisorOverType value is set before Add.
                    objApproval.ApprovalType = Welririx.CDR.CodeEnforcement.SupervisorOverType.RefundOverpayment;
                    results = results + objApproval.Add();
                }

                // The case contact's Contact is passed to billing, and objRefundTrans is left
                // unassigned.
                results = results + RefundOverPaymentsBilling(objContact.Contact, objFeeTrans);
            }
            else
            {
                DataSet dstTransLogs = null;
                decimal decPaymentAmount = objFeeTrans.Amount;
                decimal decCurrTransAmount = 0.0M;
                string strPaymentType = "";

                // Banker's rounding to cents gives, for example, 12.345 becoming 12.34.
                decPaymentAmount = Math.Round(decPaymentAmount, 2);


                //Load Contact     
                if (objContact.CaseContactKey > 1)
                {
                    // The case contact is loaded by CaseContactKey, and a failure here stops every
                    // later step.
                    results = objContact.LoadByKey();
                }
                if (results.IsSuccess)
                {
                    //Create a new RefundTransLog
                    IRefundTransaction objRefundTransLog = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", (IComponent)null, UserInfo);

                    if (objRefundTransLog != null)
                    {
                        //Create the Make Payment
                        IFeePayment objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                        if (objPayment != null)
                        {
                            objPayment.PaymentMethod = Welririx.CDR.ApplicationPaymentMethod.Refund;
                            // The refund payment is attached to the case contact's Contact for the
                            // full rounded amount.
                            objPayment.Contact = objContact.Contact;
                            objPayment.PaymentAmount = decPaymentAmount;
                            objPayment.Application.ApplicationKey = ApplicationKey;
                            results += objRefundTransLog.AddRefundTransaction(objPayment);

                            if (results.IsSuccess)
                            {
                                // The caller receives the log only after its refund payment has
                                // been added successfully.
                                objRefundTrans = objRefundTransLog;
                            }
                        }

                    }
                    // get the overpayment transactions
                    if (results.IsSuccess)
                    {
                        results = objFeeTrans.GetOverpaymentTransactionsToRefund(out dstTransLogs);


                        // A failed lookup or NoDataFound leaves the rows unprocessed.
                        if (results.IsSuccess && results.Code != Result.NoDataFound.Code)
                        {
                            //here we need to process the RefundTransactionFees - loop through the returned values
                            foreach (DataRow row in dstTransLogs.Tables[0].Rows)
                            {
                                strPaymentType = "";
                                decCurrTransAmount = 0;
                                IFeePayment objPayment;

                                // After a row fails, later rows are enumerated but skipped.
                                if (results.IsSuccess)
                                {
                                    objPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
                                    if (objPayment != null)
                                    {
                                        if (row[0] != System.DBNull.Value)
                                        {
                                            objPayment.PaymentKey = GetProvider().GetInt(row[0]);
                                        }
                                        if (row[1] != System.DBNull.Value)
                                        {
                                            strPaymentType = (string)row[1];
                                        }
                                        if (row[2] != System.DBNull.Value)
                                        {
                                            decCurrTransAmount = (decimal)row[2];
                                        }
                                        // Negates the stored overpayment. For example, -8.75
                                        // becomes 8.75.
                                        decCurrTransAmount = decCurrTransAmount * -1.0M;


                                        // Keeps the row amount within the remaining budget.
                                        if (decCurrTransAmount > decPaymentAmount)
                                        {
                                            decCurrTransAmount = decPaymentAmount;
                                        }

                                        //Load payment transaction
                                        if (objPayment.PaymentKey > 1)
                                        {
                                            results = objPayment.LoadByKey();
                                        }

                                        if (results.IsSuccess)
                                        {
                                            // Each row is refunded through HandleRefund with the
                                            // Code Enforcement approval.
                                            results = results + this.HandleRefund(RefundTransType.Fee, strPaymentType, objRefundTransLog, decCurrTransAmount, objPayment, objFeeTrans, objApproval);
                                        }

                                        if (results.IsSuccess)
                                        {
                                            // Draws the budget down after each successful row and
                                            // stops once it is spent.
                                            decPaymentAmount = (decPaymentAmount - decCurrTransAmount);
                                            if (decPaymentAmount <= 0.0m)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            // Returns the accumulated Result for the Code Enforcement overload.
            return results;

        }
	}
}
