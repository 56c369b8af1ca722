using System;
using System.Collections;
using System.Data;
using System.Text;

using Welririx.Core;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Billing;

namespace Welririx.CDR
{
    /// <summary>
	/// Implments a specific Process.
    /// Inherits from ApplicationBase.  This class provides common CRUD functionality and encapsulates common
	/// business logic that may be extended by customers if need be. 
	/// </summary>
    public partial class Application : ApplicationBase, IApplication
	{
		#region Public Members

        #region RefundFee
        /// <summary>
        /// This method handles refunding the fee balance amount.
        /// </summary> 
        /// <param name="objFee">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objFeeTrans">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objApproval">The supervisor's approval of an over limit refund; this parameter may equal a null value (Nothing in VB).</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.Use.ISupervisorApproval objApproval)
        {
            Result res = Result.Success;
            DataSet dsFeeTrans = null;
            decimal decRefundAmount = objFee.TotalAmount;
            decimal decTransactionAmount = Globals.DecimalZeroAmount;
            string paymentBudgetCode = "";

            // The fee total is rounded to the currency precision before any split. The per-payment
            // amounts and the remaining balance are then worked out from that rounded value.
            decRefundAmount = System.Math.Round(decRefundAmount, CurrencyDecimal);

            // Fees without a saved key are skipped entirely and Success is returned with no change
            // made.
            if (objFee.ApplicationFeeKey > Globals.IndexOfFirstRecord)
            {
                // With the billing licence, the whole rounded amount is refunded in one billing
                // call and the per-payment loop is never used. Without it, the refund is spread
                // across the fee's payment transactions.
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    // This adds to res rather than replacing it, so a billing failure still
                    // reaches the approval check as a failed result.
                    res = res + this.RefundFeeBilling(objFee.ApplicationFeeKey, decRefundAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);

                    CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                    // Approval is recorded only when the billing refund worked, the fee is not
                    // marked refundable, an approval object was supplied and configuration
                    // requires it for this product family. A null objApproval or a missing CDR
                    // config skips this step quietly.
                    if (res.IsSuccess && !objFee.IsRefundable && objApproval != null && config != null && config.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = Use.SupervisorOverType.REFUND;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        objApproval.Fee.LoadByKey();
                        // The billing path records the refund as a single transaction, so the
                        // approval always points at transaction number 1.
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;

                        res = res + objApproval.Add();
                    }
                }
                else
                {
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                    res = objFeeTrans.GetFeeTransactionsToRefund(out dsFeeTrans);

                    // A NoDataFound result counts as a success, so this second check is needed to
                    // keep the loop from touching a DataSet that may not be filled. With no
                    // refundable transactions, only the fee status update runs.
                    if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
                    {
                        foreach (DataRow dr in dsFeeTrans.Tables[0].Rows)
                        {
                            paymentBudgetCode = "";
                            decTransactionAmount = Globals.DecimalZeroAmount;
                            // Rows are still iterated after a failure or a zero balance, but no
                            // work is done for them. A failed row leaves res unsuccessful, which
                            // also stops the fee status update below.
                            if (res.IsSuccess && decRefundAmount > Globals.DecimalZeroAmount)
                            {
                                IFeePayment fp = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (fp != null)
                                {
                                    if (dr[0] != DBNull.Value)
                                    {
                                        fp.PaymentKey = GetProvider().GetInt(dr[0]);
                                    }
                                    if (dr[1] != DBNull.Value)
                                    {
                                        paymentBudgetCode = (string)dr[1];
                                    }
                                    if (dr[2] != DBNull.Value)
                                    {
                                        decTransactionAmount = (decimal)dr[2];
                                    }

                                    // Payment rows come back with negative amounts, so the sign is
                                    // flipped to get a positive amount to refund from this
                                    // payment. For example, a row holding -40.00 becomes 40.00.
                                    decTransactionAmount = decTransactionAmount * -1;
                                    // This caps each payment's share at what is still left to
                                    // refund, so the total refunded never goes past the rounded
                                    // fee total. With 100.00 left and rows of 60.00 and 70.00, the
                                    // first refunds 60.00 and the second is cut to 40.00.
                                    if (decTransactionAmount > decRefundAmount)
                                    {
                                        decTransactionAmount = decRefundAmount;
                                    }

                                    if (fp.PaymentKey > Globals.IndexOfFirstRecord)
                                    {
                                        // This assignment replaces the accumulated result instead
                                        // of adding to it. A row with no usable payment key leaves
                                        // res unchanged.
                                        res = fp.LoadByKey();
                                    }
                                    if (res.IsSuccess)
                                    {
                                        res = res + this.HandleRefundFee(paymentBudgetCode, decTransactionAmount, fp, objFee, objFeeTrans, objApproval);
                                        // The remaining amount only drops after a successful
                                        // HandleRefundFee. Once it reaches zero, the check in the
                                        // loop skips every later row without ending the loop.
                                        decRefundAmount = decRefundAmount - decTransactionAmount;
                                    }
                                }
                            }
                        }
                    }
                }

                if (res.IsSuccess)
                {
                    // The fee status is recalculated last, so it reflects the balances after every
                    // refund posting made above.
                    res = res + objFee.UpdateFeeStatusBaseOnBalances();    //At the end we have to update the Fee status
                }
            }

            return res;
        }
        #endregion

        #region RefundFee
        /// <summary>
        /// This method handles refunding the fee balance amount.
        /// </summary> 
        /// <param name="objFee">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objFeeTrans">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objApproval">The supervisor's approval of an over limit refund; this parameter may equal a null value (Nothing in VB).</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.TradeLicense.ISupervisorApproval objApproval)
        {
            Result res = Result.Success;
            DataSet dsFeeTrans = null;
            decimal decRefundAmount = objFee.TotalAmount;
            decimal decTransactionAmount = Globals.DecimalZeroAmount;
            string paymentBudgetCode = "";

            decRefundAmount = System.Math.Round(decRefundAmount, CurrencyDecimal);

            // This overload mirrors the Use overload but records the approval with the
            // TradeLicense approval type. See the comments there for the amount and ordering
            // rules.
            if (objFee.ApplicationFeeKey > Globals.IndexOfFirstRecord)
            {
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    res = res + this.RefundFeeBilling(objFee.ApplicationFeeKey, decRefundAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);

                    CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                    if (res.IsSuccess && !objFee.IsRefundable && objApproval != null && config != null && config.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = Welririx.CDR.TradeLicense.SupervisorOverType.REFUND;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        objApproval.Fee.LoadByKey();
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;

                        res = res + objApproval.Add();
                    }
                }
                else
                {
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                    res = objFeeTrans.GetFeeTransactionsToRefund(out dsFeeTrans);

                    // A NoDataFound result skips the loop, so the DataSet is not read.
                    if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
                    {
                        foreach (DataRow dr in dsFeeTrans.Tables[0].Rows)
                        {
                            paymentBudgetCode = "";
                            decTransactionAmount = Globals.DecimalZeroAmount;
                            if (res.IsSuccess && decRefundAmount > Globals.DecimalZeroAmount)
                            {
                                IFeePayment fp = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (fp != null)
                                {
                                    if (dr[0] != DBNull.Value)
                                    {
                                        fp.PaymentKey = GetProvider().GetInt(dr[0]);
                                    }
                                    if (dr[1] != DBNull.Value)
                                    {
                                        paymentBudgetCode = (string)dr[1];
                                    }
                                    if (dr[2] != DBNull.Value)
                                    {
                                        decTransactionAmount = (decimal)dr[2];
                                    }

                                    // Negative payment amounts are turned into positive refund
                                    // amounts, as in the first overload.
                                    decTransactionAmount = decTransactionAmount * -1;
                                    // This caps each payment's share at the remaining refund
                                    // amount.
                                    if (decTransactionAmount > decRefundAmount)
                                    {
                                        decTransactionAmount = decRefundAmount;
                                    }

                                    if (fp.PaymentKey > Globals.IndexOfFirstRecord)
                                    {
                                        res = fp.LoadByKey();
                                    }
                                    if (res.IsSuccess)
                                    {
                                        res = res + this.HandleRefundFee(paymentBudgetCode, decTransactionAmount, fp, objFee, objFeeTrans, objApproval);
                                        // The remaining balance drops only after a posting
                                        // succeeds, and later rows do nothing once it reaches
                                        // zero.
                                        decRefundAmount = decRefundAmount - decTransactionAmount;
                                    }
                                }
                            }
                        }
                    }
                }

                if (res.IsSuccess)
                {
                    res = res + objFee.UpdateFeeStatusBaseOnBalances();    //At the end we have to update the Fee status
                }
            }

            return res;
        }
        #endregion

        #region RefundFee
        /// <summary>
        /// This method handles refunding the fee balance amount.
        /// </summary> 
        /// <param name="objFee">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objFeeTrans">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objApproval">The supervisor's approval of an over limit refund; this parameter may equal a null value (Nothing in VB).</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.CodeEnforcement.ISupervisorApproval objApproval)
        {
            Result res = Result.Success;
            DataSet dsFeeTrans = null;
            decimal decRefundAmount = objFee.TotalAmount;
            decimal decTransactionAmount = Globals.DecimalZeroAmount;
            string paymentBudgetCode = "";

            decRefundAmount = System.Math.Round(decRefundAmount, CurrencyDecimal);

            // This overload mirrors the others but uses the CodeEnforcement approval type. Unlike
            // the other overloads, it adds the transaction lookup and payment load results to res
            // instead of replacing it, so any earlier warnings carry through.
            if (objFee.ApplicationFeeKey > Globals.IndexOfFirstRecord)
            {
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    res = res + this.RefundFeeBilling(objFee.ApplicationFeeKey, decRefundAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);

                    CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                    if (res.IsSuccess && !objFee.IsRefundable && objApproval != null && config != null && config.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = Welririx.CDR.CodeEnforcement.SupervisorOverType.REFUND;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        objApproval.Fee.LoadByKey();
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;

                        res = res + objApproval.Add();
                    }
                }
                else
                {
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                    // Because this is added to the running result, NoDataFound is checked on the
                    // combined result on the next line.
                    res = res + objFeeTrans.GetFeeTransactionsToRefund(out dsFeeTrans);

                    if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
                    {
                        foreach (DataRow dr in dsFeeTrans.Tables[0].Rows)
                        {
                            paymentBudgetCode = "";
                            decTransactionAmount = Globals.DecimalZeroAmount;
                            if (res.IsSuccess && decRefundAmount > Globals.DecimalZeroAmount)
                            {
                                IFeePayment fp = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (fp != null)
                                {
                                    if (dr[0] != DBNull.Value)
                                    {
                                        fp.PaymentKey = GetProvider().GetInt(dr[0]);
                                    }
                                    if (dr[1] != DBNull.Value)
                                    {
                                        paymentBudgetCode = (string)dr[1];
                                    }
                                    if (dr[2] != DBNull.Value)
                                    {
                                        decTransactionAmount = (decimal)dr[2];
                                    }

                                    // The sign is flipped and the amount is capped at the
                                    // remaining refund, the same as in the other overloads.
                                    decTransactionAmount = decTransactionAmount * -1;
                                    if (decTransactionAmount > decRefundAmount)
                                    {
                                        decTransactionAmount = decRefundAmount;
                                    }

                                    if (fp.PaymentKey > Globals.IndexOfFirstRecord)
                                    {
                                        // This adds the load result to res, so one failed load
                                        // stops every later row and the fee status update.
                                        res = res + fp.LoadByKey();
                                    }
                                    if (res.IsSuccess)
                                    {
                                        res = res + this.HandleRefundFee(paymentBudgetCode, decTransactionAmount, fp, objFee, objFeeTrans, objApproval);
                                        // The remaining balance drops only after a posting
                                        // succeeds.
                                        decRefundAmount = decRefundAmount - decTransactionAmount;
                                    }
                                }
                            }
                        }
                    }
                }

                if (res.IsSuccess)
                {
                    res = res + objFee.UpdateFeeStatusBaseOnBalances();    //At the end we have to update the Fee status
                }
            }

            return res;
        }
        #endregion

        #region RefundFee
        /// <summary>
        /// This method handles refunding the fee balance amount.
        /// </summary> 
        /// <param name="objFee">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objFeeTrans">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objApproval">The supervisor's approval of an over limit refund; this parameter may equal a null value (Nothing in VB).</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.Planning.ISupervisorApproval objApproval)
        {
            Result res = Result.Success;
            DataSet dsFeeTrans = null;
            decimal decRefundAmount = objFee.TotalAmount;
            decimal decTransactionAmount = Globals.DecimalZeroAmount;
            string paymentBudgetCode = "";

            decRefundAmount = System.Math.Round(decRefundAmount, CurrencyDecimal);

            // This overload mirrors the others but uses the Planning approval type.
            if (objFee.ApplicationFeeKey > Globals.IndexOfFirstRecord)
            {
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    res = res + this.RefundFeeBilling(objFee.ApplicationFeeKey, decRefundAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);

                    CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                    if (res.IsSuccess && !objFee.IsRefundable && objApproval != null && config != null && config.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = Welririx.CDR.Planning.SupervisorOverType.REFUND;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        objApproval.Fee.LoadByKey();
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;

                        res = res + objApproval.Add();
                    }
                }
                else
                {
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                    res = objFeeTrans.GetFeeTransactionsToRefund(out dsFeeTrans);

                    if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
                    {
                        foreach (DataRow dr in dsFeeTrans.Tables[0].Rows)
                        {
                            paymentBudgetCode = "";
                            decTransactionAmount = Globals.DecimalZeroAmount;
                            if (res.IsSuccess && decRefundAmount > Globals.DecimalZeroAmount)
                            {
                                IFeePayment fp = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (fp != null)
                                {
                                    if (dr[0] != DBNull.Value)
                                    {
                                        fp.PaymentKey = GetProvider().GetInt(dr[0]);
                                    }
                                    if (dr[1] != DBNull.Value)
                                    {
                                        paymentBudgetCode = (string)dr[1];
                                    }
                                    if (dr[2] != DBNull.Value)
                                    {
                                        decTransactionAmount = (decimal)dr[2];
                                    }

                                    // The sign is flipped and the amount is capped at the
                                    // remaining refund, the same as in the other overloads.
                                    decTransactionAmount = decTransactionAmount * -1;
                                    if (decTransactionAmount > decRefundAmount)
                                    {
                                        decTransactionAmount = decRefundAmount;
                                    }

                                    if (fp.PaymentKey > Globals.IndexOfFirstRecord)
                                    {
                                        res = fp.LoadByKey();
                                    }
                                    if (res.IsSuccess)
                                    {
                                        res = res + this.HandleRefundFee(paymentBudgetCode, decTransactionAmount, fp, objFee, objFeeTrans, objApproval);
                                        // The remaining balance drops only after a posting
                                        // succeeds.
                                        decRefundAmount = decRefundAmount - decTransactionAmount;
                                    }
                                }
                            }
                        }
                    }
                }

                if (res.IsSuccess)
                {
                    res = res + objFee.UpdateFeeStatusBaseOnBalances();    //At the end we have to update the Fee status
                }
            }

            return res;
        }
        #endregion        

        #region RefundFee
        /// <summary>
        /// This method handles refunding the fee balance amount.
        /// </summary> 
        /// <param name="objFee">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objFeeTrans">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="objApproval">The supervisor's approval of an over limit refund; this parameter may equal a null value (Nothing in VB).</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, Welririx.CDR.Project.ISupervisorApproval objApproval)
        {
            Result res = Result.Success;
            DataSet dsFeeTrans = null;
            decimal decRefundAmount = objFee.TotalAmount;
            decimal decTransactionAmount = Globals.DecimalZeroAmount;
            string paymentBudgetCode = "";

            decRefundAmount = System.Math.Round(decRefundAmount, CurrencyDecimal);

            // This overload mirrors the others but uses the Project approval type.
            if (objFee.ApplicationFeeKey > Globals.IndexOfFirstRecord)
            {
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    res = res + this.RefundFeeBilling(objFee.ApplicationFeeKey, decRefundAmount, objFeeTrans.AdjustmentReason.Code, objFeeTrans.Authorization.Code, objFeeTrans.Comments);

                    CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                    if (res.IsSuccess && !objFee.IsRefundable && objApproval != null && config != null && config.RefundFeeRequiresApproval(this.CDRProductFamily))
                    {
                        objApproval.ApprovalType = Welririx.CDR.Project.SupervisorOverType.REFUND;
                        objApproval.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                        objApproval.Fee.LoadByKey();
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;

                        res = res + objApproval.Add();
                    }
                }
                else
                {
                    objFeeTrans.Fee.ApplicationFeeKey = objFee.ApplicationFeeKey;
                    res = objFeeTrans.GetFeeTransactionsToRefund(out dsFeeTrans);

                    if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
                    {
                        foreach (DataRow dr in dsFeeTrans.Tables[0].Rows)
                        {
                            paymentBudgetCode = "";
                            decTransactionAmount = Globals.DecimalZeroAmount;
                            if (res.IsSuccess && decRefundAmount > Globals.DecimalZeroAmount)
                            {
                                IFeePayment fp = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (fp != null)
                                {
                                    if (dr[0] != DBNull.Value)
                                    {
                                        fp.PaymentKey = GetProvider().GetInt(dr[0]);
                                    }
                                    if (dr[1] != DBNull.Value)
                                    {
                                        paymentBudgetCode = (string)dr[1];
                                    }
                                    if (dr[2] != DBNull.Value)
                                    {
                                        decTransactionAmount = (decimal)dr[2];
                                    }

                                    // The sign is flipped and the amount is capped at the
                                    // remaining refund, the same as in the other overloads.
                                    decTransactionAmount = decTransactionAmount * -1;
                                    if (decTransactionAmount > decRefundAmount)
                                    {
                                        decTransactionAmount = decRefundAmount;
                                    }

                                    if (fp.PaymentKey > Globals.IndexOfFirstRecord)
                                    {
                                        res = fp.LoadByKey();
                                    }
                                    if (res.IsSuccess)
                                    {
                                        res = res + this.HandleRefundFee(paymentBudgetCode, decTransactionAmount, fp, objFee, objFeeTrans, objApproval);
                                        // The remaining balance drops only after a posting
                                        // succeeds.
                                        decRefundAmount = decRefundAmount - decTransactionAmount;
                                    }
                                }
                            }
                        }
                    }
                }

                if (res.IsSuccess)
                {
                    res = res + objFee.UpdateFeeStatusBaseOnBalances();    //At the end we have to update the Fee status
                }
            }

            return res;
        }
        #endregion        

        #region CalculateFeeRateTableValue
        /// <summary>
        /// <para>
        /// This method will calculate a value of the provided RateCode key and RateTable Effective date
        /// by traversing the application's fees to find the corresponding calculated amount stored in 
        /// the RateCodeCacheModel for a specific application.</para>
        /// <para>
        /// The default implementation of this behavior is to pass control of the operation to the 
        /// method Fee.CalculateRateTableValue</para>
        /// </summary>
        /// <param name="CalculatedValue">This output parameter is the value for the RateCodeKey
        /// provided.  If something goes wrong then the value will be 0.</param>
        /// <param name="RateCodeKey">The RateCodeKey value for the Rate table that you want to retrieve.</param>
        /// <param name="RateTableEffectiveDate">The Effective date value for the Rate table that 
        /// you want to retrieve.</param>
        /// <param name="ParentApplication">The object containing the child.</param>
        /// <param name="RateTableNodeSourceComponent">The child that contains the parent (in the last 
        /// level), this object must not be null when the class is defined by any rateTableNodes except 
        /// RateTable node itself.</param>
        /// <returns>The value for the RateCodeKey provided.</returns>
        public Result CalculateFeeRateTableValue(
            out decimal CalculatedValue,
            int RateCodeKey,
            DateTime RateTableEffectiveDate,
            IComponent ParentApplication,
            IComponent RateTableNodeSourceComponent)
        {
            Result result = Result.Success;
            // This is set first so the out value is zero whenever the fee object cannot be
            // created.
            CalculatedValue = Globals.DecimalZeroAmount;

            IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", UserInfo);
            if (fee != null)
            {
                // The product family is copied onto the fee before the calculation, so the fee
                // works under this application's family.
                fee.CDRProductFamily = this.CDRProductFamily;

                result = result + fee.CalculateRateTableValue(
                    out CalculatedValue,
                    RateCodeKey,
                    RateTableEffectiveDate,
                    ParentApplication,
                    RateTableNodeSourceComponent);
            }
            else
            {
                // Failing to create the fee object is reported as a warning rather than an error,
                // and CalculatedValue stays zero.
                result = result + new Result(
                    this,
                    2290994L,
                    ResultSeverity.Warning,
                    "Unable to create a fee object in Application.CalculateRateTableValue().");
            }

            return result;
        }
        #endregion

        #region TransferOverPayments
        /// <summary>
        /// This method handles Transfering of the over payments.
        /// </summary>
        /// <param name="objToAppl">The application that to which all payments of this appl are tranferred</param>
        /// <param name="objFeeTrans">This object is populated with the information that is needed to create the transaction record.</param>
        /// <param name="ProductFamily">The product family of the application.</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        public Result TransferOverPayments(Welririx.CDR.IApplication objToAppl, Welririx.CDR.IFeeTransaction objFeeTrans, CDRProductFamily ProductFamily)
        {
            Result res = Result.Success;
            DataSet dsFeeTrans = null;
            // The amount to move comes from the transaction passed in, not from the fee balances.
            // Unlike RefundFee, it is not rounded up front.
            decimal decRefundAmount = objFeeTrans.Amount;
            decimal decTransactionAmount = Globals.DecimalZeroAmount;
            string paymentBudgetCode = "";

            // An application without a saved key moves nothing and returns Success.
            if (this.ApplicationKey > Globals.IndexOfFirstRecord)
            {
                res = objFeeTrans.GetFeeTransactionsToTransfer(out dsFeeTrans);

                if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
                {
                    foreach (DataRow dr in dsFeeTrans.Tables[0].Rows)
                    {
                        paymentBudgetCode = "";
                        decTransactionAmount = Globals.DecimalZeroAmount;
                        // A failed row leaves res unsuccessful, and later rows then do nothing.
                        if (res.IsSuccess)
                        {
                            IFeePayment fp = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                            if (fp != null)
                            {
                                if (dr[0] != DBNull.Value)
                                {
                                    fp.PaymentKey = GetProvider().GetInt(dr[0]);
                                }
                                if (dr[1] != DBNull.Value)
                                {
                                    paymentBudgetCode = (string)dr[1];
                                }
                                if (dr[2] != DBNull.Value)
                                {
                                    decTransactionAmount = (decimal)dr[2];
                                }

                                //Need to get the amount rounded to 2
                                decTransactionAmount = decTransactionAmount * -1;
                                if (decTransactionAmount > decRefundAmount)
                                {
                                    decTransactionAmount = decRefundAmount;
                                }

                                // Each share is rounded after capping, so the two postings and the
                                // remaining balance all use the same rounded figure.
                                decTransactionAmount = System.Math.Round(decTransactionAmount, CurrencyDecimal);

                                if (fp.PaymentKey > Globals.IndexOfFirstRecord)
                                {
                                    // This replaces the running result with the load result.
                                    res = fp.LoadByKey();
                                }
                                if (res.IsSuccess)
                                {
                                    IFeeTransaction ft = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
                                    if (ft != null)
                                    {
                                        // The source transaction starts as a copy of objFeeTrans
                                        // and is then pointed at this application and the payment.
                                        ft.CopyFrom(objFeeTrans);
                                        ft.AssociatedPayment.PaymentKey = fp.PaymentKey;
                                        ft.OverpaymentTransferApplication.ApplicationKey = objToAppl.ApplicationKey;
                                        ft.Application.ApplicationKey = this.ApplicationKey;
                                        ft.BudgetNumber.Code = paymentBudgetCode;
                                        ft.Amount = decTransactionAmount;
                                        // The source side is posted first. The matching entry on
                                        // the target application is only written if this posting
                                        // succeeds.
                                        ft.TransactionType = "OXFR";

                                        res = ft.AddTransaction(fp, ProductFamily);
                                    }

                                    if (res.IsSuccess)
                                    {
                                        IFeeTransaction ft1 = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
                                        if (ft1 != null)
                                        {
                                            // This transaction is built field by field rather than
                                            // copied, so it has no budget number, unlike the
                                            // source side.
                                            ft1.Authorization = objFeeTrans.Authorization;
                                            ft1.Comments = objFeeTrans.Comments;
                                            ft1.AdjustmentReason = objFeeTrans.AdjustmentReason;
                                            ft1.AssociatedPayment.PaymentKey = fp.PaymentKey;
                                            ft1.Application.ApplicationKey = objToAppl.ApplicationKey;
                                            ft1.OverpaymentTransferApplication.ApplicationKey = this.ApplicationKey;
                                            // The target side gets the opposite sign of the source
                                            // posting, so the two entries balance. For example,
                                            // 25.00 posted here becomes -25.00 there.
                                            ft1.Amount = decTransactionAmount * -1;
                                            ft1.TransactionType = "OVER";

                                            res = ft1.AddTransaction(fp, ProductFamily);
                                        }
                                    }

                                    if (res.IsSuccess)
                                    {
                                        decRefundAmount = decRefundAmount - decTransactionAmount;
                                        // The remainder is rounded again so that leftover
                                        // fractions do not keep the loop going. The loop stops as
                                        // soon as nothing is left to move.
                                        decRefundAmount = System.Math.Round(decRefundAmount, CurrencyDecimal);
                                        if (decRefundAmount <= Globals.DecimalZeroAmount)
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

            return res;
        }
        #endregion
        #endregion

        #region Private Members

        #region RefundOverPaymentsBilling 
        /// <summary>
        /// This method refunds fee transaction overpayment using Account Transaction Manager method RefundOverPaymentByAccount.
        /// </summary>
        /// <param name="objContact">Object that contains information of contact associated to this fee trasaction overpayment</param>
        /// <param name="objFeeTrans">Object that contains information about this fee trasaction overpayment</param>
        /// <returns>A Welririx.Core.Result object with information about the outcome of the request.</returns>
        private Result RefundOverPaymentsBilling(IContact objContact, IFeeTransaction objFeeTrans)
        {
            Result result = Result.Success;

            decimal refundAmount = objFeeTrans.Amount;
            int LineItemSetupKey = Globals.IndexOfFirstRecord;
            int BillType = this.BillTypeKey;

            IAccountTransaction objAccount = ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, this.UserInfo) as IAccountTransaction;
            ArrayList transactionKeys = new ArrayList();

            // The refund amount is rounded with Globals.CurrencyDecimal here, not with the
            // instance CurrencyDecimal used elsewhere in this class.
            refundAmount = Math.Round(refundAmount, Globals.CurrencyDecimal);

            string cmt = objFeeTrans.Comments;
            // LoadLocalString formats the comment from the authorisation code and the original
            // comments. cmt starts out as the raw comments so it has a value.
            this.LoadLocalString(ref cmt, "RefundOverPaymentBillingTransactionCommentsFormat", new string[] { objFeeTrans.Authorization.Code, objFeeTrans.Comments });

            ILineItemSetupCollection lineItems = (ILineItemSetupCollection)ServerApplication.NewComponent("Welririx.Billing.LineItemSetupCollection", null, this.UserInfo);
            DBOperativeCollection DBOperativeCollection = new DBOperativeCollection();
            if (lineItems != null)
            {
                DBOperativeCollection.Clear();
                // Line item setups are looked up by a fixed type indicator and by this
                // application's bill type. The first match found is used.
                DBOperativeCollection.Add(new IDOperativeByCommonID("Billing", "LineItemSetup.TypeIndicator", ComparisonOperator.Equals, 8));
                DBOperativeCollection.Add(new IDOperativeByCommonID("Billing", "LineItemSetup.BillTypeLineItemSetups.BillType", ComparisonOperator.Equals, BillType));
                result = result + lineItems.Load((DBOperativeCollection)DBOperativeCollection);
            }
            // If the lookup fails or finds nothing, the key is fetched through
            // GetRefundLineItemSetupKey for the same bill type.
            if (result.IsSuccess && lineItems.Count > 0)
            {
                LineItemSetupKey = ((ILineItemSetup)lineItems[0]).LineItemSetupKey;
            }
            else
            {
                result = result + this.GetRefundLineItemSetupKey(BillType, out LineItemSetupKey);
            }

            // No refund is posted unless a valid line item setup key was found. In that case the
            // method can still return Success without posting anything.
            if (result.IsSuccess && LineItemSetupKey > Globals.IndexOfFirstRecord)
            {
                result = result + objAccount.RefundOverPaymentByAccount(
                    NullDefault.DateTimeDefault,
                    this.Account,
                    refundAmount,
                    objFeeTrans.AdjustmentReason.Code,
                    cmt,
                    objContact.Identity.IdentityKey,
                    objContact.ContactKey,
                    BillType,
                    LineItemSetupKey,
                    ref transactionKeys);
            }    
            
            if (result.IsSuccess)
            {
                StringBuilder keys = new StringBuilder();
                foreach (int key in transactionKeys)
                {
                    keys.Append(key.ToString() + ",");
                }

                // The trailing comma is removed so RefundKeysBilling holds keys like "12,15". When
                // no keys came back, RefundKeysBilling is left as it was.
                if (keys.Length > 1)
                {
                    this.RefundKeysBilling = keys.Replace(",", "", keys.Length - 1, 1).ToString();
                }
            }

            return result;
        }
        #endregion      

        #endregion
    }
}
