/*
 * Private helpers for an application: they delete its service requests and valuations, order fees
 * for calculation and for payment, read fee balances, search payment and transaction lists, query
 * a payment summary and book refunds. Fee balances are cached in m_FeeBalances, which
 * GetFeeBalances fills and Clear resets. Each refund goes through one of five family-specific
 * HandleRefundFee overloads. Each of those passes a fixed product family to the shared overload,
 * which books the credit, debit and any overpayment rows. The family overload then may add a
 * supervisor approval that cites the refund number. Results are gathered with += and most later
 * steps run only while the gathered result is still a success.
 */
namespace Welririx.CDR {
	using System;
	using System.Collections;
	using Welririx.Core;
	using Welririx.Core.Data;
  using Welririx.Core.BatchManager;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.ConfigurationNew.Derived.CDR;
	using Welririx.Resources;
	using Welririx.Core.BatchManager.Generation;


	/// <summary>
	/// Application
	/// </summary>
	public partial class Application : ApplicationBase
	{
		#region Private member functions
		/// <summary>
		/// Loads every service request tied to this application and deletes them one at a time,
		/// folding each result into retValue. If the collection component cannot be created it
		/// returns Success without deleting anything; if the load fails, the load failure is
		/// returned and no delete is tried.
		/// </summary>
		private Result DeleteCSRs()
		{
			Result retValue = Result.Success;
			
			IApplicationServiceRequestCollection csrs = (IApplicationServiceRequestCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequestCollection", null, base.UserInfo);
			if (csrs != null)
			{
				csrs.Application = this.ApplicationKey;
				retValue += csrs.Load();

				if (retValue.IsSuccess == true)
				{
					foreach(ApplicationServiceRequest csr in csrs)
					{
						//If success, delete this application's csrs (workflow process csrs)
						//Delete will cascade delete APUSTS and PRCPLCA records.
						retValue += csr.Delete();
						// HasFailed is checked on the gathered result, so the loop stops at the
						// first failed delete; requests before it are already deleted and those
						// after it stay in place.
						if (retValue.HasFailed)
						{
							// Adds an explicit failure entry with this code to the gathered result
							// before leaving the loop, so callers see it alongside whatever the
							// failing Delete returned.
							retValue = retValue.Add(2381999, Welririx.Core.ResultSeverity.Failure, "An error occurred during APCUST delete");
							break;
						}
					}
				}
			}
			return retValue;
		}

		/// <summary>
		/// Same load-then-delete pattern as DeleteCSRs, applied to this application's valuations: a
		/// null component yields Success, a failed load returns before any delete, and the first
		/// failed delete ends the loop with its own error code added.
		/// </summary>
		private Result DeleteValuations()
		{
			Result retValue = Result.Success;
			
			IValuationCollection valCollection = (IValuationCollection)ServerApplication.NewComponent("Welririx.CDR.ValuationCollection", null, base.UserInfo);
			if (valCollection != null)
			{
				valCollection.Application = this.ApplicationKey;
				retValue += valCollection.Load();
				
				if (retValue.IsSuccess == true)
				{
					foreach(Valuation val in valCollection)
					{
						//If success, delete this application's valuations
						//Delete will cascade delete APOWNR, APCOND, and APVTRN records.
						retValue += val.Delete();
						if (retValue.HasFailed)
						{
							retValue = retValue.Add(2272999, Welririx.Core.ResultSeverity.Failure, "An error occurred during APVLTN delete");
							break;
						}
					}
				}
			}
			return retValue;
		}
				
			/// <summary>
		/// This function sorts the list in the sequence calculation order
		/// that is defined by code tables
		/// </summary>
		/// <param name="retList">The sorted list</param>
		/// <param name="FeeList">The source list</param>
		/// <param name="oFeeRecalc">FeeRecalc object</param>
		/// <returns>Result</returns>
		private Result SortFees(out ArrayList retList, ArrayList FeeList, IFeeRecalc oFeeRecalc)
		{
			// Reorders FeeList in place. Each entry is taken as a fee key and loaded into a new
			// fee component; it is kept only if its load succeeds and its FeeType is above 1, and
			// kept fees get their calculation order and surcharge flag from oFeeRecalc. FeeList is
			// rewritten only when every load succeeded and at least one fee was kept: it is
			// cleared, refilled with the kept keys in comparer order and returned through retList
			// as the same instance. Otherwise retList stays null and FeeList is untouched.
			Result outcome = Result.Success;
						
			// As an out parameter retList must be assigned on every path; null is what callers get
			// for an empty list, any failed load or no kept fees.
			retList = null;

			ArrayList TempList = new ArrayList();
			if (FeeList.Count > 0 && TempList != null)
			{
				IFee fee;
				
				foreach (object obj in FeeList)
				{
					fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
					// Convert.ToInt32 throws if an entry cannot be converted, so FeeList must hold
					// fee keys, not fee objects.
					int FeeKey = Convert.ToInt32(obj);
					if (fee != null)
					{
						fee.ApplicationFeeKey = FeeKey;
						// outcome collects every load result, so a failed load on any fee is
						// reported even if a later load succeeds.
						Result loadOutcome = fee.LoadByKey();
						outcome += loadOutcome;
						
						// Example: keys 10, 11 and 12 all load, but 11 has FeeType 1. Only 10 and
						// 12 reach TempList, so after the sort FeeList holds two keys and 11 is
						// gone from it.
						if (loadOutcome.IsSuccess && fee.FeeType > 1)
						{
							int nCalcOrder = 0;
							bool bSurcharge = false;
							// Both values are set on each fee before TempList is sorted, so they
							// are already in place when CalcOrderComparer orders the list.
							oFeeRecalc.GetCalculationOrder(ref nCalcOrder, fee.FeeType);
							fee.CalculationOrder = nCalcOrder;
							oFeeRecalc.GetIsSurcharge(ref bSurcharge, fee.FeeType);
							fee.IsSurchargeFee = bSurcharge;
							TempList.Add(fee);
						}
					}
				}
				
				if (TempList.Count > 0 && outcome.IsSuccess)
				{
					CalcOrderComparer myCalcOrderComparer = new CalcOrderComparer();
					TempList.Sort(myCalcOrderComparer);
					
					//Clear all, add all from TempList (sorted)
					FeeList.Clear();
					
					foreach (object obj in TempList)
					{
						IFee tempFee = (IFee)obj;
						if (tempFee != null)
						{
							// Only keys above 1 are written back, so a kept fee whose key is 0 or
							// 1 would drop out of FeeList.
							if (tempFee.ApplicationFeeKey > 1)
							{
								FeeList.Add(tempFee.ApplicationFeeKey);
							}
						}
					}	//end-of-for

					retList = FeeList;
				}
			}
			return outcome;
		}

		/// <summary>
		/// 1. Copy SelectedFees to TempList
		/// 2. Sort the TempList based on payment order
		/// </summary>
		/// <param name="SortedSelectedFees">The sorted collection</param>
		/// <param name="SelectedFees">SelectedFees</param>
		/// <param name="bDiscount">discount flag</param>
		/// <returns>Result</returns>
		private Result SortFeesBeforePay(out ArrayList SortedSelectedFees, ComponentList SelectedFees, out bool bDiscount)
		{
			// Builds a new list from the fees held as DictionaryEntry values in SelectedFees, sets
			// each one's PayingAmount to its full TotalAmount and sorts the list with
			// PaymentOrderComparer. The fee objects are the ones stored in SelectedFees, so the
			// PayingAmount change shows through SelectedFees too. It always returns Success, and
			// bDiscount reports whether any fee has a negative TotalAmount.
			Result outcome = Result.Success;
			bDiscount = false;

			ArrayList TempList = new ArrayList(SelectedFees.Count);
			
			foreach (object obj in SelectedFees)
			{
				IFee temp = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
				// The new fee component only gates this step, because it is replaced by the
				// entry's value; if creation returns null, that entry is left out of the sorted
				// list.
				if (temp != null)
				{
					DictionaryEntry de = (DictionaryEntry)obj;
					temp = (IFee)de.Value;
					temp.PayingAmount = temp.TotalAmount;
				
					//check if any fee is a fee discount(negative amount fee)
					if (temp.TotalAmount < 0)
					{
						// One negative fee is enough: totals of 100 and -15 give bDiscount true.
						bDiscount = true;
					}

					TempList.Add(temp);
				}
			}

			PaymentOrderComparer myComparer = new PaymentOrderComparer();
			TempList.Sort(myComparer);
			
			SortedSelectedFees = TempList;
			
			return outcome;
		}

		
		#endregion
		#region Custom Code

		/// <summary>
		/// Added an atcost fee balance flag. This function gets the balances for all atcost fees that belong to application.
		/// </summary>
		private decimal[] GetAtCostFeeBalances()
		{
			// Returns a fresh 15-slot array filled by GetAllBalances with both the total and the
			// at-cost flags. Only slot 0 of the key array carries this application's key, and the
			// other slots stay 0. Unlike GetFeeBalances it does not load the application or cache
			// the array, and a product family of Undefined leaves all 15 slots at 0.
			decimal[] bals = new decimal[15];

			int[] keys = new int[15];

			if ( (bals != null) && (keys != null) )
			{
				CDRProductFamily pf = CDRProductFamily.Undefined;

				pf = this.CDRProductFamily;

				keys.SetValue(this.ApplicationKey, 0);

				if (pf > CDRProductFamily.Undefined)
				{
					GetAllBalances(bals, APFeeBalanceFlags.TotalBalance | APFeeBalanceFlags.AtCostBalance, keys, pf);
				}
			}
			return bals;
		}
		
		
		private decimal[] GetFeeBalances()
		{
			// CacheApplicationKey runs on every call, before the cache check.
			CacheApplicationKey();

			// m_FeeBalances is shared with Clear. Once allocated it is returned as is until Clear
			// sets it back to null, even if it was left all zeros because the key was 1 or less or
			// the product family was Undefined.
			if (m_FeeBalances == null)
			{
				m_FeeBalances = new decimal[15];
			
				if (this.ApplicationKey > 1)
				{
					int[] keys = new int[15];

					CDRProductFamily pf = CDRProductFamily.Undefined;

					// Load is called before CDRProductFamily is read, so the family used for the
					// balance query reflects the loaded state.
					this.Load();
					pf = this.CDRProductFamily;

					keys.SetValue(this.ApplicationKey, 0);

					if (pf > CDRProductFamily.Undefined)
					{
						// The balance result goes to Assert with this message instead of being
						// returned, since this method returns only the array.
						GetAllBalances(m_FeeBalances, APFeeBalanceFlags.TotalBalance, keys, pf).Assert("Unable to get AP Balances");
					}

				}
			}

			// Callers get the cached array itself, so writing into it changes what later calls
			// return.
			return  m_FeeBalances;
		}

		/// <summary>
		/// Clears the cached fee balances and the base state
		/// </summary>
		/// <returns>Result</returns>
		public override Result Clear()
		{
			// Dropping the cache makes the next GetFeeBalances call rebuild the balances. It is
			// done before base.Clear, so the cache is already gone whatever the base call does.
			m_FeeBalances = null;
			return base.Clear();
		}

		/// <summary>
		/// Gets the status of the fee payment with the given payment key
		/// </summary>
		/// <returns></returns>
		private PaymentStatus GetPaymentStatus(int nPayTrnNo)
		{
      // Searches FeePayments in order: the first payment whose key equals nPayTrnNo supplies the
      // status, and with no match the result stays Undefined.
      PaymentStatus eRetValue = PaymentStatus.Undefined;
			foreach (IFeePayment oPayment in this.FeePayments)
			{
        if (oPayment.PaymentKey == nPayTrnNo)
        {
          eRetValue = oPayment.PaymentStatus;
          break;
        }
      }

			return eRetValue;
		}

    /// <param name="arTransList"></param>
    /// <param name="nTranNo"></param>
    /// <param name="dmAmt"></param>
		private void UpdateTransAmount(ArrayList arTransList, int nTranNo, decimal dmAmt)
		{
			// Adds dmAmt to only the first transaction whose associated payment key matches
			// nTranNo, skipping null entries; with no match the list is unchanged. Example: an
			// Amount of 50 with a dmAmt of -20 becomes 30.
			foreach (object temp in arTransList)
			{
				IFeeTransaction oTransTemp = (IFeeTransaction)temp;
				if (oTransTemp != null && oTransTemp.AssociatedPayment.PaymentKey == nTranNo)
				{
					oTransTemp.Amount += dmAmt;
					break;
				}
			}
		}

		/// <summary>
		/// Matches by ApplicationFeeKey rather than by reference, so a different fee object with
		/// the same key counts as found.
		/// </summary>
		private bool FindListItem(ArrayList oList, IFee oFee)
		{
			bool found = false;
			foreach (object obj in oList)
			{
				// The new component is only a gate; if it comes back null, the current item is not
				// compared.
				IFee objTemp = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
				if (objTemp != null)
				{
					objTemp = (IFee)obj;
					if (objTemp != null && objTemp.ApplicationFeeKey == oFee.ApplicationFeeKey)
					{
						found = true;
						break;
					}
				}
			}
			return found;
		}

		/// <summary>
		/// For the District flag, fees from SelectedFees whose keys are not yet in TempList are
		/// appended to TempList, which is itself changed, and SelectedFees is then rebuilt from
		/// TempList in that order. Any other flag appends all of TempList to SelectedFees with no
		/// duplicate check. Example: TempList [A, B] and SelectedFees [B, C] give [A, B, C] for
		/// District but [B, C, A, B] otherwise. A null or empty TempList leaves both lists as they
		/// are.
		/// </summary>
		private void UpdateTheFeeList(ArrayList SelectedFees, ArrayList TempList, int nFlag)
		{
			//Check if TempList is in the SelectedFees already
			if (TempList != null && TempList.Count > 0)
			{
				//Copy the sorted list back to the source
				if (nFlag == (int)Welririx.CDR.Planning.PaymentType.District)
				{
					//Add the current selected fee when additional district fee is selected
					IFee tempFee;
	
					foreach (object obj in SelectedFees)
					{
						tempFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
						if (tempFee != null)
						{
							tempFee = (IFee)obj;
							if (FindListItem(TempList, tempFee) == false)
							{
								TempList.Add(tempFee);
							}
						}
					}
	
					// SelectedFees is cleared only after the merge above, so each key it held
					// survives through TempList.
					SelectedFees.Clear();
					foreach (object obj in TempList)
					{
						IFee temp = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
						if (temp != null)
						{
							temp = (IFee)obj;
							if (temp != null)
							{
								SelectedFees.Add(temp);
							}
						}
					}
				}
				else
				{
					foreach (object obj in TempList)
					{
						IFee tempFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
						if (tempFee != null)
						{
							tempFee = (IFee)obj;
							if (tempFee != null)
							{
								SelectedFees.Add(tempFee);
							}
						}
					}
				}
			}
		}

		//Builds Payments Summary Dataset
		private Result GetFeePayments(out DataSetPager dsRetData, CDRProductFamily ProductFamily, string sStatus)
		{
			// Builds a single-table select of six FeePayment columns ordered by PaymentKey,
			// generates the FeePayment schema, initialises a data source on the user's default
			// provider and runs the select. Each step runs only if the previous one succeeded.
			// Because outcome is overwritten rather than added to, the first failure is what is
			// returned, and dsRetData then stays null.
			Result outcome = Result.Success;
			
			dsRetData = null;
			
			DBOperativeCollection dboSelColl = new DBOperativeCollection();
			dboSelColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.PaymentKey"));
			dboSelColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.PaymentStatus"));
			dboSelColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.PaymentAmount"));
			dboSelColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.AmountConfirmed"));
			dboSelColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.SourceBudgetNumber"));
			dboSelColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.Comments"));

			DBOperativeCollection dboWhereColl = new DBOperativeCollection();
			
			// The application filter is added only for keys above 1; otherwise the query covers
			// payments of every application.
			if (this.ApplicationKey > 1)
			{
				dboWhereColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.Application", ComparisonOperator.Equal, this.ApplicationKey));
			}
			
			// sStatus must not be null because Length is read directly; an empty string means no
			// status filter.
			if (sStatus.Length > 0)
			{
				dboWhereColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.PaymentStatus", ComparisonOperator.Equal, sStatus));
			}

			DBOperativeCollection dboOrderByColl = new DBOperativeCollection();
			dboOrderByColl.Add(new IDOperativeByCommonID("CDR", "FeePayment.PaymentKey"));
			
			DataSetPager dpDataSetDataPager = null;
			
			DataSource ds = new DataSource();
			SchemaLoader schemaLoad = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
			
			CDBSchema genSchema = null;
			outcome = schemaLoad.GenerateSchemaByCommonID("CDR", "FeePayment", ref genSchema);
			
			if (outcome.IsSuccess)
			{
				outcome = ds.Init(genSchema, base.UserInfo.UsersDefaultProvider);
			}
			
			if (outcome.IsSuccess)
			{	
				outcome = ds.Select_AsSingleTable(dboSelColl, dboWhereColl, dboOrderByColl, ref dpDataSetDataPager);
			}
			
			if (outcome.IsSuccess)
			{
				dsRetData = dpDataSetDataPager;
			}
			
			return outcome;
		}
		
        //Handle Fee refund
        private Result HandleRefundFee(CDRProductFamily ProductFamily, ref IRefundTransaction oRefundTrans, string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran)
        {
            // Books a refund as linked transaction rows, each step running only while the gathered
            // outcome is still a success. For a check payment it first sets the payment's amount
            // to dTotalTranAmt and adds a refund transaction. It then adds a FREF credit of
            // dTotalTranAmt on the fee's budget and an FADJ debit of the negated amount on
            // sBudgetNo, and for any other payment method a third, negated row. Example: 25.00
            // paid by deposit gives FREF +25.00, FADJ -25.00 and DPAY -25.00. Nothing here removes
            // rows already added when a later step fails.
            Result outcome = Result.Success;

            //Credit positive refund
            oRefundTrans = null;

            // oRefundTrans was set to null above, so whatever the caller passed in is dropped, and
            // afterwards it is non-null only for a check payment whose refund component was
            // created.
            if (oPayment.PaymentMethod == ApplicationPaymentMethod.Check)
            {
                IRefundTransaction newRefund = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, base.UserInfo);
                if (newRefund != null)
                {
                    // The refund total is written onto the caller's payment object before it is
                    // handed to AddRefundTransaction.
                    oPayment.PaymentAmount = dTotalTranAmt;
                    outcome += newRefund.AddRefundTransaction(oPayment);

                    oRefundTrans = newRefund;
                }
            }

            //Credit
            if (outcome.IsSuccess == true)
            {
                IFeeTransaction newTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, base.UserInfo);
                if (newTrans != null)
                {
                    newTrans.Authorization = oTran.Authorization;
                    newTrans.AdjustmentReason = oTran.AdjustmentReason;
                    newTrans.Comments = oTran.Comments;

                    //should always get refund trans number first, before doing transaction as need to record down the refund trans no
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        newTrans.AssociatedRefund.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        //new trans
                        newTrans.AssociatedRefund.RefundTransactionNumber = 1;
                    }

                    newTrans.Amount = dTotalTranAmt;
                    newTrans.AssociatedPayment.PaymentKey = oPayment.PaymentKey;
                    newTrans.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    newTrans.TransactionType = "FREF";
                    newTrans.BudgetNumber.Code = oFee.BudgetNumber.Code;
                    newTrans.CDRProductFamily = ProductFamily;
                    // The application key is taken from the fee only when the new transaction does
                    // not already have one above 1.
                    if (newTrans.Application.ApplicationKey <= 1)
                    {
                        newTrans.Application.ApplicationKey = oFee.Application.ApplicationKey;
                    }

                    outcome += newTrans.AddTransaction();
                }
            }

            //Debit
            if (outcome.IsSuccess == true)
            {
                IFeeTransaction newTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, base.UserInfo);
                if (newTrans != null)
                {
                    // The debit is booked to the budget number of the refunded payment rows; the
                    // credit above goes to the fee's budget.
                    newTrans.BudgetNumber.Code = sBudgetNo;

                    //should always get refund trans number first, before doing transaction as need to record down the refund trans no
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        newTrans.AssociatedRefund.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        //new trans
                        newTrans.AssociatedRefund.RefundTransactionNumber = 1;
                    }

                    // Negating the amount makes this debit the exact opposite of the credit above,
                    // so the two rows net to zero.
                    newTrans.Amount = dTotalTranAmt * -1;
                    newTrans.AssociatedPayment.PaymentKey = oPayment.PaymentKey;
                    newTrans.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    newTrans.TransactionType = "FADJ";
                    newTrans.CDRProductFamily = ProductFamily;
                    if (newTrans.Application.ApplicationKey <= 1)
                    {
                        newTrans.Application.ApplicationKey = oFee.Application.ApplicationKey;
                    }

                    newTrans.Comments = oTran.Comments;

                    outcome += newTrans.AddTransaction();
                }
            }

            //Overpayment(if not check payment)
            if (outcome.IsSuccess == true)
            {
                // Check payments already produced a refund transaction above, so this third row is
                // booked only for other payment methods.
                if (oPayment.PaymentMethod != ApplicationPaymentMethod.Check)
                {
                    IFeeTransaction newTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, base.UserInfo);
                    if (newTrans != null)
                    {
                        decimal addBack = 0.0M;
                        addBack = dTotalTranAmt * -1;
                        newTrans.Amount = addBack;

                        // A deposit payment is booked back against the fee's initial deposit fee
                        // as DPAY; every other non-check method becomes OVER, with no fee key set
                        // here.
                        if (oPayment.PaymentMethod == ApplicationPaymentMethod.Deposit)
                        {
                            newTrans.TransactionType = "DPAY";
                            newTrans.Fee.ApplicationFeeKey = oFee.InitialDepositFee.ApplicationFeeKey;
                        }
                        else
                        {
                            newTrans.TransactionType = "OVER";
                        }

                        newTrans.Comments = oTran.Comments;

                        // Unlike the credit and debit, this row goes through the AddTransaction
                        // overload that takes the payment and the product family, so its budget,
                        // payment and application fields are not set here.
                        outcome += newTrans.AddTransaction(oPayment, ProductFamily);
                    }
                }
            }

            return outcome;
        }
        #endregion
        #region[RFund-Fee-WIDS]
        //Handle Fee refund
        private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.Building.ISupervisorApproval objApproval)
        {
            // Runs the shared refund booking with the Wids family. If that succeeds and the fee is
            // not refundable, it records a supervisor approval of type RefundFee. The approval is
            // added only when an approval object is supplied, the CDR configuration is found and
            // that configuration requires approval for this application's own CDRProductFamily,
            // which is read here instead of the fixed Wids value.
            Result outcome = Result.Success;

            //Credit positive refund
            IRefundTransaction oRefundTrans = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, base.UserInfo);
            // The refund created just above is replaced inside the shared overload, so afterwards
            // oRefundTrans holds a refund only for check payments.
            outcome += this.HandleRefundFee(CDRProductFamily.Wids, ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            // The explicit cast throws if the CDR configuration is of another type; a null
            // configuration simply skips the approval.
            CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

            if (outcome.IsSuccess == true && oFee.IsRefundable == false)
            {
                //Required supervisor approval
                if (objApproval != null && oConfig != null && oConfig.RefundFeeRequiresApproval(this.CDRProductFamily) == true)
                {
                    objApproval.ApprovalType = Welririx.CDR.Building.SupervisorOverType.RefundFee;
                    objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    objApproval.Fee.LoadByKey();
                    // The approval cites the refund's number when it is above 1 and 1 otherwise,
                    // so a non-check refund is always linked as 1.
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                    }
                    // The result of the approval's Add joins outcome, so a failed approval turns
                    // an already booked refund into a failed result.
                    outcome += objApproval.Add();
                }
            }

            return outcome;
        }
        #endregion
        #region[RFund-Fee-USE]
        /// <summary>
        /// Same flow as the Wids overload, passing the Use family to the shared booking and using
        /// the approval and RefundFee types from the Use namespace.
        /// </summary>
        private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.Use.ISupervisorApproval objApproval)
        {
            Result outcome = Result.Success;
            //Credit positive refund
            IRefundTransaction oRefundTrans = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, base.UserInfo);
            outcome += this.HandleRefundFee(CDRProductFamily.Use, ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

            if (outcome.IsSuccess == true && oFee.IsRefundable == false)
            {
                //Required supervisor approval
                if (objApproval != null && oConfig != null && oConfig.RefundFeeRequiresApproval(this.CDRProductFamily) == true)
                {
                    objApproval.ApprovalType = Welririx.CDR.Use.SupervisorOverType.RefundFee;
                    objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    objApproval.Fee.LoadByKey();
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                    }
                    outcome += objApproval.Add();
                }
            }

            return outcome;
        }
        #endregion
        #region[RFund-Fee-BL]
        /// <summary>
        /// Same flow with CDRProductFamily.BL and the BusinessLicense approval types.
        /// </summary>
        private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.BusinessLicense.ISupervisorApproval objApproval)
        {
            Result outcome = Result.Success;
            //Credit positive refund
            IRefundTransaction oRefundTrans = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, base.UserInfo);
            outcome += this.HandleRefundFee(CDRProductFamily.BL, ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

            if (outcome.IsSuccess == true && oFee.IsRefundable == false)
            {
                //Required supervisor approval
                if (objApproval != null && oConfig != null && oConfig.RefundFeeRequiresApproval(this.CDRProductFamily) == true)
                {
                    objApproval.ApprovalType = Welririx.CDR.BusinessLicense.SupervisorOverType.RefundFee;
                    objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    objApproval.Fee.LoadByKey();
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                    }
                    outcome += objApproval.Add();
                }
            }

            return outcome;
        }
        #endregion
        #region[RFund-Fee-CE]
        /// <summary>
        /// Same flow with CDRProductFamily.CE and the CodeEnforcement approval types.
        /// </summary>
        private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.CodeEnforcement.ISupervisorApproval objApproval)
        {
            Result outcome = Result.Success;

            //Credit positive refund
            IRefundTransaction oRefundTrans = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, base.UserInfo);
            outcome += this.HandleRefundFee(CDRProductFamily.CE, ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

            // A refundable fee, or a failed booking, ends here without any approval record.
            if (outcome.IsSuccess == true && oFee.IsRefundable == false)
            {
                //Required supervisor approval
                if (objApproval != null && oConfig != null && oConfig.RefundFeeRequiresApproval(this.CDRProductFamily) == true)
                {
                    objApproval.ApprovalType = Welririx.CDR.CodeEnforcement.SupervisorOverType.RefundFee;
                    objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    objApproval.Fee.LoadByKey();
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                    }
                    outcome += objApproval.Add();
                }
            }
            return outcome;
        }
        #endregion
        #region[RFund-Fee-PLN]
        /// <summary>
        /// Same flow with the Planning family and the Planning approval types.
        /// </summary>
        private Result HandleRefundFee(string sBudgetNo, decimal dTotalTranAmt, IFeePayment oPayment, IFee oFee, IFeeTransaction oTran, Welririx.CDR.Planning.ISupervisorApproval objApproval)
        {
            Result outcome = Result.Success;

            //Credit positive refund
            IRefundTransaction oRefundTrans = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, base.UserInfo);

            // Rows booked by the shared overload stay in place even if the approval below later
            // fails.
            outcome += this.HandleRefundFee(CDRProductFamily.Planning, ref oRefundTrans, sBudgetNo, dTotalTranAmt, oPayment, oFee, oTran);

            CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

            if (outcome.IsSuccess == true && oFee.IsRefundable == false)
            {
                //Required supervisor approval
                if (objApproval != null && oConfig != null && oConfig.RefundFeeRequiresApproval(this.CDRProductFamily) == true)
                {
                    objApproval.ApprovalType = Welririx.CDR.Planning.SupervisorOverType.RefundFee;
                    objApproval.Fee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                    objApproval.Fee.LoadByKey();
                    if (oRefundTrans != null && oRefundTrans.RefundTransactionNumber > 1)
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = oRefundTrans.RefundTransactionNumber;
                    }
                    else
                    {
                        objApproval.RefundTransaction.RefundTransactionNumber = 1;
                    }


                    outcome += objApproval.Add();
                }
            }

            return outcome;
        }
        #endregion
    }
} 
