/*
 * Refunds overpaid fee amounts and totals an application's fee transactions into balance buckets.
 * The three RefundOverpayments overloads differ only in their applicant and approval types. When
 * the "CDR Billing" server license is purchased, each one hands off to RefundOverPaymentsBilling.
 * Otherwise it adds one refund transaction for the rounded fee amount, then calls HandleRefund for
 * each overpayment row from GetOverpaymentTransactionsToRefund until that amount is used up.
 * GetAllBalances likewise hands off to GetAllBalancesBilling under that license; otherwise it
 * builds a parameterized query from the flag bits and adds each returned amount into the caller's
 * array by transaction type and payment status.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Business Object to represent a single Application
	/// </summary>
	public partial class Application : ApplicationBase, IApplication
	{
		/// <summary>
		/// This method is used to refund overpayment transactions for a licensed contact. It adds a 
		/// refund transaction and refunds payment transactions (applicable overpayments) sequentially 
		/// until the refund amount is amortized.
		/// </summary>
		/// <param name="objRefundTrans">Refund Transaction object that is returned to the caller
		/// The rest of parameters are self explanatory</param>
		/// <param name="objApplicant"></param>
		/// <param name="objFeeTrans"></param>
		/// <param name="objApproval"></param>
		public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, ILicenseContact objApplicant, IFeeTransaction objFeeTrans, Welririx.CDR.BusinessLicense.ISupervisorApproval objApproval)
		{
            // Later steps either combine into retVal with += or overwrite it with =, so the value
            // returned reflects the last overwrite plus anything added after it.
            Result retVal = Result.Success;
            // On the licensed billing path the local refund loop is skipped entirely and
            // objRefundTrans is never assigned, so the caller keeps whatever reference it passed
            // in.
            if(UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                // An approval record is written only when the caller supplies an approval object,
                // the CDR config loads, and that config requires approval for this product family;
                // otherwise the refund goes ahead with no approval record.
                if (objApproval != null && config != null && config.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // The approval type is set here, so any type the caller put on the object is
                    // replaced before Add stores it.
                    objApproval.ApprovalType = Welririx.CDR.BusinessLicense.SupervisorOverType.SuperOverride;
                    retVal += objApproval.Add();
                }
                // The billing refund runs whatever the approval Add returned, because that result
                // is only combined into retVal and not checked first.
                retVal += RefundOverPaymentsBilling(objApplicant.Contact, objFeeTrans);
            }
            else
            {
                DataSet ds = null;
                // This is the running amount still to be refunded; each processed row reduces it.
                decimal decFeeTransAmt = objFeeTrans.Amount;
                decimal decRefundAmt = 0.0M;
                string strPaymentStatus = "";

                // Rounding to two places uses banker's rounding, the default for Math.Round on
                // decimal: 12.345 becomes 12.34, and 12.355 becomes 12.36.
                decFeeTransAmt = Math.Round(decFeeTransAmt, 2);

                // The applicant is reloaded only for keys greater than 1; keys of 0 or 1 skip the
                // load and retVal stays Success.
                if (objApplicant.ApplicantKey > 1)
                {
                    retVal = objApplicant.LoadByKey();
                }

                // A failed applicant load ends the method here, returning that failure with no
                // refund transaction added.
                if (retVal.IsSuccess)
                {
                    // add the refund transaction
                    IRefundTransaction objRTClass = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo);
                    // If the refund component cannot be created, no refund transaction is added
                    // and objRefundTrans is not set, yet retVal is unchanged, so the overpayment
                    // loop below still runs.
                    if (objRTClass != null)
                    {
                        // build the payment
                        IFeePayment objFeePaymentClass = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                        if (objFeePaymentClass != null)
                        {
                            // The refund header is built as a cash payment for the full rounded
                            // amount, linked to the applicant's contact and this application's
                            // key, and passed to AddRefundTransaction.
                            objFeePaymentClass.PaymentMethod = ApplicationPaymentMethod.Cash;
                            objFeePaymentClass.Contact = objApplicant.Contact;
                            objFeePaymentClass.PaymentAmount = decFeeTransAmt;
                            objFeePaymentClass.Application.ApplicationKey = this.ApplicationKey;

                            retVal += objRTClass.AddRefundTransaction(objFeePaymentClass);

                            // return the refund transaction object
                            if (retVal.IsSuccess)
                            {
                                // The out reference is set only when the add succeeds; the same
                                // instance is later passed to HandleRefund for every row.
                                objRefundTrans = objRTClass;
                            }
                        }
                    }

                    if (retVal.IsSuccess)
                    {
                        // This assignment replaces the accumulated result rather than combining
                        // with it, and fills ds with the rows to refund.
                        retVal = objFeeTrans.GetOverpaymentTransactionsToRefund(out ds);

                        // A successful result carrying the NoDataFound code skips the loop,
                        // leaving the refund transaction added but no payment refunded against it.
                        if (retVal.IsSuccess && retVal.Code != Result.NoDataFound.Code)
                        {
                            // Rows are read by position: column 0 is the payment key, 1 the
                            // payment status and 2 the stored amount. Their order decides which
                            // payments are refunded first.
                            foreach (DataRow oRow in ds.Tables[0].Rows)
                            {
                                // Both values are reset for each row, so a null column yields an
                                // empty status or a zero amount instead of the previous row's
                                // value.
                                strPaymentStatus = "";
                                decRefundAmt = 0.0M;

                                // After any row fails, retVal stays failed, so the remaining rows
                                // are iterated but none is processed.
                                if (retVal.IsSuccess)
                                {
                                    IFeePayment objFeePaymentClass = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                    if (objFeePaymentClass != null)
                                    {
                                        if (oRow[0] != DBNull.Value)
                                        {
                                            // GetInt converts the provider's numeric column type
                                            // to int.
                                            objFeePaymentClass.PaymentKey = GetProvider().GetInt(oRow[0]);
                                        }

                                        if (oRow[1] != DBNull.Value)
                                        {
                                            strPaymentStatus = (string)oRow[1];
                                        }

                                        if (oRow[2] != DBNull.Value)
                                        {
                                            // The direct cast requires the column to come back as
                                            // a boxed decimal; any other boxed numeric type throws
                                            // InvalidCastException.
                                            decRefundAmt = (decimal)oRow[2];
                                        }

                                        // Overpayments are stored as negative amounts, so negation
                                        // gives the positive sum to refund: -30.00 becomes 30.00.
                                        // A null amount stays 0.
                                        decRefundAmt *= -1;

                                        //if the refund amount is greater than the total amount to refund, then set refund amount equal to the total amount to refund
                                        if (decRefundAmt > decFeeTransAmt)
                                        {
                                            decRefundAmt = decFeeTransAmt;
                                        }

                                        // The payment is loaded only for keys greater than 1, and
                                        // its load result replaces retVal. With a smaller key,
                                        // HandleRefund receives a payment object that was never
                                        // loaded.
                                        if (objFeePaymentClass.PaymentKey > 1)
                                        {
                                            retVal = objFeePaymentClass.LoadByKey();
                                        }

                                        if (retVal.IsSuccess)
                                        {
                                            // The row's status, capped amount and loaded payment
                                            // go to HandleRefund together with the shared refund
                                            // transaction, the fee transaction and the approval.
                                            retVal += HandleRefund(RefundTransType.Refund, strPaymentStatus, objRTClass, decRefundAmt,
                                                objFeePaymentClass, objFeeTrans, objApproval);
                                        }

                                        // The remainder shrinks only after a successful refund.
                                        // Starting at 50.00 with rows of 20.00 and 40.00: the
                                        // first leaves 30.00, the second is capped to 30.00, and
                                        // the remainder reaches 0.
                                        if (retVal.IsSuccess)
                                        {

                                            //subtract 'decRefundAmt' from 'decFeeTransAmt'
                                            decFeeTransAmt += -decRefundAmt;

                                            //if there is no more money left to refund, then exit out of the loop
                                            if (decFeeTransAmt <= 0.0M)
                                            {
                                                // Leaving as soon as nothing remains keeps later
                                                // overpayment rows untouched.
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
			// Returns the billing result, or on the local path the last overwritten result plus
			// anything combined after it.
			return retVal;
		}

        /// <summary>
        /// This method is used to refund overpayment transactions for an applicant in planning project or field project. It adds a 
		/// refund transaction and refunds payment transactions (applicable overpayments) sequentially 
		/// until the refund amount is amortized.
        /// </summary>
        /// <param name="objRefundTrans"></param>
        /// <param name="objApplicant"></param>
        /// <param name="objFeeTrans"></param>
        /// <param name="objApproval"></param>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, Welririx.CDR.Planning.IApplicant objApplicant, IFeeTransaction objFeeTrans, Welririx.CDR.Planning.ISupervisorApproval objApproval)
        {
            // Mirrors the license-contact overload step for step; only the Planning applicant and
            // approval types differ.
            Result retVal = Result.Success;
            if(UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                if (objApproval != null && config != null && config.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // The Planning namespace's override type is used here because the approval
                    // object belongs to that namespace.
                    objApproval.ApprovalType = Welririx.CDR.Planning.SupervisorOverType.SuperOverride;
                    retVal += objApproval.Add();
                }
                // As in the license overload, the billing refund runs regardless of the approval
                // outcome.
                retVal += RefundOverPaymentsBilling(objApplicant.Contact, objFeeTrans);
            }
            else
            {
                DataSet ds = null;
                decimal decFeeTransAmt = objFeeTrans.Amount;
                decimal decRefundAmt = 0.0M;
                string strPaymentStatus = "";

                // Same two-place banker's rounding of the amount to refund as the license
                // overload.
                decFeeTransAmt = Math.Round(decFeeTransAmt, 2);

                if (objApplicant.ApplicantKey > 1)
                {
                    // Only applicant keys above 1 are reloaded, and a failed load ends the local
                    // path.
                    retVal = objApplicant.LoadByKey();
                }

                if (retVal.IsSuccess)
                {
                    // add the refund transaction
                    IRefundTransaction objRTClass = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo);
                    if (objRTClass != null)
                    {
                        // build the payment
                        IFeePayment objFeePaymentClass = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                        if (objFeePaymentClass != null)
                        {
                            objFeePaymentClass.PaymentMethod = ApplicationPaymentMethod.Cash;
                            objFeePaymentClass.Contact = objApplicant.Contact;
                            objFeePaymentClass.PaymentAmount = decFeeTransAmt;
                            // The refund header carries this application's key, which ties the
                            // refund to the application rather than to the planning applicant.
                            objFeePaymentClass.Application.ApplicationKey = this.ApplicationKey;

                            retVal += objRTClass.AddRefundTransaction(objFeePaymentClass);

                            // return the refund transaction object
                            if (retVal.IsSuccess)
                            {
                                objRefundTrans = objRTClass;
                            }
                        }
                    }

                    if (retVal.IsSuccess)
                    {
                        // This assignment replaces the result and fills ds with the overpayment
                        // rows in the order they are to be refunded.
                        retVal = objFeeTrans.GetOverpaymentTransactionsToRefund(out ds);

                        if (retVal.IsSuccess && retVal.Code != Result.NoDataFound.Code)
                        {
                            foreach (DataRow oRow in ds.Tables[0].Rows)
                            {
                                strPaymentStatus = "";
                                decRefundAmt = 0.0M;

                                if (retVal.IsSuccess)
                                {
                                    IFeePayment objFeePaymentClass = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                    if (objFeePaymentClass != null)
                                    {
                                        if (oRow[0] != DBNull.Value)
                                        {
                                            objFeePaymentClass.PaymentKey = GetProvider().GetInt(oRow[0]);
                                        }

                                        if (oRow[1] != DBNull.Value)
                                        {
                                            strPaymentStatus = (string)oRow[1];
                                        }

                                        if (oRow[2] != DBNull.Value)
                                        {
                                            decRefundAmt = (decimal)oRow[2];
                                        }

                                        // Negative stored overpayments become positive refund
                                        // amounts, and a null amount stays 0.
                                        decRefundAmt *= -1;

                                        //if the refund amount is greater than the total amount to refund, then set refund amount equal to the total amount to refund
                                        if (decRefundAmt > decFeeTransAmt)
                                        {
                                            decRefundAmt = decFeeTransAmt;
                                        }

                                        if (objFeePaymentClass.PaymentKey > 1)
                                        {
                                            retVal = objFeePaymentClass.LoadByKey();
                                        }

                                        if (retVal.IsSuccess)
                                        {
                                            // The Planning approval object is passed through to
                                            // HandleRefund, which is how this overload differs
                                            // from the other two.
                                            retVal += HandleRefund(RefundTransType.Refund, strPaymentStatus, objRTClass, decRefundAmt,
                                                objFeePaymentClass, objFeeTrans, objApproval);
                                        }

                                        if (retVal.IsSuccess)
                                        {
                                            //subtract 'decRefundAmt' from 'decFeeTransAmt'
                                            decFeeTransAmt += -decRefundAmt;

                                            //if there is no more money left to refund, then exit out of the loop
                                            if (decFeeTransAmt <= 0.0M)
                                            {
                                                // Exits once the remainder reaches zero or below.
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

            return retVal;
        }

        /// <summary>
        /// Project-applicant counterpart of the two overloads above, with the same billing
        /// hand-off, rounding, capping and early exit.
        /// </summary>
        public Result RefundOverpayments(ref IRefundTransaction objRefundTrans, Welririx.CDR.Project.IApplicant objApplicant, IFeeTransaction objFeeTrans, Welririx.CDR.Project.ISupervisorApproval objApproval)
        {
            Result retVal = Result.Success;
            if(UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                if (objApproval != null && config != null && config.RefundOverpaymentsRequiresApproval(CDRProductFamily))
                {
                    // The Project namespace's SuperOverride value is assigned so that the stored
                    // approval matches the Project approval type.
                    objApproval.ApprovalType = Welririx.CDR.Project.SupervisorOverType.SuperOverride;
                    retVal += objApproval.Add();
                }
                retVal += RefundOverPaymentsBilling(objApplicant.Contact, objFeeTrans);
            }
            else
            {
                DataSet ds = null;
                decimal decFeeTransAmt = objFeeTrans.Amount;
                decimal decRefundAmt = 0.0M;
                string strPaymentStatus = "";

                // Two-place banker's rounding again: 7.125 becomes 7.12.
                decFeeTransAmt = Math.Round(decFeeTransAmt, 2);

                if (objApplicant.ApplicantKey > 1)
                {
                    retVal = objApplicant.LoadByKey();
                }

                if (retVal.IsSuccess)
                {
                    // add the refund transaction
                    IRefundTransaction objRTClass = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo);
                    if (objRTClass != null)
                    {
                        // build the payment
                        IFeePayment objFeePaymentClass = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                        if (objFeePaymentClass != null)
                        {
                            objFeePaymentClass.PaymentMethod = ApplicationPaymentMethod.Cash;
                            objFeePaymentClass.Contact = objApplicant.Contact;
                            objFeePaymentClass.PaymentAmount = decFeeTransAmt;
                            objFeePaymentClass.Application.ApplicationKey = this.ApplicationKey;

                            retVal += objRTClass.AddRefundTransaction(objFeePaymentClass);

                            // return the refund transaction object
                            if (retVal.IsSuccess)
                            {
                                objRefundTrans = objRTClass;
                            }
                        }
                    }

                    if (retVal.IsSuccess)
                    {
                        // The result is assigned rather than combined, so the refund-add result is
                        // replaced by the fetch result.
                        retVal = objFeeTrans.GetOverpaymentTransactionsToRefund(out ds);

                        if (retVal.IsSuccess && retVal.Code != Result.NoDataFound.Code)
                        {
                            foreach (DataRow oRow in ds.Tables[0].Rows)
                            {
                                strPaymentStatus = "";
                                decRefundAmt = 0.0M;

                                if (retVal.IsSuccess)
                                {
                                    IFeePayment objFeePaymentClass = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                    if (objFeePaymentClass != null)
                                    {
                                        if (oRow[0] != DBNull.Value)
                                        {
                                            objFeePaymentClass.PaymentKey = GetProvider().GetInt(oRow[0]);
                                        }

                                        if (oRow[1] != DBNull.Value)
                                        {
                                            strPaymentStatus = (string)oRow[1];
                                        }

                                        if (oRow[2] != DBNull.Value)
                                        {
                                            // Column 2 must be a boxed decimal for this cast to
                                            // succeed.
                                            decRefundAmt = (decimal)oRow[2];
                                        }

                                        decRefundAmt *= -1;

                                        //if the refund amount is greater than the total amount to refund, then set refund amount equal to the total amount to refund
                                        if (decRefundAmt > decFeeTransAmt)
                                        {
                                            // Caps the refund at the outstanding remainder.
                                            decRefundAmt = decFeeTransAmt;
                                        }

                                        if (objFeePaymentClass.PaymentKey > 1)
                                        {
                                            retVal = objFeePaymentClass.LoadByKey();
                                        }

                                        if (retVal.IsSuccess)
                                        {
                                            // Each call shares the single refund transaction
                                            // created above, so every refunded payment is recorded
                                            // under one refund.
                                            retVal += HandleRefund(RefundTransType.Refund, strPaymentStatus, objRTClass, decRefundAmt,
                                                objFeePaymentClass, objFeeTrans, objApproval);
                                        }

                                        if (retVal.IsSuccess)
                                        {
                                            //subtract 'decRefundAmt' from 'decFeeTransAmt'
                                            decFeeTransAmt += -decRefundAmt;

                                            //if there is no more money left to refund, then exit out of the loop
                                            if (decFeeTransAmt <= 0.0M)
                                            {
                                                // Stops refunding once the full amount has been
                                                // covered.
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

            // On the local path, a failure anywhere after the applicant load is what the caller
            // receives.
            return retVal;
        }

        /// <summary>
        /// This method is used to get various balances for an application that has one or more fee codes or payment 
        /// or transaction records. An application cannnot have transaction records without fee codes or payments. 
        /// This method can be used to get balance for a license or permit application or inspection or project or 
        /// COA or complaint application or petition.
        /// </summary>
        /// <param name="dmRetBalance">An array return value. [0] - Fee Transactions, [1] - Payment Transactions.
        /// [2] - Applied Payments, [3] - Unapplied Payments, [4] - Transactions (All without deposits), 
        /// [5] - Refund Adjustment, [6] - Applied Refunds, [7] - Unapplied Refunds, [8] - All Transactions, 
        /// [9] - Unapplied Payments (Including Deposits), [10] - Deposit Withdrawals, [11] - Deposit Fees and 
        /// Payments, [12] - Applied Permit Fees, [13] - Initital and Resubmittal Deposits</param>
        /// <param name="nFeeTransFlag">A bitwise flag that decides what is included and what is not</param>
        /// <param name="dwKeys">FeeKey, InitDepFeeKey,PaymentKey, FeeBill No key is included here</param>
        public Result GetAllBalances(decimal[] dmRetBalance, APFeeBalanceFlags nFeeTransFlag, int[] dwKeys, CDRProductFamily nProductFamily)
        {
            // This result is replaced by either the billing call or ExecSQL, so it is returned
            // as-is only if neither runs.
            Result retVal = Result.Success;
            // Collects extra filter clauses. Each begins with " AND" because it is appended after
            // the fixed join conditions in the WHERE clause.
            string strWhere = "";


            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                // Under the billing license the whole computation is delegated, and the local
                // query and bucket logic below are skipped.
                retVal = GetAllBalancesBilling(dmRetBalance, nFeeTransFlag, dwKeys, nProductFamily);
            }
            else
            {
                // This table, aliased EA, is added to the FROM list only when the endorsement flag
                // is set, because only that clause refers to EA.
                string strExtraTables = @"CDR_BUSINESSLICENSE.ENDRACTIVITY EA";

                // Every filter value is bound as a parameter, and each clause has its own
                // parameter name, so combined flags do not collide.
                DBParameterCollection oParameters = new DBParameterCollection();

                // dwKeys is read by position: 0 application key, 1 fee key, 2 payment key, 3 bill
                // number, 4 endorsement key. The array only needs to reach the highest index a set
                // flag uses; a shorter one throws IndexOutOfRangeException.
                if ((nFeeTransFlag & APFeeBalanceFlags.APTRNKey) == APFeeBalanceFlags.APTRNKey)
                {
                    strWhere = strWhere + " AND TRN.APKEY = @TRNAPKEY";
                    oParameters.Add(new DBParameter("@TRNAPKEY", dwKeys[0], DbType.Int32));
                }

                if ((nFeeTransFlag & APFeeBalanceFlags.APFeeKey) == APFeeBalanceFlags.APFeeKey)
                {
                    strWhere = strWhere + " AND TRN.APFEEKEY = @TRNAPFEEKEY";
                    oParameters.Add(new DBParameter("@TRNAPFEEKEY", dwKeys[1], DbType.Int32));
                }

                if ((nFeeTransFlag & APFeeBalanceFlags.APPaymentKey) == APFeeBalanceFlags.APPaymentKey)
                {
                    strWhere = strWhere + " AND TRN.APPAYKEY = @TRNAPPAYKEY";
                    oParameters.Add(new DBParameter("@TRNAPPAYKEY", dwKeys[2], DbType.Int32));
                }

                if ((nFeeTransFlag & APFeeBalanceFlags.FeeBillNo) == APFeeBalanceFlags.FeeBillNo)
                {
                    strWhere = strWhere + " AND F.BILLNO = @FEEBILLNO";
                    oParameters.Add(new DBParameter("@FEEBILLNO", dwKeys[3], DbType.Int32));
                }

                // Keeps only transactions whose DSCFEEKEY is greater than 1.
                if ((nFeeTransFlag & APFeeBalanceFlags.GetNonVoidedTransaction) == APFeeBalanceFlags.GetNonVoidedTransaction)
                {
                    strWhere = strWhere + " AND TRN.DSCFEEKEY > @TRNDSCFEEKEY";
                    oParameters.Add(new DBParameter("@TRNDSCFEEKEY", 1, DbType.Int32));
                }

                if ((nFeeTransFlag & APFeeBalanceFlags.APLicenseEndorsement) == APFeeBalanceFlags.APLicenseEndorsement)
                {
                    // Links each fee to its endorsement activity and restricts it to the
                    // endorsement key in dwKeys[4].
                    strWhere = strWhere + " AND F.APFEEKEY = EA.ACTIVITYKEY AND EA.APLICENDRKEY = @APLICENDRKEY";
                    oParameters.Add(new DBParameter("@APLICENDRKEY", dwKeys[4], DbType.Int32));
                }

                // dwKeys[1] is bound twice under two names so that a fee matches through either
                // INITDEPFEEKEY or APFEEKEY. Fee class 4 is then excluded.
                if ((nFeeTransFlag & APFeeBalanceFlags.DepositInitResubFees) == APFeeBalanceFlags.DepositInitResubFees)
                {
                    strWhere = strWhere + " AND (F.INITDEPFEEKEY = @DEPINITDEPFEEKEY";
                    oParameters.Add(new DBParameter("@DEPINITDEPFEEKEY", dwKeys[1], DbType.Int32));

                    // The closing parenthesis groups the OR with the clause above, so the OR
                    // cannot bypass the other AND filters.
                    strWhere = strWhere + " OR F.APFEEKEY = @DEPFEEAPFEEKEY)";
                    oParameters.Add(new DBParameter("@DEPFEEAPFEEKEY", dwKeys[1], DbType.Int32));

                    strWhere = strWhere + " AND FT.FEECLASS <> @DEPFEECLASS";
                    oParameters.Add(new DBParameter("@DEPFEECLASS", 4, DbType.Int32));
                }

                if ((nFeeTransFlag & APFeeBalanceFlags.ConsolidatedPermitFees) == APFeeBalanceFlags.ConsolidatedPermitFees)
                {
                    // Limits rows to fee classes 2, 3 and 4. For that reason every row returned
                    // under this flag also counts toward bucket 12 below.
                    strWhere = strWhere + " AND (FT.FEECLASS IN (@ATCOSTFEECLASS2, @ATCOSTFEECLASS3, @ATCOSTFEECLASS4))";
                    oParameters.Add(new DBParameter("@ATCOSTFEECLASS2", 2, DbType.Int32));
                    oParameters.Add(new DBParameter("@ATCOSTFEECLASS3", 3, DbType.Int32));
                    oParameters.Add(new DBParameter("@ATCOSTFEECLASS4", 4, DbType.Int32));
                }

                // The comma joins act as inner joins. A transaction is returned only if both
                // APPAYKEY and REFTRNNO match payment rows and its fee resolves through a fee type
                // version to a fee type.
                string SqlStmt = @" SELECT TRN.TRNTYPE, TRN.TRNAMT, P.STAT, P2.STAT STAT2, FT.FEECLASS 
                FROM CDR.APTRN TRN, CDR.APPAYMENT P, CDR.APPAYMENT P2, CDR.APFEE F, CDR.FEETYPE FT, CDR.FEETYPEVERSION FTV";

                // The extra table is appended only with the endorsement flag, because otherwise
                // the query would list EA unjoined and multiply the rows.
                if ((nFeeTransFlag & APFeeBalanceFlags.APLicenseEndorsement) == APFeeBalanceFlags.APLicenseEndorsement)
                {
                    SqlStmt = SqlStmt + "," + strExtraTables;
                }

                // The fixed join conditions come first, and the optional filters collected in
                // strWhere are appended after them.
                SqlStmt = SqlStmt + @" WHERE TRN.APPAYKEY = P.APPAYKEY
                AND TRN.REFTRNNO = P2.APPAYKEY
                AND TRN.APFEEKEY = F.APFEEKEY
                AND F.FEETYPEVERSIONKEY = FTV.FEETYPEVERSIONKEY 
                AND FTV.FEETYPEKEY = FT.FEETYPEKEY " + strWhere;

                DataSet ds = null;
                // Runs on the user's default provider. Its result replaces retVal, and a failure
                // leaves the caller's array untouched.
                retVal = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, SqlStmt, oParameters, out ds);

                if (retVal.IsSuccess)
                {
                    // Amounts are added to the caller's array and never reset, so it must be
                    // pre-zeroed and hold at least 14 elements, since indexes up to 13 are
                    // written.
                    foreach (DataRow oRow in ds.Tables[0].Rows)
                    {
                        // Defaults apply when a column is null. A null TRNTYPE gives "", which
                        // matches no case, so that row adds nothing.
                        string strTRNType = "";
                        decimal decTrnAmt = 0.0M;
                        string strStatus = "";
                        string strStats2 = "";
                        int nFTClass = 0;

                        if (oRow["TRNTYPE"] != DBNull.Value)
                        {
                            strTRNType = oRow["TRNTYPE"].ToString();
                        }

                        if (oRow["TRNAMT"] != DBNull.Value)
                        {
                            decTrnAmt = (decimal)oRow["TRNAMT"];
                        }

                        if (oRow["STAT"] != DBNull.Value)
                        {
                            strStatus = oRow["STAT"].ToString();
                        }

                        if (oRow["STAT2"] != DBNull.Value)
                        {
                            strStats2 = oRow["STAT2"].ToString();
                        }

                        // Column 4 is FEECLASS; it is read by position and converted through the
                        // provider.
                        if (oRow[4] != DBNull.Value)
                        {
                            nFTClass = GetProvider().GetInt(oRow[4]);
                        }
                        // Any transaction type not listed below is silently ignored.
                        switch (strTRNType)
                        {
                            case "FADJ":
                            case "FCHG":
                                // Fee charges and adjustments add to fee transactions, all
                                // transactions without deposits, and all transactions.
                                dmRetBalance[0] = dmRetBalance[0] + decTrnAmt;
                                dmRetBalance[4] = dmRetBalance[4] + decTrnAmt;
                                dmRetBalance[8] = dmRetBalance[8] + decTrnAmt;

                                // Bucket 12 takes the row when the consolidated flag is set or the
                                // fee class is 4.
                                if (((nFeeTransFlag & APFeeBalanceFlags.ConsolidatedPermitFees) == APFeeBalanceFlags.ConsolidatedPermitFees)
                                    || (nFTClass == 4))
                                {
                                    dmRetBalance[12] = dmRetBalance[12] + decTrnAmt;
                                }
                                break;
                            case "FPAY":
                                // Payments add to payment transactions and to transactions without
                                // deposits before being split into applied or unapplied.
                                dmRetBalance[1] = dmRetBalance[1] + decTrnAmt;
                                dmRetBalance[4] = dmRetBalance[4] + decTrnAmt;

                                // Both status strings are always non-null here because they start
                                // as "" and come from ToString. A payment counts as applied if
                                // either status is "A": STAT "V" with STAT2 "A" goes to bucket 2,
                                // while two empty statuses go to bucket 3.
                                if ((strStatus != null) || (strStats2 != null))
                                {
                                    if ((strStatus.Length > 0 && strStatus.CompareTo("A") == 0) ||
                                        (strStats2.Length > 0 && strStats2.CompareTo("A") == 0))
                                        dmRetBalance[2] = dmRetBalance[2] + decTrnAmt;
                                    else
                                        dmRetBalance[3] = dmRetBalance[3] + decTrnAmt;
                                }
                                // Payments also count toward all transactions, whichever applied
                                // bucket they went to.
                                dmRetBalance[8] = dmRetBalance[8] + decTrnAmt;

                                if (((nFeeTransFlag & APFeeBalanceFlags.ConsolidatedPermitFees) == APFeeBalanceFlags.ConsolidatedPermitFees)
                                    || (nFTClass == 4))
                                {
                                    dmRetBalance[12] = dmRetBalance[12] + decTrnAmt;
                                }
                                break;
                            case "FREF":
                                // Fee refunds are bucketed like payments, so their amounts offset
                                // payment totals in buckets 1, 4, 2 or 3, and 8.
                                dmRetBalance[1] = dmRetBalance[1] + decTrnAmt;
                                dmRetBalance[4] = dmRetBalance[4] + decTrnAmt;

                                if ((strStatus != null) || (strStats2 != null))
                                {
                                    if ((strStatus.Length > 0 && strStatus.CompareTo("A") == 0) ||
                                        (strStats2.Length > 0 && strStats2.CompareTo("A") == 0))
                                        dmRetBalance[2] = dmRetBalance[2] + decTrnAmt;
                                    else
                                        dmRetBalance[3] = dmRetBalance[3] + decTrnAmt;
                                }
                                dmRetBalance[8] = dmRetBalance[8] + decTrnAmt;

                                if (((nFeeTransFlag & APFeeBalanceFlags.ConsolidatedPermitFees) == APFeeBalanceFlags.ConsolidatedPermitFees)
                                    || (nFTClass == 4))
                                {
                                    dmRetBalance[12] = dmRetBalance[12] + decTrnAmt;
                                }

                                // Refunds on fees of any class other than 1 also add to the
                                // initial and resubmittal deposit total.
                                if (nFTClass != 1)
                                {
                                    dmRetBalance[13] = dmRetBalance[13] + decTrnAmt;
                                }
                                break;
                            case "OREF":
                            case "OXFR":
                            case "OPAY":
                            case "OVER":
                                // These transaction types add to the refund adjustment total, then
                                // split into applied (6) or unapplied (7) on the first payment
                                // status only; STAT2 is not consulted.
                                dmRetBalance[5] = dmRetBalance[5] + decTrnAmt;
                                if (strStatus != null)
                                {
                                    if (strStatus.Length > 0 && strStatus.CompareTo("A") == 0)
                                        dmRetBalance[6] = dmRetBalance[6] + decTrnAmt;
                                    else
                                        dmRetBalance[7] = dmRetBalance[7] + decTrnAmt;
                                }
                                break;
                            case "DEP":
                                if (strStatus != null)
                                {
                                    // A deposit counts as a withdrawal (10) only when its status
                                    // is empty or not "A". Every deposit adds to bucket 13 but not
                                    // to payment transactions.
                                    if (strStatus.Length <= 0 || strStatus.CompareTo("A") != 0)
                                        dmRetBalance[10] = dmRetBalance[10] + decTrnAmt;
                                }
                                dmRetBalance[13] = dmRetBalance[13] + decTrnAmt;
                                break;
                            case "DRFO":
                            case "DREF":
                                if (strStatus != null)
                                {
                                    if (strStatus.Length <= 0 || strStatus.CompareTo("A") != 0)
                                        dmRetBalance[10] = dmRetBalance[10] + decTrnAmt;
                                }
                                // Deposit refunds move the amount between totals: -10.00 adds
                                // -10.00 to payments and +10.00 to fee transactions.
                                dmRetBalance[1] = dmRetBalance[1] + decTrnAmt;
                                dmRetBalance[13] = dmRetBalance[13] + decTrnAmt;
                                dmRetBalance[0] = dmRetBalance[0] - decTrnAmt;
                                break;
                            case "DPAY":
                                if (strStatus != null)
                                {
                                    if (strStatus.Length <= 0 || strStatus.CompareTo("A") != 0)
                                        dmRetBalance[10] = dmRetBalance[10] + decTrnAmt;
                                }
                                // Deposit payments add to payment transactions and the deposit
                                // fees and payments total, plus withdrawals when unapplied.
                                dmRetBalance[1] = dmRetBalance[1] + decTrnAmt;
                                dmRetBalance[11] = dmRetBalance[11] + decTrnAmt;
                                break;
                            case "DADJ":
                                // Deposit adjustments always add to withdrawals, with no status
                                // check.
                                dmRetBalance[10] = dmRetBalance[10] + decTrnAmt;
                                break;
                        }
                    }
                }
            }

            // Returns the billing result, or the ExecSQL result on the local path.
            return retVal;
        }
    }
}
