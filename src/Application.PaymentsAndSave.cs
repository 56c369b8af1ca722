/*
 * Extends the Application component with payment and billing helpers, a pending-activity query and
 * transactional Add, Update and Delete. Add, Update and Delete each wrap the matching Internal
 * method in a named transaction. They commit on success and roll back on failure or on an
 * exception. The payment helpers find or create the default CDR payment batch and post escrow
 * credits. They also make sure a fee's bill type has a Payment line item setup, creating one when
 * the search finds none. GetPendingActivitiesByApplication picks its queries by CDRProductFamily
 * and returns Inspections, Reviews and Hearings tables.
 */
namespace Welririx.CDR
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.AccessControl;
	using Welririx.Resources;
	using Welririx.Billing;


public partial class Application : ApplicationBase
{

	public Welririx.Core.Result PostPayment(ref IPayment oPayment)
	{
		Result oResult = Result.Success;
        return oResult;
    }



    public Welririx.Core.Result ConfirmPayment(IPayment oPayment)
	{
		Result oResult = Result.Success;
		return oResult;
	}
    #region Move

  #region GetFeesPaidByPaymentKey

  public Welririx.Core.Result GetFeesPaidByPaymentKey(out DataSet dsRet)
  {

    Result oResult = Result.Success;
    dsRet = null;

    return oResult;

  }


  #endregion


  public Welririx.Core.Result ReversePaymentBilling(IPayment oPayment)
	{
		Result oResult;
		// The reversal is handed to the payment itself, with NullDefault.DateTimeDefault as the
		// date argument, and the payment's Result is returned unchanged.
		oResult = oPayment.ReversePayment(NullDefault.DateTimeDefault);
		return oResult;

	}
	#endregion



	#region Void Payment

    public Welririx.Core.Result VoidPayment(IPayment oPayment, CDRProductFamily ProductFamily)
    {
        Result oResult = Result.Success;

        return oResult;
    }

    #endregion

	#region UpdateFeesPaid

    private Welririx.Core.Result UpdateFeesPaid(IPayment oPayment)
		{
      Result oResult = Result.Success;


      return oResult;
		}
		#endregion


    #region GetCDRDefaultPaymentBatchKey
		/// <summary>
		/// Hands out the payment batch numbered CDRDefaultBK in an open, auto-posting state,
		/// reopening it or creating it as needed; oBatch stays null when the component cannot be
		/// created, when the load fails for any reason other than no data, or when Add fails.
		/// </summary>
		public Result GetCDRDefaultPaymentBatchKey(out IPaymentBatch oBatch)
    {
			Result oResult = Result.Success;
      oBatch = null;

        IPaymentBatch oPayBatch = (IPaymentBatch)Core.ServerApplication.NewComponent("Welririx.Billing.PaymentBatch", null, this.UserInfo);

			  // If NewComponent yields null the method returns Success with oBatch still null, so
			  // callers must check oBatch as well as the Result.
			  if(oPayBatch != null)
			  {

          oPayBatch.Number = "CDRDefaultBK";
          oResult = oPayBatch.Load();
				  // A load that finds no row still reports IsSuccess, so IsNoDataFound is excluded
				  // here and handled by the branch below.
				  if(oResult.IsSuccess && !oResult.IsNoDataFound)
				  {
					  // A closed batch, or an open one without auto-post, is set to Open with
					  // IsAutoPost and saved; an open auto-post batch is handed out without an
					  // Update.
					  if(oPayBatch.BatchStatus == PaymentBatchStatus.Closed)
					  {
						  oPayBatch.IsAutoPost = true;
						  oPayBatch.BatchStatus = PaymentBatchStatus.Open;
						  oResult += oPayBatch.Update();
					  }
					  else if(!oPayBatch.IsAutoPost)
					  {
						  oPayBatch.IsAutoPost = true;
						  oPayBatch.BatchStatus = PaymentBatchStatus.Open;
						  oResult += oPayBatch.Update();
					  }
					  // The found batch is handed out whatever Update returned; any Update error
					  // travels in the returned Result.
					  oBatch = oPayBatch;
				  }
				  else if(oResult.IsNoDataFound)
				  {
					  // No batch with this number exists yet, so a new open auto-post one is added
					  // and handed out only if Add succeeds.
					  oPayBatch.BatchStatus = PaymentBatchStatus.Open;
					  oPayBatch.Number = "CDRDefaultBK";
					  oPayBatch.IsAutoPost = true;
					  oResult += oPayBatch.Add();
					  if(oResult.IsSuccess)
					  {
						  oBatch = oPayBatch;
					  }
				  }
			  }
			return oResult;
		}
		#endregion

		#region CDR-Specific

    #region GetPendingActivitiesByApplication
		/// <summary>
		/// Collects the pending activities for one application key, meaning rows whose RESULT is
		/// empty; only the Building and CodeEnforcement families run queries.
		/// </summary>
		public Result GetPendingActivitiesByApplication(int ApplKey, out DataSet dsActivities)
		{
			Result oResult = Result.Success;

    string sSQL = "";

			DataSet dsInsp;
			// The three tables start empty, so the returned DataSet holds Inspections, Reviews and
			// Hearings even when a family runs no query for one of them.
			dsActivities = new DataSet();
			DataTable dtInsp = new DataTable("Inspections");
			DataTable dtReview = new DataTable("Reviews");
			DataTable dtHearing = new DataTable("Hearings");

			if (CDRProductFamily == CDRProductFamily.Building)
			{
				// Building applications only have inspections queried, so their Reviews and
				// Hearings tables stay empty.
				sSQL = "SELECT IT.INSPTYPE, I.APBLDGINSPKEY FROM CDR_BUILDING.BLDGINSP I, "
				 + "CDR_BUILDING.BLDGINSPTYPE IT WHERE IT.APBLDGINSPTYPEKEY = I.APBLDGINSPTYPEKEY AND "	
				 + "RESULT= '' AND APBLDGKEY = " + ApplKey;
				DataServices.ExecSQL(UserInfo.UsersDefaultProvider,sSQL,null,out dsInsp);

				if (dsInsp != null || dsInsp != null)
				{
					// Copy is needed because a DataTable owned by dsInsp cannot be added to
					// dsActivities, and the rename restores the name callers look up.
					dtInsp = dsInsp.Tables[0].Copy();
					dtInsp.TableName = "Inspections";
				}
			}
			else if (CDRProductFamily == CDRProductFamily.CodeEnforcement)
			{
				sSQL = "SELECT IT.INSPTYPE, I.APCASEINSPKEY FROM CDR_CODEENFORCEMENT.CASEINSP I, "
					+ "CDR_CODEENFORCEMENT.CASEINSPTYPE IT WHERE IT.APCASEINSPTYPEKEY = I.APCASEINSPTYPEKEY AND "	
					+ "RESULT= '' AND APCASEKEY = " + ApplKey;
				DataServices.ExecSQL(UserInfo.UsersDefaultProvider,sSQL,null,out dsInsp);

				if (dsInsp != null)
				{
					dtInsp = dsInsp.Tables[0].Copy();
					dtInsp.TableName = "Inspections";
				}

				// dsInsp is reused for each query, so each result is copied out before the next
				// ExecSQL replaces it.
				sSQL = "SELECT RT.REVIEWTYPE, R.APCASEREVIEWKEY FROM CDR_CODEENFORCEMENT.CASEREVIEW R, "
					+ "CDR_CODEENFORCEMENT.CASEREVIEWTYPE RT WHERE RT.APCASEREVIEWTYPEKEY = R.APCASEREVIEWTYPEKEY AND "	
					+ "RESULT= '' AND APCASEKEY = " + ApplKey;
				DataServices.ExecSQL(UserInfo.UsersDefaultProvider,sSQL,null,out dsInsp);

				if (dsInsp != null)
				{
					dtReview = dsInsp.Tables[0].Copy();
					dtReview.TableName = "Reviews";
				}

				sSQL = "SELECT HT.HEARINGTYPE, H.CASEHEARKEY FROM CDR_CODEENFORCEMENT.CASEHEARING H, "
					+ "CDR_CODEENFORCEMENT.CASEHEARINGTYPE HT WHERE HT.HEARINGTYPEKEY = H.HEARTYPEKEY "	
					+ "AND RESULT= '' AND CASEKEY = " + ApplKey;
				DataServices.ExecSQL(UserInfo.UsersDefaultProvider,sSQL,null,out dsInsp);

				if (dsInsp != null)
				{
					dtHearing = dsInsp.Tables[0].Copy();
					dtHearing.TableName = "Hearings";
				}
			}

			dsActivities.Tables.Add(dtInsp);
			dsActivities.Tables.Add(dtReview);
			dsActivities.Tables.Add(dtHearing);

			return oResult;
		}
		#endregion

    #region Transaction Definitions

    /// <summary>
    /// Add, Update and Delete share one pattern: begin a named transaction, run the matching
    /// Internal method, commit on success and otherwise roll back; an exception also rolls back and
    /// appends a critical error, 2031, 2032 or 2033 in that order.
    /// </summary>
    public override Result Add()
    {
      Result oResult = Result.Success;

      oResult = BeginTransaction("A_1014_2290");
      if (oResult.IsSuccess)
      {
        try //to catch exceptions thrown when system is under stress 
        {
          oResult = AddInternal();
          if (oResult.IsSuccess)
          {
            // The commit result replaces the Internal result on success, while on failure += keeps
            // the Internal error and adds the rollback outcome.
            oResult = CommitTransaction("A_1014_2290");
          }
          else
          {
            oResult += RollBackTransaction("A_1014_2290");
          }
        }
        catch (Exception e)
        {
          // The rollback outcome and the exception are both appended to whatever oResult held when
          // the exception was thrown.
          oResult += RollBackTransaction("A_1014_2290");
          oResult += new Result(2031, ResultSeverity.Critical_Error, e);
        }
      }
      return oResult;
    }

    public override Result Update()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction("U_1014_2290");
      if (oResult.IsSuccess)
      {
        try //to catch exceptions thrown when system is under stress 
        {
          oResult = UpdateInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("U_1014_2290");
          }
          else
          {
            oResult += RollBackTransaction("U_1014_2290");
          }
        }
        catch (Exception e)
        {
          oResult += RollBackTransaction("U_1014_2290");
          oResult += new Result(2032, ResultSeverity.Critical_Error, e);
        }
      }
      return oResult;
    }


    public override Result Delete()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction("D_1014_2290");
      if (oResult.IsSuccess)
      {
        try //to catch exceptions thrown when system is under stress 
        {
          oResult = DeleteInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1014_2290");
          }
          else
          {
            oResult += RollBackTransaction("D_1014_2290");
          }
        }
        catch (Exception e)
        {
          oResult += RollBackTransaction("D_1014_2290");
          oResult += new Result(2033, ResultSeverity.Critical_Error, e);
        }
      }
      return oResult;
    }
    #endregion

    #endregion

    #region moved finance

    #region AddEscrowTransactionPerPayment
    /// <summary>
    /// Posts the payment's Amount as a credit to the payment's EscrowAccount, made by the current
    /// user's employee at server time, and links the transaction to the payment only when
    /// AddTransaction succeeds.
    /// </summary>
    private Result AddEscrowTransactionPerPayment(ref IPayment oPayment)
    {
      Result oResult = Result.Success;
      IEscrowTransaction oTransaction = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
      if (oTransaction != null)
			{
      oTransaction.TransactionAmount = oPayment.Amount;
				oTransaction.TransactionBy = (UserInfo as IAccessUser).Employee;
				oTransaction.TransactionType = EscrowTransactionType.Credit;
				oTransaction.TransactionDateTime = ServerApplication.GetDateNow();
				oTransaction.Comments = "";
				oTransaction.EscrowAccount = oPayment.EscrowAccount;
				oResult = oTransaction.AddTransaction();

				if(oResult.IsSuccess)
				{
					oPayment.EscrowTransaction = oTransaction;
				}
			}
			return oResult;
		}
		#endregion
 
		#region CheckPaymentLineItemSetup
    /// <summary>
    /// Finds the fee-type link for this fee's FeeType and the component's CDRProductFamily, takes
    /// the bill type of the link's first BillTypeLineItemSetup, and searches for Payment-type line
    /// item setups of that bill type; when no link is found nothing is created.
    /// </summary>
    private Result CheckPaymentLineItemSetup(IFee oFee)
    {
      Result oResult = Result.Success;
      IFeeTypeLineItemSetupLink oFTLinkItem = (IFeeTypeLineItemSetupLink) ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);
      ILineItemSetupCollection oLineItemSetupCollection = Core.ServerApplication.NewComponent("Welririx.Billing.LineItemSetupCollection", null, this.UserInfo) as ILineItemSetupCollection;

      if(oFTLinkItem != null && oLineItemSetupCollection != null )
      {
        DBOperativeCollection oIDOps = new DBOperativeCollection();
        // Both criteria go into one collection, so a link must match the fee type and the product
        // family.
        oIDOps.Add (new IDOperativeByCommonID ("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, oFee.FeeType));
        oIDOps.Add (new IDOperativeByCommonID ("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)this.CDRProductFamily));
        oResult = oFTLinkItem.Load(oIDOps);
        if(oResult.IsSuccess && !oResult.IsNoDataFound)
        {
          IBillTypeLineItemSetup oBillType = oFTLinkItem.LineItemSetup.BillTypeLineItemSetups[0] as IBillTypeLineItemSetup;
          if(oBillType != null)
          {
            // The criteria collection is cleared and reused for the line item setup search.
            oIDOps.Clear();
            oIDOps.Add (new IDOperativeByCommonID ("Billing", "LineItemSetup.TypeIndicator", ComparisonOperator.Equal, (int)Welririx.Billing.LineItemSetupTypeIndicator.Payment));
            oIDOps.Add (new IDOperativeByCommonID ("Billing", "LineItemSetup.BillTypeLineItemSetups.BillType", ComparisonOperator.Equal, oBillType.BillType.BillTypeKey));
            oResult += oLineItemSetupCollection.Load(oIDOps);
          }

			    // A successful load with a count of zero means the bill type has no Payment line
			    // item setup yet.
			    if(oResult.IsSuccess && oLineItemSetupCollection.Count == 0)
			    {
				    oResult += CreatePaymentLineItemSetup(oBillType.BillType.BillTypeKey);
			    }
        }
      }		
      return oResult;
    }
    #endregion

    #region CreatePaymentLineItemSetup
	  /// <summary>
	  /// Builds a Payment line item setup named after the bill type and links it to that bill type;
	  /// if oBillType.BillType is Water, the code, print text and description all become Water
	  /// Payment, effective from the bill type's EffectiveDate.
	  /// </summary>
	  private Result CreatePaymentLineItemSetup(int iBillTypeKey)
    {
      Result oResult = Result.Success;
      IBillType oBillType = ServerApplication.NewComponent("Welririx.Billing.BillType", this.UserInfo) as IBillType;


      ILineItemSetup oLineItem = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", this.UserInfo);
      oBillType.BillTypeKey = iBillTypeKey;
      // The bill type is loaded first because its BillType text and EffectiveDate feed the new
      // setup.
      oResult += oBillType.LoadByKey();
      if(oResult.IsSuccess)
      {
        string sLineItemName = oBillType.BillType + " Payment";

        if(oLineItem != null)
        {
          oLineItem.Code = sLineItemName;
          oLineItem.EffectiveDate = oBillType.EffectiveDate;
          oLineItem.PrintText = sLineItemName;
          oLineItem.Description = sLineItemName;
          oLineItem.BillingFamily = BillingFamily.Account;
          oLineItem.TypeIndicator = LineItemSetupTypeIndicator.Payment;
          oLineItem.IsDelinquencyExempt = false;
          oResult += oLineItem.SaveLineItemSetupType(false, false);
          if(oResult.IsSuccess)
          {
            oLineItem.Load();

            // The link record is added only after the setup has saved, joining the reloaded setup
            // to the loaded bill type.
            IBillTypeLineItemSetup oLineItemSetup = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", this.UserInfo);
            if(oLineItemSetup != null)
            {
              oLineItemSetup.LineItemSetup = oLineItem;
              oLineItemSetup.BillType = oBillType;
              oResult += oLineItemSetup.Add();
            }
          }		
        }
      }
      return oResult;
    }
    #endregion

    #endregion

  }
}
