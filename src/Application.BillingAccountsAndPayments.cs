/*
 * Moves a CDR application's fees to another billing account, finds the active account from an
 * applicant's location and identity keys, checks whether that account would change, and applies
 * payments to selected fees. Throughout, a key of 1 or less counts as "not set". Account transfer
 * and payment application each run inside a named transaction. That transaction is committed only
 * while the accumulated Result is still successful and is rolled back otherwise. The public
 * account lookup passes create=true, while the change check passes create=false. The payment
 * overloads that take typed collections wrap them in ComponentLists and delegate to the
 * ComponentList overloads, which validate methods, fetch the default batch and add each payment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Data.Paging;
using Welririx.Billing;
using Welririx.Resources;

namespace Welririx.CDR
{
    /// <summary>
    /// The main CDR application class.
    /// </summary>
    public partial class Application: ApplicationBase
    {
        /// <summary>
        /// Moves a business process to another BillingAccount
        /// </summary>
        /// <param name="nNewAccountKey">Key identifying the new Billing Account</param>
        /// <param name="sAccountChangeReason">Comments on the account change</param>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public Result ProcessBillingAccountTransfer(int nNewAccountKey, string sAccountChangeReason, BillingAccountChangeTransferType transferType)
        {
            // Results are accumulated with += and each later stage is guarded by IsSuccess, so the
            // first failing stage skips everything after it and leads to the rollback branch.
            Result ret = Result.Success;
            // The same id is passed to BeginTransaction, CommitTransaction and RollBackTransaction
            // so all three act on one transaction.
            const string TransactionId = "CmnProcessBillAcctTrnsfr";
            string logType;

            // Target keys of 0 or 1 count as no account, so such a call returns Success without
            // doing any work.
            if (ret.IsSuccess && nNewAccountKey > 1 )
            {
                // Checked before the transaction is opened, so a missing transfer type fails
                // without starting any database work.
                if (transferType == BillingAccountChangeTransferType.NotSelected)
                {
                    string message = LoadLocalString("ProcessBillAcctTransferNoTransferTypeMsg");
                    ret += new Result(2290969, ResultSeverity.Error, message);
                }
                if (ret.IsSuccess)
                {
                    // Opened only after validation passes; the fee moves, the audit logs and the
                    // account update all run inside this one transaction.
                    ret += BeginTransaction(TransactionId);
                }
                if (ret.IsSuccess)
                {
                    try
                    {
                        // CDR related objects (y) - account setup
                        IFeeCollection r1fees = ServerApplication.NewComponent<IFeeCollection>();
                        r1fees.MaxRecords = 0;

                        IFeeCollection r2fees = ServerApplication.NewComponent<IFeeCollection>();
                        r2fees.MaxRecords = 0;

                        IFeeCollection r3fees = ServerApplication.NewComponent<IFeeCollection>();
                        r3fees.MaxRecords = 0;

                        IFeeCollection trustfees = ServerApplication.NewComponent<IFeeCollection>();
                        trustfees.MaxRecords = 0;

                        // Fees are moved one class at a time in a fixed order: Regular, Regular2,
                        // Regular3, then Trust. Each loop stops at the first failing fee, and
                        // later classes are not even loaded once ret has failed.
                        r1fees.Load<IFee>(fee => fee.Application.ApplicationKey == ApplicationKey
                            && fee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.Regular);
                        foreach (IFee fee in r1fees)
                        {
                            // Each fee receives the current Account and the target key and
                            // performs its own move; the result is accumulated so a failure stops
                            // the loop.
                            ret += fee.ProcessBillingAccountTransfer(Account, nNewAccountKey, transferType);
                            if (ret.HasFailed)
                                break;
                        }

                        if (ret.IsSuccess)
                        {
                            // Loaded and moved only if every Regular fee moved successfully.
                            r2fees.Load<IFee>(fee => fee.Application.ApplicationKey == ApplicationKey
                            && fee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.Regular2);
                            foreach (IFee fee in r2fees)
                            {
                                ret += fee.ProcessBillingAccountTransfer(Account, nNewAccountKey, transferType);
                                if (ret.HasFailed)
                                    break;
                            }
                        }
                        if (ret.IsSuccess)
                        {
                            // Loaded and moved only if the Regular and Regular2 fees all moved
                            // successfully.
                            r3fees.Load<IFee>(fee => fee.Application.ApplicationKey == ApplicationKey
                            && fee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.Regular3);
                            foreach (IFee fee in r3fees)
                            {
                                ret += fee.ProcessBillingAccountTransfer(Account, nNewAccountKey, transferType);
                                if (ret.HasFailed)
                                    break;
                            }
                        }
                        if (ret.IsSuccess)
                        {
                            // Trust fees are processed last, after all three regular classes have
                            // succeeded.
                            trustfees.Load<IFee>(fee => fee.Application.ApplicationKey == ApplicationKey
                            && fee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.Trust);
                            foreach (IFee fee in trustfees)
                            {
                                ret += fee.ProcessBillingAccountTransfer(Account, nNewAccountKey, transferType);
                                if (ret.HasFailed)
                                    break;
                            }
                        }

                        ////// add log for audit                
                        if (ret.IsSuccess)
                        {
                            // Default log type code; it is passed by ref to LoadLocalString, so
                            // that call can replace it before both log entries use it.
                            logType = "CDRFeeTrns";
                            LoadLocalString(ref logType, "BillAcccountTransferLogType");

                            // The old account gets a log entry only when the application currently
                            // has a real account (key above 1), so a first assignment logs only
                            // the new account.
                            if (ret.IsSuccess && Account > 1)  
                            {
                                // If the created component is not an ILog, the as-cast yields null
                                // and this log entry is skipped without affecting ret.
                                ILog Log = ServerApplication.NewComponent("Welririx.Billing.Log", (IComponent)null, UserInfo) as ILog;
                                if (Log != null)
                                {
                                    // The key is set and the account loaded before Add, so the log
                                    // is attached to the account being left.
                                    Log.Account.AccountKey = Account;
                                    Log.Account.LoadByKey();
                                    Log.Type.Code = logType;
                                    Log.Comments = sAccountChangeReason;
                                    Log.EnteredBy = UserInfo.Employee;
                                    ret += Log.Add();
                                }
                            } 
                            if (ret.IsSuccess)
                            {
                                // Second entry, with the same type code and comment, records the
                                // transfer on the receiving account.
                                ILog Log = ServerApplication.NewComponent("Welririx.Billing.Log", (IComponent)null, UserInfo) as ILog;
                                if (Log != null)
                                {
                                    Log.Account.AccountKey = nNewAccountKey;
                                    Log.Account.LoadByKey();
                                    Log.Type.Code = logType;
                                    Log.Comments = sAccountChangeReason;
                                    Log.EnteredBy = UserInfo.Employee;
                                    ret += Log.Add();
                                }
                            }
                        }
                        
                        if (ret.IsSuccess)
                        {
                            // The application's own billing account is updated last, only after
                            // every fee move and log entry has succeeded.
                            ret += UpdateBillingAccount(nNewAccountKey);      
                        }
                        if (ret.IsSuccess)
                        {
                            // ProcessNextState runs only after the commit succeeds, so it sees the
                            // committed transfer and runs outside the transaction.
                            ret += CommitTransaction(TransactionId);
                            if (ret.IsSuccess)
                            {
                                ret += ProcessNextState();
                            }
                        }
                        else
                        {
                            // Any failed stage ends here, rolling back the transaction that holds
                            // the fee moves and logs made so far.
                            ret += RollBackTransaction(TransactionId);
                        }

                    }
                    catch (Exception e)
                    {
                        // Assigned with =, not +=, so the result built so far is replaced by the
                        // rollback result plus a generic error carrying the exception.
                        ret = RollBackTransaction(TransactionId);
                        ret += new Result(2290995, ResultSeverity.Error,
                                          "An error occurred while changing the billing account", e);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// set the billing account from GetActiveBillingAccountParameters
        /// </summary>
        /// <param name="GetAccountParameters"></param>
        /// <returns></returns>
        private Result GetActiveBillingAccount(out int nFoundAccountKey,GetActiveBillingAccountParameters GetAccountParameters, Boolean create)
        {
            Result ret = Result.Success;
            // The collection is created per call; if the cast fails the lookup is skipped and the
            // key stays 0.
            IAccountCollection Accounts = ServerApplication.NewComponent("Welririx.Billing.AccountCollection", UserInfo) as IAccountCollection;
            System.Collections.ArrayList FoundAccounts = null;
            // Defaults to 1 (no location) and is chosen by priority address, then parcel, then
            // property; e.g. address 0, parcel 57, property 90 gives 57.
            int nLocationKey = 1;
            // Stays 0 when there is no license, no collection or no active account, so callers
            // receive 0 rather than a real key in those cases.
            nFoundAccountKey = 0;

            // Without the "CDR Billing" server license nothing is looked up and the method returns
            // Success with key 0.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing") && (Accounts != null))
            {
                //determine the location key to send to AccountData.LoadActiveAccountsByKey
                if (GetAccountParameters.nAddressKey > 1)
                {
                    nLocationKey = GetAccountParameters.nAddressKey;
                }
                else if (GetAccountParameters.nParcelKey > 1)
                {
                    nLocationKey = GetAccountParameters.nParcelKey;
                }
                else if (GetAccountParameters.nPropertyKey > 1)
                {
                    nLocationKey = GetAccountParameters.nPropertyKey;
                }

                // The create flag is passed straight through: true from the public wrapper, false
                // from CheckBeforeChangingBillingAccount.
                ret += Accounts.LoadActiveAccountsByKey(GetAccountParameters.contactKey, GetAccountParameters.nIdentityKey,
                    GetAccountParameters.sIdentityCapacity, nLocationKey, GetAccountParameters.nAccoutTypeToLoad, out FoundAccounts,create);

                //should we set the id of the billing account and raise an event that the account was changed
                if (FoundAccounts != null && FoundAccounts.Count > 0)
                {
                    //we want to use the current one if the user changed nothing and there is an active account
                    if (Account > 1 && FoundAccounts.Contains(Account))
                    {
                        // Keeps the current account when it is among the active ones, so an
                        // unchanged selection does not switch accounts; e.g. Account 42 with found
                        // [17, 42] gives 42.
                        nFoundAccountKey = (int)Account;
                    }
                    else
                    {
                        // Otherwise the first found account is used; e.g. Account 42 with found
                        // [17, 23] gives 17.
                        nFoundAccountKey = (int)FoundAccounts[0];
                    }
                }
            }

            if (ret.HasFailed)
            {
                // On failure a new Result copies the code, severity and exception but prefixes the
                // description with "Account: ", and the original failure is appended after it.
                Result ret1 = new Result(ret.Code, ret.Severity, "Account: " + ret.Description, ret.Exception);
                ret1 += ret;
                return ret1;	
            }
            else
                return ret;

        }

        /// <summary>
        /// set the billing account from GetActiveBillingAccountParameters
        /// </summary>
        /// <param name="GetAccountParameters"></param>
        /// <returns></returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public Result GetActiveBillingAccount(out int nFoundAccountKey,GetActiveBillingAccountParameters GetAccountParameters)
        {
            // Public entry point; it always passes create=true to the lookup.
            return GetActiveBillingAccount(out nFoundAccountKey,GetAccountParameters, true);
        }

        /// <summary>
        /// sets the account parameters to check on the effective account based on the address and or parcel
        /// </summary>
        /// <param name="application"></param>
        public Result SetActiveBillingAccount(ICommonApplication application)
        {
            Result ret = Result.Success;

            GetActiveBillingAccountParameters GetAccountParameters = new GetActiveBillingAccountParameters();
            // Starts at 1 (no account) and is overwritten by the lookup.
            int nAccountKey=1;

            ICommonApplicant respHolder = null;
            //get the applicant and setup the accountparams based on the respone holders location and account type
            ret = application.GetRespAccountHolder(ref respHolder);
            if (ret.IsSuccess && respHolder != null)
            {
                // Builds the lookup keys (contact, identity, location, account type) from the
                // holder.
                ret = application.SetAccountParams(out GetAccountParameters, respHolder);
                
                if (ret.IsSuccess)
                {
                    ret = GetActiveBillingAccount(out nAccountKey, GetAccountParameters);
                }

                if (ret.IsSuccess)
                {
                    // Account is assigned only after a successful lookup. It can become 0, because
                    // the lookup returns Success with key 0 when no active account is found.
                    Account = nAccountKey;
                }
            }
            return ret;
        }

        /// <summary>
        /// sets the account parameters to check on the effective account based on the address and or parcel
        /// This method will not create a bill account if it doesn't exist.
        /// </summary>
        /// <param name="application"></param>
        private Result CheckBeforeChangingBillingAccount(ICommonApplication application,GetActiveBillingAccountParameters accountParams, out int accountKey)
        {
            Result ret = Result.Success;
            
            // Passes create=false, so this check never asks the lookup to create an account.
            ret = GetActiveBillingAccount(out accountKey, accountParams, false); 
            if (ret.IsSuccess)
            {
                // The lookup keeps the current Account when it is still active, so equality here
                // means the applicant's account would not change.
                if (Account == accountKey)
                {
                    ret = new Result(2290992, ResultSeverity.Warning, "The account has not changed");
                }
                else
                {
                    // Code 2290988 marks that a change is needed and selects the extra check
                    // below.
                    ret = new Result(2290988, ResultSeverity.Confirmation, "The account holder needs to be changed");
                }
            }

            // The parameterless check runs only for code 2290988; the "not changed" warning path
            // skips it.
            if (ret.IsSuccess && ret.Code == 2290988)
            {
                ret += CheckBeforeChangingBillingAccount(); 
            }
            return ret;
        }

        /// <summary>
        /// validate whether or not the account type and location matches
        /// </summary>
        /// <param name="accountParams"></param>
        /// <param name="accountType"></param>
        /// <returns></returns>
        private Result ValidateAccountType(GetActiveBillingAccountParameters accountParams,short accountType)
        {
            Result ret = Result.Success;

            // Account types not listed in this switch pass without any check.
            switch (accountType)
            {
                // Any one of address, parcel, property or identity above 1 satisfies this type.
                case (short)ApplicationAccountType.LocationIdentity:
                    if (accountParams.nAddressKey <= 1 &&
                        accountParams.nParcelKey <= 1 &&
                        accountParams.nPropertyKey <= 1 &&
                        accountParams.nIdentityKey <= 1
                        )
                    {
                        ret = new Result(2290991, ResultSeverity.Error,
                            "Account must have either a location or identity");
                    }
                    break;
                // Only the identity counts here; a location alone fails with 2290989.
                case (short)ApplicationAccountType.IdentityBased:
                    if (accountParams.nIdentityKey <= 1
                       )
                    {
                        ret = new Result(2290989, ResultSeverity.Error,
                            "Identity based account must have an identity");
                    }
                    break;
                case (short)ApplicationAccountType.LocationBased:
                    // The first check accepts address, parcel or identity but not property; e.g.
                    // property 8 alone fails here with 2290991.
                    if (accountParams.nAddressKey <= 1 &&
                        accountParams.nParcelKey <= 1 &&
                        accountParams.nIdentityKey <= 1
                        )
                    {
                        ret = new Result(2290991, ResultSeverity.Error,
                            "Account must have either a location or identity");
                    }
                    // The second check requires a site (address, parcel, property or asset), and
                    // its error replaces the first one. For example, all keys 0 returns 2290990,
                    // identity 5 with no site returns 2290990, and address 3 passes both.
                    if (accountParams.nAddressKey <= 1 &&
                        accountParams.nParcelKey <= 1 &&
                        accountParams.nPropertyKey <= 1 &&
                        accountParams.nAssetKey <= 1
                        )
                    {
                        ret = new Result(2290990, ResultSeverity.Error,
                            "Location based account must have a site");
                    }
                    break;
            }
            
            return ret;
        }

        /// <summary>
        /// Checks if the accountKey has changed and if 
        /// </summary>
        /// <param name="application"></param>
        public Result HasAccountChanged(ICommonApplication application,ICommonApplicant applicant,short accountType,out int accountKey)
        {
            Result ret = Result.Success;
            // 1 is the no-account value returned when the license is missing or a step fails
            // before the lookup sets the key.
            accountKey = 1;//so when we are checking we don't set a billing account

            // Without the license, returns Success with accountKey 1 and runs no checks.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                GetActiveBillingAccountParameters accountParams = new GetActiveBillingAccountParameters();

                // Parameter building, type validation and the change check run in that order; each
                // stage overwrites ret, and a stage runs only if the previous one succeeded.
                ret = application.SetAccountParams(out accountParams, applicant);
                if (ret.IsSuccess)
                {
                    ret = ValidateAccountType(accountParams, accountType);
                }
                if (ret.IsSuccess)
                {
                    // On this path accountKey receives the key the lookup would choose, and ret
                    // tells whether it differs from the current Account.
                    ret = CheckBeforeChangingBillingAccount(application, accountParams, out accountKey);
                }
            }
            return ret;
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType)
        {
            Result result = Result.Success;

            // Only Move transfers are checked; every other transfer type returns Success.
            if (transferType == BillingAccountChangeTransferType.Move)
            {
                this.ActiveFees.Clear();
                // check to see if there are any trust fees
                foreach (IFee fee in this.ActiveFees)
                {
                    // Trust fees never block a move; only non-trust fees are examined.
                    if (fee.FeeTypeVersion.FeeType.FeeClass != ApplicationFeeType.Trust)
                    {
                        // check to see if any fees are paid, either partially or fully
                        if (fee.FeeStatus == FeeStatus.PaidFully || fee.TotalCharged != 0 &&
                                                                     fee.TotalPaidAmount != 0 &&
                                                                     fee.TotalUnpaidAmount != 0)
                        {
                            result +=
                                new Result(2290970, ResultSeverity.Error,
                                           ServerApplication.Strings.LoadLocalString(
                                               "XFRNotAllowedPartiallypaidfees", this));
                            // One blocking fee is enough, so the loop stops after the first error.
                            break;
                        }
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Check Before Changing Billing Account
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public Result CheckBeforeChangingBillingAccount()
        {
            // Returns Success with no conditions; the private check reaches it when the account
            // would change.
            Result result = Result.Success;

            return result;
        }

        /// <summary>
        /// Validate CDR payment for selected Payment Method.
        /// </summary>
        private Result ValidatePaymentMethod(ComponentList PaymentsList, ComponentList SelectedFeesList)
        {
            // Every selected fee is checked against every payment's method, and both loops stop at
            // the first failure.
            Result result = Result.Success;

            // Validate Amounts - amounts applied must be less or equals to amounts billed
            foreach (object oFee in SelectedFeesList)
            {
                IFee _fee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo) as IFee;

                if (_fee != null)
                {
                    // Both lists hold DictionaryEntry items whose Value is the component; the cast
                    // throws if an item of another type is present.
                    DictionaryEntry deFee = (DictionaryEntry)oFee;
                    _fee = (IFee)deFee.Value;

                    // Look for apropiate payment
                    foreach (object oPayment in PaymentsList)
                    {
                        IPayment _payment = ServerApplication.NewComponent("Welririx.Billing.Payment", null, UserInfo) as IPayment;

                        DictionaryEntry dePayment = (DictionaryEntry)oPayment;
                        _payment = (IPayment)dePayment.Value;

                        if (_payment != null)
                        {
                            ApplicationPaymentMethod eMethod = default(ApplicationPaymentMethod);
                            // Method text is matched case-insensitively through ToUpper; text
                            // outside the six cases leaves eMethod at
                            // default(ApplicationPaymentMethod).
                            switch (_payment.Method.ToUpper())
                            {
                                case "CHECK":
                                    {
                                        eMethod = ApplicationPaymentMethod.Check;
                                        break;
                                    }
                                case "CREDIT":
                                    {
                                        eMethod = ApplicationPaymentMethod.Credit;
                                        break;
                                    }
                                case "DEBIT":
                                    {
                                        eMethod = ApplicationPaymentMethod.Debit;
                                        break;
                                    }
                                case "ESCROW":
                                    {
                                        eMethod = ApplicationPaymentMethod.Escrow;
                                        break;
                                    }
                                case "CASH":
                                    {
                                        eMethod = ApplicationPaymentMethod.Cash;
                                        break;
                                    }
                                case "MISCELLANEOUS":
                                    {
                                        eMethod = ApplicationPaymentMethod.Miscellaneous;
                                        break;
                                    }
                            }
                            // The fee decides whether it accepts the method; its result is
                            // accumulated so the loops can stop on failure.
                            result += _fee.ValidatePaymentMethod(eMethod);
                        }
                        if (!result.IsSuccess)
                            break;
                    }
                }
                if (!result.IsSuccess)
                    break;
            }

            return result;
        }

        /// <summary>
        /// Performs the regular fee payment with reg 1, 2, 3 and trust classes. reg 0 and 4 are excluded
        /// </summary>
        /// <param name="PaymentsList">List of the payments the user wants to make</param>
        /// <param name="SelectedFeesList">List of the fees the user wants to make the payment for</param>
        /// <param name="oContact">Contact to make the payment</param>
        /// <returns></returns>
        public Result ApplyRegularPaymentsBilling(IPaymentCollection PaymentsList,
            IFeeCollection SelectedFeesList, IContact oContact)
        {

            // Payments are keyed by PaymentKey and fees by ApplicationFeeKey as strings; the
            // ComponentList overload reads back only the values.
            ComponentList payments = new ComponentList(UserInfo);

            foreach (IPayment fpayment in PaymentsList)
            {
                payments.Add(fpayment, fpayment.PaymentKey.ToString());
            }

            ComponentList SelectedFees = new ComponentList(UserInfo);

            foreach (IFee fee in SelectedFeesList)
            {
                SelectedFees.Add(fee, fee.ApplicationFeeKey.ToString());
            }

            // Delegates to the ComponentList overload, which sets oContact on every payment it
            // adds.
            return ApplyRegularPaymentsBilling(payments, SelectedFees, oContact);

        }

        /// <summary>
        /// Performs the regular fee payment with reg 1, 2, 3 and trust classes. reg 0 and 4 are excluded
        /// </summary>
        /// <param name="PaymentsList">List of the payments the user wants to make</param>
        /// <param name="SelectedFeesList">List of the fees the user wants to make the payment for</param>
        /// <param name="oContact">Contact to make the payment</param>
        /// <returns></returns>
        public Result ApplyRegularPaymentsBilling(ComponentList PaymentsList,
                                                  ComponentList SelectedFeesList, IContact oContact)
        {
            Result result = Result.Success;

            // create a arraylist of application fee keys based on the selected fees
            // also get the first fee to test whether we need to anything to corresponding payment line item
            bool firstFee = true;

            ArrayList SelectedFeesApplFeeKeys = new ArrayList();
            IPaymentBatch gPaymentBatch = null;

            // Payment methods are validated before any batch lookup or transaction work, so an
            // invalid method stops everything.
            result += ValidatePaymentMethod(PaymentsList, SelectedFeesList);
            if (result.IsSuccess)
            {
                // The batch result is accumulated, but the fee loop still runs; a null batch makes
                // the payment loop below skip every payment.
                result += GetCDRDefaultPaymentBatchKey(out gPaymentBatch);

                foreach (object oFee in SelectedFeesList)
                {
                    IFee _fee = null;
                    DictionaryEntry deFee = (DictionaryEntry)oFee;
                    _fee = (IFee)deFee.Value;

                    // All selected fee keys are collected, and the same list is passed to every
                    // payment's Add.
                    if (_fee != null)
                        SelectedFeesApplFeeKeys.Add(_fee.ApplicationFeeKey);
                    // Only the first entry's fee is checked for payment line item setup.
                    if (firstFee)
                    {
                        result += CheckPaymentLineItemSetup(_fee);
                        firstFee = false;
                    }
                }
            }

            if (result.IsSuccess)
            {
                // All payments are added inside one transaction, which is committed only if every
                // step succeeded.
                result += BeginTransaction("ApplyRegPaymentsBilling");

                foreach (var oPayment in PaymentsList)
                {
                    IPayment oFeePayment =
                        ServerApplication.NewComponent("Welririx.Billing.Payment", null, UserInfo) as IPayment;

                    DictionaryEntry dePayment = (DictionaryEntry)oPayment;
                    oFeePayment = (IPayment)dePayment.Value;
                    // Payments with a null value, or any payment when no default batch was found,
                    // are skipped without an error.
                    if (oFeePayment != null && gPaymentBatch != null)
                    {
                        // Create escrow transactions if method=escrow
                        // CDRFeePayment_PostCreation_P
                        if (oFeePayment.Method.ToUpper() == "ESCROW" && oFeePayment.EscrowAccount != null)
                        {
                            if (result.IsSuccess)
                                result += AddEscrowTransactionPerPayment(ref oFeePayment);
                        }

                        // Every payment is placed in the default batch and assigned the given
                        // contact.
                        oFeePayment.PaymentBatch = gPaymentBatch;
                        oFeePayment.Contact = oContact;
                        // A BillTypeKey above 1 overrides the payment's bill type; otherwise the
                        // bill type is left as it is.
                        if(BillTypeKey > 1)
                            oFeePayment.BillType.BillTypeKey = BillTypeKey;

                        // Each payment is added against the full list of selected fee keys, not
                        // just one fee.
                        result += oFeePayment.Add(SelectedFeesApplFeeKeys);
                    }
                }
                // Rolls back everything added in the loop if any validation, escrow or add step
                // failed.
                if (result.IsSuccess)
                    result += CommitTransaction("ApplyRegPaymentsBilling");
                else
                    result += RollBackTransaction("ApplyRegPaymentsBilling");
            }
            return result;
        }

        /// <summary>
        /// For use only to apart from escrow project. Performs the regular fee payment with reg 1, 2, 3 and trust classes. reg 0 and 4 are excluded. 
        /// </summary>
        /// <param name="PaymentsList">List of the payments the user wants to make</param>
        /// <param name="SelectedFeesList">List of the fees the user wants to make the payment for</param>
        /// <returns></returns>
        public Result ApplyRegularPaymentsBilling(IPaymentCollection PaymentsList,
            IFeeCollection SelectedFeesList)
        {

            // Same wrapping as the contact overload, keyed by PaymentKey and ApplicationFeeKey,
            // but it delegates to the overload that sets no contact.
            ComponentList payments = new ComponentList(UserInfo);

            foreach (IPayment fpayment in PaymentsList)
            {
                payments.Add(fpayment, fpayment.PaymentKey.ToString());
            }

            ComponentList SelectedFees = new ComponentList(UserInfo);

            foreach (IFee fee in SelectedFeesList)
            {
                SelectedFees.Add(fee, fee.ApplicationFeeKey.ToString());
            }

            return ApplyRegularPaymentsBilling(payments, SelectedFees);

        }

        /// <summary>
        /// For use only to apart from escrow project. Performs the regular fee payment with reg 1, 2, 3 and trust classes. reg 0 and 4 are excluded. 
        /// </summary>
        /// <param name="PaymentsList">List of the payments the user wants to make</param>
        /// <param name="SelectedFeesList">List of the fees the user wants to make the payment for</param>
        /// <returns></returns>
        public Result ApplyRegularPaymentsBilling(ComponentList PaymentsList,
                                                  ComponentList SelectedFeesList)
        {
            Result result = Result.Success;

            // create a arraylist of application fee keys based on the selected fees
            // also get the first fee to test whether we need to anything to corresponding payment line item
            bool firstFee = true;

            ArrayList SelectedFeesApplFeeKeys = new ArrayList();
            IPaymentBatch gPaymentBatch = null;

            // Same flow as the contact overload: validate methods, fetch the default batch,
            // collect fee keys, then add payments in one transaction.
            result += ValidatePaymentMethod(PaymentsList, SelectedFeesList);
            if (result.IsSuccess)
            {
                // The fee loop still runs if this fails; a null batch causes every payment to be
                // skipped below.
                result += GetCDRDefaultPaymentBatchKey(out gPaymentBatch);

                foreach (object oFee in SelectedFeesList)
                {
                    IFee _fee = null;
                    DictionaryEntry deFee = (DictionaryEntry)oFee;
                    _fee = (IFee)deFee.Value;

                    if (_fee != null)
                        SelectedFeesApplFeeKeys.Add(_fee.ApplicationFeeKey);
                    if (firstFee)
                    {
                        // As in the contact overload, only the first entry's fee is checked for
                        // payment line item setup.
                        result += CheckPaymentLineItemSetup(_fee);
                        firstFee = false;
                    }
                }
            }

            if (result.IsSuccess)
            {
                // The transaction id matches the contact overload's, so both paths use the same
                // name for their commit and rollback.
                result += BeginTransaction("ApplyRegPaymentsBilling");

                foreach (var oPayment in PaymentsList)
                {
                    IPayment oFeePayment =
                        ServerApplication.NewComponent("Welririx.Billing.Payment", null, UserInfo) as IPayment;

                    DictionaryEntry dePayment = (DictionaryEntry)oPayment;
                    oFeePayment = (IPayment)dePayment.Value;
                    if (oFeePayment != null && gPaymentBatch != null)
                    {
                        // Create escrow transactions if method=escrow
                        // CDRFeePayment_PostCreation_P
                        if (oFeePayment.Method.ToUpper() == "ESCROW" && oFeePayment.EscrowAccount != null)
                        {
                            if (result.IsSuccess)
                                result += AddEscrowTransactionPerPayment(ref oFeePayment);
                        }

                        // Unlike the contact overload, Contact is not set here; only the batch
                        // and, when BillTypeKey is above 1, the bill type are assigned.
                        oFeePayment.PaymentBatch = gPaymentBatch;
                        if (BillTypeKey > 1)
                            oFeePayment.BillType.BillTypeKey = BillTypeKey;

                        // Each payment is added against every selected fee key collected above.
                        result += oFeePayment.Add(SelectedFeesApplFeeKeys);
                    }
                }
                // Commits only when every step succeeded; otherwise rolls back all payments added
                // in this call.
                if (result.IsSuccess)
                    result += CommitTransaction("ApplyRegPaymentsBilling");
                else
                    result += RollBackTransaction("ApplyRegPaymentsBilling");
            }
            return result;
        }
    }
}
