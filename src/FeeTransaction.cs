/*
 * Records, reverses and summarises fee transactions for applications, and also serves as a batch
 * task that runs a journal generation pass. New rows come from AddTransaction or
 * AddOverReverseTransaction, which fill in defaults and then call Add; Add, Update and Delete each
 * wrap the base operation in their own named database transaction. Reversal starts at
 * AddReverseTransactions, which reads the rows tied to a payment and calls ReverseRegularPayment
 * on a fresh component for each row. That call adds to the caller's running totals and to the last
 * entry of a shared OverReverse list. Run stores thread count and batch size in fields before
 * InitiateJournalRun reads them.
 */
namespace Welririx.CDR
{
    using Welririx.CDR.BatchProcesses.Journal;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Attributes;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Generation;
    using Welririx.Core.BatchProcessing;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Resources;
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable fee transaction component; the batch members (Run, TimeExpired, Halt) come from
    /// IBatchProcess, and the remaining members build on FeeTransactionBase.
    /// </summary>
    [Serializable]
    public class FeeTransaction : FeeTransactionBase, IFeeTransaction, IFeeTransactionBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IBatchProcess
    {
        /// <summary>
        /// Thread count taken from the scheduled task in Run and passed to the journal generator as
        /// its second argument.
        /// </summary>
        private short _threads;
        /// <summary>
        /// Batch size taken from the scheduled task in Run and passed to the journal generator as
        /// its first argument.
        /// </summary>
        private int _batch;
        /// <summary>
        /// Generator created by the most recent InitiateJournalRun; each run replaces it.
        /// </summary>
        private JournalsGenerator _journalsRunProcess;
        /// <summary>
        /// Task log created at the start of each Run and used to record the outcome of that run.
        /// </summary>
        public ITaskLog taskLog;

        public FeeTransaction()
        {
        }

        /// <summary>
        /// Serialization constructor; all state is restored by the base class.
        /// </summary>
        public FeeTransaction(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Web-only display text for a journal link.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.WebOnly)]
        public string ViewJournal
        {
            get
            {
                // Returns the localized "ViewJournal" text only when NeedsJournal is null, empty
                // or whitespace; any other value gives an empty string.
                if (string.IsNullOrWhiteSpace(this.NeedsJournal))
                {
                    return base.LoadLocalString("ViewJournal");
                }
                return "";
            }
        }

        /// <summary>
        /// Adds this transaction after filling defaults from the current user, the server clock
        /// and, for overpayment types, the template setup. It returns the result of Add.
        /// </summary>
        public Result AddTransaction()
        {
            Result dResult = Result.Success;

            // OPAY and OVER rows always get fee key 1, whatever fee was set before.
            if (this.TransactionType.CompareTo("OPAY") == 0 || this.TransactionType.CompareTo("OVER") == 0)
            {
                this.Fee.ApplicationFeeKey = 1;
            }
            
            // Reference keys below 1 are raised to 1 before the insert, so 0 or -3 becomes 1 while
            // 5 stays 5; the same rule holds for the refund number and the transfer application
            // below.
            if (this.DiscountPaymentRefTransNumber < 1)
                this.DiscountPaymentRefTransNumber = 1;

            if (this.AssociatedRefund.RefundTransactionNumber < 1)
                this.AssociatedRefund.RefundTransactionNumber = 1;

            if (this.OverpaymentTransferApplication.ApplicationKey < 1)
                this.OverpaymentTransferApplication.ApplicationKey = 1;

            // Every added row is stamped with the current employee and the server's current time,
            // never a value from the caller.
            this.TransactedBy = base.UserInfo.Employee;
            this.TransactionDateTime = ServerApplication.GetDateNow();

            if (this.TransactionType.CompareTo("OVER") == 0
                || this.TransactionType.CompareTo("OPAY") == 0
                || this.TransactionType.CompareTo("OREF") == 0)//if is creating OpenItem, update the budget number with template setup one
            {
                // For OVER, OPAY and OREF the budget number comes from the template setup loaded
                // for this product family. If the component is null, the load fails or it has no
                // overpayment budget number, the current budget number is kept. A failed load does
                // not stop the insert, because dResult is replaced by the result of Add.
                ITemplateSetup oTemplateSetup = ServerApplication.NewComponent("Welririx.CDR.TemplateSetup") as ITemplateSetup;
                if (oTemplateSetup != null)
                {
                    ((ITemplateSetupBase)oTemplateSetup).CDRProductFamily = CDRProductFamily;
                    dResult = oTemplateSetup.LoadByKey();
                    if (dResult.IsSuccess && ((ITemplateSetupBase)oTemplateSetup).OverpaymentBudgetNumber != null)
                    {
                        this.BudgetNumber = ((ITemplateSetupBase)oTemplateSetup).OverpaymentBudgetNumber;
                    }
                }
            }
            dResult = this.Add();
            return dResult;
        }

        /// <summary>
        /// Adds this transaction linked to the given payment and product family, with the same
        /// defaults as the parameterless overload.
        /// </summary>
        public Result AddTransaction(IFeePayment oPayment, CDRProductFamily ProductFamily)
        {
            Result dResult = Result.Success;

            this.AssociatedPayment.PaymentKey = oPayment.PaymentKey;
            this.CDRProductFamily = ProductFamily;

            if (this.TransactionType.CompareTo("OVER") == 0 || this.TransactionType.CompareTo("OPAY") == 0)
            {
                this.Fee.ApplicationFeeKey = 1;
            }

            // An application key of 1 or less is replaced by the payment's application, so a row
            // without its own application inherits it from the payment.
            if (this.Application.ApplicationKey <= 1)
                this.Application = oPayment.Application;
            
            this.TransactedBy = base.UserInfo.Employee;
            this.TransactionDateTime = ServerApplication.GetDateNow();
            // Unlike the other overload, the discount reference is always reset to 1 here, even if
            // a higher value was set.
            this.DiscountPaymentRefTransNumber = 1;

            if (this.AssociatedRefund.RefundTransactionNumber < 1)
                this.AssociatedRefund.RefundTransactionNumber = 1;

            if (this.OverpaymentTransferApplication.ApplicationKey < 1)
                this.OverpaymentTransferApplication.ApplicationKey = 1;

            if (this.TransactionType.CompareTo("OVER") == 0
                || this.TransactionType.CompareTo("OPAY") == 0
                || this.TransactionType.CompareTo("OREF") == 0)//if is creating OpenItem, update the budget number with template setup one
            {
                ITemplateSetup oTemplateSetup = ServerApplication.NewComponent("Welririx.CDR.TemplateSetup") as ITemplateSetup;
                if (oTemplateSetup != null)
                {
                    ((ITemplateSetupBase)oTemplateSetup).CDRProductFamily = ProductFamily;
                    dResult = oTemplateSetup.LoadByKey();
                    if (dResult.IsSuccess && ((ITemplateSetupBase)oTemplateSetup).OverpaymentBudgetNumber != null)
                    {
                        this.BudgetNumber = ((ITemplateSetupBase)oTemplateSetup).OverpaymentBudgetNumber;
                    }
                }
            }
            dResult = this.Add();
            return dResult;
        }

        /// <summary>
        /// Writes one negated copy of each row whose discount reference equals nPaymentKey, then
        /// refreshes the status of each affected fee. If no rows match, the NoDataFound result is
        /// returned unchanged.
        /// </summary>
        public Result AddDiscountReverseTransactions(int nPaymentKey, CDRProductFamily ProductFamily)
        {
            Result dResult = Result.Success;
            DataSetPager pager = null;
            dResult = this.GetTransactionsByAssociatedPayment(out pager, nPaymentKey, true);
            if (dResult.IsSuccess && dResult.Equals(Result.NoDataFound) == false)
            {
                IFeeTransaction iFeeTransaction;
                IFee ioFee;
                // Columns are read by position in the order GetTransactionsByAssociatedPayment
                // selects them: 1 application, 2 fee, 3 budget code, 5 amount, 6 type, 7 discount
                // applied, 8 discount reference. Columns 0 (transaction number) and 4 (date) are
                // not copied.
                foreach (DataRow dataRow in pager.Tables[0].Rows)
                {
                    // After the first failure the remaining rows are skipped but still iterated,
                    // and that failure is returned. Rows already added stay, because each Add
                    // commits its own transaction.
                    if (dResult.IsSuccess)
                    {
                        iFeeTransaction = ServerApplication.NewComponent("Welririx.CDR.FeeTransaction") as IFeeTransaction;
                        if (iFeeTransaction != null)
                        {
                            if (dataRow[1] != DBNull.Value)
                                iFeeTransaction.Application.ApplicationKey = GetProvider().GetInt(dataRow[1]);
                            if (dataRow[2] != DBNull.Value)
                                iFeeTransaction.Fee.ApplicationFeeKey = GetProvider().GetInt(dataRow[2]);
                            if (dataRow[3] != DBNull.Value)
                                iFeeTransaction.BudgetNumber.Code = ((string)dataRow[3]);

                            if (dataRow[5] != DBNull.Value)
                                iFeeTransaction.Amount = ((decimal)dataRow[5]);
                            if (dataRow[6] != DBNull.Value)
                                iFeeTransaction.TransactionType = ((string)dataRow[6]);
                            if (dataRow[7] != DBNull.Value)
                                iFeeTransaction.DiscountFeeApplied = GetProvider().GetInt(dataRow[7]);
                            if (dataRow[8] != DBNull.Value)
                                iFeeTransaction.DiscountPaymentRefTransNumber = GetProvider().GetInt(dataRow[8]);

                            if (iFeeTransaction.DiscountPaymentRefTransNumber < 1)
                                iFeeTransaction.DiscountPaymentRefTransNumber = 1;

                            // Reason, authorization and comments come from this instance, so the
                            // caller sets them once before the call and every reversal row shares
                            // them.
                            iFeeTransaction.AdjustmentReason = this.AdjustmentReason;
                            iFeeTransaction.Authorization = this.Authorization;
                            iFeeTransaction.Comments = this.Comments;

                            iFeeTransaction.CDRProductFamily = ProductFamily;

                            if (iFeeTransaction.AssociatedRefund.RefundTransactionNumber < 1)
                                iFeeTransaction.AssociatedRefund.RefundTransactionNumber = 1;
                            if (iFeeTransaction.OverpaymentTransferApplication.ApplicationKey < 1)
                                iFeeTransaction.OverpaymentTransferApplication.ApplicationKey = 1;
                            
                            iFeeTransaction.TransactedBy = base.UserInfo.Employee;
                            iFeeTransaction.TransactionDateTime = ServerApplication.GetDateNow();
                            
                            //make the amount negative to reverse the discounted fee amount paid
                            iFeeTransaction.Amount = iFeeTransaction.Amount * ((decimal)-1.0);
                            
                            if (iFeeTransaction.DiscountFeeApplied <= 1)
                            {
                                dResult = iFeeTransaction.Add();
                            }
                            else
                            {
                                dResult = iFeeTransaction.Add();
                            }

                            // The fee status update runs only for fee keys above 1, and its result
                            // replaces dResult, so a failed update also stops the remaining rows.
                            if (dResult.IsSuccess)
                            {
                                ioFee = ServerApplication.NewComponent("Welririx.CDR.Fee") as IFee;
                                if (ioFee != null && iFeeTransaction.Fee.ApplicationFeeKey > 1)
                                {
                                    ioFee.ApplicationFeeKey = iFeeTransaction.Fee.ApplicationFeeKey;
                                    dResult = ioFee.UpdateFeeStatusBaseOnBalances();
                                }
                            }
                        }
                    }
                }
            }
            return dResult;
        }

        /// <summary>
        /// Returns a critical result when the fee has a transaction whose payment is a pending
        /// deposit payment and differs from nPaymentKey; otherwise it returns the last load result
        /// or Success.
        /// </summary>
        private Result CheckBeforeReversePayments(int nApFeeKey, int nPaymentKey)
        {
            Result dResult = Result.Success;
            IFee ioFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee");
            // When either key is 1 or less, nothing is checked and Success is returned.
            if (ioFee != null && nApFeeKey > 1 && nPaymentKey > 1)
            {
                ioFee.ApplicationFeeKey = nApFeeKey;
                dResult = ioFee.LoadByKey();
                if (dResult.IsSuccess)
                {
                    dResult = ioFee.FeeTransactions.Load();
                    if (dResult.IsSuccess)
                    {
                        // Each transaction in the fee's collection is reloaded by key before its
                        // payment method and status are read.
                        foreach (IFeeTransaction o in ioFee.FeeTransactions)
                        {
                            dResult = o.LoadByKey();
                            if (dResult.IsSuccess && o.AssociatedPayment.PaymentKey != nPaymentKey
                                && o.AssociatedPayment.PaymentMethod == ApplicationPaymentMethod.DepositPayment
                                && o.AssociatedPayment.PaymentStatus == PaymentStatus.Pending)
                            {
                                dResult = new Result(1437996L, ResultSeverity.Critical,
                                    "Cannot reverse this payment because it has associated deposit payments. Reverse the deposit payments.");
                                // The first blocking transaction ends the scan, and its result is
                                // what the caller sees.
                                break;
                            }
                        }
                    }
                }
            }  
            return dResult;
        }

        /// <summary>
        /// Reverses every row tied to this instance's payment key. Reversed amounts are added to
        /// dmAmtReversed, unapplied overpayments to dmUnappliedOverpay, and per-application totals
        /// to OverReverseList.
        /// </summary>
        public Result AddReverseTransactions(ref decimal dmAmtReversed, ref decimal dmUnappliedOverpay,
            ref ArrayList OverReverseList)
        {
            Result dResult = Result.Success;
            DataSetPager pager = null;
            // Passing false filters on AssociatedPayment instead of the discount reference.
            dResult = this.GetTransactionsByAssociatedPayment(out pager,
                                                        this.AssociatedPayment.PaymentKey, false);
            if (dResult.IsSuccess && dResult.Equals(Result.NoDataFound) == false)
            {
                IFeeTransaction iFeeTransaction;
                OverReverse oOverReverse;
                // Rows arrive ordered by application and then transaction number. The OverReverse
                // entry for an application is appended when its first row is seen, so the last
                // list entry normally belongs to the current row's application. Example: rows for
                // applications 10, 10, 12 give lists [10], [10] and [10, 12], and the third row
                // updates the entry for 12.
                foreach (DataRow dataRow in pager.Tables[0].Rows)
                {
                    if (dResult.IsSuccess)
                    {
                        iFeeTransaction = ServerApplication.NewComponent("Welririx.CDR.FeeTransaction") as IFeeTransaction;
                        if (iFeeTransaction != null)
                        {
                            //combine all application, fee, budgetnumber, amount, and transaction type
                            if (dataRow[1] != DBNull.Value)
                                iFeeTransaction.Application.ApplicationKey = GetProvider().GetInt(dataRow[1]);
                            if (dataRow[2] != DBNull.Value)
                                iFeeTransaction.Fee.ApplicationFeeKey = GetProvider().GetInt(dataRow[2]);
                            if (dataRow[3] != DBNull.Value)
                                iFeeTransaction.BudgetNumber.Code = ((string)dataRow[3]);

                            if (dataRow[5] != DBNull.Value)
                                iFeeTransaction.Amount = ((decimal)dataRow[5]);
                            if (dataRow[6] != DBNull.Value)
                                iFeeTransaction.TransactionType = ((string)dataRow[6]);
                            if (dataRow[7] != DBNull.Value)
                                iFeeTransaction.DiscountFeeApplied = GetProvider().GetInt(dataRow[7]);
                            if (dataRow[8] != DBNull.Value)
                                iFeeTransaction.DiscountPaymentRefTransNumber = GetProvider().GetInt(dataRow[8]);

                            // The deposit check runs before anything is written for the row; a
                            // blocking result skips the row, and every later row is then skipped
                            // by the IsSuccess test above.
                            dResult = CheckBeforeReversePayments(iFeeTransaction.Fee.ApplicationFeeKey, this.AssociatedPayment.PaymentKey);
                            if (dResult.IsSuccess)
                            {
                                iFeeTransaction.AdjustmentReason = this.AdjustmentReason;
                                iFeeTransaction.Authorization = this.Authorization;
                                iFeeTransaction.Comments = this.Comments;
                                iFeeTransaction.CDRProductFamily = this.CDRProductFamily;
                                iFeeTransaction.TransactedBy = base.UserInfo.Employee;
                                iFeeTransaction.TransactionDateTime = ServerApplication.GetDateNow();

                                // Each reversal row keeps the original payment key, so the
                                // reversals can be found again by that payment.
                                iFeeTransaction.AssociatedPayment.PaymentKey = this.AssociatedPayment.PaymentKey;
                                
                                if (iFeeTransaction.AssociatedRefund.RefundTransactionNumber < 1)
                                    iFeeTransaction.AssociatedRefund.RefundTransactionNumber = 1;
                                if (iFeeTransaction.OverpaymentTransferApplication.ApplicationKey < 1)
                                    iFeeTransaction.OverpaymentTransferApplication.ApplicationKey = 1;
                                //update overreverse array
                                oOverReverse = new OverReverse();
                                if (oOverReverse != null)
                                {
                                    oOverReverse.BudgetNumber = iFeeTransaction.BudgetNumber.Code;
                                    oOverReverse.ApplicationKey = iFeeTransaction.Application.ApplicationKey;
                                    // Only one entry per application key is kept, even when that
                                    // application has many rows.
                                    if (IsOverReverseInList(OverReverseList, oOverReverse.ApplicationKey) == false)
                                    {
                                        OverReverseList.Add(oOverReverse);
                                    }
                                }

                                // The reversal uses this instance's product family for the balance
                                // lookup, not the family stored on the row.
                                dResult = iFeeTransaction.ReverseRegularPayment(ref dmAmtReversed, ref dmUnappliedOverpay,
                                    CDRProductFamily, ref OverReverseList);
                            }
                        }
                    }
                }
            }
            return dResult;
        }

        /// <summary>
        /// Handles one row during a payment reversal according to its type. FPAY, DPAY and DEP rows
        /// are added with a negated amount; overpayment rows are only added to totals. Other types
        /// return Success with no effect.
        /// </summary>
        public Result ReverseRegularPayment(ref decimal dmAmtReversed, ref decimal dmUnappliedOverpay,
            CDRProductFamily ProductFamily, ref ArrayList OverReverseList)
        {
            Result dResult = Result.Success;

            // The list size is read on entry, and the code below updates the entry at index size
            // minus 1.
            int iArraySize = OverReverseList.Count;

            if (this.TransactionType.CompareTo("FPAY") == 0 || this.TransactionType.CompareTo("DPAY") == 0
                || this.TransactionType.CompareTo("DEP") == 0) //ensure to look only at amount paid and reversed
            {
                decimal dmPaymentAmt = (decimal)0.0;
                decimal dmTotalDue = (decimal)0.0;
                // Slot 1 of iBalanceInfo holds the fee key and slot 2 the payment key, and slot 1
                // of dBalances is read back. The flags value passed is 6, from 2 plus 4.
                decimal[] dBalances = new decimal[15]; int[] iBalanceInfo = new int[15];
                if (iBalanceInfo != null && dBalances != null)
                {
                    iBalanceInfo.SetValue(this.Fee.ApplicationFeeKey, 1);
                    iBalanceInfo.SetValue(this.AssociatedPayment.PaymentKey, 2);

                    dResult = this.Application.GetAllBalances(dBalances,
                        (APFeeBalanceFlags)2 + 4,
                        iBalanceInfo, ProductFamily);
                    // If the balance lookup fails, dmPaymentAmt stays 0 and the failure stays in
                    // dResult. The insert below still runs, and its result replaces dResult.
                    if (dResult.IsSuccess)
                    {
                        dmPaymentAmt = dBalances[1];
                    }
                }

                // An amount of 40.00 becomes -40.00 here.
                this.Amount = this.Amount * ((decimal)-1.0);     //make the amount negative

                // Only FPAY is limited by the balance. Example: amount -40.00 and balance 50.00
                // give dmTotalDue -50.00, which is lower, so the amount becomes -50.00. With
                // balance 30.00 the amount stays -40.00.
                if (this.TransactionType.CompareTo("FPAY") == 0)
                {
                    dmTotalDue = dmPaymentAmt * ((decimal)-1.0);     //make the amount negative
                    if (dmTotalDue < this.Amount)
                    {
                        this.Amount = dmTotalDue;
                    }
                }

                // A zero amount writes nothing and changes no totals.
                if (this.Amount != (decimal)0.0)//reverse only fee transactions if there is amount to reverse
                {
                    dResult = this.Add();
                    // Escrow FPAY reversals also post a matching escrow transaction using this
                    // row's time, employee and negative amount. Results are combined with +=, so
                    // an escrow failure is reported along with the insert result.
                    if (this.AssociatedPayment.PaymentMethod == ApplicationPaymentMethod.EscrowPayment && this.TransactionType.Equals("FPAY"))
                    {
                        IEscrowAccount oEA;
                        IEscrowTransaction oET;
                        oEA = ServerApplication.NewComponent("Welririx.Resources.EscrowAccount") as IEscrowAccount;
                        oET = ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction") as IEscrowTransaction;
                        if (oEA != null && oET != null)
                        {
                            oET.TransactionNumber = this.AssociatedPayment.EscrowTransaction.TransactionNumber;
                            dResult += oET.LoadByKey();
                            if (dResult.IsSuccess)
                            {
                                oET.TransactionDateTime = TransactionDateTime;
                                oET.TransactionBy = TransactedBy;
                                oET.TransactionAmount = Amount;
                                oET.TransactionType = (EscrowTransactionType)102;//escFeeRefund  #PUNCH#421 added cast to new type value
                                dResult += oEA.AddCDRFeeRefundTransaction(ref oET);
                            }
                        }
                    }
                    if (dResult.IsSuccess)
                    {
                        // The totals change only when the list has entries; with an empty list the
                        // row is added but dmAmtReversed is not changed.
                        if (iArraySize > 0)
                        {
                            ((OverReverse)OverReverseList[iArraySize - 1]).AmountReversed +=
                                this.Amount;

                            dmAmtReversed = dmAmtReversed + Amount;
                        }
                        if (dResult.IsSuccess)
                        {
                            // The fee status is refreshed from balances after a successful
                            // reversal, and only for fee keys above 1.
                            IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee");
                            if (oFee != null && this.Fee.ApplicationFeeKey > 1)
                            {
                                oFee.ApplicationFeeKey = this.Fee.ApplicationFeeKey;
                                dResult = oFee.UpdateFeeStatusBaseOnBalances();
                            }
                        }
                    }
                }
            }
                /* #1217: Added OXFR trans type in this reversal policy.
                 */
            else if (this.TransactionType.CompareTo("OPAY") == 0 || this.TransactionType.CompareTo("OVER") == 0
                || this.TransactionType.CompareTo("OREF") == 0 || this.TransactionType.CompareTo("OXFR") == 0) //overpayment related transactions
            {
                // Overpayment rows are not reversed one by one. Their amounts, with sign
                // unchanged, are added to the last entry's UnappliedOverpay and to
                // dmUnappliedOverpay, the latter even when the list is empty.
                if (iArraySize > 0)
                {
                    ((OverReverse)OverReverseList[iArraySize - 1]).UnappliedOverpay +=
                        this.Amount;

                    // An OVER row always replaces the entry's budget code. An OXFR row replaces it
                    // only when its amount is below -0.005, so -0.01 counts while -0.004 and any
                    // positive amount do not.
                    if (this.TransactionType.CompareTo("OVER") == 0)
                    {
                        ((OverReverse)OverReverseList[iArraySize - 1]).BudgetNumber = this.BudgetNumber.Code;//use the previously saved one - #1089
                    }
                    else if (this.TransactionType.CompareTo("OXFR") == 0 && this.Amount < (decimal)-0.005)
                    {
                        ((OverReverse)OverReverseList[iArraySize - 1]).BudgetNumber = this.BudgetNumber.Code;//use the previously saved one - #1089
                    }
                }

                dmUnappliedOverpay = dmUnappliedOverpay + this.Amount;                
            }
            return dResult;
        }

        /// <summary>
        /// Adds one OPAY row that offsets the unapplied overpayment collected for an application.
        /// It uses the entry's application key and budget code rather than the template setup
        /// budget that AddTransaction uses.
        /// </summary>
        public Result AddOverReverseTransaction(OverReverse OverReverse)
        {
            Result dResult = Result.Success;
            decimal dmAmt = (decimal)0.0;

            this.Application.ApplicationKey = OverReverse.ApplicationKey;
            // An unapplied total of -75.50 gives an OPAY amount of 75.50; a positive total would
            // give a negative amount.
            dmAmt = OverReverse.UnappliedOverpay * ((decimal)-1.0); //make the amount +'ve
            Amount = dmAmt;
            BudgetNumber.Code = OverReverse.BudgetNumber;
            TransactionType = "OPAY";
            TransactedBy = base.UserInfo.Employee;
            TransactionDateTime = ServerApplication.GetDateNow();
            if (DiscountPaymentRefTransNumber < 1)
                DiscountPaymentRefTransNumber = 1;
            if (AssociatedRefund.RefundTransactionNumber < 1)
                AssociatedRefund.RefundTransactionNumber = 1;

            if (this.OverpaymentTransferApplication.ApplicationKey < 1)
                this.OverpaymentTransferApplication.ApplicationKey = 1;

            dResult = this.Add();
            return dResult;
        }

        /// <summary>
        /// Returns, for this fee, one row per payment key and budget code with the summed FREF and
        /// FPAY amounts. Only negative sums are kept, payments with status 'A' are excluded, and
        /// rows are ordered by payment key.
        /// </summary>
        public Result GetFeeTransactionsToRefund(out DataSet ds)
        {
            Result dResult = Result.Success;
            ds = null;

            string sSQL = "SELECT T.APPAYKEY, B.CODE AS BGTNO, SUM(T.TRNAMT) SUMAMT";
            sSQL += " FROM CDR.APTRN T, CDR.APPAYMENT P, RESOURCES.BUDGETNUMBER B";
            sSQL += " WHERE T.BGTNOKEY = B.BUDGETNUMBERKEY ";
            // The fee key is written into the SQL text as its integer value.
            sSQL += " AND T.APPAYKEY = P.APPAYKEY AND T.APFEEKEY = " + this.Fee.ApplicationFeeKey;
            sSQL += " AND T.TRNTYPE IN ('FREF', 'FPAY')";
            sSQL += " AND P.STAT <> 'A'";
            sSQL += " GROUP BY T.APPAYKEY, B.CODE";
            sSQL += " HAVING SUM( T.TRNAMT ) < 0.0";
            sSQL += " ORDER BY T.APPAYKEY";

            // The query runs on the user's default provider; ds stays null until ExecSQL assigns
            // it.
            dResult = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, sSQL, null, out ds);
            return dResult;
        }

        /// <summary>
        /// Returns, for this application, the negative sums of OPAY, OREF, OVER and OXFR amounts
        /// per payment key and budget code. Payments with status 'A' are excluded.
        /// </summary>
        public Result GetFeeTransactionsToTransfer(out DataSet ds)
        {
            Result dResult = Result.Success;
            ds = null;

//            FIND  PREVIOUS OVERPAYMENT APTRNS rows
            string sSQL = "SELECT T.APPAYKEY, B.CODE AS BGTNO, SUM(T.TRNAMT) SUMAMT";
            sSQL += " FROM CDR.APTRN T, CDR.APPAYMENT P, RESOURCES.BUDGETNUMBER B";
            sSQL += " WHERE T.BGTNOKEY = B.BUDGETNUMBERKEY ";
            sSQL += " AND T.APPAYKEY = P.APPAYKEY AND T.APKEY = " + this.Application.ApplicationKey;
            sSQL += " AND T.TRNTYPE IN ('OPAY', 'OREF', 'OVER', 'OXFR')";
            sSQL += " AND P.STAT <> 'A'";
            sSQL += " GROUP BY T.APPAYKEY, B.CODE";
            sSQL += " HAVING SUM( T.TRNAMT ) < 0.0";
            sSQL += " ORDER BY T.APPAYKEY";

            dResult = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, sSQL, null, out ds);
            return dResult;
        }

        /// <summary>
        /// Builds the same query as GetFeeTransactionsToTransfer, so both return the same rows for
        /// the same application key.
        /// </summary>
        public Result GetOverpaymentTransactionsToRefund(out DataSet ds)
        {
            Result dResult = Result.Success;
            ds = null;

            string sSQL = "SELECT T.APPAYKEY, B.CODE AS BGTNO, SUM(T.TRNAMT) SUMAMT";
            sSQL += " FROM CDR.APTRN T, CDR.APPAYMENT P, RESOURCES.BUDGETNUMBER B";
            sSQL += " WHERE T.BGTNOKEY = B.BUDGETNUMBERKEY ";
            sSQL += " AND T.APPAYKEY = P.APPAYKEY AND T.APKEY = " + this.Application.ApplicationKey;
            sSQL += " AND T.TRNTYPE IN ('OPAY', 'OREF', 'OVER', 'OXFR')";
            sSQL += " AND P.STAT <> 'A'";
            sSQL += " GROUP BY T.APPAYKEY, B.CODE";
            sSQL += " HAVING SUM( T.TRNAMT ) < 0.0";
            sSQL += " ORDER BY T.APPAYKEY";

            dResult = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, sSQL, null, out ds);
            return dResult;
        }

        /// <summary>
        /// Returns the negative sums of DPAY, DREF, DEP and DRFO amounts per payment, fee and
        /// budget code. Only payments with status 'P' are included.
        /// </summary>
        public Result GetDepositTransactionsToRefund(out DataSet ds)
        {
            Result dResult = Result.Success;
            ds = null;

            //            FIND  PREVIOUS DEPOSIT APTRNS rows
            string sSQL = "SELECT P.APPAYKEY, B.CODE AS BGTNO, SUM(T.TRNAMT) SUMAMT, T.APFEEKEY";
            sSQL += " FROM CDR.APTRN T, CDR.APPAYMENT P, CDR.APFEE F, RESOURCES.BUDGETNUMBER B";
            sSQL += " WHERE T.BGTNOKEY = B.BUDGETNUMBERKEY ";
            sSQL += " AND T.APPAYKEY = P.APPAYKEY AND T.APFEEKEY = F.APFEEKEY";
            // A row matches when its own fee is this fee or when its fee's INITDEPFEEKEY points to
            // this fee. The fee key is added as a fourth column, so one payment can return several
            // rows.
            sSQL += " AND ( T.APFEEKEY = " + this.Fee.ApplicationFeeKey;
            sSQL += " OR F.INITDEPFEEKEY = " + this.Fee.ApplicationFeeKey + ")";
            sSQL += " AND T.TRNTYPE IN ('DPAY', 'DREF', 'DEP', 'DRFO')";
            
            sSQL += " AND P.STAT = 'P'";
            sSQL += " GROUP BY P.APPAYKEY, T.APFEEKEY, B.CODE";
            sSQL += " HAVING SUM( T.TRNAMT ) < 0.0";
            sSQL += " ORDER BY P.APPAYKEY, T.APFEEKEY";

            dResult = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, sSQL, null, out ds);

            return dResult;
        }

        /// <summary>
        /// Loads fee transactions for one payment key into a pager. The key is matched against the
        /// discount reference when bDiscount is true and against the associated payment otherwise.
        /// </summary>
        private Result GetTransactionsByAssociatedPayment(out DataSetPager dsReturn, int nPaymentKey, bool bDiscount)
        {
            Result dResult = Result.Success;
            dsReturn = null;

            // The order of these columns fixes the positional indices 0 to 8 that both reversal
            // methods read, so adding or reordering columns shifts every dataRow index they use.
            DBOperativeCollection myFilterColumns = new DBOperativeCollection();            
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.TransactionNumber"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Application"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Fee"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.BudgetNumber.Code"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.TransactionDateTime"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Amount"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.TransactionType"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.DiscountFeeApplied"));
            myFilterColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.DiscountPaymentRefTransNumber"));
            DBOperativeCollection myCollectionAnd = new DBOperativeCollection();			//DBOperative Collection

            if (bDiscount)
            {
                myCollectionAnd.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.DiscountPaymentRefTransNumber",
                    ComparisonOperator.Equal, nPaymentKey));
            }
            else
            {
                myCollectionAnd.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.AssociatedPayment",
                    ComparisonOperator.Equal, nPaymentKey));
            }

            DBOperativeCollection myOrderBy = new DBOperativeCollection();			//DBOperative Collection
            // Ordering by application first keeps each application's rows together, which the
            // last-entry updates in ReverseRegularPayment depend on.
            myOrderBy.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Application"));
            myOrderBy.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.TransactionNumber"));

            //Data Source
            DataSetPager pager = null;
            DataSource myDataSource = new DataSource();
            SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;

            // The schema is built from FeeTransaction and extended with its BudgetNumber so that
            // BudgetNumber.Code can be selected. Each step runs only if the previous one
            // succeeded.
            dResult = schemaLoader.GenerateSchemaByCommonID("CDR", "FeeTransaction", ref schema);
            if (dResult.IsSuccess)
                dResult = schemaLoader.AddToSchemaByCommonID("CDR", "FeeTransaction.BudgetNumber", ref schema);
            if (dResult.IsSuccess)
                dResult = myDataSource.Init(schema, UserInfo.UsersDefaultProvider);

            if (dResult.IsSuccess)
                dResult = myDataSource.Select_AsSingleTable(myFilterColumns, myCollectionAnd,
                myOrderBy, 0, 0, ref pager);

            // dsReturn is set only on success; on any failure it stays null and callers must test
            // the result first.
            if (dResult.IsSuccess)
                dsReturn = pager;

            return dResult;
        }

        /// <summary>
        /// Linear scan returning true at the first entry with the given application key; an empty
        /// list returns false.
        /// </summary>
        private bool IsOverReverseInList(ArrayList OverReverseList, int nApKey)
        {
            bool bFound = false;
            for (int i = 0; i < OverReverseList.Count; i++)
            {
                if (((OverReverse)OverReverseList[i]).ApplicationKey == nApKey)
                {
                    bFound = true;
                    break;
                }
            }
            return bFound;
        }

        /// <summary>
        /// Inserts this row inside its own named transaction. It commits on success and rolls back
        /// on a failed result or an exception. If the transaction cannot begin, that result is
        /// returned and nothing is written.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("A_1014_1437");
            if (result.IsSuccess)
            {
                try
                {
                    // Math.Round uses banker's rounding by default, so 2.345 is stored as 2.34 and
                    // 2.355 as 2.36.
                    this.Amount = Math.Round(this.Amount, 2);                       
                    result = base.AddInternal();

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("A_1014_1437");
                    }
                    else
                    {
                        result += base.RollBackTransaction("A_1014_1437");
                    }
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("A_1014_1437");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates this row with the same rounding and the same commit or rollback pattern as Add,
        /// under its own transaction name.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("U_1014_1437");
            if (result.IsSuccess)
            {
                try
                {
                    this.Amount = Math.Round(this.Amount, 2);                       

                    result = base.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1014_1437");
                    }
                    else
                    {
                        result += base.RollBackTransaction("U_1014_1437");
                    }
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("U_1014_1437");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes this row inside a named transaction; unlike Add and Update, the amount is not
        /// rounded.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("D_1014_1437");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("D_1014_1437");
                    }
                    else
                    {
                        result += base.RollBackTransaction("D_1014_1437");
                    }
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("D_1014_1437");
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Batch entry point. It reads thread count and batch size from the scheduled task, runs
        /// the journal generation and writes a Completed or Error entry to the task log for the
        /// schedule.
        /// </summary>
        public Result Run(IWelririxBatchTask taskRunner)
        {
            Result dResult = Result.Success;

            try
            {
                // A new task log is created on every run; if creation throws, the exception is
                // caught below and no log entry is written.
                taskLog = ServerApplication.NewComponent<ITaskLog>();

                if (dResult.IsSuccess)
                {
                    _threads = taskRunner.Schedule.Task.GetThreadCount();
                    _batch = taskRunner.Schedule.Task.GetBatchSize();
                    dResult += InitiateJournalRun();
                }

                if (dResult.IsSuccess)
                {
                    dResult += taskLog.AddLog(taskRunner.Schedule.ScheduleKey, "Completed", "CDR Journal Run Completed.");
                }
                else
                {
                    // The error entry includes the combined description of every failure collected
                    // so far.
                    dResult += taskLog.AddLog(taskRunner.Schedule.ScheduleKey, "Error", "CDR Journal Run Error - " + dResult.Description);
                }
            }
            catch (ResultException ex)
            {
                dResult += ex.Result;
            }
            catch (Exception ex)
            {
                dResult += new Result(this, 1437995L, ResultSeverity.Error, ex);
            }

            return dResult;
        }

        /// <summary>
        /// Builds a new generator from the stored batch size and thread count, runs Generate and
        /// merges its LastInvocationResult. Run must set both fields first, or they keep their
        /// previous or default values.
        /// </summary>
        private Result InitiateJournalRun()
        {
            var dResult = Result.Success;
            try
            {
                _journalsRunProcess = new JournalsGenerator(_batch, _threads);
                _journalsRunProcess.Generate();
                dResult += _journalsRunProcess.LastInvocationResult;
                return dResult;
            }
            catch (Exception ex)
            {
                dResult += new Result(this, 1437995L, ResultSeverity.Error, ex);
            }
            return dResult;
        }

        /// <summary>
        /// Returns Success without any other action; a generation pass already running is not
        /// touched.
        /// </summary>
        public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
        {
            Result dResult = Result.Success;
            return dResult;
        }

        /// <summary>
        /// Returns Success without any other action; nothing is signalled to the running generator.
        /// </summary>
        public Result Halt(IWelririxBatchTask p_TaskRunner)
        {
            Result dResult = Result.Success;
            return dResult;
        }

    }
}
