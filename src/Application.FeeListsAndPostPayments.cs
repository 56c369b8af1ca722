/*
 * Lists an application's waivable fees, returns its overpayment and deposit balances, and posts
 * payments against selected fees. The list and balance methods all read figures from
 * GetAllBalances, a 15-slot accumulator filled from a 15-slot key mapping and a balance flag. The
 * posting methods first choose one payment. That payment is run through ProcessPayment with the
 * Overpayment flag, so discounts and overpayments are applied once. Other escrow payments follow,
 * then the remaining non-escrow payments, all with the flags cleared. At-cost posting either uses
 * the deposit balance through ProcessPayment or pays each fee through a billing account
 * transaction inside one named database transaction.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources; 

namespace Welririx.CDR { 
	/// <summary>
	/// Fee Management
	/// </summary>	
	public partial class Application : ApplicationBase, IApplication {


		#region Get Waivable Fees

		/// <summary>
		/// Get list of waivable fees in this application.
		/// </summary>
		/// <param name="dsRetData">this method will return the list of Waivable Fees in a DataSetPager.</param>
		/// <param name="ProductFamily">Product Family (CDR or PRM).</param>
		public Result GetWaivableFees(out DataSetPager dsRetData, CDRProductFamily ProductFamily) {
			// Every call leaves dsRetData null. It is only set at the end, and only when the query
			// and every per-row balance lookup succeeded.
			Result oResult = Result.Success;
			dsRetData = null;

			// These are the selected columns, in this order. Later code reads two of them by
			// position: index 5 is the sixth item (Fee.TotalAmount) and index 6 is the seventh
			// (Fee.ApplicationFeeKey).
			DBOperativeCollection btItems = new DBOperativeCollection();
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.FeeCode"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.FeeDescription"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.Value"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.Quantity"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.TotalAmount"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.ApplicationFeeKey"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.BudgetNumber.Code"));
			btItems.Add(new IDOperativeByCommonID("CDR", "Fee.FeeType"));

			// Conditions
			DBOperativeCollection dbWhere = new DBOperativeCollection();
			// Condition on Application Key
			if (ApplicationKey > 1) {
				// A key of 0 or 1 adds no application filter, so the query then runs across fees
				// of any application.
				dbWhere.Add(new IDOperativeByCommonID("CDR", "Fee.Application", ComparisonOperator.Equals, ApplicationKey));
			}
			// Besides the application filter, a row must be waivable and have status "U". It must
			// also pass both OR-groups that follow, and all of these conditions are required
			// together.
			dbWhere.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaivable", ComparisonOperator.Equals, "Y"));
			dbWhere.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equals, "U"));
			// IsWaived must equal "N" or the literal string "null". The two tests are joined with
			// Or and nested as one condition.
			DBOperativeCollection oWaivedCondition = new DBOperativeCollection();
			oWaivedCondition.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.Equals , "N"));
			oWaivedCondition.Add(new IDOperativeByCommonID("CDR", "Fee.IsWaived", ComparisonOperator.Equals , "null"));
			dbWhere.Add(new IDOpNestCollection(oWaivedCondition, Concatinator.Or, Concatinator.NotSet));
			// IsHiddenInApplication uses the same two-value OR pattern as the IsWaived group.
			DBOperativeCollection oHideCondition = new DBOperativeCollection();
			oHideCondition.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Equals, "N"));
			oHideCondition.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Equals, "null"));
			dbWhere.Add(new IDOpNestCollection(oHideCondition, Concatinator.Or, Concatinator.NotSet));
			
			// Sort Order
			DBOperativeCollection dbOrderBy = new DBOperativeCollection();
			dbOrderBy.Add(new IDOperativeByCommonID("CDR","Fee.FeeDescription"));

			DataSetPager dsData = null;

			DataSource oDS = new DataSource();
			SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
			CDBSchema oSchema = null;
			// The schema is built from the Fee definition and then extended with Fee.BudgetNumber.
			// This is what lets the Fee.BudgetNumber.Code column be selected.
			oSchemaLoader.GenerateSchemaByCommonID("CDR", "Fee", ref oSchema);
			oSchemaLoader.AddToSchemaByCommonID("CDR", "Fee.BudgetNumber", ref oSchema);
			oDS.Init(oSchema, base.UserInfo.UsersDefaultProvider);

			oResult = oDS.Select_AsSingleTable(btItems, dbWhere, dbOrderBy, ref dsData);
			if (oResult.IsSuccess && dsData.Tables.Count > 0) 
            {
				// AutoPage is switched off on the returned table before two text columns are
				// added. Each row's values for those columns are filled in below.
				DataTablePager tblData = dsData.Tables[0];
				tblData.AutoPage = false;
				tblData.Columns.Add("MinMax");
				tblData.Columns.Add("TotalUnpaidPenaltyAmount");
				foreach (DataRow dr in dsData.Tables[0].Rows) {
					int FeeTypeKey = 0;
					// The value at index 6 is read inside an empty catch. A row whose value cannot
					// be converted keeps 0 and is then skipped by the greater-than-1 test, so it
					// gets no MinMax or balance values.
					try {
						// to account for when we are checking for application fees "free" is set to 0
						FeeTypeKey = base.GetProvider().GetInt(dr[6]);
					}
					catch {}

                    if (FeeTypeKey > 1)
                    {
						string strMinMax = "No";
						// Value times Quantity is rounded to 2 places and compared with the stored
						// AMT. For example, VAL 2.50 and QTY 3 give 7.50. If AMT is 10.00 the
						// values differ, and the localized "Yes" is stored.
						decimal dmCalVal = ((decimal)dr["VAL"]) * System.Convert.ToDecimal(dr["QTY"]);
						if (System.Math.Round(dmCalVal, 2) != (decimal)dr["AMT"])
						{
							base.LoadLocalString(ref strMinMax, "Yes");
						}
						else
						{
							base.LoadLocalString(ref strMinMax, "No");
						}
						dr["MinMax"] = strMinMax;

						#region New balance calulator

						// The 15-slot mapping has only slot 1 set, to the key read from index 6,
						// with the Fee flag. The accumulators come back filled by GetAllBalances.
						decimal[] dBalAccumulators = new decimal[15];
						int[] iMappings = new int [15];
						if (iMappings != null && dBalAccumulators != null)
						{
							// Each row's result is added with += rather than assigned. A single
							// failed row therefore makes the final check fail, and then no data
							// set is returned.
							iMappings.SetValue(FeeTypeKey, 1);
                            // Balance results are accumulated per row, so any failed row decides
                            // whether dsRetData is returned.
                            oResult += GetAllBalances(dBalAccumulators, APFeeBalanceFlags.Fee, iMappings, ProductFamily);

							if (oResult.IsSuccess && dBalAccumulators != null)
							{
								// Slot 4 of the accumulators replaces the row's value at index 5.
								// Slot 9 fills TotalUnpaidPenaltyAmount.
								decimal dmLiveBal = (decimal)dBalAccumulators.GetValue(4);
								dr[5] = dmLiveBal;
								dr["TotalUnpaidPenaltyAmount"] = (decimal)dBalAccumulators.GetValue(9);
							}
						}
						#endregion
					}
				}
			}
			if (oResult.IsSuccess) {
				dsRetData = dsData;
			}

			return oResult;
		}
		#endregion

		#region Get Awaiting Fees

		/// <summary>
		/// Get list of Awaiting Fee Payments of this application
		/// </summary>
		/// <param name="dsRetData">this method will return the list of Awaiting Fee Payments in a DataSetPager.</param>
		/// <param name="ProductFamily">Product Family (CDR or PRM)</param>
		public Result GetAwaitingFeePayments(out DataSetPager dsRetData, CDRProductFamily ProductFamily) 
        {
			Result oResult = Result.Success;

			// Delegates to GetFeePayments with status code "A". GetPaidFeePayments below differs
			// only in passing "P".
			oResult = GetFeePayments(out dsRetData, ProductFamily, "A");

			return oResult;
		}

		#endregion

		#region GetPaidFeePayments

		public Result GetPaidFeePayments(out DataSetPager dsRetData, CDRProductFamily ProductFamily) 
        {
			Result oResult = Result.Success;

			oResult = GetFeePayments(out dsRetData, ProductFamily, "P");

			return oResult;
		}
		#endregion

        #region GetOverpaymentBalance
		/// <summary>
		/// Puts ApplicationKey in mapping slot 0 and asks for the Overpayment flag, then reads slot
		/// 7. On failure the result is returned and dmOverpayment stays 0.
		/// </summary>
		public Result GetOverpaymentBalance(out decimal dmOverpayment, CDRProductFamily ProductFamily) 
        {
			Result oResult = Result.Success;
			dmOverpayment = new decimal(0);

			#region New balance calulator

			decimal[] dBalAccumulators = new decimal[15];
			int[] iMappings = new int [15];
			if (iMappings != null && dBalAccumulators != null)
			{
				iMappings.SetValue(ApplicationKey, 0);
                oResult = GetAllBalances(dBalAccumulators, APFeeBalanceFlags.Overpayment, iMappings, ProductFamily);

				if (oResult.IsSuccess && dBalAccumulators != null)
				{
					dmOverpayment = (decimal)dBalAccumulators.GetValue(7);
				}
			}
			#endregion

			return oResult;
		}

		#endregion

		#region GetDepositBalance
		/// <summary>
		/// Get Deposit Balance of this Application including the deposit balance of the additional deposit applications
		/// </summary>
		/// <param name="dmDepositBal">this method will return the Total Deposit Balance of the application including the deposit balance of the additional Deposit applications.</param>
		/// <param name="oInitDeposit">the CDR initial deposit account fee.</param>
		/// <param name="ProductFamily">Product Family (CDR or PRM).</param>
		public Result GetDepositBalance(out decimal dmDepositBal, IFee oInitDeposit, CDRProductFamily ProductFamily) 
        {
			// Slot 10 of the combined deposit accumulators is turned into its absolute value. For
			// example, -250.00 becomes 250.00. On failure the balance stays 0.
			Result oResult = Result.Success;

			dmDepositBal = new decimal(0);

			decimal[] dBalAccumulators;
            oResult = GetAllDepositBalances(out dBalAccumulators, oInitDeposit, ProductFamily);
			if (oResult.IsSuccess) 
            {
				dmDepositBal = (decimal)dBalAccumulators.GetValue(10);
				if (dmDepositBal < 0)
					dmDepositBal = dmDepositBal * -1;
			}
					
			return oResult;
		}
		#endregion

        #region Check Application Minimum Balance

        /// <summary>
        /// Returns true unless the unpaid amount cannot be covered. The deposit balance, plus the
        /// difference between slots 4 and 2, minus the required minimum, gives the available
        /// amount. For example, a deposit of 500 with slot 4 at 100 and slot 2 at 40 gives 560.
        /// Take off a minimum of 200 and 360 remains, so 400 unpaid returns false and 300 returns
        /// true.
        /// </summary>
        public bool CheckDepositMinimumBalance(decimal feeTypeMinimumDepositBalance, decimal unpaidAtCostFeeBalance, IFee initialDepositAccountFee, CDRProductFamily productFamily)
        {
            Result oResult = Result.Success;
            bool checkMinimumBalance = true;

            decimal[] depositAccountBalances;
            decimal dmDepositBal = 0.0M;
            decimal dmRefBal = 0.0M;
            // Unpaid balances of 0.0005 or less skip the balance lookup entirely, and the method
            // returns true.
            if (unpaidAtCostFeeBalance > .0005M)
            {
                oResult = GetAllDepositBalances(out depositAccountBalances, initialDepositAccountFee, productFamily);
                if (oResult.IsSuccess)
                {
                    // Slot 10 is made non-negative the same way as in GetDepositBalance, so the
                    // two methods agree on the deposit figure.
                    dmDepositBal = (decimal)depositAccountBalances.GetValue(10);
                    if (dmDepositBal < 0)
                    {
                        dmDepositBal = dmDepositBal * -1;
                    }

                    dmRefBal = (decimal)depositAccountBalances.GetValue(4) - (decimal)depositAccountBalances.GetValue(2);
                    if (unpaidAtCostFeeBalance > (dmDepositBal + dmRefBal - feeTypeMinimumDepositBalance))
                    {
                        checkMinimumBalance = false;
                    }
                }
                else
                {
                    // When the balance lookup fails, Assert is called on the result.
                    // checkMinimumBalance is left at its initial true.
                    oResult.Assert();
                }
            }

            return checkMinimumBalance;
        }
        #endregion

        #region GetAllDepositBalances

        /// <summary>
        /// Always returns a fresh 15-slot array. Without the "CDR Billing" server license, only the
        /// initial deposit fee key is used, and GetAllBalances writes straight into that array.
        /// </summary>
        private Result GetAllDepositBalances(out decimal[] depositAccountBalances, IFee initialDepositAccountFee, CDRProductFamily productFamily)
        {
			Result oResult = Result.Success;

			depositAccountBalances = new decimal[15];
            if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                int[] iMappings = new int[15];
                if (depositAccountBalances != null && iMappings != null)
                {
                    iMappings.SetValue(initialDepositAccountFee.ApplicationFeeKey, 1);
                    oResult = GetAllBalances(depositAccountBalances, APFeeBalanceFlags.Deposit, iMappings, productFamily);
                }
            }
            else
            {
                // With the license, the initial deposit fee key is inserted at the front of the
                // list returned by AdditionalDepositKeys. Each key is then summed in turn.
                ArrayList alDepKeys = initialDepositAccountFee.AdditionalDepositKeys;
                alDepKeys.Insert(0, initialDepositAccountFee.ApplicationFeeKey);

                foreach (object oDepKey in alDepKeys)
                {
                    // Each key is parsed from its string form. Each key gets its own accumulators,
                    // which are added slot by slot into the total. For example, slot 10 values of
                    // -300 and -200 add up to -500.
                    int iApplKey = int.Parse(oDepKey.ToString());
                    decimal[] dBalAccumulators = new decimal[15];
                    int[] iMappings = new int[15];
                    if (dBalAccumulators != null && iMappings != null)
                    {
                        iMappings.SetValue(iApplKey, 1);
                        // oResult is reassigned on every key. The returned result reflects only
                        // the last key. A key that fails adds nothing to the totals.
                        oResult = GetAllBalances(dBalAccumulators, APFeeBalanceFlags.Deposit, iMappings, productFamily);
                        if (oResult.IsSuccess && dBalAccumulators != null)
                        {
                            for (int i = 0; i < 15; i++)
                            {
                                depositAccountBalances[i] += dBalAccumulators[i];
                            }
                        }
                    }
                }
            }
            return oResult;
		}
		#endregion
	
		#region Overpayments

		/// <summary>
		/// Adds one payment component to FeeOverPayments for each grouped row. Each entry carries
		/// the grouped amount and its budget number code.
		/// </summary>
		protected Result GetOverpayments(ref ComponentList FeeOverPayments) {
			Result oResult = Result.Success;

			string sSQL;
			// Transaction amounts are summed per payment and budget number for this application.
			// Only the four listed transaction types are included, payments with status 'A' are
			// excluded, and only groups whose total is negative are kept.
			sSQL  = "SELECT T.APPAYKEY, B.CODE AS BGTNO, SUM(T.TRNAMT) OVERAMT";
			sSQL += " FROM CDR.APTRN T, CDR.APPAYMENT P, RESOURCES.BUDGETNUMBER B";
			sSQL += " WHERE T.BGTNOKEY = B.BUDGETNUMBERKEY";
			sSQL += " AND T.APPAYKEY = P.APPAYKEY AND T.APKEY = " + ApplicationKey; 
			// Exclude deposit transactions from overpayments
			sSQL += " AND T.TRNTYPE IN ('OPAY', 'OREF', 'OVER', 'OXFR')";
			sSQL += " AND P.STAT <> 'A'";
			sSQL += " GROUP BY T.APPAYKEY, B.CODE";
			sSQL += " HAVING SUM( T.TRNAMT ) < 0.0";
			sSQL += " ORDER BY T.APPAYKEY";
			DataSet dsData = null;
			oResult = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, sSQL, null, out dsData);
			if (oResult.IsSuccess) {
				foreach(DataRow dr in dsData.Tables[0].Rows) {
					// A component is created and loaded by key for each row. After loading, its
					// budget code and amount are overwritten with the grouped values, and its
					// method is set to Cash.
					IFeePayment oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
					if (oFeePayment != null) {
						oFeePayment.PaymentKey = base.GetProvider().GetInt(dr["APPAYKEY"]);
						oFeePayment.LoadByKey();
						oFeePayment.SourceBudgetNumber.Code = dr["BGTNO"].ToString();
						// The amount stored is the negative grouped sum. For example, transactions
						// of -30 and -20 on one payment and budget number give -50.
						oFeePayment.PaymentAmount = (decimal)dr["OVERAMT"];
						oFeePayment.PaymentMethod = ApplicationPaymentMethod.Cash;
						// Keyed by payment key and budget number, so each budget-number row for one
						// payment has its own key.
						FeeOverPayments.Add(oFeePayment, oFeePayment.PaymentKey.ToString() + "_" + dr["BGTNO"].ToString());
					}
				}
			}
		
			return oResult;
		}
		#endregion

		#region Process Fee Payment ********

		/// <summary>
		/// Does nothing and returns success when no fees are selected or the payment is null. Each
		/// later step runs only if the steps before it succeeded, and its result replaces the
		/// previous one.
		/// </summary>
		protected Result ProcessPayment(ArrayList SelectedFees, ref IFeePayment oPayment, APFeeProcessFlags nProcessFlag, CDRProductFamily ProductFamily, IFeeRecalc oFeeTypeProp) 
        {
			Result oResult = Result.Success;

			if (SelectedFees.Count > 0 && oPayment != null) 
            {
				// Use Payment for which the Waived Amount has been applied
				if ((nProcessFlag & APFeeProcessFlags.Waived) == APFeeProcessFlags.Waived) 
                {
					if (oPayment.PaymentMethod != ApplicationPaymentMethod.EscrowPayment) 
                    {
						// With the Waived flag, the payment is applied with mode 4, but only when
						// its method is not EscrowPayment. The discount and overpayment steps are
						// skipped.
						oResult = ApplyPayment(SelectedFees, oPayment, 4, oFeeTypeProp);
					}
				} 
                else 
                {
					// For Selected Fees Apply Discount (Penalty Fees)
                    if (oResult.IsSuccess)
                    {
						// Without the Waived flag, discounts on the selected fees come first.
						// Overpayments come next, only when the Overpayment bit is set. The
						// payment itself is applied with mode 0 last, only when its key is above
						// 1.
						oResult = ProcessDiscountFees(SelectedFees, ref oPayment, oFeeTypeProp);
					}
					// Use Overpayments
                    if (oResult.IsSuccess && ((nProcessFlag & APFeeProcessFlags.Overpayment) == APFeeProcessFlags.Overpayment)) 
                    {
						oResult = ProcessOverpayments(SelectedFees, oPayment, ProductFamily, oFeeTypeProp);
					}

					// Apply Payment
					if (oResult.IsSuccess && oPayment.PaymentKey > 1) 
                    {
						oResult = ApplyPayment(SelectedFees, oPayment, 0, oFeeTypeProp);
					}
				}
			}

			return oResult;
		}
		#endregion

		#region Post Payments ***

		/// <summary>
		/// Sorts the selected fees, then processes payments in a fixed order. The first chosen
		/// payment comes first, then the other escrow payments, then the non-escrow payments.
		/// Results are accumulated with +=, and once the result fails, no further payments are
		/// processed.
		/// </summary>
		public Result PostPayments(ref ComponentList SelectedFees, ref ComponentList FeePayments, decimal dmOverPayBalance, CDRProductFamily ProductFamily, IFeeRecalc oFeeTypeProp) 
        {
			Result oResult = Result.Success;

			int iApPayKey = 0;
			APFeeProcessFlags nProcessFlag = APFeeProcessFlags.None;

			ArrayList alPayments = new ArrayList(FeePayments.Count);
			ArrayList arSortedFees = new ArrayList(SelectedFees.Count);

			if (arSortedFees != null)
			{
				Boolean bHasPenaltiesSelected = false;

				// SortFeesBeforePay also reports whether any penalty fees were selected. That
				// alone is enough to run the discount step when there are no payments and no
				// overpayment balance.
				oResult = SortFeesBeforePay(out arSortedFees, SelectedFees, out bHasPenaltiesSelected);
				if (oResult.IsSuccess)
				{
					// This freshly created component stays as the payment when FeePayments is
					// empty. That happens when the work was triggered only by an overpayment
					// balance or by penalties.
					IFeePayment oPayment = (IFeePayment)(ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo));
					// Process Payment sections only if we have fees selected
					if (arSortedFees.Count > 0)
					{
						// Any payments and/or overpayments and if there is any Discount fee
                        if ((FeePayments.Count > 0) ||
                            (dmOverPayBalance != 0.0M) ||
                            bHasPenaltiesSelected)
                        {
							// Split Payment Types As Per Business Rule
							oResult = SplitPayments(out alPayments, FeePayments);

							// Save the First Payment for the Discount Section
							// Prefer to Use Escrow Payment
							if (oResult.IsSuccess && alPayments.Count > 0) 
                            {
								// The first non-null escrow payment is preferred as the first
								// payment. Its key is kept so the later loops do not process it a
								// second time.
								foreach (object o in alPayments) 
                                {
									if (o != null) 
                                    {
										oPayment = (IFeePayment)o;
										iApPayKey = oPayment.PaymentKey;
										break;
									}
								}
							} 
                            else 
                            {
								// Without escrow payments, the first non-null entry of FeePayments
								// is used. Those entries are DictionaryEntry pairs whose Value is
								// the payment.
								foreach (object o in FeePayments) 
                                {
									if (o != null) 
                                    {
										DictionaryEntry de = (DictionaryEntry)o;
										oPayment = (IFeePayment)de.Value;
										iApPayKey = oPayment.PaymentKey;
										break;
									}
								}
							}

							// start with the discount section
							nProcessFlag |= APFeeProcessFlags.Overpayment;

							// Process Fees by calling ProcessPayment function to apply the payments
							oResult += ProcessPayment(arSortedFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);

							// The flags are cleared after the first call. Discounts and
							// overpayments are therefore applied once, through the first payment,
							// and later payments only go through ApplyPayment.
							nProcessFlag &= ~APFeeProcessFlags.Waived;
							nProcessFlag &= ~APFeeProcessFlags.Overpayment;

							if (oResult.IsSuccess && FeePayments.Count > 0) 
                            {
								if (oResult.IsSuccess && alPayments.Count > 0) 
                                {
									// The escrow list holds payment objects directly, not
									// DictionaryEntry pairs. The new component is replaced by the
									// list item right away.
									foreach (object o in alPayments) 
                                    {
										if (oResult.IsSuccess) 
                                        {
											// Get all Escrow Payments Other than the first one
											oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
											if (o != null && oPayment != null) 
                                            {
												oPayment = (IFeePayment)o;
		
												if (oPayment.PaymentKey != iApPayKey) 
                                                {
													oResult += ProcessPayment(arSortedFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);
												}
											}
										}
									}
								}

								// Escrow payments were already handled, so they are skipped here,
								// along with the first payment. This leaves cash and other methods
								// to be processed in FeePayments order.
								foreach (object o in FeePayments) 
                                {
									if (oResult.IsSuccess) 
                                    {
										oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
										if (o != null && oPayment != null) 
                                        {
											DictionaryEntry de = (DictionaryEntry)o;
											oPayment = (IFeePayment)de.Value;

											if (!IsInEscrowPaymentList(alPayments, oPayment))
												if (oPayment.PaymentKey != iApPayKey) 
												{
													// Cash Payments and Other transaction types.
													oResult += ProcessPayment(arSortedFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);
												}
										}
									}
								}
							}
						}
					}
				}
			}

			return oResult;
		}
		#endregion

		#region Get Unpaid Fees - cashiering

		/// <summary>
		/// Returns a new collection holding references to fees from Fees. Each fee in it has status
		/// New or Waived and a fee type whose category is not Application.
		/// </summary>
		public Result GetUnpaidFees(out IFeeCollection oFees, CDRProductFamily ProductFamily, bool bExcludeZero) 
        {
			Result oResult = Result.Success;

			IFeeCollection oSelectedFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);
            oFees = oSelectedFees;
			if (oFees != null) 
            {
				foreach (IFee oFee in Fees) 
                {
					ApplicationFeeType oType = ApplicationFeeType.Application;
					string strLGName = "";
					// oResult is reassigned for each fee. A fee whose type lookup fails is left
					// out. The returned result reflects only the last fee.
					oResult = GetFeeTypeRelated(out oType, out strLGName, ProductFamily, oFee.FeeType, 0);
					if(oResult.IsSuccess){
						// Only NEW fee is selected
						if (oFee.FeeStatus == FeeStatus.New || oFee.FeeStatus == FeeStatus.Waived)
						{
							// fee total amount = fee total paid amount
							oFee.TotalAmount = oFee.TotalPaidAmount;
							// we don't want zero fees
							if (bExcludeZero)
							{
								// With bExcludeZero, a fee is kept only if its TotalUnpaidAmount
								// is non-zero. That check runs after TotalAmount has been set to
								// TotalPaidAmount on the same fee object.
								if (oFee.TotalUnpaidAmount != 0 && oType != ApplicationFeeType.Application)
								{
									oFees.Add(oFee);
								}
							}
							else
							{
								if (oType != ApplicationFeeType.Application)
								{
									// only add fees which have been added after Application creation
									oFees.Add(oFee);
								}
							}
						}
					}					
				}
			}
			return oResult;
		}

		#endregion

		#region Post Payments CASHIERING ***

		/// <summary>
		/// Follows PostPayments, but the fees are not sorted and penalties are not detected. The
		/// work therefore starts only when there are payments or a non-zero overpayment balance.
		/// </summary>
		public Result PostCashieringPayments(ref ComponentList SelectedFees, ref ComponentList FeePayments, decimal dmOverPayBalance, CDRProductFamily ProductFamily, IFeeRecalc oFeeTypeProp) {
			Result oResult = Result.Success;

			int iApPayKey = 0;
			APFeeProcessFlags nProcessFlag = APFeeProcessFlags.None;

			ArrayList alPayments = new ArrayList(FeePayments.Count);
			ArrayList arNewFees = new ArrayList(SelectedFees.Count);
			if (alPayments != null && arNewFees != null)
			{
				// The selected fees are copied out of their DictionaryEntry values in collection
				// order. The created component is discarded in favour of the entry's value.
				foreach (object e in SelectedFees)
				{
					IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
					if (fee != null)
					{
						DictionaryEntry feeEntry = (DictionaryEntry)e;
						fee = (IFee)feeEntry.Value;
						arNewFees.Add(fee);
					}
				}

				IFeePayment oPayment;
				// When SelectedFees is empty, ProcessPayment still runs but returns success at
				// once, because it requires at least one fee.
				if (FeePayments.Count > 0 ||
					dmOverPayBalance != 0.0M)
				{
					oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
					// Split Escrow and Others
					// to have Escrow at first order of this list. the escrow payments does not need any renumbering finance
					// so we process the escrow payments first.
					oResult = SplitPayments(out alPayments, FeePayments);
					// The first payment is chosen the same way as in PostPayments: the first
					// escrow payment, or else the first entry of FeePayments.
					if (oResult.IsSuccess && alPayments.Count > 0)
					{
						foreach (object e in alPayments)
						{
							if (e != null)
							{
								oPayment = (IFeePayment)e;
								iApPayKey = oPayment.PaymentKey;
								break;
							}
						}
					}
					else
					{
						// Else, use first Cash or Cheque payment
						foreach (object e in FeePayments)
						{
							if (e != null)
							{
								DictionaryEntry feeEntry = (DictionaryEntry)e;
								oPayment = (IFeePayment)feeEntry.Value;
								iApPayKey = oPayment.PaymentKey;
								break;
							}
						}
					}

					nProcessFlag |= APFeeProcessFlags.Overpayment;

					// Only this first call carries the Overpayment flag. The flags are cleared
					// afterwards, so the later calls only apply their payments.
					oResult += ProcessPayment(arNewFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);

					nProcessFlag &= ~APFeeProcessFlags.Overpayment;
					nProcessFlag &= ~APFeeProcessFlags.Waived;

					if (oResult.IsSuccess && FeePayments.Count > 0)
					{
						if (oResult.IsSuccess && alPayments.Count > 0)
						{
							// The remaining escrow payments are processed next, skipping the first
							// payment's key. Processing stops once the accumulated result fails.
							foreach (object e in alPayments)
							{
								if (oResult.IsSuccess)
								{
									// Get all Escrow Payments Other than the first one
									oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
									if (e != null && oPayment != null)
									{
										oPayment = (IFeePayment)e;
										if (oPayment.PaymentKey != iApPayKey)
										{
											// Escrow Payments
											oResult += ProcessPayment(arNewFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);
										}
									}
								}
							}
						}

						foreach (object e in FeePayments)
						{
							if (oResult.IsSuccess)
							{
								oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
								if (e != null && oPayment != null)
								{
									DictionaryEntry feeEntry = (DictionaryEntry)e;
									oPayment = (IFeePayment)feeEntry.Value;

									// The non-escrow payments come last. Escrow payments and the
									// first payment are excluded by key.
									if (!IsInEscrowPaymentList(alPayments, oPayment))
										if (oPayment.PaymentKey != iApPayKey)
										{
											// Cash Payments and Other transaction types.
											oResult += ProcessPayment(arNewFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);
										}
								}
							}
						}
					}
				}
			}
			return oResult;
		}
		#endregion

		#region Post AtCost Fee Payment
		/// <summary>
		/// Does nothing unless fees are selected and either there are payments or the deposit
		/// balance is non-zero. ProcessPayment runs only when the deposit balance is non-zero.
		/// </summary>
		public Result PostAtCostFeePayments(ref ComponentList SelectedFees, ref ComponentList FeePayments,
			decimal dmDepositBalance, CDRProductFamily ProductFamily, IFeeRecalc oFeeTypeProp) 
        {
			Result oResult = Result.Success;

			Boolean bHasPenaltiesSelected = false;
			APFeeProcessFlags nProcessFlag = APFeeProcessFlags.None;

			ArrayList arSortedFees = new ArrayList(SelectedFees.Count);

			if (arSortedFees != null)
			{
				oResult = SortFeesBeforePay(out arSortedFees, SelectedFees, out bHasPenaltiesSelected);
				if (oResult.IsSuccess)
				{
					// init
					IFeePayment oPayment = 
						(IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);

					// Process Payment sections only if we have fees selected
					if (arSortedFees.Count > 0)
					{

						// Any payments and/or deposit balance
						if (FeePayments.Count > 0 ||
							dmDepositBalance != 0.0M)
						{
							// Save the First Payment
							foreach (object o in FeePayments)
							{
								// The first non-null payment in FeePayments is the one passed on.
								// With no payments, the freshly created component is used.
								if (o != null)
								{
									DictionaryEntry de = (DictionaryEntry)o;
									oPayment = (IFeePayment)de.Value;
									int iApPayKey = oPayment.PaymentKey;
									break;
								}
							}

							// Is there a deposit balance?
							if (dmDepositBalance != 0M) 
							{
								// ProcessPayment checks only the Waived and Overpayment bits. With
								// Deposit alone set, it runs the discount step and then applies
								// the payment when its key is above 1.
								nProcessFlag |= APFeeProcessFlags.Deposit;
								// Process Fees by calling ProcessPayment function to apply the payments
								// Deposits already include the overpay&waived&sundry balances
								if (oResult.IsSuccess)
								{
									oResult += ProcessPayment(arSortedFees, ref oPayment, nProcessFlag, ProductFamily, oFeeTypeProp);
								}
							}
						}
					}
				}
			}
			return oResult;
		}
		#endregion

		#region Post AtCost Fee Payment
		/// <summary>
		/// This method will use the billing account transaction to pay the fees using the CDR Initial Deposit Account Fee
		/// </summary>
		/// <param name="SelectedFees">the collection of selected FEES</param>
		/// <param name="oDepFee">the CDR initial deposit account fee</param>
		public Result PostAtCostFeePaymentsBilling(ref ComponentList SelectedFees,  IFee oDepFee) 
        {
			Result oResult = Result.Success;

			// The same name is used to begin the transaction and then to commit or roll it back.
			string strTransName = "ApplPostAtCostFeePayBill";

			// The key list has the initial deposit fee key first, followed by the additional
			// deposit keys. The whole list goes to every PayAtCostFeeUsingCDRInitialDeposit call.
			ArrayList alDepKeys = oDepFee.AdditionalDepositKeys;
			alDepKeys.Insert(0, oDepFee.ApplicationFeeKey);

			// No fee is processed if the transaction cannot be started.
			oResult += BeginTransaction(strTransName);

			if (oResult.IsSuccess) 
            {
                Welririx.Billing.IAccountTransaction oAccountTransaction = (Welririx.Billing.IAccountTransaction)(ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, base.UserInfo));
                // Fees are paid one at a time, in SelectedFees order, through one account
                // transaction component. The first failure stops the loop.
                foreach (object oFee in SelectedFees) 
                {
					IFee oSelectedFee = (IFee)(ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo));
					if (oSelectedFee != null)
					{
						DictionaryEntry fee = (DictionaryEntry)oFee;
						oSelectedFee = (IFee)fee.Value;

						// After a successful payment, the fee is reloaded and its status is
						// updated from balances. Results are accumulated with +=, so any failed
						// step marks the whole run as failed.
						oResult += oAccountTransaction.PayAtCostFeeUsingCDRInitialDeposit(oSelectedFee, alDepKeys);

						if (oResult.IsSuccess)
						{
							// Refresh fee copy before fee status check and save
							oSelectedFee.LoadByKey();
							// Update Fee Status Base on Payments
							oResult += oSelectedFee.UpdateFeeStatusBaseOnBalances();
						}

						if (oResult.HasFailed) 
                        {
							break;
						}
					}
				}

				// The transaction is committed only if every fee succeeded. Otherwise it is rolled
				// back, which covers the payments already made earlier in the loop.
				if (oResult.IsSuccess) 
                {
					oResult += CommitTransaction(strTransName);
				} 
                else 
                {
					oResult += RollBackTransaction(strTransName);
				}
			}
		
			return oResult;
		}
		#endregion

		#region Split Payments *****

		/// <summary>
		/// Returns the escrow payments from FeePayments in their original order, as payment objects
		/// rather than DictionaryEntry pairs. Nothing in this method sets a failed result.
		/// </summary>
		private Result SplitPayments(out ArrayList EscrowPayments, ComponentList FeePayments) {
			Result oResult = Result.Success;
			ArrayList alEscrowPaymentList = new ArrayList(FeePayments.Count);

			foreach (object o in FeePayments) 
            {
				if (oResult.IsSuccess) 
                {
					IFeePayment oPayment = (IFeePayment)(ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo));
					if (o != null && oPayment != null) 
                    {
						DictionaryEntry de = (DictionaryEntry)o;
						oPayment = (IFeePayment)de.Value;

						if (oPayment.PaymentMethod == ApplicationPaymentMethod.EscrowPayment) 
                        {
							alEscrowPaymentList.Add(oPayment);
						}
						
					}
				}
			}

			// Return the ArrayLists
			EscrowPayments = alEscrowPaymentList;

			return oResult;
		}
		#endregion
		
		#region IsInEscrowPaymentList
		/// <summary>
		/// Check if a payment is in the escrow list,
		/// </summary>
		/// <param name="EscrowPaymentList">ArrayList of Escrow Payments</param>
		/// <param name="oPayment">Payment to be Checked</param>
		/// <returns>A Boolean that tells whether a Payment exist in the Escrow list</returns>
		private Boolean IsInEscrowPaymentList(ArrayList EscrowPaymentList, IFeePayment oPayment) {
			// Payments are matched by PaymentKey, not by reference. The whole list is scanned even
			// after a match is found.
			Boolean bRetVal = false;

			
			foreach (object o in EscrowPaymentList) 
            {
				IFeePayment oEscrowPayment = (IFeePayment)(ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo));
				if (oEscrowPayment != null) 
                {
					oEscrowPayment = (IFeePayment)o;
					
					if (oEscrowPayment.PaymentKey == oPayment.PaymentKey)
						bRetVal = true;
				}
			}

			return bRetVal;
		}
		#endregion
	}
}
