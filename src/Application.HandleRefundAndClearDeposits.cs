/*
 * Posts the fee-ledger entries for refunds and deposit clearing on a CDR application and, where
 * configuration requires it, records supervisor approvals for them. A single core HandleRefund
 * builds one refund fee transaction. The per-family HandleRefund and HandleRefundFee overloads
 * pass a fixed product family into posting, then add a RefundLine approval when a prior step
 * succeeded and the CDR configuration calls for one. AddTransactionsForRefundDeposit posts deposit
 * refunds: escrow payments get a refund transaction first, and other payment methods get an
 * offsetting overpayment entry. ClearDeposits wraps per-fee deposit clearing in one named database
 * transaction, which it commits only if every step succeeded.
 */
using System;
using System.Collections;
using System.Xml.XPath;

using Welririx.Core;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.Business;

using Welririx.Resources;

namespace Welririx.CDR
{
	public partial class Application : Welririx.CDR.ApplicationBase, Welririx.CDR.IApplication
	{

		/// <summary>
		/// Trade-license variant of fee refunding. A fresh refund transaction component is passed
		/// by reference to the product-family overload, so that overload can fill in or replace it.
		/// Its number then links the approval to the refund. Approval is recorded only when all of
		/// these hold: posting succeeded, the fee is marked not refundable, an approval object was
		/// supplied, and the CDR configuration says fee refunds need approval for this
		/// application's product family.
		/// </summary>
		private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.TradeLicense.ISupervisorApproval objApproval)
		{
			Result result = Result.Success;
            // NewComponent is cast with as, so this can be null; the overload receives it by ref,
            // and the refund-number check below tolerates null.
            IRefundTransaction oRefundTrans = ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo) as IRefundTransaction;
            
			result += this.HandleRefundFee(CDRProductFamily.TradeLicense, 
				ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            // Configuration is looked up by the "CDR" key; if it is missing or is not a CDRConfig,
            // the approval step is skipped rather than failing.
            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            // The check is IsRefundable == false, so refunding a refundable fee never creates an
            // approval; only a non-refundable fee being refunded does.
            if (result.IsSuccess && oFee.IsRefundable == false &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundFeeRequiresApproval(CDRProductFamily) == true)
			{
				objApproval.ApprovalType = Welririx.CDR.TradeLicense.SupervisorOverType.RefundLine;
				// The approval's fee is identified by key and loaded by that key before the
				// approval is added.
				objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
				objApproval.Fee.LoadByKey();
				// Refund numbers greater than 1 are copied, and anything else becomes 1, including
				// a null refund transaction or a number of 0 or 1. For example, 7 stays 7 and 0
				// becomes 1.
				if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
					objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
				else
					objApproval.RefundTransaction.RefundTransactionNumber = 1;

				// The approval is added only after a successful refund posting, so a failed
				// posting produces no approval.
				result += objApproval.Add();
			}

			return result;
		}

		/// <summary>
		/// Project-family twin of the trade-license method above; the logic is identical apart from
		/// the Project approval and SupervisorOverType types, so a change to one normally belongs
		/// in both.
		/// </summary>
		private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.Project.ISupervisorApproval objApproval)
		{
            Result result = Result.Success;
            IRefundTransaction oRefundTrans = ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo) as IRefundTransaction;
            
            result += this.HandleRefundFee(CDRProductFamily.Project,
                ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            if (result.IsSuccess && oFee.IsRefundable == false &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundFeeRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.Project.SupervisorOverType.RefundLine;
                objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                objApproval.Fee.LoadByKey();
                if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

            return result;
		}

		/// <summary>
		/// Posts a deposit refund to the ledger. For escrow-account payments, it first records a
		/// refund transaction that pays Math.Abs(totalTranAmt) to refundToContact from the original
		/// escrow account and transaction, and types the ledger entry "DREF". Otherwise the entry
		/// stays "DRFO", and a second "OVER" entry with the negated amount is posted. The number of
		/// the successfully added ledger entry is appended to refundTransList.
		/// </summary>
		private Result AddTransactionsForRefundDeposit(IContact refundToContact, string budgetNo, decimal totalTranAmt, IFeePayment refundPayment, IFeeTransaction feeTran, ref ArrayList refundTransList)
		{
			Result result = Result.Success;
			// Server time is only the fallback; a transaction date on feeTran that differs from
			// NullDefault.DateTimeDefault takes precedence just below.
			DateTime dateTime = ServerApplication.GetDateNow() ;
			IRefundTransaction oRefundTrans = null;

			string transactionType = "DRFO";

			if( feeTran.TransactionDateTime != NullDefault.DateTimeDefault) 
			{
				dateTime = feeTran.TransactionDateTime;
			}

			if( refundPayment.PaymentMethod == ApplicationPaymentMethod.EscrowAccount )
			{
				// Only escrow-account refunds create a refund transaction; for every other payment
				// method oRefundTrans stays null for the rest of the method.
				oRefundTrans = ServerApplication.NewComponent( "Welririx.CDR.RefundTransaction", null, UserInfo ) as IRefundTransaction;
				if( oRefundTrans != null )
				{
					IFeePayment oFeePayment = ServerApplication.NewComponent( "Welririx.CDR.FeePayment", null, UserInfo ) as IFeePayment;
					if( oFeePayment != null )
					{
						if( feeTran.TransactionDateTime != NullDefault.DateTimeDefault) 
						{
							oRefundTrans.TransactionDateTime = feeTran.TransactionDateTime;
						}
						else
						{
							oRefundTrans.TransactionDateTime = dateTime;
						}

						if( refundPayment.PaymentMethod == ApplicationPaymentMethod.EscrowAccount )
						{
							oFeePayment.PaymentMethod = ApplicationPaymentMethod.EscrowAccount;
						}
						else
						{
							oFeePayment.PaymentMethod = ApplicationPaymentMethod.Check;
						}
						
						// The payment is made out to the refund recipient rather than the original
						// payer, and it reuses the original escrow account key and escrow
						// transaction number to tie the refund to that escrow record.
						oFeePayment.Contact.ContactKey = refundToContact.ContactKey;
						// The payment amount is forced positive; a totalTranAmt of -250.00 gives a
						// payment of 250.00, while the ledger entry below keeps the signed value.
						oFeePayment.PaymentAmount = Math.Abs(totalTranAmt);
						oFeePayment.Application.ApplicationKey = this.ApplicationKey;
						oFeePayment.EscrowAccount.EscrowAccountKey = refundPayment.EscrowAccount.EscrowAccountKey;
						oFeePayment.EscrowTransaction.TransactionNumber = refundPayment.EscrowTransaction.TransactionNumber;
						result += oRefundTrans.AddRefundTransaction( oFeePayment );
					}
					else
					{
						// Each component-creation failure is reported as an Error with the same
						// code 2290994; only the message text says which component could not be
						// created.
						result += new Result( this, 2290994, ResultSeverity.Error, "Unable to create a fee payment object in Application.AddTransactionsForRefundDeposit()." );
					}
				}
				else
				{
					result += new Result( this, 2290994, ResultSeverity.Error, "Unable to create a refund transaction object in Application.AddTransactionsForRefundDeposit()." );
				}
				// The type switches to "DREF" for every escrow refund, even when a component above
				// could not be created; in that case result has already failed, so the ledger step
				// below is skipped.
				transactionType = "DREF";
			}

			// The ledger entry is posted only if the escrow step, when it ran, succeeded.
			if (result.IsSuccess)
			{
				IFeeTransaction feeTransaction = ServerApplication.NewComponent<IFeeTransaction>();
				if( feeTransaction != null )
				{
					feeTransaction.TransactionDateTime = dateTime;
					feeTransaction.Authorization = feeTran.Authorization;
					feeTransaction.AdjustmentReason = feeTran.AdjustmentReason;
					feeTransaction.Comments = feeTran.Comments;	
					feeTransaction.Application.ApplicationKey = this.ApplicationKey;
					// The amount is stored with its sign as given, unlike the escrow payment
					// amount, which was made absolute.
					feeTransaction.Amount = totalTranAmt;
					feeTransaction.Fee.ApplicationFeeKey = feeTran.Fee.ApplicationFeeKey;
					feeTransaction.AssociatedPayment.PaymentKey = refundPayment.PaymentKey;
					feeTransaction.TransactionType = transactionType;
					feeTransaction.BudgetNumber.Code = budgetNo;
					// For non-escrow refunds oRefundTrans is null, so the associated refund number
					// is always 1; an escrow refund numbered 4 would link as 4.
					if( oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
						feeTransaction.AssociatedRefund.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
					else
						feeTransaction.AssociatedRefund.RefundTransactionNumber = 1;
					result += feeTransaction.AddTransaction( refundPayment, this.CDRProductFamily );
					if (result.IsSuccess)
					{
						// Only this entry's number goes into refundTransList; the "OVER" entry
						// posted below is not added to it.
						refundTransList.Add(feeTransaction.TransactionNumber);
					}
				}
				else
				{
					result += new Result( this, 2290994, ResultSeverity.Error, "Unable to create a fee transaction object in Application.AddTransactionsForRefundDeposit()." );
				}
			}

			// This branch is not gated on result.IsSuccess, so it is attempted even if the ledger
			// entry above failed, and its outcome is folded into the same result. With a
			// totalTranAmt of -250.00, it posts 250.00 typed "OVER".
			if( refundPayment.PaymentMethod != ApplicationPaymentMethod.EscrowAccount )
			{
				IFeeTransaction feeTransaction = ServerApplication.NewComponent<IFeeTransaction>();
				if( feeTransaction != null )
				{
					feeTransaction.TransactionDateTime = dateTime;
					feeTransaction.Comments = feeTran.Comments;
					feeTransaction.Application.ApplicationKey = this.ApplicationKey;
					feeTransaction.Amount = totalTranAmt * -1;
					feeTransaction.Fee.ApplicationFeeKey = 1;
					feeTransaction.AssociatedPayment.PaymentKey = refundPayment.PaymentKey;
					feeTransaction.TransactionType = "OVER";
					result += feeTransaction.AddTransaction( refundPayment, this.CDRProductFamily );
				}
				else
				{
					result += new Result( this, 2290994, ResultSeverity.Error, "Unable to create a fee transaction object in Application.AddTransactionsForRefundDeposit()." );
				}
			}

			return result;
		}

        
        /// <summary>
        /// Posts one refund fee transaction copying authorization, reason and comments from the
        /// user's transaction. Overpayments are posted as "OREF" with no fee key; deposit refunds
        /// are posted as "DREF" against the user's fee.
        /// </summary>
        private Result HandleRefund(RefundTransType RefundType, CDRProductFamily ProductFamily, IRefundTransaction oRefundTrans,
          string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran)
		{
            Result result = Result.Success;
            if (result.IsSuccess)
            {
                // An explicit cast is used rather than as, so a component of the wrong type throws
                // InvalidCastException; a null return skips posting, and the method still returns
                // success.
                IFeeTransaction oRefundTran = (IFeeTransaction)ServerApplication.NewComponent
                    ("Welririx.CDR.FeeTransaction", null, UserInfo);

                if (oRefundTran != null)
                {
                    oRefundTran.Authorization = oTran.Authorization;
                    oRefundTran.AdjustmentReason = oTran.AdjustmentReason;
                    oRefundTran.Comments = oTran.Comments;
                    // Same refund-number rule as elsewhere: a number above 1 is copied, and null,
                    // 0 or 1 gives 1.
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                        oRefundTran.AssociatedRefund.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    else
                        oRefundTran.AssociatedRefund.RefundTransactionNumber = 1;
                    // The application key comes from the supplied refund transaction when one
                    // exists; otherwise it is this application's own key.
                    oRefundTran.Application.ApplicationKey = (oRefundTrans != null) ? oRefundTrans.Application.ApplicationKey : this.ApplicationKey;
                    oRefundTran.AssociatedPayment.PaymentKey = oPayment.PaymentKey;
                    oRefundTran.Amount = dTotalTranAmt;
                    // A RefundType other than Overpayment or DepositAccount leaves the transaction
                    // type and fee key at whatever the new component already holds.
                    if (RefundType == RefundTransType.Overpayment)
                    {
                        oRefundTran.TransactionType = "OREF";
                    }
                    else if (RefundType == RefundTransType.DepositAccount)
                    {
                        // Only deposit-account refunds are charged against the user's fee;
                        // overpayment refunds carry no fee key.
                        oRefundTran.Fee.ApplicationFeeKey = oTran.Fee.ApplicationFeeKey;
                        oRefundTran.TransactionType = "DREF";
                    }

                    result += oRefundTran.AddTransaction(oPayment, ProductFamily);
                }
            }

			return result;
		}

		/// <summary>
		/// Business-license wrapper. It posts through the core HandleRefund with the
		/// BusinessLicense family. Then, for overpayment refunds only, it adds a RefundLine
		/// supervisor approval when an approval object is given and the CDR configuration requires
		/// approval of overpayment refunds for this application's product family. Deposit-account
		/// refunds never create an approval here.
		/// </summary>
		private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
            decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.BusinessLicense.ISupervisorApproval objApproval)
		{
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.BusinessLicense, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            // The approval is added only after a successful posting, so a failed refund leaves no
            // approval record.
            if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.BusinessLicense.SupervisorOverType.RefundLine;
                // For example, a refund numbered 3 links the approval to 3, while a null refund or
                // a number of 0 links it to 1.
                if (oRefund != null && oRefund.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

			return result;
		}

		/// <summary>
		/// Same flow as the business-license overload, using the TradeLicense family and
		/// TradeLicense approval types.
		/// </summary>
		private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
            decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.TradeLicense.ISupervisorApproval objApproval)
		{
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.TradeLicense, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.TradeLicense.SupervisorOverType.RefundLine;
                if (oRefund != null && oRefund.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

			return result;
		}

        /// <summary>
        /// Same flow as the business-license overload, using the Building family and Building
        /// approval types.
        /// </summary>
        private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
            decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.Building.ISupervisorApproval objApproval)
        {
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.Building, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.Building.SupervisorOverType.RefundLine;
                if (oRefund != null && oRefund.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

            return result;
        }

        /// <summary>
        /// Same flow as the business-license overload, using the Use family and Use approval types.
        /// </summary>
        private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
            decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.Use.ISupervisorApproval objApproval)
        {
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.Use, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.Use.SupervisorOverType.RefundLine;
                if (oRefund != null && oRefund.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

            return result;
        }

        /// <summary>
        /// Same flow as the business-license overload, using the CodeEnforcement family and
        /// CodeEnforcement approval types.
        /// </summary>
        private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
            decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.CodeEnforcement.ISupervisorApproval objApproval)
        {
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.CodeEnforcement, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.CodeEnforcement.SupervisorOverType.RefundLine;
                if (oRefund != null && oRefund.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

            return result;
        }

        /// <summary>
        /// Same flow as the business-license overload, using the Planning family and Planning
        /// approval types.
        /// </summary>
        private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
            decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.Planning.ISupervisorApproval objApproval)
        {
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.Planning, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

            CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

            if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
                objApproval != null && cdrConfig != null &&
                cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
            {
                objApproval.ApprovalType = Welririx.CDR.Planning.SupervisorOverType.RefundLine;
                if (oRefund != null && oRefund.RefundTransactionNumber > 1)
                    objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
                else
                    objApproval.RefundTransaction.RefundTransactionNumber = 1;

                result += objApproval.Add();
            }

            return result;
        }

		/// <summary>
		/// Same flow as the business-license overload, using the Project family and Project
		/// approval types; overloads are chosen by the approval interface type passed in.
		/// </summary>
		private Result HandleRefund(RefundTransType RefundType, string sBudgetNo, IRefundTransaction oRefund,
			decimal dTotalTranAmt, IFeePayment oPayment, IFeeTransaction oTran, Welririx.CDR.Project.ISupervisorApproval objApproval)
		{
            Result result = Result.Success;
            result += this.HandleRefund(RefundType, CDRProductFamily.Project, oRefund, sBudgetNo,
                dTotalTranAmt, oPayment, oTran);

			CDRConfig cdrConfig = ServerApplication.ConfigContext.GetConfig("CDR") as CDRConfig;

			if (result.IsSuccess && RefundType == RefundTransType.Overpayment &&
				objApproval != null && cdrConfig != null &&
				cdrConfig.RefundOverpaymentsRequiresApproval(CDRProductFamily) == true)
			{
				objApproval.ApprovalType = Welririx.CDR.Project.SupervisorOverType.RefundLine;
				if (oRefund != null && oRefund.RefundTransactionNumber > 1)
					objApproval.RefundTransaction.RefundTransactionNumber = oRefund.RefundTransactionNumber;
				else
					objApproval.RefundTransaction.RefundTransactionNumber = 1;

				result += objApproval.Add();
			}

			return result;
		}

        /// <summary>
        /// Clears the deposit balance on each selected fee inside one named transaction.
        /// SelectedDeposits must hold boxed int fee keys; null entries are skipped, and once any
        /// step fails the remaining entries are skipped too. For keys of 1 or less, the fee is not
        /// loaded, but ClearDepositBalance is still called on that fee object.
        /// </summary>
        public Result ClearDeposits(ArrayList SelectedDeposits, IFeeTransaction oUserTrans)
        {
            Result result = Result.Success;
            // The result of BeginTransaction replaces the initial success; if the transaction
            // cannot be started, nothing else is attempted and that result is returned.
            result = base.BeginTransaction("ClearDeposits");

            if (result.IsSuccess)
            {
                try
                {
                    foreach (object item in SelectedDeposits)
                    {
                        if (item != null && result.IsSuccess)
                        {
                            IFee oFee = (IFee)ServerApplication.NewComponent
                                ("Welririx.CDR.Fee", null, UserInfo);
                            // An item that is not a boxed int throws here, which lands in the
                            // catch block and rolls back every fee cleared so far.
                            oFee.ApplicationFeeKey = (int)item;
                            if (oFee.ApplicationFeeKey > 1)
                                result += oFee.LoadByKey();
							if ( result.IsSuccess )
							{
								// The same oUserTrans is passed to every fee in the batch.
								result += oFee.ClearDepositBalance(oUserTrans);
							}
                        }
                    }

                    // The commit happens only when every fee was cleared; any failure rolls back
                    // the whole batch, so a failure on one fee also undoes the earlier ones.
                    if (result.IsSuccess)
                    {
                        result += base.CommitTransaction("ClearDeposits");
                    }
                    else
                    {
                        result += base.RollBackTransaction("ClearDeposits");
                    }
                }
                catch (Exception theException)
                {
                    // An exception becomes a rollback plus a Fatal result carrying the exception,
                    // so callers receive a Result rather than a thrown error.
                    result += base.RollBackTransaction("ClearDeposits");
                    result += new Result(2768998,
                        ResultSeverity.Fatal, "An error occurred during clear deposits process", theException);
                }
            }

            return result;
        }
		
	}
}
