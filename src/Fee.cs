/*
 * Models one charge on a CDR application and moves money against it: payments, deposits,
 * overpayments, discounts, waivers, modifications, account transfers and the recalculation of
 * quantity, value and total from the fee type version. Most money operations take one of two
 * routes depending on whether the "CDR Billing" server license is held: without it they write
 * FeeTransaction rows, and with it they create billing account, deposit or adjustment transactions
 * through line item setups. Balances come from Application.GetAllBalances and are cached per
 * ApplicationFeeKey until the key changes or Clear runs. Mutating methods wrap their steps in
 * named BeginTransaction, CommitTransaction and RollBackTransaction calls and fold each step's
 * outcome into a returned Result. Calculation runs in a fixed order: quantity, or the surcharge
 * sum of earlier fees, then value, then total with optional minimum and maximum clamping.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using VisibilityLevel = Welririx.Core.Attributes.ClientVisibility.VisibilityLevel;
using Welririx.Core.AccessControl;
using Welririx.Resources;
using Welririx.Resources.RateTable;
using Welririx.Billing;

using Welririx.CDR.Building;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.TradeLicense;
using Welririx.CDR.Use;


namespace Welririx.CDR
{
  /// <summary>
  /// <para>Defines a fee.  A fee represents a penalty or cost associated with a request for service or operating a business.  The fee is controlled by a library fee type which allows for changing system parameters involved in the calculation and application of the fee and also allows for reporting on the occurrence of the specific fee.</para>
  /// <para>Since a fee can be a penalty or cost, it can be dependendent on another fee.  A HasSurchargeFee relationship allows for a fee to be dependent upon another fee or for linkages in the Cost Schedule.</para>
  /// <para>Each fee is immutable once created.  If a fee is created with the wrong attributes, it must be deleted and re-created.  </para>
  /// <para>Each fee can have zero to many FeeTransactions.  The fee original amount can never change.  The original amount is recorded as a fee transaction.  If the fee is a penalty, there will also be a fee transaction for the cost of the penalty.  If there is some adjustment to a fee, a fee transaction will also be created recording the adjustment.  The fee object itself will always represent the original amount at the time of original creation.  If billing is purchased, accumulated totals of the fee are stored in the billing system.</para>
  /// <para>Use Add() to create a new Fee. LoadByKey() or LoadByID() are used to load an existing Fee.</para>
  /// </summary>
  [Serializable()] 
  public class Fee : FeeBase, IFee
  {
    /// <value>Stores the calculation order for a fee.  This value is used to determine the position in the order in which fees are calculated.  Fee types with a lower value are calculated first.</value>
    private int m_CalcOrder; 
    /// <value>Indicates whether the fee is a surcharge fee.</value>
    private bool m_IsSurchargeFee;
    /// <value>Caches the primary key the last time the fee data was loaded.  This is used to determine when to get updated fee balances.</value>
    private int m_PrimaryKeyCache;
    /// <value>Holds the fee balance values cached in the object.  Since making repeated calls to the Fee.GetAllBalances() method is expensive, this cache holds balance data for use by other members of the Fee object. </value>
    private decimal[] m_FeeBalance;
    /// <value>Indicates the source endorsement of the fee, if there is one.</value>
    private int m_EndorsementKey;
    /// <value>Indicates the payment methods allowed for the fee type.</value>
    private int m_PaymentMethodTypeFlag;
    /// <value>Indicates the LineItemSetupKey for the default Adjustment LineItemSetup.</value>
    private int m_iAdjLineItemSetupKey;
    /// <value>Indicates if the fee's fee type is the inherent type for "at cost" fees.  Typically, at cost fees do not allow negative amounts to be charged.</value>
    private bool bAtCost;
    /// <value>The Deposit Account Prefix for the Deposit Account Number.</value>
    private string m_AccountPrefix = "";
    /// <value>Actual amount paid for AtCost Fee, including all Adjustment and Surcharge Transaction.</value>
    private decimal m_ActualAtCostPaid = 0.0M;
    /// <value>Cached deposit keys.</value> 
    private ArrayList m_AdditionalDepositKeys;
    /// <value>Decimal amount of the payment being applied.</value>
    private decimal m_PayingAmount = 0.0M;
    /// <value>Bill.</value> 
    private IBill m_Bill;
    /// <value>Indicates whether it is the fee deposit type.</value>
    bool m_bIsFeeDepositType;

    /// <value>Stores whether the LineItemKey has been read at least once.</value>
    private bool m_bLineItemKeyUpdated = NullDefault.BoolDefault;
    /// <value>Stores the LineItemKey for the Fee transaction.  FeeBase cannot have a property of LineItemKey since it us used client-side, hence the property is specified here</value>
    private long m_iLineItemKey = NullDefault.LongDefault;
    /// <value>The adjusted charge amount.  Currently not persisted in the model.</value>
    private double m_dblAdjustedChargeAmount = NullDefault.DoubleDefault;
    /// <value>The amount to refund for an Initial Deposit Fee.</value>
    private decimal m_RefundDepositAmount = NullDefault.DecimalDefault;

    #region Constructors
    /// <date>April 2005</date>
    /// <summary>Constructor for the Fee class.</summary>
    public Fee()
      : base()
    {
    }

    /// <summary>Deserialization constructor for the Fee class.</summary>
    /// <param name="info">The serialization data.</param>
    /// <param name="context">The serialization context.</param>
    public Fee(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion


    
    #region Properties
    /// <date>June 2003</date>
    /// <summary>The fee balance values stored in the fee balance cache.</summary>
    protected decimal[] FeeBalance
    {
      // Reads go through GetFeeBalance, so the first access after a key change or after Clear
      // triggers a balance query. Every Total* property below shares this one array, so a single
      // query serves them all until the key changes.
      get
      {
        return this.GetFeeBalance();
      }
      // An assigned array survives the next read only while m_PrimaryKeyCache already equals
      // ApplicationFeeKey; otherwise GetFeeBalance discards it and loads fresh balances.
      set
      {
        this.m_FeeBalance = value;
      }
    }
    /// <date>January 28, 2003</date>
    /// <summary>The Total Paid Amount of the Fee instance.</summary>
    /// <value>Read-only.</value>
    public decimal TotalPaidAmount
    {
      get
      {
        // The TotalAmountPaid slot is multiplied by -1, so a slot value of -40.00 is reported as
        // 40.00 paid; PayFee writes its payment transactions with negative amounts, consistent
        // with this sign. The empty setter accepts and discards any assignment.
        return (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalAmountPaid)) * -1;
      }
      set{}
    }
    /// <date>January 28, 2003</date>
    /// <summary>The Total Unpaid Amount of the Fee instance.</summary>
    /// <value>Read-only.</value>
    public decimal TotalUnpaidAmount
    {
      get
      {
        // Returned with its stored sign. ModifyAtCostFee compares the absolute value of this
        // figure with a proposed downward adjustment, and DeleteFee posts its negation as the
        // closing transaction. The empty setter discards assignments.
        return (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalAmountOutstanding));
      }
      set{}
    }
    /// <summary>The total unpaid principal amount of the fee.</summary>
    /// <date>November 2006</date>
    /// <value>An instance of a decimal.</value>
    /// <remarks>The total unpaid principal amount is the total unpaid amount minus the total unpaid penalty amount.  This is a read-only property.</remarks>
    public decimal TotalUnpaidPrincipalAmount
    {
      get
      {
        // Computed from two slots of the same cached array: 120.00 outstanding with 20.00 of it
        // penalty gives 100.00. WaiveFee reverses exactly this figure, so outstanding penalties
        // are handled by the separate penalty reversal step under billing.
        return this.TotalUnpaidAmount - this.TotalUnpaidPenaltyAmount;
      }
    }
    /// <date>January 14, 2003</date>
    /// <summary>The total amount charged on this Fee.</summary>
    /// <value>Read-only.</value>
    public decimal TotalCharged
    {
      get
      {
        // CalculateSurchargeFee reads this for saved fees (key above 1) in place of TotalAmount,
        // so a surcharge is based on what was charged rather than on TotalAmount, which the
        // payment methods reduce in memory.
        return (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalAmountCharged));
      }
    }
    /// <summary>The total principal amount charged on the fee.</summary>
    /// <date>November 2006</date>
    /// <value>An instance of a decimal.</value>
    /// <remarks>The total principal amount is the total amount minus the total penalty amount.  This is a read-only property.</remarks>
    public decimal TotalPrincipalCharged
    {
      get
      {
        // Charged total less charged penalty: 250.00 charged including 50.00 of penalty gives
        // 200.00. ModifyFee, ModifyFeeBilling and ModifyAtCostFee treat this as the old fee's
        // amount when working out how far a modification moves the charge.
        return (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalAmountCharged)) - (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalPenaltyCharged));
      }
    }
    /// <summary>Gets the total penalty balance for this fee.</summary>
    /// <date>May 31, 2007</date>
    /// <value>An instance of as decimal.</value>
    public decimal TotalUnpaidPenaltyAmount
    {
      get
      {
        // Used by TotalUnpaidPrincipalAmount and by WaiveFee, which only starts the billing
        // penalty reversal when this is above zero.
        return (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalPenaltyOutstanding));
      }
    }
    /// <summary>Gets the total penalty charged on this fee.</summary>
    /// <date>May 31, 2007</date>
    /// <value>Read Only.</value>
    public decimal TotalPenaltyCharged
    {
      get
      {
        // Reads the same slot that TotalPrincipalCharged subtracts from the charged total.
        return (decimal)(this.FeeBalance.GetValue((int)APFeeBalance.TotalPenaltyCharged));
      }
    }
    /// <date>January 28, 2003</date>
    /// <summary>The Total Paid Amount on or Fund Balance of the Associated Deposit Account of this Fee.</summary>
    /// <value>Read-only.</value>
    public decimal TotalDepositAmount
    {
      // The getter takes one of two routes depending on the CDR Billing license and reports the
      // deposit as a positive figure by negating the ApplicationBalance slot. The empty setter
      // discards assignments.
      get
      {
        //check whether client has purchased billing
        if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
        {
          // Without billing the figure comes from a fresh AccountBalance query rather than the
          // cached fee balances. The key array carries this fee's key in position 1, and a failed
          // query leaves the result at 0.
          Result objResult = Result.Success;
          decimal[] arrBalances = new decimal[15];
          int[] arrfee_keys = new int[15];
          decimal dblApplicationBalance = 0.0M;
          if (arrfee_keys != null && arrBalances != null)
          {
            arrfee_keys.SetValue(this.ApplicationFeeKey, 1);
            objResult = this.Application.GetAllBalances(arrBalances, APFeeBalanceFlags.AccountBalance, arrfee_keys, this.CDRProductFamily);
            if (objResult.IsSuccess)
            {
              dblApplicationBalance = arrBalances[(int)APFeeBalance.ApplicationBalance] * -1.0M;
            }
          }
          return dblApplicationBalance;
        }                
        // With billing, each additional deposit fee (a fee that names this fee as its initial
        // deposit) contributes its own ApplicationBalance, then this fee's cached
        // ApplicationBalance is added and the sum negated. Example: own -300.00 plus additional
        // -50.00 and -25.00 gives 375.00.
        decimal dblTotal = 0.0M;

        // Reading AdditionalDepositKeys runs its query again and reloads this fee through
        // LoadByKey on every access.
        ArrayList sAdditionalDepKeys = this.AdditionalDepositKeys;
        foreach (object obj in sAdditionalDepKeys)
        {
          decimal[] AdditionalBalances = new decimal[15];
          int[] arrfee_keys = new int[15];
          if (arrfee_keys != null && AdditionalBalances != null)
          {
            // Each key is parsed back from its string form, so each element must format as a whole
            // number.
            int nDepKey = int.Parse(obj.ToString());
            arrfee_keys.SetValue(nDepKey, 1);
            // A failed lookup is handed to Assert with a message instead of being merged into a
            // Result, since the getter has no Result to return.
            this.Application.GetAllBalances(AdditionalBalances, APFeeBalanceFlags.AccountBalance, arrfee_keys, this.CDRProductFamily).Assert("Error getting additional deposit balance on fees");
            dblTotal = dblTotal + AdditionalBalances[(int)APFeeBalance.ApplicationBalance];
          }
        }
        decimal dblFeeDeposit = (FeeBalance[(int)APFeeBalance.ApplicationBalance] + dblTotal) * -1.0M;
        return dblFeeDeposit;
      }
      set{}
    }
    /// <date>March 2005</date>
    /// <summary>If the fee is an "at-cost" fee, this provides the total paid amount for the at-cost fee.
    /// Otherwise zero.</summary>
    /// <value>Read-only.</value>
		public decimal TotalPaidAtCost
		{
			// Only at-cost fees have a nonzero value. A positive figure is kept in
			// m_ActualAtCostPaid and returned on later reads without a query; a zero or negative
			// figure is not treated as cached, so the query repeats. Every read also pays for
			// IsAtCostFee, which loads the fee type.
			get
			{
        if (this.IsAtCostFee)
        {
          if (m_ActualAtCostPaid > 0.00M)
            return m_ActualAtCostPaid;

          decimal[] dblBalances = new decimal[15];
          int[] arrFeeKeyToUse = new int[15];

          if (dblBalances != null && arrFeeKeyToUse != null)
          {
            arrFeeKeyToUse.SetValue(this.ApplicationFeeKey, 1);	
            // With an Undefined product family no query runs and the zeroed array yields 0.
            if (this.CDRProductFamily > CDRProductFamily.Undefined)
              this.Application.GetAllBalances(dblBalances, APFeeBalanceFlags.FeeBalance | APFeeBalanceFlags.FeeTransactionAmountPaid, arrFeeKeyToUse, this.CDRProductFamily);
            // The slot is multiplied by -1, so -80.00 becomes 80.00 paid.
            m_ActualAtCostPaid = (decimal)(dblBalances.GetValue((int)APFeeBalance.TotalAmountAtCostPaid));
            m_ActualAtCostPaid = m_ActualAtCostPaid * -1.0M;
          }
          return m_ActualAtCostPaid;
        }
        else
        {
          // Resetting the field here means a fee whose fee type does not report at-cost also drops
          // any figure cached earlier.
          this.m_ActualAtCostPaid = 0;
          return m_ActualAtCostPaid;
        }
      }
      set{}
		}
    /// <summary>The amount to refund for an Initial Fee Deposit.</summary>
    /// <date>September 2006</date>
    /// <value>An instance of a decimal.</value>
    /// <remarks>This property is only to be set when partially refunding a Payment.
    /// This is a publicly settable property only.</remarks>
    public decimal RefundDepositAmount
    {
      get
      {
        return this.m_RefundDepositAmount;
      }
      set
      {
        this.m_RefundDepositAmount = value;
      }
    }
    /// <summary>Up to what amount needs to be paid for this fee.</summary>
    /// <date>April 2007</date>
    /// <value>An instance of a decimal.</value>
    /// <remarks>When specified, the payment applied to this fee is limited to this amount.  This is a publicly settable property only.</remarks>
    public decimal PayingAmount
    {
      // PayFee uses this as a running cap: it shrinks by each payment applied and is zeroed when a
      // payment meets it, so the value left is what the cap still allows. PayFeeWithDepositFund
      // only reads it, and PayFee applies nothing unless it is above 0.005.
      get
      {
        return this.m_PayingAmount;
      }
      set
      {
        this.m_PayingAmount = value;
      }
    }
    /// <summary>Account with whom this Fee object is associated in Welririx Billing.</summary>
    /// <date>May 2007</date>
    /// <value>An instance of IAccount.</value>
    /// <remarks>The account is loaded only when billing is licensed and the fee has an account key.</remarks>
    public IAccount BillingAccount
    {
      // Returns a new IAccount component on every read. It is loaded by AccountKey only when the
      // CDR Billing license is held and the key is above 1; otherwise the unloaded component is
      // returned.
      get
      {
        IAccount objHBAccount = ServerApplication.NewComponent<IAccount>();
        if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
        {
          if (this.AccountKey > 1)
          {
            ((IAccountBase)objHBAccount).AccountKey = this.AccountKey;
            ((IComponent)objHBAccount).LoadByKey();
          }
        }
        return objHBAccount;
      }
    }
    /// <value>Indicates whether of not the fee is an at-cost fee.</value>
    public bool IsAtCostFee
    {
      // Loads the fee type for this fee's FeeType key from the namespace chosen by the
      // application's product family (Application.CDRProductFamily, not the fee's own
      // CDRProductFamily) and reports whether its FeeClass is AtCost. Each read repeats the
      // component creation and load.
      get
      {
        switch (this.Application.CDRProductFamily)
        {
          case CDRProductFamily.Building:
            Welririx.CDR.Building.IFeeType objBuildFeeType = (Welririx.CDR.Building.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Building.FeeType"), null, this.UserInfo);
            if (objBuildFeeType != null)
            {
              ((Welririx.CDR.Building.IFeeTypeBase)objBuildFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objBuildFeeType).LoadByKey();
              // FeeClass is read through IFeeTypeCommon, the interface every family's fee type is
              // cast to here; only an AtCost class changes the field.
              if (((IFeeTypeCommon)objBuildFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }
            break;
          case CDRProductFamily.License:
            Welririx.CDR.BusinessLicense.IFeeType objLicenseFeeType = (Welririx.CDR.BusinessLicense.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.BusinessLicense.FeeType"), null, this.UserInfo);
            if (objLicenseFeeType != null)
            {
              ((Welririx.CDR.BusinessLicense.IFeeTypeBase)objLicenseFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objLicenseFeeType).LoadByKey();
              if (((IFeeTypeCommon)objLicenseFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }            
            break;
          case CDRProductFamily.CodeEnforcement:
            Welririx.CDR.CodeEnforcement.IFeeType objCodeEnforcementFeeType = (Welririx.CDR.CodeEnforcement.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.CodeEnforcement.FeeType"), null, this.UserInfo);
            if (objCodeEnforcementFeeType != null)
            {
              ((Welririx.CDR.CodeEnforcement.IFeeTypeBase)objCodeEnforcementFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objCodeEnforcementFeeType).LoadByKey();
              if (((IFeeTypeCommon)objCodeEnforcementFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }            
            break;
          case CDRProductFamily.Planning:
            Welririx.CDR.Planning.IFeeType objPlanningFeeType = (Welririx.CDR.Planning.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Planning.FeeType"), null, this.UserInfo);
            if (objPlanningFeeType != null)
            {
              ((Welririx.CDR.Planning.IFeeTypeBase)objPlanningFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objPlanningFeeType).LoadByKey();
              if (((IFeeTypeCommon)objPlanningFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }            
            break;
          case CDRProductFamily.Project:
            Welririx.CDR.Project.IFeeType objProjectFeeType = (Welririx.CDR.Project.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Project.FeeType"), null, this.UserInfo);
            if (objProjectFeeType != null)
            {
              ((Welririx.CDR.Project.IFeeTypeBase)objProjectFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objProjectFeeType).LoadByKey();
              if (((IFeeTypeCommon)objProjectFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }            
            break;
          case CDRProductFamily.TradeLicense:
            Welririx.CDR.TradeLicense.IFeeType objTradeLicenseFeeType = (Welririx.CDR.TradeLicense.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.TradeLicense.FeeType"), null, this.UserInfo);
            if (objTradeLicenseFeeType != null)
            {
              ((Welririx.CDR.TradeLicense.IFeeTypeBase)objTradeLicenseFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objTradeLicenseFeeType).LoadByKey();
              if (((IFeeTypeCommon)objTradeLicenseFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }            
            break;
          case CDRProductFamily.Use:
            Welririx.CDR.Use.IFeeType objUseFeeType = (Welririx.CDR.Use.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Use.FeeType"), null, this.UserInfo);
            if (objUseFeeType != null)
            {
              ((Welririx.CDR.Use.IFeeTypeBase)objUseFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objUseFeeType).LoadByKey();
              if (((IFeeTypeCommon)objUseFeeType).FeeClass == ApplicationFeeType.AtCost)
              {
                bAtCost = true;
              }
            }
            break;
        }

        // A family not handled by the switch returns bAtCost as it already stands.
        return bAtCost;
      }
    }
    /// <value>Indicates the calculation order for recalculating fees.  Fees are calculated in successively higher order.</value>
		public int CalculationOrder
    {
			get
			{
				return this.m_CalcOrder;
			}
      set
      {
        this.m_CalcOrder = value;
      }
		}
    /// <value>Indicates whether or not the fee through its fee type can act as a surcharge.</value>
    public bool IsSurchargeFee
    {
      get
      {
        return this.m_IsSurchargeFee;
      }
      set
      {
        this.m_IsSurchargeFee = value;
      }
    }
    /// <date>November 2005</date>
    /// <summary>Indicates the Endorsement Key, if it is charged by an endorsement.</summary>
    public int EndorsementKey
    {
      get
      {
        // Looked up lazily only for License fees that are saved (key above 1) and have no
        // endorsement key yet. The lookup finds the EndorsementActivity recorded with activity
        // type CDRFee and this fee's key, the same link Add creates. A failed lookup leaves the
        // field unchanged, so the next read tries again.
        if ((this.m_EndorsementKey <= 1) && (this.CDRProductFamily == CDRProductFamily.License) && 
          this.ApplicationFeeKey > 1)
        {
          Result oResult = Result.Success;
          IEndorsementActivity objEndorsementActivity = (IEndorsementActivity)ServerApplication.NewComponent(("Welririx.CDR.BusinessLicense.EndorsementActivity"), null, this.UserInfo);
          if (objEndorsementActivity != null)
          {
            ((IEndorsementActivityBase)objEndorsementActivity).ActivityType = Welririx.CDR.BusinessLicense.EndorsementActivityType.CDRFee;
            ((IEndorsementActivityBase)objEndorsementActivity).ActivityKey = this.ApplicationFeeKey;
            oResult = ((IComponent)objEndorsementActivity).LoadByID();
            if (oResult.IsSuccess)
            {
              this.m_EndorsementKey = ((IEndorsementBase)objEndorsementActivity.Endorsement).EndorsementKey;
            }
          }
        }
        return this.m_EndorsementKey;
      }
      // Add reads this property after saving the fee and creates the endorsement link only when it
      // is above 1.
      set
      {
        this.m_EndorsementKey = value;
      }
    }
    /// <date>November 2008</date>
    /// <summary>Indicates the payment methods allowed based on the Fee Type.</summary>
    public int PaymentMethodTypeFlag
    {
      get
      {

        // Zero is treated as not yet loaded, so the flag is fetched from the fee type on first
        // read. A fee type whose flag really is 0 is fetched again on every read, and
        // ValidatePaymentMethod then rejects every method its switch tests.
        if (this.m_PaymentMethodTypeFlag == 0)
        {
          this.GetPaymentMethodFlag();
        }
        return this.m_PaymentMethodTypeFlag;
      }
      set
      {
        this.m_PaymentMethodTypeFlag = value;
      }
    }

    /// <summary>
    /// Recomputed on each read by loading the fee type; an empty string comes back when FeeType is
    /// 1 or less, the product family is not handled, or the load fails.
    /// </summary>
    public string FeeGroupCode
    {
      get
      {
        return this.GetFeeGroupCode();
      }
    }

    /// <date>Febuary 2009</date>
    /// <summary>Required by Universal Payment Wallet. This will be used while creating Application Fee. The Deposit Account Number is
    /// created as the deposit account prefix followed by the fee key.</summary>
    public string DepositAccountNumber
    {
      // The number is the prefix followed by a key: the initial deposit fee's key when that fee
      // exists (key above 1), otherwise this fee's own key. With prefix "D" and initial deposit
      // key 5012 the result is "D5012"; with no initial deposit and own key 7100 it is "D7100".
      // The empty setter discards assignments.
      get
      {
        string deposAccnum = "";
        if (this.InitialDepositFee.ApplicationFeeKey > 1)
        {
          deposAccnum = this.DepositAccountPrefix + this.InitialDepositFee.ApplicationFeeKey.ToString();
        }
        else
        {
          deposAccnum = this.DepositAccountPrefix + this.ApplicationFeeKey.ToString();
        }

        return deposAccnum;
      }
      set { }
    }

    /// <date>February 2009</date>  
    /// <summary>The Deposit Account Prefix is used as prefix for Deposit Account Number.</summary>
    public string DepositAccountPrefix
    {
      get
      {
        return this.m_AccountPrefix;
      }
      set
      {
        this.m_AccountPrefix = value;
      }
    }

    /// <date>Febuary 2009</date>
    /// <value>The Additional Deposit Keys of type Arraylist.</value>
    public ArrayList AdditionalDepositKeys
    {
      // Every read replaces the field with a fresh query result, so a value assigned through the
      // setter is not what a later read returns. The query also reloads this fee by key.
      get
      {
        this.m_AdditionalDepositKeys = this.GetAdditionalDepositKeys();
        return m_AdditionalDepositKeys;
      }
      set
      {
        this.m_AdditionalDepositKeys = value;
      }
    }
    /// <value>The code of the LineItemSetup linked to the fee's fee type, if any.</value>
    public string LineItemSetupCode
    {
      // Finds the FeeTypeLineItemSetupLink matching this fee's FeeType and product family. A load
      // that succeeds but finds no row reports IsNoDataFound; that case, like a failed load,
      // returns NullDefault.StringDefault.
      get
      {
        string sLineItemSetupCode = NullDefault.StringDefault;
        Result oResult = Result.Success;
        IFeeTypeLineItemSetupLink objLink = ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", UserInfo) as IFeeTypeLineItemSetupLink;
        if (objLink != null)
        {
          DBOperativeCollection objOpCol = new DBOperativeCollection();

          objOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, this.FeeType));
          objOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)this.CDRProductFamily));
          oResult = objLink.Load(objOpCol);
          if (oResult.IsSuccess && ! oResult.IsNoDataFound)
          {
            sLineItemSetupCode = objLink.LineItemSetup.Code;
          }
        }
        return sLineItemSetupCode;
      }
    }
    /// <summary>Gets the minimum balance for a current fee.</summary>
    /// <date>November 2005</date>
    /// <value>An instance of as decimal.</value>
    [ClientVisibility(VisibilityLevel.Client)]
    public decimal MinimumBalance
    {
      // Returns the MinimumBalance configured on the fee type, loaded on each read for the
      // application's product family. This is the fee type's fixed figure; CalculateMinBalance
      // instead evaluates the fee type version's single value or formula. An unhandled family or a
      // missing component gives 0.
      get
      {
        decimal dblMinBalance = 0.0M;
        switch (this.Application.CDRProductFamily)
        {
          case CDRProductFamily.Building:
            Welririx.CDR.Building.IFeeType objBuildFeeType = (Welririx.CDR.Building.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Building.FeeType"), null, this.UserInfo);
            if (objBuildFeeType != null)
            {
              ((Welririx.CDR.Building.IFeeTypeBase)objBuildFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objBuildFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objBuildFeeType).MinimumBalance;
            }
            break;
          case CDRProductFamily.License:
            Welririx.CDR.BusinessLicense.IFeeType objLicenseFeeType = (Welririx.CDR.BusinessLicense.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.BusinessLicense.FeeType"), null, this.UserInfo);
            if (objLicenseFeeType != null)
            {
              ((Welririx.CDR.BusinessLicense.IFeeTypeBase)objLicenseFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objLicenseFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objLicenseFeeType).MinimumBalance;
            }            
            break;
          case CDRProductFamily.CodeEnforcement:
            Welririx.CDR.CodeEnforcement.IFeeType objCodeEnforcementFeeType = (Welririx.CDR.CodeEnforcement.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.CodeEnforcement.FeeType"), null, this.UserInfo);
            if (objCodeEnforcementFeeType != null)
            {
              ((Welririx.CDR.CodeEnforcement.IFeeTypeBase)objCodeEnforcementFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objCodeEnforcementFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objCodeEnforcementFeeType).MinimumBalance;
            }            
            break;
          case CDRProductFamily.Planning:
            Welririx.CDR.Planning.IFeeType objPlanningFeeType = (Welririx.CDR.Planning.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Planning.FeeType"), null, this.UserInfo);
            if (objPlanningFeeType != null)
            {
              ((Welririx.CDR.Planning.IFeeTypeBase)objPlanningFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objPlanningFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objPlanningFeeType).MinimumBalance;
            }            
            break;
          case CDRProductFamily.Project:
            Welririx.CDR.Project.IFeeType objProjectFeeType = (Welririx.CDR.Project.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Project.FeeType"), null, this.UserInfo);
            if (objProjectFeeType != null)
            {
              ((Welririx.CDR.Project.IFeeTypeBase)objProjectFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objProjectFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objProjectFeeType).MinimumBalance;
            }            
            break;
          case CDRProductFamily.TradeLicense:
            Welririx.CDR.TradeLicense.IFeeType objTradeLicenseFeeType = (Welririx.CDR.TradeLicense.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.TradeLicense.FeeType"), null, this.UserInfo);
            if (objTradeLicenseFeeType != null)
            {
              ((Welririx.CDR.TradeLicense.IFeeTypeBase)objTradeLicenseFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objTradeLicenseFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objTradeLicenseFeeType).MinimumBalance;
            }            
            break;
          case CDRProductFamily.Use:
            Welririx.CDR.Use.IFeeType objUseFeeType = (Welririx.CDR.Use.IFeeType)ServerApplication.NewComponent(("Welririx.CDR.Use.FeeType"), null, this.UserInfo);
            if (objUseFeeType != null)
            {
              ((Welririx.CDR.Use.IFeeTypeBase)objUseFeeType).FeeTypeKey = this.FeeType;
              ((IComponent)objUseFeeType).LoadByKey();
              dblMinBalance = ((IFeeTypeCommon)objUseFeeType).MinimumBalance;
            }
            break;
        }
        return dblMinBalance;
      }
    }

    /// <date>September 2006</date>
    /// <value>Indicates the LineItemSetupKey for the default Adjustment LineItemSetup.</value>
    public int AdjLineItemSetupKey
    {
      // When above 1, AdjustmentTransactionBilling uses this key as it stands and skips the
      // fee-type-based lookup in GetBillingAdjustmentLineItemSetupKey.
      get
      {
        return m_iAdjLineItemSetupKey;
      }

      set
      {
        m_iAdjLineItemSetupKey = value;

      }
    }

    /// <date>December 2004</date>
    /// <summary>This method checks if the Minimum or Maximum Amounts should be applied to calculate the Current Total Amount..</summary>
    /// <value>Whether max or min amounts are applied when the TotalAmount is calucated.</value>
    public bool WasMinMaxFeeAmountApplied
    {
      // Recomputes TotalAmount without min/max clamping, compares it with the stored figure, then
      // restores it. Example: Value 10.00 and Quantity 3 give 30.00; if a 50.00 minimum had been
      // applied the stored total is 50.00, they differ, and the result is true. Any other change
      // to TotalAmount, such as the reduction PayFee applies, also makes them differ. Without a
      // fee type version the recompute changes nothing and the result is false.
      get
      {
        bool bWasMinMaxFeeAmountApplied = false;
        decimal dblTotalAmount = this.TotalAmount;
        this.CalculateTotalAmount(false);
        bWasMinMaxFeeAmountApplied = (this.TotalAmount != dblTotalAmount);
        // Restoring the saved total keeps this getter from leaving TotalAmount altered.
        this.TotalAmount = dblTotalAmount;
        return bWasMinMaxFeeAmountApplied;
      }
    }
    #endregion

    #region Methods
    /// <date>November 2005</date>
    /// <summary>Takes a fee payment and payes off the balance of a fee.</summary>
    /// <returns>A result object.</returns>
    /// <param name="objPayment">The payment object to apply to the fee.</param>
    /// <param name="oFeeTypeProp">Required to tell this method the type of fee being paid</param>
    public Result PayFee(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp)
    {
  		// Applies at most this fee's share of a payment: it validates the method, picks an amount
  		// capped by TotalAmount and PayingAmount, writes an FPAY transaction (plus a DEP one for
  		// initial deposit fee types), then reduces both the payment and this fee's TotalAmount and
  		// updates the status. Because objPayment.PaymentAmount is reduced in place, a caller can
  		// walk several fees with one payment until it is used up.
  		Result objResult = Result.Success;
      decimal dblPaymentAmount = 0.00M;
      // The payment method must be allowed by the fee type's PaymentMethodTypeFlag; a rejected
      // method returns that error with nothing written.
      objResult += this.ValidatePaymentMethod(objPayment.PaymentMethod);

      if (objResult.IsSuccess)
      {
        // Work proceeds unless the fee is already Paid with no more than half a cent left; a Paid
        // fee still holding more than 0.005 can take further payment.
        if (this.FeeStatus != FeeStatus.Paid || this.TotalAmount > .005M)
        {
          // Nothing is applied unless PayingAmount has been set above 0.005; with no cap set the
          // method returns success without writing anything.
          if (this.PayingAmount > .005M)
          {
            ITemplateSetup objTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
            if (objTemplateSetup != null)
            {
              objTemplateSetup.CDRProductFamily = this.CDRProductFamily;
              ((IComponent)objTemplateSetup).LoadByKey();
            }

            if (null != objPayment)
            {
              // The payment settles the whole total when it covers it or falls short by less than
              // half a cent. Example: TotalAmount 100.00 with a payment of 99.996 applies 100.00;
              // a payment of 60.00 applies 60.00.
              if (objPayment.PaymentAmount >= this.TotalAmount ||
                (this.TotalAmount - objPayment.PaymentAmount >= 0.00M && this.TotalAmount - objPayment.PaymentAmount < .005M))
              { 
                dblPaymentAmount = this.TotalAmount;
              }
              else
              {
                dblPaymentAmount = objPayment.PaymentAmount;
              }

              // PayingAmount then caps the amount and is consumed. Example: a 40.00 cap on a 60.00
              // amount applies 40.00 and clears the cap; an 80.00 cap on 60.00 applies 60.00 and
              // leaves 20.00 for the next call.
              if (this.PayingAmount > 0.0M && this.PayingAmount <= dblPaymentAmount)
              {
                dblPaymentAmount = this.PayingAmount;
                this.PayingAmount = 0.0M;
              }
              else if (this.PayingAmount > dblPaymentAmount)
              {
                this.PayingAmount = this.PayingAmount - dblPaymentAmount;
              }

               // Rounded to cents; an amount that rounds to zero ends the call with success and no
               // transaction.
               dblPaymentAmount = Math.Round(dblPaymentAmount, 2);
               if (dblPaymentAmount == 0.0M) { return objResult; }

              if (dblPaymentAmount > 0.00M)
              {
                IFeeTransaction objFeeTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
                if (objFeeTrans != null)
                {
                  decimal dblFeeTransAmount = 0.00M;
                  // Payments are recorded against the fee as negative amounts.
                  dblFeeTransAmount = -1 * dblPaymentAmount;
                  objFeeTrans.Amount = dblFeeTransAmount;
                  objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
                  objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
                  objFeeTrans.TransactionType = "FPAY";
                  objFeeTrans.Comments = objPayment.Comments;
                  objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
                  objFeeTrans.CDRProductFamily = this.CDRProductFamily;
                  // The application key is filled from this fee only when the new transaction has
                  // none (1 or less).
                  if (objFeeTrans.Application.ApplicationKey <= 1)
                  {
                    objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                  }

                  objResult += objFeeTrans.AddTransaction();

                  if (objResult.IsSuccess)
                  {
                    // The fee type class comes from oFeeTypeProp. For InitialDeposit and
                    // LegacyInitialDeposit types the same transaction component is cleared and
                    // reused to write a second, DEP-typed transaction with the same negative
                    // amount and payment.
                    ApplicationFeeType eFeeType = new ApplicationFeeType();
                    objResult = oFeeTypeProp.GetApplicationFeeType(ref eFeeType, this.FeeType);

                    if (objResult.IsSuccess)
                    {
                      if (eFeeType == ApplicationFeeType.InitialDeposit || eFeeType == ApplicationFeeType.LegacyInitialDeposit)
                      {
                        objFeeTrans.Clear();
                        objFeeTrans.Amount = dblFeeTransAmount;
                        if (eFeeType == ApplicationFeeType.InitialDeposit || eFeeType == ApplicationFeeType.LegacyInitialDeposit)
                        {
                          objFeeTrans.TransactionType = "DEP";
                        }

                        objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
                        objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
                        objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
                        objFeeTrans.CDRProductFamily = this.CDRProductFamily;
                        if (objFeeTrans.Application.ApplicationKey <= 1)
                        {
                          objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                        }
                        objResult += objFeeTrans.AddTransaction();
                      }
                    }
                  }
                }

                // Only after the transactions succeed are the in-memory amounts reduced and the
                // status updated; a failure leaves the payment amount and TotalAmount as they
                // were.
                if (objResult.IsSuccess)
                {
                  objPayment.PaymentAmount -= dblPaymentAmount;
                  this.TotalAmount -= dblPaymentAmount;

                  objResult += this.UpdateFeeStatus(objPayment);
                }
              }
            }
          }
        }
      }
			return objResult;
    }
    /// <date>November 2008</date>
    /// <summary>Takes a fee payment and payes off the balance of a fee.</summary>
    /// <returns>A result object.</returns>
    /// <param name="objPayment">The payment object to apply to the fee.</param>
    /// <param name="oFeeTypeProp">Required to tell this method the type of fee being paid</param>
    public Result PayFeeWithDepositFund(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp)
    {
      // Pays the fee from deposit funds. Unlike PayFee it does not check the payment method, does
      // not require PayingAmount to be set, and only lowers the amount to PayingAmount without
      // consuming it. The FPAY on this fee is followed, for AtCost fee types, by a positive DPAY
      // of the same size on the initial deposit fee.
      Result objResult = Result.Success;
      decimal dblPaymentAmount = 0.00M;
      if (this.FeeStatus != FeeStatus.Paid || this.TotalAmount > .005M)
      {
        ITemplateSetup objTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
        if (objTemplateSetup != null)
        {
          objTemplateSetup.CDRProductFamily = this.CDRProductFamily;
          ((IComponent)objTemplateSetup).LoadByKey();
        }

        if (null != objPayment)
        {
          if (objPayment.PaymentAmount >= this.TotalAmount ||
                (this.TotalAmount - objPayment.PaymentAmount >= 0.00M && this.TotalAmount - objPayment.PaymentAmount < .005M))
          {
            dblPaymentAmount = this.TotalAmount;
          }
          else
          {
            dblPaymentAmount = objPayment.PaymentAmount;
          }          

          // Example: an amount of 60.00 with PayingAmount 40.00 applies 40.00 and leaves
          // PayingAmount at 40.00; a PayingAmount of 0, or of 60.00 or more, leaves the amount at
          // 60.00.
          if (this.PayingAmount > 0.0M && this.PayingAmount < dblPaymentAmount)
          {
            dblPaymentAmount = this.PayingAmount;
          }

          dblPaymentAmount = Math.Round(dblPaymentAmount, 2);
          if (dblPaymentAmount == 0.0M) { return objResult; }

          if (dblPaymentAmount > 0.00M)
          {
            IFeeTransaction objFeeTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
            if (objFeeTrans != null)
            {
              decimal dblPaymTrxAmount = 0.00M;
              dblPaymTrxAmount = -1 * dblPaymentAmount;
              objFeeTrans.Amount = dblPaymTrxAmount;
              objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
              objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
              objFeeTrans.TransactionType = "FPAY";
              objFeeTrans.Comments = objPayment.Comments;
              objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
              objFeeTrans.CDRProductFamily = this.CDRProductFamily;
              if (objFeeTrans.Application.ApplicationKey <= 1)
              {
                objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
              }

              objResult += objFeeTrans.AddTransaction();
              if (objResult.IsSuccess)
              {
                ApplicationFeeType eFeeType = new ApplicationFeeType();
                objResult = oFeeTypeProp.GetApplicationFeeType(ref eFeeType, this.FeeType);
                if (objResult.IsSuccess && eFeeType == ApplicationFeeType.AtCost)
                {
                  // The reused component is cleared, then posted against InitialDepositFee's key
                  // with the sign flipped back to positive, so the deposit fee carries the
                  // opposite entry to this fee's FPAY.
                  objFeeTrans.Clear();
                  objFeeTrans.Amount = dblPaymTrxAmount * -1;
                  objFeeTrans.TransactionType = "DPAY";
                  objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
                  objFeeTrans.Fee.ApplicationFeeKey = this.InitialDepositFee.ApplicationFeeKey;
                  objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
                  objFeeTrans.CDRProductFamily = this.CDRProductFamily;
                  if (objFeeTrans.Application.ApplicationKey <= 1)
                  {
                    objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                  }
                  objResult += objFeeTrans.AddTransaction();
                }
              }
            }
            if (objResult.IsSuccess)
            {
              objPayment.PaymentAmount -= dblPaymentAmount;
              this.TotalAmount -= dblPaymentAmount;
              objResult += this.UpdateFeeStatus(objPayment);
            }
          }
        }
      }
			return objResult;
    }
    /// <summary>
    /// Applies a discount rather than a tendered payment: no method check and no PayingAmount cap.
    /// Two FPAY transactions are written with payment key 1: a negative one on this fee, carrying
    /// the contact key in DiscountFeeApplied, and a positive one on the fee whose key is
    /// objPayment.Contact.ContactKey. Both carry the payment key in DiscountPaymentRefTransNumber.
    /// </summary>
    public Result PayDiscountFee(ref IFeePayment objPayment)
    {
      Result objResult = Result.Success;
      decimal dblPaymentAmount = 0.00M;

      if (this.FeeStatus != FeeStatus.Paid || this.TotalAmount > .005M)
      {
        ITemplateSetup objTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
        if (objTemplateSetup != null)
        {
          objTemplateSetup.CDRProductFamily = this.CDRProductFamily;
          ((IComponent)objTemplateSetup).LoadByKey();
        }

        if (null != objPayment)
        {
          if (objPayment.PaymentAmount >= this.TotalAmount ||
                (this.TotalAmount - objPayment.PaymentAmount >= 0.00M && this.TotalAmount - objPayment.PaymentAmount < .005M))
          {
            dblPaymentAmount = this.TotalAmount;
          }
          else
          {
            dblPaymentAmount = objPayment.PaymentAmount;
          }

          dblPaymentAmount = Math.Round(dblPaymentAmount, 2);
          if (dblPaymentAmount == 0.0M) { return objResult; }

          if (dblPaymentAmount > 0.00M)
          {
            IFeeTransaction objFeeTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
            if (objFeeTrans != null)
            {
              decimal dblFeeTransAmount = 0.00M;
              dblFeeTransAmount = -1 * dblPaymentAmount;
              objFeeTrans.Amount = dblFeeTransAmount;
              objFeeTrans.AssociatedPayment.PaymentKey = 1;
              objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
              objFeeTrans.TransactionType = "FPAY";
              objFeeTrans.Comments = objPayment.Comments;
              objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
              objFeeTrans.DiscountFeeApplied = objPayment.Contact.ContactKey;
              objFeeTrans.DiscountPaymentRefTransNumber = objPayment.PaymentKey;
              objFeeTrans.CDRProductFamily = this.CDRProductFamily;
              if (objFeeTrans.Application.ApplicationKey <= 1)
              {
                objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
              }

              // The second transaction is written only when the first succeeds, and each
              // AddTransaction result replaces objResult.
              objResult = objFeeTrans.AddTransaction();
              if (objResult.IsSuccess)
              {
                objFeeTrans.Clear();
                objFeeTrans.Amount = dblPaymentAmount;
                objFeeTrans.AssociatedPayment.PaymentKey = 1;
                // Here the contact's key is used as the application fee key of the fee receiving
                // the positive entry.
                objFeeTrans.Fee.ApplicationFeeKey = objPayment.Contact.ContactKey;
                objFeeTrans.TransactionType = "FPAY";
                objFeeTrans.Comments = objPayment.Comments;
                objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
                objFeeTrans.DiscountPaymentRefTransNumber = objPayment.PaymentKey;
                objFeeTrans.CDRProductFamily = this.CDRProductFamily;

                if (objFeeTrans.Application.ApplicationKey <= 1)
                {
                  objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                }

                objResult = objFeeTrans.AddTransaction();
              }
            }
            if (objResult.IsSuccess)
            {
              objPayment.PaymentAmount -= dblPaymentAmount;
              this.TotalAmount -= dblPaymentAmount;
              objResult += this.UpdateFeeStatus(objPayment);
            }
          }
        }
      }
			return objResult;
    }
    /// <date>December 2008</date>
    /// <summary>Takes a fee payment and payes off the balance of a fee.</summary>
    /// <returns>A result object.</returns>
    /// <param name="objPayment">The payment object to apply to the fee.</param>
    /// <param name="oFeeTypeProp">Required to tell this method the type of fee being paid</param>
    public Result PayFeeWithOverpayment(ref IFeePayment objPayment, IFeeRecalc oFeeTypeProp)
    {
      // Records a payment and then an overpayment of the same size: the negative FPAY (and DEP for
      // initial deposit types) is followed by an OPAY transaction for the positive amount on the
      // same fee, with the same payment and comments. Like PayDiscountFee it neither validates the
      // method nor uses PayingAmount.
      Result objResult = Result.Success;
      decimal dblPaymentAmount = 0.00M;
      if (this.FeeStatus != FeeStatus.Paid || this.TotalAmount > .005M)
      {
        ITemplateSetup objTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
        if (objTemplateSetup != null)
        {
          objTemplateSetup.CDRProductFamily = this.CDRProductFamily;
          ((IComponent)objTemplateSetup).LoadByKey();
        }

        if (null != objPayment)
        {
          if (objPayment.PaymentAmount >= this.TotalAmount ||
                (this.TotalAmount - objPayment.PaymentAmount >= 0.00M && this.TotalAmount - objPayment.PaymentAmount < .005M))
          {
            dblPaymentAmount = this.TotalAmount;
          }
          else
          {
            dblPaymentAmount = objPayment.PaymentAmount;
          }

          dblPaymentAmount = Math.Round(dblPaymentAmount, 2);
          if (dblPaymentAmount == 0.0M) { return objResult; }

          if (dblPaymentAmount > 0.00M)
          {
            IFeeTransaction objFeeTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
            if (objFeeTrans != null)
            {
              decimal dblFeeTransAmount = 0.00M;
              dblFeeTransAmount = -1 * dblPaymentAmount;
              objFeeTrans.Amount = dblFeeTransAmount;
              objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
              objFeeTrans.Comments = objPayment.Comments;
              objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
              objFeeTrans.TransactionType = "FPAY";
              objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
              objFeeTrans.CDRProductFamily = this.CDRProductFamily;
              if (objFeeTrans.Application.ApplicationKey <= 1)
              {
                objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
              }

              objResult = objFeeTrans.AddTransaction();

              if (objResult.IsSuccess)
              {
                ApplicationFeeType eFeeType = new ApplicationFeeType();
                objResult = oFeeTypeProp.GetApplicationFeeType(ref eFeeType, this.FeeType);

                if (objResult.IsSuccess)
                {
                  if (eFeeType == ApplicationFeeType.InitialDeposit || eFeeType == ApplicationFeeType.LegacyInitialDeposit)
                  {
                    //Insert Payment Transaction
                    objFeeTrans.Clear();
                    objFeeTrans.Amount = dblFeeTransAmount;
                    if (eFeeType == ApplicationFeeType.InitialDeposit || eFeeType == ApplicationFeeType.LegacyInitialDeposit)
                    {
                      objFeeTrans.TransactionType = "DEP";
                    }
                    objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
                    objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
                    objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
                    objFeeTrans.Comments = objPayment.Comments;
                    objFeeTrans.CDRProductFamily = this.CDRProductFamily;
                    if (objFeeTrans.Application.ApplicationKey <= 1)
                    {
                      objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                    }

                    objResult += objFeeTrans.AddTransaction();
                  }
                }
              }

              //Overpayment Transaction
              if (objResult.IsSuccess)
              {
                // The OPAY step runs only when the earlier steps succeeded; it reuses the cleared
                // component and sets every field again.
                objFeeTrans.Clear();
                objFeeTrans.Amount = dblPaymentAmount;
                objFeeTrans.AssociatedPayment.PaymentKey = objPayment.PaymentKey;
                objFeeTrans.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
                objFeeTrans.TransactionType = "OPAY";
                objFeeTrans.Comments = objPayment.Comments;
                objFeeTrans.BudgetNumber.Code = this.BudgetNumber.Code;
                objFeeTrans.CDRProductFamily = this.CDRProductFamily;
                if (objFeeTrans.Application.ApplicationKey <= 1)
                {
                  objFeeTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                }

                objResult = objFeeTrans.AddTransaction();
              }
            }

            if (objResult.IsSuccess)
            {
              objPayment.PaymentAmount -= dblPaymentAmount;
              this.TotalAmount -= dblPaymentAmount;
              objResult += this.UpdateFeeStatus(objPayment);
            }
          }
        }
		  }
			return objResult;
    }
    /// <date>May 9, 2005</date>
    /// <summary>Adds a new Fee object into the database.</summary>
    /// <remarks>Use this method when creating a brand new fee.  </remarks>
    /// <returns> A result object indicating the result of the add process.</returns>
    public override Result Add()
    {
      // Validation comes before the database transaction: the total is rounded, negatives are
      // refused and duplicate initial deposits are refused, each returning an error with nothing
      // written.
      Result objResult = Result.Success;

      this.TotalAmount = Math.Round(this.TotalAmount, 2);

      #region checking if the total amounts is less than zero, if so return an error message.
      string sRenamedMsg;
      // Example: Value 10.00 with Quantity -2 gives -20.00 and is refused; the message carries
      // code, description, quantity, value and total, with its format passed through
      // LoadLocalString.
      if (this.TotalAmount < 0)
      {
        sRenamedMsg = "Fee {0} - {1} cannot be created with a total amount less than zero.  Quantity {2}.  Value {3}.  Total Amount {4}.";
        this.LoadLocalString(ref sRenamedMsg, "CannotAddNegativeFeeErrorMsgFormat",
          this.FeeCode, this.FeeDescription, this.Quantity.ToString(), this.Value.ToString("C"), this.TotalAmount.ToString("C"));
        objResult = new Result(2768999, ResultSeverity.Error, sRenamedMsg);

        return objResult;
      }
      #endregion

      #region Check to see if this is an initial deposit fee and if so, check that an initial deposit of the same type doesn't already exists.
      // For InitialDeposit fee types, any saved fee (key above 1) on the application with the same
      // library FeeTypeKey blocks the add, so Add refuses a second initial deposit fee of one type
      // on one application.
      if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit)
      {
        bool bFound = false;
        foreach(IFee objExistingFee in this.Application.Fees)
        {
          if (objExistingFee.ApplicationFeeKey > 1 && objExistingFee.FeeTypeVersion.FeeType.FeeTypeKey == this.FeeTypeVersion.FeeType.FeeTypeKey)
          {
            bFound = true;
          }
        }
        if (bFound)
        {
          string sRenamedMsgT;
          sRenamedMsgT = "Initial Deposit Fee {0} - {1} cannot be created as an Initial Deposit Fee of the same type already exists.";
          this.LoadLocalString(ref sRenamedMsgT, "CannotAddDuplicateInitDepFeeErrorMsgFormat",
            this.FeeCode, this.FeeDescription);

          objResult = new Result(2768986, ResultSeverity.Error, sRenamedMsgT);
          return objResult;
        }
      }
      #endregion
      
      // Everything from here runs under the named transaction, so the checks above never need a
      // rollback.
      objResult = this.BeginTransaction("A_1014_2768");
      

      #region Create the Fee
      if (objResult.IsSuccess)
      {
        try
        {
          // Newness is decided from the key before AddInternal runs, so only a fee that arrives
          // without a saved key (1 or less) is charged.
          bool blnNewFee = true;
          if (this.ApplicationFeeKey > 1)
          {
            blnNewFee = false;
          }

          // The fee takes the application's billing account before it is saved.
          this.AccountKey = this.Application.Account;
          objResult += this.AddInternal();

						if (objResult.IsSuccess)
						{
							// Charge a new fee, and waive it if it is created as waived.
							if (blnNewFee)
							{
                // A new fee gets an FCHG for its full TotalAmount; a fee created as waived (status
                // Waived or IsWaived set) is then waived, which reverses the unpaid principal just
                // charged.
                objResult += this.ChargeFee();
                if (objResult.IsSuccess)
                {
                  if (this.FeeStatus == FeeStatus.Waived || this.IsWaived == true)
                  {
                    objResult += this.WaiveFee(this.BudgetNumber, this.Comments);
                  }
                }
							}

              // For License fees with an endorsement key above 1, an EndorsementActivity of type
              // CDRFee links the endorsement to the saved fee key; the EndorsementKey getter and
              // Delete look up the same link.
              if (this.EndorsementKey > 1 && this.CDRProductFamily == CDRProductFamily.License)
              {
                IEndorsementActivity objEndorsementActivity = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, this.UserInfo);
                if (objEndorsementActivity != null)
                {
                  objEndorsementActivity.Endorsement.EndorsementKey = this.EndorsementKey;
                  objEndorsementActivity.ActivityType = EndorsementActivityType.CDRFee;
                  objEndorsementActivity.ActivityKey = this.ApplicationFeeKey;
                  objResult += ((IComponent)objEndorsementActivity).Add();
                }
              }
						}

            // Every step's Result is accumulated, so any failure rolls back the fee row, its
            // charge, waiver and endorsement link together.
            if (objResult.IsSuccess)
            {
              objResult += this.CommitTransaction("A_1014_2768");
            }
            else
            {
              objResult += this.RollBackTransaction("A_1014_2768");
            }
          }
				catch(Exception objException)
				{
					// An exception rolls back and becomes a Severe result instead of propagating.
					objResult += this.RollBackTransaction("A_1014_2768");
					objResult += new Result(2031, ResultSeverity.Severe, objException);
				}
      }
      #endregion

      return objResult;
    }
    /// <date>April 2005</date>
    /// <summary>Deletes the fee from the database.</summary>
    /// <returns> A result object indicating the result of the deletion process.</returns>
    public override Result Delete()
    {
      // Deletes the fee row and, for License fees, the endorsement link recorded for it, inside
      // one named transaction. Unlike DeleteFee it writes no reversing transaction and leaves
      // penalty fees alone.
      Result objResult = Result.Success;
			objResult = this.BeginTransaction("D_1014_2768");

	    if (objResult.IsSuccess)
		  {
        try
        {
          // The key is captured before DeleteInternal so the endorsement lookup uses the key the
          // fee had on entry.
          int nApFeeKey = this.ApplicationFeeKey;

          objResult += this.DeleteInternal();
          if (objResult.IsSuccess)
          {
            if (this.CDRProductFamily == CDRProductFamily.License)
            {
              IEndorsementActivity objEndorsementActivity = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, this.UserInfo);
              if (objEndorsementActivity != null)
              {
                objEndorsementActivity.ActivityType = EndorsementActivityType.CDRFee;
                objEndorsementActivity.ActivityKey = nApFeeKey;
                objResult += ((IComponent)objEndorsementActivity).LoadByID();
                // A missing link (IsNoDataFound) is not an error; only a link that was found is
                // deleted.
                if (objResult.IsSuccess && ! objResult.IsNoDataFound)
                {
                  objResult += ((IComponent)objEndorsementActivity).Delete();
                }
              }
            }

            if (objResult.IsSuccess)
            {
              objResult += this.CommitTransaction("D_1014_2768");
            }
            else
            {
              objResult += this.RollBackTransaction("D_1014_2768");
            }
          }
        }
        catch(Exception objException)
        {
          objResult += this.RollBackTransaction("D_1014_2768");
          objResult += new Result(2033, ResultSeverity.Severe, objException);
        }
		  }
      return objResult;
    }
    /// <date>December 2004</date>
    /// <summary>Recalculates the fee status after a tender has been issued.</summary>
    /// <returns> A result object indicating the result of the update process.</returns>
    /// <param name="oPayment">The payment object.</param>
    /// <remarks>This method is used for only for credit card transaction which allows to create a tender transaction without waiting for the approval right away.</remarks>
    public Result UpdateDiscountFeeStatus(IFeePayment oPayment)
    {
      // Sets Paid or AwaitingApproval on a freshly loaded copy of this fee, saves the copy, then
      // mirrors status and paid date onto this instance. Cash, check, credit card and money order
      // payments wait for approval when the template's automatic confirmation is off and the
      // payment is not yet Paid; any other method, or automatic confirmation on, marks the fee
      // Paid. NACHA is not in this list, unlike in UpdateFeeStatus.
      Result objResult = Result.Success;

      ITemplateSetup objTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
      if (objTemplateSetup != null)
      {
        objTemplateSetup.CDRProductFamily = this.CDRProductFamily;
        objResult = ((IComponent)objTemplateSetup).LoadByKey();
      }
      else
      {
        // Without a template setup component the method returns success without changing anything.
        return objResult;
      }

      IFee objFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
      if (objFee != null)
      {
        objFee.ApplicationFeeKey = this.ApplicationFeeKey;
        objResult = ((IComponent)objFee).LoadByKey();
        if (objResult.IsSuccess)
        {
          if (((oPayment.PaymentMethod == ApplicationPaymentMethod.Cash) ||
           (oPayment.PaymentMethod == ApplicationPaymentMethod.Check) ||
           (oPayment.PaymentMethod == ApplicationPaymentMethod.CreditCard) ||
           (oPayment.PaymentMethod == ApplicationPaymentMethod.MoneyOrder)) &&
           !objTemplateSetup.IsAutomaticConfirmationOn
          )
          {
            if (oPayment.PaymentStatus == PaymentStatus.Paid)
            {
              objFee.FeeStatus = FeeStatus.Paid;
              // PaidDateTime uses the server date here, whereas UpdateFeeStatus uses the payment's
              // date.
              objFee.PaidDateTime = ServerApplication.GetDateNow();
            }
            else
            {
              objFee.FeeStatus = FeeStatus.AwaitingApproval;
            }
          }
          else
          {
            objFee.FeeStatus = FeeStatus.Paid;
            objFee.PaidDateTime = ServerApplication.GetDateNow();
          }

          objResult = ((IComponent)objFee).Update();
          if (objResult.IsSuccess)
          {
            this.FeeStatus = objFee.FeeStatus;
            this.PaidDateTime = objFee.PaidDateTime;
          }
        }
      }
      return objResult;
    }
    /// <date>April 2005</date>
    /// <summary>Takes a fee payment and updates the status of the fee based on the state of the balance.</summary>
    /// <returns>A result object.</returns>
    public Result UpdateFeeStatusBaseOnBalances()
    {
      // Reloads this fee and derives its status purely from stored balances, saving only when the
      // status changes. Any nonzero OutstandingAmountFromActiveApplicationFeeTransactions gives
      // AwaitingApproval. Otherwise the credit and debit sums from active transactions must have
      // opposite signs beyond half a cent, and the total outstanding then picks PartialPaid or
      // Paid; anything else is Active.
      Result objResult = Result.Success;
      decimal[] arrBalances = new decimal[15];
      int[] arrfee_keys = new int[15];

      FeeStatus oFeeStatus = FeeStatus.Null;

      if (arrfee_keys != null && arrBalances != null)
      {
        objResult += this.LoadByKey();
        if (objResult.IsSuccess)
        {
          arrfee_keys.SetValue(this.ApplicationFeeKey, 1);
          // Only FeeBalance figures are requested, into a local array; the cached balance array is
          // not touched by this query.
          objResult += this.Application.GetAllBalances(arrBalances, APFeeBalanceFlags.FeeBalance, arrfee_keys, this.CDRProductFamily);
        }

        if (objResult.IsSuccess && arrBalances != null)
        {
          // This is an exact comparison with zero, so even 0.001 outstanding from active
          // transactions gives AwaitingApproval.
          if (arrBalances[(int)APFeeBalance.OutstandingAmountFromActiveApplicationFeeTransactions] == 0.00M)
          {
            // Example: credit 100.00, debit -40.00 and outstanding 60.00 give PartialPaid; the
            // same with outstanding 0.00 gives Paid.
            if (((arrBalances[(int)APFeeBalance.CreditAmountFromActiveApplicationFeeTransactions])) > 0.005M &&
              ((arrBalances[(int)APFeeBalance.DebitAmountFromActiveApplicationFeeTransactions])) < (-0.005M) &&
              ((arrBalances[(int)APFeeBalance.TotalAmountOutstanding])) > 0.005M)
            {
              oFeeStatus = FeeStatus.PartialPaid;
            }
            else if (((arrBalances[(int)APFeeBalance.CreditAmountFromActiveApplicationFeeTransactions])) > 0.005M &&
                ((arrBalances[(int)APFeeBalance.DebitAmountFromActiveApplicationFeeTransactions])) < (-0.005M) &&
                ((arrBalances[(int)APFeeBalance.TotalAmountOutstanding])) < (0.005M))
            {
              oFeeStatus = FeeStatus.Paid;
            }
            else if (((arrBalances[(int)APFeeBalance.CreditAmountFromActiveApplicationFeeTransactions])) < (-0.005M) &&
                     ((arrBalances[(int)APFeeBalance.DebitAmountFromActiveApplicationFeeTransactions])) > 0.005M &&
                     ((arrBalances[(int)APFeeBalance.TotalAmountOutstanding])) < (-0.005M))
            {
              // Mirror pattern with credit negative and debit positive: outstanding below -0.005
              // is PartialPaid, and outstanding below 0.005 (but not below -0.005) is Paid.
              oFeeStatus = FeeStatus.PartialPaid;
            }
            else if (((arrBalances[(int)APFeeBalance.CreditAmountFromActiveApplicationFeeTransactions])) < (-0.005M) &&
                     ((arrBalances[(int)APFeeBalance.DebitAmountFromActiveApplicationFeeTransactions])) > 0.005M &&
                     ((arrBalances[(int)APFeeBalance.TotalAmountOutstanding])) < 0.005M)
            {
              oFeeStatus = FeeStatus.Paid;
            }
            else
            {
              // Balances that fit none of the four patterns, such as no credit at all, leave the
              // fee Active.
              oFeeStatus = FeeStatus.Active;
            }
          }
          else
          {
            oFeeStatus = FeeStatus.AwaitingApproval;
          }

          // A change to Paid stamps the server date; any other new status clears PaidDateTime, so
          // a fee that leaves Paid loses its paid date.
          if (oFeeStatus != this.FeeStatus)
          {
            this.FeeStatus = oFeeStatus;
            if (this.FeeStatus == FeeStatus.Paid)
            {
              this.PaidDateTime = ServerApplication.GetDateNow();
            }
            else
            {
              this.PaidDateTime = NullDefault.DateTimeDefault;
            }

            objResult += this.Update();
          }
        }
      }

      return objResult;
    }
    /// <date>February 2006</date>
    /// <summary>This method recalculates a fee.</summary>
		/// <param name="SortedFeeList">The ArrayList that contains fees sorted in calculation order.</param>
		/// <param name="nLastOrder">The calculation order of the last fee.</param>
    /// <param name="oFeeRecalc">The FeeRecalc object for the FeeType.</param>
    /// <returns>A result object indicating the result of the recalculation process.</returns>
    public Result RecalcFee(ref ArrayList SortedFeeList, ref int nLastOrder, IFeeRecalc oFeeRecalc)
    {
      // One step of a recalculation over fees sorted by calculation order: it refreshes the fee
      // type version, sums earlier fees into the quantity when this is a surcharge, recomputes the
      // total with min/max applied, and appends itself to SortedFeeList so later surcharges can
      // include it. oFeeRecalc supplies the surcharge flag and the calculation order, and is also
      // passed as the parent application for the version lookup.
      Result objResult = Result.Success;

			bool bIsSurcharge = false;			
      int nCalcOrder = 0;
      this.SetFeeTypeVersion((IComponent)oFeeRecalc);
      objResult = oFeeRecalc.GetIsSurcharge(ref bIsSurcharge, this.FeeType);
			if (objResult.IsSuccess)
			{
				objResult += oFeeRecalc.GetCalculationOrder(ref nCalcOrder, this.FeeType);
			}

			if (objResult.IsSuccess)
			{
        if (bIsSurcharge)
        {
          objResult += this.CalculateSurchargeFee(SortedFeeList, nLastOrder, oFeeRecalc);
        }
			}

			if (objResult.IsSuccess)
			{
        objResult += this.CalculateTotalAmount(true);
			}

      // The fee is appended even when a step failed, so the list grows by one on every call.
      SortedFeeList.Add(this);

      // Only non-surcharge fees move nLastOrder. Example: after fees of order 1, a non-surcharge
      // fee of order 2 sets nLastOrder to 2, while a surcharge of order 3 leaves it at 2.
      if (nLastOrder != nCalcOrder && ! bIsSurcharge)
      {
        nLastOrder = nCalcOrder;
      }

      return objResult;
    }
    /// <date>April 2005</date>
    /// <summary>Removes the fee from the database.</summary>
    /// <returns>A result object indicating the result of the deletion.</returns>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteFee()
    {
      // Older removal path: a fee with transactions is marked Reversed instead of deleted, a
      // closing transaction for minus the unpaid amount is added, and each penalty fee pointing at
      // this fee gets the same reverse-or-delete treatment, all within one transaction.
      Result objResult = Result.Success;
      int nCount = 0;

      objResult = this.BeginTransaction("D_1014_2768");
      if (objResult.IsSuccess)
      {
        try
        {
          // Counting first tells the method whether the penalty clean-up query is needed at all.
          objResult += this.CountPenaltyFees(out nCount);
          if (objResult.IsSuccess)
          {
            if (this.FeeTransactions.Count > 0)
            {
              this.FeeStatus = FeeStatus.Reversed;
              objResult += this.UpdateInternal();
            }
            else
            {
              objResult += this.DeleteInternal();
            }

            if (objResult.IsSuccess)
            {
              decimal dblAmount = 0.00M;

              // The unpaid amount is negated, so 75.00 unpaid produces a -75.00 closing
              // transaction, typed FADJ without the billing license and LADJ with it.
              dblAmount = this.TotalUnpaidAmount * -1;

              if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
              {
                objResult += this.AddFeeTransaction(dblAmount, "", "FADJ");
              }
              else
              {
                objResult += this.AddFeeTransaction(dblAmount, "", "LADJ");
              }
            }

            //Penalty Fee clean up
            if (objResult.IsSuccess && nCount > 0)
            {
              DataSet objFeeDS;
              objResult += this.GetPenaltyFees(out objFeeDS);
              if (objFeeDS.Tables[0].Rows.Count > 0)
              {
                foreach (DataRow objFeeDR in objFeeDS.Tables[0].Rows)
                {
                  // Once a step fails the remaining rows are skipped, and the transaction is
                  // rolled back below.
                  if (objResult.IsSuccess)
                  {
                    int nPenaltyFeeAPKKey = 0;
                    // Column 0 of each row is the penalty fee's APFEEKEY; keys of 1 or less are
                    // skipped.
                    nPenaltyFeeAPKKey = this.GetProvider().GetInt(objFeeDR[0]);

                    if (nPenaltyFeeAPKKey > 1)
                    {
                      IFee objPenaltyFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                      if (objPenaltyFee != null)
                      {
                        objPenaltyFee.ApplicationFeeKey = nPenaltyFeeAPKKey;
                        objResult += ((IComponent)objPenaltyFee).LoadByKey();

                        if (objResult.IsSuccess)
                        {
                          if (objPenaltyFee.FeeTransactions.Count > 0)
                          {
                            objPenaltyFee.FeeStatus = FeeStatus.Reversed;
                            objResult += ((IComponent)objPenaltyFee).Update();
                          }
                          else
                          {
                            objResult += ((IComponent)objPenaltyFee).Delete();
                          }
                        }
                      }
                    }
                  }
                }
              }
            }

            if (objResult.IsSuccess)
            {
              objResult += this.CommitTransaction("D_1014_2768");
            }
            else
            {
              objResult += this.RollBackTransaction("D_1014_2768");
            }
          }
        }
        catch (Exception objEx)
        {
          objResult += this.RollBackTransaction("D_1014_2768");
          objResult += new Result(2768997,
                                  ResultSeverity.Error,
                                  "An error occur during fee deletion", objEx);
        }
      }
      return objResult;
    }

    /// <summary>
    /// Billing-license half of ModifyFee, run inside its transaction. The adjustment is the new
    /// TotalAmount less the old fee's principal charged: 200.00 charged before and 250.00 now posts
    /// +50.00, and 150.00 now posts -50.00. A newly waived fee goes through WaiveFee instead; other
    /// changes save the fee, post any nonzero difference, and an unwaived fee has its status
    /// rebuilt from balances.
    /// </summary>
    private Result ModifyFeeBilling(IFee oOldFee, string sComments)
    {
      Result objResult = Result.Success;
      decimal dblAmount = this.TotalAmount - oOldFee.TotalPrincipalCharged;

      if (oOldFee.IsWaived == false && this.IsWaived == true)
      {
        objResult = this.WaiveFee(this.BudgetNumber, sComments);
      }      
      else
      {
        objResult += this.Update();
        if (objResult.IsSuccess && dblAmount != (decimal)0.00)
        {
          objResult += this.AdjustmentTransactionBilling(dblAmount, "", "", sComments);
        }

        if (objResult.IsSuccess && oOldFee.IsWaived == true && this.IsWaived == false)
        {
          objResult += this.UpdateFeeStatusBaseOnBalances();
        }
      }      

      return objResult;
    }

    /// <date>December 2004</date>
    /// <summary>Modifies an existing Fee object.</summary>
    /// <param name="oOldFee">The fee object representing the old fee.</param>
    /// <param name="sComments">Comments for the modification transactions.</param>
    /// <returns>A result object indicating the result of the modification process.</returns>
    public Result ModifyFee(IFee oOldFee, string sComments)
    {
      // Applies edits to a saved fee by comparing it with oOldFee, the fee as it was, and posting
      // transactions for the difference. Waiving forces TotalAmount to 0 first, and a negative
      // total is refused before any transaction starts. The CDR Billing license decides whether
      // the difference is posted as FeeTransaction rows or billing adjustments, and any change in
      // waived state also advances the application through ProcessNextState.
      Result objResult = Result.Success;
      // The old principal charged is the baseline every branch compares the new TotalAmount with.
      decimal dblAmount = oOldFee.TotalPrincipalCharged;

      if (this.IsWaived)
      {
        this.TotalAmount = (decimal)0;
      }

      this.TotalAmount = Math.Round(this.TotalAmount, 2);

      if (this.TotalAmount < 0)
      {
        objResult = new Result(1437999,
                               ResultSeverity.Error,
                               "Fee cannot be adjusted to a negative amount");
        return objResult;
      }

      // Helpers called below, such as Update and WaiveFee, begin their own named transactions
      // while this one is open.
      objResult = this.BeginTransaction("ModifyFee");
      if (objResult.IsSuccess)
      {
        if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
        {
          try
          {
            // The branches are exclusive and tried in this order: newly waived, budget number
            // changed, amount changed.
            if ((oOldFee.IsWaived == false) && (this.IsWaived))
            {
              objResult += this.WaiveFee(oOldFee.BudgetNumber, sComments);
            }
            else if (oOldFee.BudgetNumber.Code.Trim().ToUpper() != this.BudgetNumber.Code.Trim().ToUpper())
            {
              // A budget number change (compared trimmed and case-insensitively) moves the whole
              // amount: the old principal is reversed on the old fee, with its budget number, and
              // the full new total is charged on this one. Example: 200.00 on budget A becoming
              // 250.00 on budget B posts a -200.00 FADJ and a +250.00 FCHG.
              if (dblAmount != 0.00M)
              {
                objResult += ((Fee)oOldFee).AddFeeTransaction(dblAmount * -1, sComments, "FADJ");
              }

              if (this.TotalAmount != (decimal)0.00)
              {
                IFeeTransaction objFeesCharge = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
                if (objFeesCharge != null)
                {
                  objResult += this.AddFeeTransaction(this.TotalAmount, sComments, "FCHG");
                }
              }
            }
            else if (dblAmount != this.TotalAmount)
            {
              // An amount change posts the full new total as FADJ when the fee is being unwaived,
              // the full total as FCHG when nothing was charged before, and otherwise the
              // difference as FADJ: 200.00 changed to 150.00 posts -50.00.
              if (oOldFee.IsWaived && !this.IsWaived)
              {
                objResult += this.AddFeeTransaction(this.TotalAmount, sComments, "FADJ");
              }
              else if (dblAmount == (decimal)0.00)
              {
                objResult += this.AddFeeTransaction(this.TotalAmount, sComments, "FCHG");
              }
              else
              {
                decimal dblFeeTransAmount = this.TotalAmount - dblAmount;
                objResult += this.AddFeeTransaction(dblFeeTransAmount, sComments, "FADJ");
              }
            }

            if (objResult.IsSuccess)
            {
              objResult += this.Update();
            }

            // After unwaiving, the status is rebuilt from the stored balances.
            if (oOldFee.IsWaived && !this.IsWaived && objResult.IsSuccess)
            {
              objResult += this.UpdateFeeStatusBaseOnBalances();
            }
          }
          catch (System.Exception objEx)
          {
            objResult += this.RollBackTransaction("ModifyFee");
            objResult += new Result(2768996,
                                    ResultSeverity.Error,
                                    "A problem occurred during the modify process", objEx);
          }
        }
        else
        {
          objResult += ModifyFeeBilling(oOldFee, sComments);
        }

        // Runs on both license paths whenever the waived state changed, inside the same
        // transaction.
        if (oOldFee.IsWaived != this.IsWaived)
        {
          objResult += this.Application.ProcessNextState();
        }

				if (objResult.IsSuccess)
				{
					objResult += this.CommitTransaction("ModifyFee");
				}
				else
				{
					objResult += this.RollBackTransaction("ModifyFee");
				}
      }

      return objResult;
    }
    /// <date>January 2007</date>
    /// <summary>Modifies an existing At-Cost Fee object.</summary>
    /// <param name="oOldFee">The fee object representing the old fee.</param>
    /// <returns>A result object indicating the result of the modification process.</returns>
    public Result ModifyAtCostFee(IFee oOldFee)
    {
      // At-cost counterpart of ModifyFee. Waived state is read from FeeStatus rather than
      // IsWaived, there is no budget number branch, and a downward adjustment is refused when it
      // exceeds either the old principal charged or the old unpaid amount. TotalAmount is rounded
      // inside the transaction, and the fee is saved only when the posting steps succeeded.
      Result objResult = Result.Success;
      decimal dblAmount = oOldFee.TotalPrincipalCharged;

      objResult = this.BeginTransaction("ModifyAtCostFee");

      if (objResult.IsSuccess)
      {
        try
        {

          this.TotalAmount = Math.Round(this.TotalAmount, 2);

          if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
          {
            // Without billing: a move into Waived waives, a move out of Waived recharges the full
            // total as FCHG, and otherwise an amount change is charged in full when nothing was
            // charged before or posted as the difference.
            if ((oOldFee.FeeStatus != FeeStatus.Waived) && (this.FeeStatus == FeeStatus.Waived))
            {
              objResult += this.WaiveAtCostFee();
            }
            else if ((oOldFee.FeeStatus == FeeStatus.Waived) && (this.FeeStatus != FeeStatus.Waived))
            {
              objResult += this.ChargeFee();
            }
            else if (dblAmount != this.TotalAmount)
            {
              if (dblAmount == 0.00M)
              {
                objResult += this.ChargeFee();
              }
              else
              {
                decimal dblFeeTransAmount = 0.00M;

                dblFeeTransAmount = this.TotalAmount - dblAmount;

                // First guard: the decrease may not exceed what was charged. Example: 100.00
                // charged and a new total of -20.00 gives -120.00, larger than 100.00, so it is
                // refused.
                if (dblFeeTransAmount < 0 && Math.Abs(dblFeeTransAmount) > dblAmount)
                {
                  string sRenamedMsgT1 = "At-cost fee {0} - {1} cannot be adjusted down by more than the current amount charged.  [Current Total Amount {2}.  Adjustment Amount {3}.";
                  this.LoadLocalString(ref sRenamedMsgT1, "CannotAdjAtCostFeeBelowTotalErrorMsgFormat",
                    this.FeeCode, this.FeeDescription, dblAmount.ToString("C"), dblFeeTransAmount.ToString("C"));

                  objResult += new Result(2768996, ResultSeverity.Error, sRenamedMsgT1);
                }
                else if (dblFeeTransAmount < 0 && Math.Abs(oOldFee.TotalUnpaidAmount) < Math.Abs(dblFeeTransAmount))
                {
                  // Second guard: the decrease may not exceed what is still unpaid. Example:
                  // 100.00 charged, 70.00 paid and 30.00 unpaid; a new total of 60.00 is a -40.00
                  // change and is refused, while 75.00 (-25.00) is posted as FADJ.
                  string sRenamedMsgT = "Partially paid at-cost fee {0} - {1} cannot be adjusted down by more than the current amount unpaid.  [Current Total Amount {2}.  Current Total Unpaid {3}.  Adjustment Amount {4}.]";
                  this.LoadLocalString(ref sRenamedMsgT, "CannotAdjAtCostFeeBelowTotalUnpaidErrorMsgFormat",
                    this.FeeCode, this.FeeDescription, dblAmount.ToString("C"), oOldFee.TotalUnpaidAmount.ToString("C"), dblFeeTransAmount.ToString("C"));

                  objResult += new Result(2768996, ResultSeverity.Error, sRenamedMsgT);
                }
                else
                {
                  objResult += this.AddFeeTransaction(dblFeeTransAmount, "", "FADJ");
                }
              }
            }
          }
          else
          {
            // With billing the same two guards apply, the difference goes through
            // AdjustmentTransactionBilling, and a move out of Waived has no branch of its own, so
            // it is handled as an ordinary amount change.
            if ((oOldFee.FeeStatus != FeeStatus.Waived) && (this.FeeStatus == FeeStatus.Waived))
            {
              objResult += this.WaiveAtCostFee();
            }
            else if (dblAmount != this.TotalAmount)
            {
              decimal dblFeeTransAmount = 0.00M;

              dblFeeTransAmount = this.TotalAmount - dblAmount;

              if (dblFeeTransAmount < 0 && Math.Abs(dblFeeTransAmount) > dblAmount)
              {
                string sRenamedMsgT2 = "At cost fee ({0} - {1}) cannot be adjusted down by more than the current amount charged.  Current Total ${2}.  Adjustment ${3}.";
                this.LoadLocalString(ref sRenamedMsgT2, "CannotAdjAtCostFeeBelowTotalErrorMsgFormat",
                  this.FeeCode, this.FeeDescription, dblAmount.ToString(), dblFeeTransAmount.ToString());

                objResult += new Result(2768996, ResultSeverity.Error, sRenamedMsgT2);
              }
              else if (dblFeeTransAmount < 0 && Math.Abs(oOldFee.TotalUnpaidAmount) < Math.Abs(dblFeeTransAmount))
              {
                string sRenamedMsgT1 = "Partially paid at-cost fee {0} - {1} cannot be adjusted down by more than the current amount unpaid.  [Current Total Amount {2}.  Current Total Unpaid {3}.  Adjustment Amount {4}.]";
                this.LoadLocalString(ref sRenamedMsgT1, "CannotAdjAtCostFeeBelowTotalUnpaidErrorMsgFormat",
                  this.FeeCode, this.FeeDescription, dblAmount.ToString("C"), oOldFee.TotalUnpaidAmount.ToString("C"), dblFeeTransAmount.ToString("C"));

                objResult += new Result(2768996, ResultSeverity.Error, sRenamedMsgT1);
              }
              else
              {
                objResult += this.AdjustmentTransactionBilling(dblFeeTransAmount, "", "", "");
              }
            }
          }

          if (objResult.IsSuccess)
          {
            objResult += this.Update();
          }

          if (objResult.IsSuccess)
          {
            objResult += this.CommitTransaction("ModifyAtCostFee");
          }
          else
          {
            objResult += this.RollBackTransaction("ModifyAtCostFee");
          }
        }
        catch (System.Exception objEx)
        {
          objResult += this.RollBackTransaction("ModifyAtCostFee");          
          objResult += new Result(2768996, ResultSeverity.Error, "A problem occurred during the modify process", objEx);
        }
      }

      return objResult;
    }


    /// <date>May 9, 2005</date>
    /// <summary>Counts the number of penalty fees assoicated with the fee.</summary>
    /// <param name="nCount">The number of penalty fees.</param>
    /// <returns>A result object indicating the result of the query.</returns>
    public Result CountPenaltyFees(out int nCount)
    {
      // Counts APFEE rows whose PNAPFEEKEY column holds this fee's key, passing the key as a
      // parameter. nCount stays 0 when the query fails or the count is null.
      Result objResult = Result.Success;
      nCount = 0;

      string sSQL = "SELECT COUNT(*)";
      sSQL += " FROM CDR.APFEE";
      sSQL += " WHERE PNAPFEEKEY = @APFEEKEY";

      DBParameterCollection objParams = new DBParameterCollection();
      objParams.Add(new DBParameter("@APFEEKEY", this.ApplicationFeeKey, DbType.Int32));

      DataSet objResultsDS = null;
      objResult = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, objParams, out objResultsDS);

      if (objResult.IsSuccess)
      {
        foreach (DataRow objFeeDR in objResultsDS.Tables[0].Rows)
        {
          if (objFeeDR[0] != System.DBNull.Value)
          {
            nCount = this.GetProvider().GetInt(objFeeDR[0]);
          }
        }
      }
      return objResult;
    }

    /// <date>January 2007</date>
    /// <summary>Clear the Deposit Balance.</summary>
    /// <returns>A result object indicating the result of the method.</returns>
    public Result ClearDepositBalance(IFeeTransaction oUserTrans)
    {
      // Writes off the whole deposit balance inside one named transaction, using oUserTrans only
      // as the source of budget number, reason, authorization and comments. A zero
      // TotalDepositAmount commits without writing anything.
      Result objResult = Result.Success;
      string strTransName = "ClearDepositBalance";

      objResult += this.BeginTransaction(strTransName);
      if (objResult.IsSuccess && this.TotalDepositAmount != 0.00M)
      {
        decimal dblTotalDepositAmount = 0.00M;
        // The amount is positive when the deposit holds funds, because TotalDepositAmount negates
        // the stored balance; each read of that property runs its balance queries again.
        dblTotalDepositAmount = this.TotalDepositAmount;
        if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
        {
          IFeeTransaction objFeesCharge = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
          if (objFeesCharge != null)
          {
            // Without billing, one DADJ transaction for the full amount is posted on this fee.
            objFeesCharge.Amount = dblTotalDepositAmount;
            objFeesCharge.AssociatedPayment.PaymentKey = 1;
            objFeesCharge.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
            objFeesCharge.TransactionType = "DADJ";
            objFeesCharge.BudgetNumber = oUserTrans.BudgetNumber;
            objFeesCharge.AdjustmentReason = oUserTrans.AdjustmentReason;
            objFeesCharge.Comments = oUserTrans.Comments;
            objFeesCharge.Authorization.Code = oUserTrans.Authorization.Code;
            objFeesCharge.CDRProductFamily = this.CDRProductFamily;
            if (objFeesCharge.Application.ApplicationKey <= 1)
            {
              objFeesCharge.Application.ApplicationKey = this.Application.ApplicationKey;
            }
            
            objResult += objFeesCharge.AddTransaction();
          }
        }
        else
        {
          IDepositTransaction objFeesCharge = ServerApplication.NewComponent("Welririx.Billing.DepositTransaction", null, this.UserInfo) as IDepositTransaction;
          if (objFeesCharge != null)
          {
            int nLSKey = 0; 

            string comments = oUserTrans.Comments;
            // With billing, the comment text starts from oUserTrans.Comments and is passed through
            // LoadLocalString with the budget, reason, authorization and comments.
            this.LoadLocalString(ref comments, "ClearDepositBillingTransactionCommentsFormat",
              oUserTrans.BudgetNumber.Code, oUserTrans.AdjustmentReason.Code,
              oUserTrans.Authorization.Code, oUserTrans.Comments);

            objResult = this.GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType.CDRClearDepositAdjustment, out nLSKey);
            if (objResult.IsSuccess)
            {
              // This fee's deposit is cleared first, then each additional deposit fee's, fetching
              // the clear-deposit line item setup key again for each; the loop stops at the first
              // failure.
              objResult += objFeesCharge.ClearCDRDepositBalance(this.ApplicationFeeKey, this.Application.BillTypeKey, nLSKey, comments);
            }

            if (objResult.IsSuccess)
            {
              ArrayList alAdditionalDepKeys = this.GetAdditionalDepositKeys();
              if (alAdditionalDepKeys != null && alAdditionalDepKeys.Count > 0)
              {
                foreach (int iKey in alAdditionalDepKeys)
                {
                  objResult = this.GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType.CDRClearDepositAdjustment, out nLSKey);
                  if (objResult.IsSuccess)
                  {
                    objResult += objFeesCharge.ClearCDRDepositBalance(iKey, this.Application.BillTypeKey, nLSKey, comments);
                  }
                  if (objResult.HasFailed)
                  {
                    break;
                  }
                }
              }
            }
          }
        }
      }

      if (objResult.IsSuccess)
      {
        objResult += this.CommitTransaction(strTransName);
      }
      else
      {
        objResult += this.RollBackTransaction(strTransName);
      }

      return objResult;
    }

    /// <summary>Waives an at-cost fee.</summary>
    public Result WaiveAtCostFee()
    {
      // Same as WaiveFee() with no comment: the fee's own budget number and an empty comment.
      Result results = Result.Success;

      results = this.WaiveFee();

      return results;
    }

    /// <summary>Waives the fee.</summary>
    public Result WaiveFee()
    {
      return this.WaiveFee(string.Empty);
    }

    /// <param name="waiveComment">Any string may be passed as a comment for the Waive</param>
    /// <summary>Waives the fee.</summary>
    public Result WaiveFee(string waiveComment)
    {
      // Uses the fee's own budget number as the destination of the reversing transaction.
      return this.WaiveFee(this.BudgetNumber, waiveComment);
    }

    /// <summary>
    /// Marks the fee waived and reverses its unpaid principal in one transaction. Under the billing
    /// license the status becomes Paid with the local clock time, otherwise Waived; IsWaived is set
    /// either way. The reversal goes to destinationBudgetNumber as an FADJ without billing, or
    /// through a billing adjustment followed, when penalties are outstanding, by a penalty reversal
    /// and a delinquency re-evaluation.
    /// </summary>
    private Result WaiveFee(Welririx.Resources.IBudgetNumber destinationBudgetNumber, string transactionComments)
    {
      Result results = Result.Success;
      decimal dblTotalUnPaid = (decimal)0;

      // Read before the status change and save, so the reversal reflects the principal unpaid on
      // entry.
      dblTotalUnPaid = this.TotalUnpaidPrincipalAmount;

      results += this.BeginTransaction("FeeWaiveFee");
      if (results.IsSuccess)
      {
        if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
        {
          this.FeeStatus = FeeStatus.Paid;
          this.PaidDateTime = DateTime.Now;
        }
        else
        {
          this.FeeStatus = FeeStatus.Waived;
        }

        this.IsWaived = true;

        //Add waive comments to the fee
        if (transactionComments.Length > 0)
        {
          // Comments are appended with <BR> as the separator: existing "A" plus waive comment "B"
          // becomes "A<BR>B".
          if (this.Comments.Length>0)
          {
            this.Comments += "<BR>";
          }
          this.Comments += transactionComments;
        }          

        results += this.Update();

        if (results.IsSuccess && dblTotalUnPaid != (decimal)0.00)
        {
          // Negated so the reversal cancels the unpaid amount: 80.00 unpaid posts -80.00.
          dblTotalUnPaid = dblTotalUnPaid * -1;
          if (!this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
          {
            IFeeTransaction oTransaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
            if (oTransaction != null)
            {
              oTransaction.Amount = dblTotalUnPaid;
              oTransaction.AssociatedPayment.PaymentKey = 1;
              oTransaction.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
              oTransaction.TransactionType = "FADJ";
              oTransaction.BudgetNumber.Code = destinationBudgetNumber.Code;
              oTransaction.CDRProductFamily = this.CDRProductFamily;
              oTransaction.Comments = transactionComments;

              if (oTransaction.Application.ApplicationKey <= 1)
              {
                oTransaction.Application.ApplicationKey = this.Application.ApplicationKey;
              }
              results += oTransaction.AddTransaction();
            }
          }
          else
          {
            results += this.AdjustmentTransactionBilling(dblTotalUnPaid, "", "", transactionComments);

            // The penalty step needs the billing line item behind this fee; without one (key 1 or
            // less) only the adjustment is posted.
            if (results.IsSuccess && this.LineItemKey > 1)
            {
              ILineItem objLineItem = ServerApplication.NewComponent<ILineItem>();
              objLineItem.LineItemKey = this.LineItemKey;
              results += objLineItem.Load();
              if (results.IsSuccess && this.TotalUnpaidPenaltyAmount > 0.00M)
              {
                //Reverse Penalties on all unwaived items
                IPenalty objPenalty = ServerApplication.NewComponent<IPenalty>();

                IAdjustment objAdjustment = ServerApplication.NewComponent<IAdjustment>();

                objPenalty.IsWaiveAll = true;

                int nLSKey = 1;


                //need to get the line item setup by fee group and product scenario
                CDRBillingAdjustmentLineItemSetupType cdrAdjustmentType = CDRBillingAdjustmentLineItemSetupType.CDRAdjustment;
                // Deposit classes use the deposit adjustment setup; every other class uses the
                // ordinary adjustment setup.
                if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit || this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LegacyInitialDeposit)
                {
                  cdrAdjustmentType = CDRBillingAdjustmentLineItemSetupType.CDRDepositAdjustment;
                }

                results += this.GetBillingAdjustmentLineItemSetupKey(cdrAdjustmentType, out nLSKey);

                if (results.IsSuccess)
                {
                  // The credit adjustment targets this fee's account and line item and the
                  // application's bill type, and is recorded as made by the current employee at
                  // the server date.
                  objAdjustment.Account.AccountKey = AccountKey;
                  objAdjustment.IsFullyPaid = true;
                  objAdjustment.AdjustmentDateTime = ServerApplication.GetDateNow();
                  objAdjustment.AdjustedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                  objAdjustment.AdjustmentTypeSetup.LineItemSetupKey = nLSKey;
                  objAdjustment.StatusDateTime = ServerApplication.GetDateNow();
                  objAdjustment.BillType.BillTypeKey = this.Application.BillTypeKey;
                  objAdjustment.LineItem.LineItemKey = this.LineItemKey;
                  objAdjustment.TransactionDesignator = TransactionDesignator.Credit;

                  objPenalty.Adjustment = objAdjustment;
                  // IsWaiveAll is set on the penalty before InitiateReversePenalty runs for this
                  // line item; on success the account's delinquency is re-evaluated for the bill's
                  // type.
                  results += objPenalty.InitiateReversePenalty(AccountKey, objLineItem.Bill.BillType, null, this.LineItemKey);
                }

                if (results.IsSuccess)
                {
                  results += objLineItem.Bill.Account.EvaluateDelinquency(objLineItem.Bill.BillType.BillTypeKey);
                }
              }
            }
          }
        }

        if (results.IsSuccess)
        {
          results += this.CommitTransaction("FeeWaiveFee");
        }
        else
        {
          results += this.RollBackTransaction("FeeWaiveFee");
        }
      }

      return results;
    }

    /// <summary>Recalculate the Fee to charge.</summary>
    /// <returns>A result object indicating the result of the method.</returns>
    public Result RecalculateFeeBilling(decimal dTranAmt)
    {
      // Posts dTranAmt directly as a billing adjustment with its sign unchanged, with no license
      // check and no reason, authorization or comments.
      Result objResult = Result.Success;
        objResult += this.AdjustmentTransactionBilling(dTranAmt, "","","");

      return objResult;
    }

    /// <date>May 2005</date>
    /// <summary>Charges a fee earlier forgone.</summary>
    /// <returns> A result object indicating the result of the Charge process.</returns>
    public Result ChargeFee()
    {
      // Charges the full TotalAmount as FCHG with the fee's own comments. Add calls it for new
      // fees and ModifyAtCostFee calls it when recharging; under the billing license
      // AddFeeTransaction routes it to ChargeTransactionBilling.
      Result objResult = Result.Success;
      objResult += this.AddFeeTransaction(this.TotalAmount, this.Comments, "FCHG");
      return objResult;
    }
    #endregion

    #region Internal Business Methods
    #region Client Calculation Methods
    /// <date>April 2005</date>
    /// <summary>Calculates both the quantity and value for a fee object and then calculates the total amount of the fee; uses min/max amounts to determine total amount.</summary>
    /// <param name="CalculatedFeeList">An array list object containing the previously calculated Fee objects for this calculation series.</param>
    /// <param name="LastSurchargeCalculationOrder">The calculation order of the last fee processed.</param>
    /// <param name="ParentApplication">The object that is calling this calculation process.  Some calculations are dependent on the parent.</param>
    /// <param name="ApplyMinMaxAmountsToTotalAmount">A boolean indicating whether or not to set the total amount to the Min or Max Amounts of the Fee Type Version</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
    public Result CalculateAllFeeAmounts(ArrayList CalculatedFeeList, int LastSurchargeCalculationOrder, IComponent ParentApplication, bool ApplyMinMaxAmountsToTotalAmount)
    {
      // Runs the calculation chain for one fee in a batch: the quantity comes from the surcharge
      // sum over CalculatedFeeList or from the fee type version, then the value, then the total
      // with optional min/max. Each step runs only if the previous one succeeded. When the fee
      // type is a surcharge, ParentApplication is cast to IFeeRecalc, so it must implement that
      // interface or the cast throws.
      Result objResult = Result.Success;
      if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
      {
        if (CalculatedFeeList != null)
        {
          if (objResult.IsSuccess)
          {
            if (this.FeeTypeVersion.FeeType.IsSurcharge)
            {
              // A surcharge takes its quantity from fees already calculated, so CalculatedFeeList
              // needs every fee of lower or equal calculation order in it before this call.
              objResult += this.CalculateSurchargeFee(CalculatedFeeList, LastSurchargeCalculationOrder, (IFeeRecalc)ParentApplication);
            }
            else
            {
              objResult += this.CalculateQuantity(ParentApplication);
            }
          }

          if (objResult.IsSuccess)
          {
            objResult += this.CalculateValue(ParentApplication);
          }

          if (objResult.IsSuccess)
          {
            objResult += this.CalculateTotalAmount(ApplyMinMaxAmountsToTotalAmount);
          }
        }
        else
        {
          objResult += new Result(2768990,
                                  ResultSeverity.Severe, 
                                  "A null fee ArrayList was passed into Fee.CalculateAllFeeAmounts().");
        }
      }
      else
      {
        objResult += new Result(2768992,
                                ResultSeverity.Severe,
                                "No fee type version was specified for the Fee in Fee.CalculateAllFeeAmounts().");
      }
      return objResult;
    }
    /// <date>September 2007</date>
    /// <summary>Calculates both the quantity and value for a fee object and then calculates the total amount of the fee; uses min/max amounts to determine total amount.</summary>
    /// <param name="ParentApplication">The object that is calling this calculation process.  Some calculations are dependent on the parent.</param>
    /// <param name="ApplyMinMaxAmountsToTotalAmount">A boolean indicating whether or not to set the total amount to the Min or Max Amounts of the Fee Type Version</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    /// <remarks>This method does not search out SurchargeFees.  It is the responsibility of the calling function to ensure the fee being calculated is not a SurchargeFee.</remarks>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
    public Result CalculateAllFeeAmounts(IComponent ParentApplication, bool ApplyMinMaxAmountsToTotalAmount)
    {
      // Single-fee version without surcharge support: it validates ParentApplication once up
      // front, then runs quantity, value and total in order, stopping at the first failure;
      // quantity and value validate the parent again.
      Result objResult = Result.Success;

      objResult = this.ValidateParentApplicationObject(ParentApplication);
      if (objResult.IsSuccess)
      {
        if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
        {
          if (objResult.IsSuccess)
          {
            objResult += this.CalculateQuantity(ParentApplication);
          }

          if (objResult.IsSuccess)
          {
            objResult += this.CalculateValue(ParentApplication);
          }

          if (objResult.IsSuccess)
          {
            objResult += this.CalculateTotalAmount(ApplyMinMaxAmountsToTotalAmount);
          }
        }
        else
        {
          objResult += new Result(2768992,
                                  ResultSeverity.Severe,
                                  "No fee type version was specified for the Fee in Fee.CalculateAllFeeAmounts().");
        }
      }
      return objResult;
    }
    /// <date>April 2005</date>
    /// <summary>Calculates the total amount of the fee (uses min/max amounts to determine total amount).</summary>
    /// <param name="ApplyMinMaxAmounts">A boolean indicating whether or not to set the total amount to the Min or Max Amounts of the Fee Type Version</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
    public Result CalculateTotalAmount(bool ApplyMinMaxAmounts)
    {
      // The total is Value times Quantity (the double quantity converted to decimal), rounded to
      // cents with Math.Round's default to-even rule, so 0.25 × 0.5 = 0.125 becomes 0.12.
      // Clamping, when requested, applies the minimum first and the maximum second, so with a
      // 50.00 minimum and a 40.00 maximum a 10.00 total ends at 40.00.
      Result objResult = Result.Success;

      if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
      {
        this.TotalAmount = this.Value * (decimal)this.Quantity;

        this.TotalAmount = Math.Round(this.TotalAmount, 2);

        if (ApplyMinMaxAmounts)
        {
          if (this.FeeTypeVersion.UseMinimumFeeAmount && (this.TotalAmount < this.FeeTypeVersion.MinimumFeeAmount))
          {
            this.TotalAmount = this.FeeTypeVersion.MinimumFeeAmount;
          }

          if (this.FeeTypeVersion.UseMaximumFeeAmount && (this.TotalAmount > this.FeeTypeVersion.MaximumFeeAmount))
          {
            this.TotalAmount = this.FeeTypeVersion.MaximumFeeAmount;
          }
        }
      }
      else
      {
        objResult += new Result(2768992,
                                ResultSeverity.Severe,
                                "No fee type version was specified for the Fee in Fee.CalculateTotalAmount().");
      }

      return objResult;
    }
    /// <date>April 2005</date>
    /// <summary>Calculates the value of a fee.</summary>
    /// <param name="ParentApplication">The object that is calling this calculation process.  Some calculations are dependent on the parent.</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
    public Result CalculateValue(IComponent ParentApplication)
    {
      // Sets Value by the fee type version's calculation type. SingleValue copies the configured
      // value; Formula invokes the handler event with the parent application; RateTable computes
      // from the rate table and then, if a second handler is configured, lets it replace the
      // result, passing both the parent and this fee. A handler key of 1 or less or a null return
      // leaves Value unchanged, and a return that is not a boxed decimal makes the cast throw.
      Result objResult = Result.Success;

      objResult = this.ValidateParentApplicationObject(ParentApplication);
      if (objResult.IsSuccess)
      {
        if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
        {
          if (this.FeeTypeVersion.ValueCalculationType == CDRFeeValueCalcType.SingleValue)
          {
            this.Value = (decimal)this.FeeTypeVersion.Value;
          }
          else if (this.FeeTypeVersion.ValueCalculationType == CDRFeeValueCalcType.Formula)
          {
            if (this.FeeTypeVersion.ValueFormula.HandlerKey > 1)
            {
              object objReturn = new object();
              objResult += ServerApplication.InvokeSpecificEvent(this.FeeTypeVersion.ValueFormula.HandlerKey, this.UserInfo, ref objReturn, new object[] { ParentApplication });
              if (objResult.IsSuccess && objReturn != null)
              {
                this.Value = (decimal)objReturn;
              }
            }
          }
          else if (this.FeeTypeVersion.ValueCalculationType == CDRFeeValueCalcType.RateTable)
          {
            objResult += this.CalculateRateTableValue(ParentApplication);
            if (objResult.IsSuccess && this.FeeTypeVersion.ValueRateTableFormula.HandlerKey > 1)
            {
              object objReturn = new object();
              objResult += ServerApplication.InvokeSpecificEvent(this.FeeTypeVersion.ValueRateTableFormula.HandlerKey, this.UserInfo, ref objReturn, new object[] { ParentApplication, this });
              if (objResult.IsSuccess && objReturn != null)
              {
                this.Value = (decimal)objReturn;
              }
            }
          }
        }
        else
        {
          objResult += new Result(2768992,
                                  ResultSeverity.Severe,
                                  "No fee type version was specified for the Fee in Fee.CalculateValue().");
        }
      }
      return objResult;
    }
    /// <date>January 2006</date>
    /// <summary>Calculates a rate table value.</summary>
    /// <param name="CalculatedValue">The result of the calculations.</param>
    /// <param name="RateCodeKey">The rate code of the rate table to process.</param>
    /// <param name="RateTableEffectiveDate">The rate table effective date of the rate table to process.</param>
    /// <param name="ParentApplication">The parent application (Building, Licenses, etc).</param>
    /// <param name="RateTableNodeSourceComponent">The fee or fee type or fee type version representing the top node of the rate table calcuations.</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    public Result CalculateRateTableValue(out decimal CalculatedValue, int RateCodeKey, DateTime RateTableEffectiveDate, IComponent ParentApplication, IComponent RateTableNodeSourceComponent)
    {
      // Processes a rate table for one effective date and records how the figure was reached. It
      // needs a valid, loaded parent, a loaded node source and a rate code key above 1; otherwise
      // CalculatedValue stays 0. After processing, CalculatedValue is the process's
      // TotalChargeAmount, and each calculation detail is saved and paired with a
      // FeeRateTableCalculationDetail for this fee.
      Result objResult = Result.Success;
      CalculatedValue = 0.0M;

      objResult = this.ValidateParentApplicationObject(ParentApplication);
      // A parent that is valid but not loaded returns success with 0, whereas a missing node
      // source or rate code returns an error.
      if (objResult.IsSuccess && ParentApplication != null && ParentApplication.IsLoaded)
      {
        if (RateTableNodeSourceComponent != null && RateTableNodeSourceComponent.IsLoaded)
        {
          if (RateCodeKey > 1)
          {
            ICalculationDetailCollection objCalcDetailCollection = (ICalculationDetailCollection)ServerApplication.NewComponent("Welririx.Resources.RateTable.CalculationDetailCollection", this.UserInfo);
            IProcessCDR objProcess = new ProcessCDR(this.UserInfo);

            if (objCalcDetailCollection != null && objProcess != null)
            {
              IRateCode objRateCode = ServerApplication.NewComponent<IRateCode>(this.UserInfo);
              objRateCode.RateCodeKey = RateCodeKey;
              objResult += objRateCode.LoadByKey();
              if (objResult.IsSuccess)
              {
                objProcess.RateCode = objRateCode;
              }
              // Begin and end are the same date with the time dropped, so the table is evaluated
              // as of that single day.
              objProcess.EffectivePeriodBegin = RateTableEffectiveDate.Date;
              objProcess.EffectivePeriodEnd = RateTableEffectiveDate.Date;
              objProcess.FormulaComponent = ParentApplication;

              objResult += objProcess.ProcessRateTableWithCollection(RateTableNodeSourceComponent, ref objCalcDetailCollection);
              //Summarize the calculated detail objects into a fee rate table detail and store the amount.

              if (objResult.IsSuccess)
              {
                CalculatedValue = objProcess.TotalChargeAmount;
                base.ProcessCollectionsRecursively = true;
                // objFeeRTCD is a template holding calculation time, fee, fee type version,
                // effective date and minimum-charge flag; each detail gets its own copy of it.
                IFeeRateTableCalculationDetail objFeeRTCD = (IFeeRateTableCalculationDetail)ServerApplication.NewComponent("Welririx.CDR.FeeRateTableCalculationDetail", this.UserInfo);
                if (objFeeRTCD != null)
                {
                  objFeeRTCD.CalculationDateTime = ServerApplication.GetDateNow();
                  objFeeRTCD.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
                  objFeeRTCD.Fee.LoadByKey();
                  objFeeRTCD.FeeTypeVersion.FeeTypeVersionKey = this.FeeTypeVersion.FeeTypeVersionKey;
                  objFeeRTCD.FeeTypeVersion.LoadByKey();
                  objFeeRTCD.RateTableEffectiveDate = RateTableEffectiveDate;
                  objFeeRTCD.WasMinimumChargeApplied = objProcess.IsMinimumChargeApplied;

                  foreach (ICalculationDetail objCalcDet in objCalcDetailCollection)
                  {
                    objResult += objCalcDet.Add();
                    if (objResult.IsSuccess)
                    {
                      IFeeRateTableCalculationDetail objFeeRTCD2 = (IFeeRateTableCalculationDetail)ServerApplication.NewComponent("Welririx.CDR.FeeRateTableCalculationDetail", this.UserInfo);
                      if (objFeeRTCD2 != null)
                      {
                        objFeeRTCD2.CopyFrom(objFeeRTCD);
                        objFeeRTCD2.CalculationDetail = objCalcDet;
                        // A saved fee writes each link at once; an unsaved fee holds them in
                        // FeeRateTableCalculationDetails instead of writing them.
                        if (this.ApplicationFeeKey > 1)
                        {
                          objResult += objFeeRTCD2.Add();
                        }
                        else
                        {
                          objResult += this.FeeRateTableCalculationDetails.Add(objFeeRTCD2);
                        }
                      }
                      else
                      {
                        objResult += new Result(2768994, 
                                                ResultSeverity.Severe,
                                                "Unable to create a Welririx.CDR.FeeRateTableCalculationDetail object in Fee.CalculateRateTableValue().");
                      }
                    }
                    // The loop stops at the first failure, leaving details already added in place.
                    if (! objResult.IsSuccess)
                    {
                      break;
                    }
                  }
                }
                else
                {
                  objResult += new Result(2768994,
                                          ResultSeverity.Severe,
                                          "Unable to create a Welririx.CDR.FeeRateTableCalculationDetail object in Fee.CalculateRateTableValue().");
                }
              }
            }
            else
            {
              objResult += new Result(2768991, 
                                      ResultSeverity.Severe, 
                                      "Unable to create a Welririx.Resources.RateTable.ProcessCDR object in Fee.CalculateRateTableValue().");
            }
          }
          else
          {
            objResult += new Result(2768994, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("NoRateCodeKeyParameter", this));
          }
        }
        else
        {
          objResult += new Result(2768994, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("NoRateTableNodeSourceComponentParameter", this));
        }
      }
      return objResult;
    }
    /// <date>January 2006</date>
    /// <summary>Calculates a rate table value (using the ParentApplication object as the node source object).</summary>
    /// <param name="CalculatedValue">The result of the calculations.</param>
    /// <param name="RateCodeKey">The rate code of the rate table to process.</param>
    /// <param name="RateTableEffectiveDate">The rate table effective date of the rate table to process.</param>
    /// <param name="ParentApplication">The parent application (Building, Licenses, etc).</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    public Result CalculateRateTableValue(out decimal CalculatedValue, int RateCodeKey, DateTime RateTableEffectiveDate, IComponent ParentApplication)
    {
      // Convenience form in which the parent application is also the top node of the rate table.
      return CalculateRateTableValue(out CalculatedValue, RateCodeKey, RateTableEffectiveDate, ParentApplication, ParentApplication);
    }
    /// <date>January 2006</date>
    /// <summary>Calculates a rate table value.</summary>
    /// <param name="ParentApplication">The parent application (Building, Licenses, etc).</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
    private Result CalculateRateTableValue(IComponent ParentApplication)
    {
      // Gets the effective date from the fee type for this parent and the rate code from the fee
      // type version's ValueRateCode, then stores the result in Value only when every step
      // succeeded.
      Result objResult = Result.Success;
      decimal dblValue;

      objResult = this.ValidateParentApplicationObject(ParentApplication);
      if (objResult.IsSuccess)
      {
        if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
        {
              
          DateTime dtVersionDate;
          objResult += this.FeeTypeVersion.FeeType.GetVersionDate(ParentApplication, out dtVersionDate);
          
          if (objResult.IsSuccess)
          {
            objResult += this.CalculateRateTableValue(out dblValue, this.FeeTypeVersion.ValueRateCode.RateCodeKey, dtVersionDate, ParentApplication);
            if (objResult.IsSuccess)
            {
              this.Value = dblValue;
            }
          }
        }
        else
        {
          objResult += new Result(2768992,
                                  ResultSeverity.Severe,
                                  "No fee type version was specified for the Fee in Fee.CalculateValue().");
        }
      }
      return objResult;
    }
    /// <date>December 2004</date>
    /// <summary>Calculates the quantity of a fee.</summary>
    /// <param name="ParentApplication">The object that is calling this calculation process.  Some calculations are dependent on the parent.</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
		public Result CalculateQuantity(IComponent ParentApplication)
		{
			// Sets Quantity from the fee type version: a fixed value, or the handler's return for
			// a formula. A double is used as it is, a decimal is converted to double, and any
			// other boxed type, int included, sets Quantity to 0. A formula with a handler key of
			// 1 or less or a null return leaves Quantity unchanged.
			Result objResult = Result.Success;

      objResult = this.ValidateParentApplicationObject(ParentApplication);
      if (objResult.IsSuccess)
      {
        if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
        {
          if (this.FeeTypeVersion.QuantityCalculationType == CDRFeeQuantityCalcType.SingleValue)
          {
            this.Quantity = this.FeeTypeVersion.Quantity;
          }
          else if (this.FeeTypeVersion.QuantityCalculationType == CDRFeeQuantityCalcType.Formula)
          {
            if (this.FeeTypeVersion.QuantityFormula.HandlerKey > 1)
            {
              object objReturn = new object();
              objResult = ServerApplication.InvokeSpecificEvent(this.FeeTypeVersion.QuantityFormula.HandlerKey, this.UserInfo, ref objReturn, new object[] { ParentApplication });
              if (objResult.IsSuccess && objReturn != null)
              {
                if (objReturn is double)
                {
                  this.Quantity = (double)objReturn;
                }
                else if (objReturn is decimal)
                {
                  this.Quantity = Convert.ToDouble(objReturn);
                }
                else
                {
                  this.Quantity = 0;
                }
              }
            }
          }
        }
        else
        {
          objResult += new Result(2768992,
                                  ResultSeverity.Severe,
                                  "No fee type version was specified for the Fee in Fee.CalculateQuantity().");
        }
      }
      return objResult;
		}
    /// <date>November 2005</date>
    /// <summary>Calculates the minimum balance of a fee.</summary>
    /// <param name="ParentApplication">The object that is calling this calculation process.  Some calculations are dependent on the parent.</param>
    /// <param name="MinimumBalance">The calculated value of the minmum balance.</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
		public Result CalculateMinBalance(IComponent ParentApplication, out decimal MinimumBalance)
    {
      // Evaluates the version's minimum balance into the out parameter, starting from 0. A fixed
      // value is copied; a formula's return must be a boxed decimal for the cast to succeed. Value
      // and Quantity are not touched.
      Result objResult = Result.Success;
      MinimumBalance = 0;

      objResult = this.ValidateParentApplicationObject(ParentApplication);
      if (objResult.IsSuccess)
      {
        if ((this.FeeTypeVersion != null) && (this.FeeTypeVersion.FeeTypeVersionKey > 1))
        {
          if (this.FeeTypeVersion.MinimumBalanceCalculationType == CDRFeeMinBalanceCalcType.SingleValue)
          {
            MinimumBalance = this.FeeTypeVersion.MinimumBalance;
          }
          else if (this.FeeTypeVersion.MinimumBalanceCalculationType == CDRFeeMinBalanceCalcType.Formula)
          {
            if (this.FeeTypeVersion.MinimumBalanceFormula.HandlerKey > 1)
            {
              object objReturn = new object();
              objResult = ServerApplication.InvokeSpecificEvent(this.FeeTypeVersion.MinimumBalanceFormula.HandlerKey, this.UserInfo, ref objReturn, new object[] { ParentApplication });
              if (objResult.IsSuccess && objReturn != null)
              {
                MinimumBalance = (decimal)objReturn;
              }
            }
          }
        }
        else
        {
          objResult += new Result(2768992,
                                  ResultSeverity.Severe,
                                  "No fee type version was specified for the Fee in Fee.CalculateMinBalance().");
        }
      }
      return objResult;
		}
    #endregion

    #region Private Support Methods
    /// <date>June 2004</date>
    /// <summary>Adds a new FeeTransaction.</summary>
    /// <param name="dTranAmt">The amount for the transaction.</param>
    /// <param name="sComments">Comments associated with the transaction.</param>
    /// <param name="TransactionType">The transaction type for the new FeeTransaction.</param>
    /// <returns>A result object indicating the result of the transaction addition.</returns>
    private Result AddFeeTransaction(decimal dTranAmt, string sComments, string TransactionType)
    {
      // Central writer for charge and adjustment transactions. Without the CDR Billing license it
      // posts a FeeTransaction of the given type and amount on this fee, with payment key 1, the
      // fee's budget number and product family. With the license only FCHG is routed, to
      // ChargeTransactionBilling; any other type returns the initial success with nothing written,
      // and billing adjustments go through AdjustmentTransactionBilling instead.
      Result objResult = Result.Success;

      if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
      {
        IFeeTransaction objFeesCharge = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
        if (objFeesCharge != null)
        {
          objFeesCharge.Amount = dTranAmt;
          objFeesCharge.AssociatedPayment.PaymentKey = 1;
          objFeesCharge.Fee.ApplicationFeeKey = this.ApplicationFeeKey;
          objFeesCharge.TransactionType = TransactionType;
          objFeesCharge.BudgetNumber.Code = this.BudgetNumber.Code;
          objFeesCharge.CDRProductFamily = this.CDRProductFamily;
          objFeesCharge.Comments = sComments;

          if (objFeesCharge.Application.ApplicationKey <= 1)
          {
            objFeesCharge.Application.ApplicationKey = this.Application.ApplicationKey;
          }

          objResult += objFeesCharge.AddTransaction();
        }
      }
      else
      {
        switch (TransactionType)
        {
          case "FCHG":
            objResult += this.ChargeTransactionBilling(dTranAmt, sComments);
            break;
          default:
            break;
        }
      }

      return objResult;
    }

    /// <date>June 2004</date>
    /// <summary>Adds a new Fee Charge transaction.</summary>
    /// <param name="dTranAmt">The amount for the transaction.</param>
    /// <param name="sComments">Comments associated with the transaction.</param>
    /// <returns>A result object indicating the result of the transaction addition.</returns>
    private Result ChargeTransactionBilling(decimal dTranAmt, string sComments)
    {
      // Posts a charge into billing. The fee type's line item setup link is found by FeeType and
      // product family, and with no link the method returns success without charging. A CDR fee
      // activity is created on the fee's account first, then the setup's TypeIndicator picks the
      // transaction: CreatedDeposit posts a deposit fee transaction, while Credit or any other
      // indicator posts an account charge.
      Result objResult = Result.Success;

      IAccountTransaction objCharge = (IAccountTransaction)ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, this.UserInfo);
      IAccountActivity objActivity = (IAccountActivity)ServerApplication.NewComponent("Welririx.Billing.AccountActivity", null, this.UserInfo);
      IDepositTransaction objDepositTransaction = (IDepositTransaction)ServerApplication.NewComponent("Welririx.Billing.DepositTransaction", null, this.UserInfo);
      IFeeTypeLineItemSetupLink objFeeTypeLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);

      int nAcctKey = this.AccountKey;

      // All four components must exist before anything is attempted.
      if (objCharge != null && objActivity != null && objFeeTypeLink != null && objDepositTransaction != null)
      {
        DBOperativeCollection objDBOpCol = new DBOperativeCollection();
        objDBOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, this.FeeType));
        objDBOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)this.CDRProductFamily));

        objResult = objFeeTypeLink.Load(objDBOpCol);
        if (objResult.IsSuccess && !objResult.IsNoDataFound)
        {
          objResult += objActivity.CreateCDRFeeActivity(nAcctKey, this.ApplicationFeeKey, objFeeTypeLink.LineItemSetup.LineItemSetupKey);

          if (objResult.IsSuccess)
          {
            objCharge.Comments.Text = sComments;
            objDepositTransaction.Comments.Text = sComments;

            if (objFeeTypeLink.LineItemSetup.TypeIndicator == LineItemSetupTypeIndicator.CreatedDeposit)
            {
              //Deposit
              objResult += objDepositTransaction.CreateCDRDepositFeeTransaction(nAcctKey, this.ApplicationFeeKey, dTranAmt);
            }
            else if (objFeeTypeLink.LineItemSetup.TypeIndicator == LineItemSetupTypeIndicator.Credit)
            {
              objResult += objCharge.CreateCDRChargeFeeTransaction(nAcctKey, this.ApplicationFeeKey, dTranAmt);
            }
            else
            {
              //Charge
              objResult += objCharge.CreateCDRChargeFeeTransaction(nAcctKey, this.ApplicationFeeKey, dTranAmt);
            }
          }
        }
      }

      return objResult;
    }
    
    /// <date>July 2006</date>
    /// <summary>Adds a new Fee Adjustment transaction.</summary>
    /// <param name="dTranAmt">The amount for the transaction.</param>
    /// <param name="sAdjustmentReason">The adjustment reason code.</param>
    /// <param name="sAuthorizationCode">The authorization code.</param>
    /// <param name="sComments">Comments associated with the transaction.</param>
    /// <returns>A result object indicating the result of the transaction addition.</returns>
    private Result AdjustmentTransactionBilling(decimal dTranAmt, string sAdjustmentReason, string sAuthorizationCode, string sComments)
    {
      // Posts dTranAmt, sign unchanged, as a billing adjustment on this fee. The line item setup
      // is AdjLineItemSetupKey when above 1, otherwise resolved by fee class; deposit classes then
      // post a deposit fee adjustment and all others an account transaction marked
      // ActFeeChargeOrAdjustment. Without a setup key above 1 the result is a Severe error.
      Result objResult = Result.Success;

      IAccountTransaction objFeesAdjustment = (IAccountTransaction)ServerApplication.NewComponent("Welririx.Billing.AccountTransaction", null, this.UserInfo);
      IDepositTransaction objFeesDepAdjustment = (IDepositTransaction)ServerApplication.NewComponent("Welririx.Billing.DepositTransaction", null, this.UserInfo);
      int nAcctKey = this.AccountKey;
      int nBillTypeKey = this.Application.BillTypeKey;

      if (objFeesAdjustment != null && objFeesDepAdjustment != null)
      {
        int nLSKey = 1;
        if (this.AdjLineItemSetupKey > 1)
        {
          nLSKey = this.AdjLineItemSetupKey;
        }
        else
        {        
          CDRBillingAdjustmentLineItemSetupType cdrAdjustmentType = CDRBillingAdjustmentLineItemSetupType.CDRAdjustment;
          if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit || this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LegacyInitialDeposit)
          {
            cdrAdjustmentType = CDRBillingAdjustmentLineItemSetupType.CDRDepositAdjustment;
          }
          
          objResult += this.GetBillingAdjustmentLineItemSetupKey(cdrAdjustmentType, out nLSKey);
        }
        if (objResult.IsSuccess && nLSKey > 1)
		    {
            if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit ||
                this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LegacyInitialDeposit)
            {
              objResult += objFeesDepAdjustment.CreateCDRDepositFeeAdjustmentTransaction(nAcctKey,
                                                   this.ApplicationFeeKey, dTranAmt, nBillTypeKey,
                                                   nLSKey, sAdjustmentReason, sAuthorizationCode, sComments);
            }
            else
            {
              objResult += objFeesAdjustment.CreateCDRFeeAdjustmentTransaction(nAcctKey,
                    this.ApplicationFeeKey, dTranAmt,
                    nBillTypeKey, nLSKey, sAdjustmentReason,
                    sAuthorizationCode, sComments, TransactionDesignator.ActFeeChargeOrAdjustment);
            }
        }
			    else
			    {
				    objResult += new Result(this, 2473971, ResultSeverity.Severe, "Default Adjustment LineItemSetup not available");
			    }
		}
      return objResult;
    }
    /// <date>February 2006</date>
    /// <summary>This method retrieves the lineitemsetupkey based on a billtypkey.</summary>
    /// <param name="iBillTypeKey">The billtypekey of the lineitemsetup.</param>
    /// <param name="iLineItemSetupKey">The lineitemsetupkey that is being retrieved.</param>
    /// <returns>A result object indicating the result of the query.</returns>
    /// <remarks> This method should be deprecated.  It is no longer being called by anything in the CDRCommon assembly.</remarks>
    private Result GetAdjustmentLineItemSetupKey(int iBillTypeKey, out int iLineItemSetupKey)
    {
      // Saves a new "<BillType> Adjustment" line item setup for the bill type, links it and
      // returns its key; unlike GetBillingAdjustmentLineItemSetupKey it does not look for an
      // existing setup first. The key stays 1 if a step fails.
      Result objResult = Result.Success;
      iLineItemSetupKey = 1;

      IBillType oType = ServerApplication.NewComponent("Welririx.Billing.BillType", this.UserInfo) as IBillType;
      ILineItemSetup oAdjust = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", this.UserInfo);
      oType.BillTypeKey = iBillTypeKey;
      objResult += oType.LoadByKey();
      if (objResult.IsSuccess)
      {
        string sLSCode = oType.BillType + " Adjustment";
        if (oAdjust != null)
        {
          oAdjust.Code = sLSCode;
          oAdjust.EffectiveDate = oType.EffectiveDate;
          oAdjust.PrintText = sLSCode;
          oAdjust.Description = sLSCode;
          oAdjust.BillingFamily = BillingFamily.CDR;
          oAdjust.TypeIndicator = LineItemSetupTypeIndicator.Adjustment;
          oAdjust.IsDelinquencyExempt = false;
          objResult += oAdjust.SaveLineItemSetupType(false, false);
          if (objResult.IsSuccess)
          {
            oAdjust.Load();
            IBillTypeLineItemSetup objBTLink = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", this.UserInfo);
            if (objBTLink != null)
            {
              objBTLink.LineItemSetup = oAdjust;
              objBTLink.BillType = oType;
              objResult += objBTLink.Add();
            }
          }
        }
      }
      if (objResult.IsSuccess)
      {
        iLineItemSetupKey = oAdjust.LineItemSetupKey;
      }
      return objResult;
    }
    /// <summary>Gets the fee balances cache class variable, initializing it if required.</summary>
    /// <returns>A decimal array of balances for a fee.</returns>
    private decimal[] GetFeeBalance()
    {
      // Loads the fee's 15 balance slots when the cache is empty or was filled for another key:
      // after this object is loaded as fee 501 and then as fee 502, the next read queries again.
      // An unsaved fee (key 1 or less) gets a zero array and records no cache key, so each read
      // allocates a new zero array; an Undefined product family caches zeros for the key.
      Result objResult = Result.Success;
      //If the balance object has not been initialized, or the cache key is not the current primary key,
      //load the balance info from the database.
      if (this.m_FeeBalance == null || this.m_PrimaryKeyCache != this.ApplicationFeeKey)
      {
        this.m_FeeBalance = new decimal[15];
        if (this.ApplicationFeeKey > 1)
        {
          int[] arrFeeKeyToUse = null;
          arrFeeKeyToUse = new int[15];
          // The key array passes this fee's key in position 1, as every balance query in this
          // class does.
          arrFeeKeyToUse.SetValue(this.ApplicationFeeKey, 1);
          if (this.CDRProductFamily > CDRProductFamily.Undefined)
          {
            objResult = this.Application.GetAllBalances(this.
              m_FeeBalance, APFeeBalanceFlags.FeeBalance, arrFeeKeyToUse, this.CDRProductFamily);
            // A failed query goes to Assert with a message rather than into a returned Result.
            objResult.Assert("Unable to calculate the balances for the current fee");
          }
          this.m_PrimaryKeyCache = this.ApplicationFeeKey;
        }

      }

      return m_FeeBalance;
    }

    /// <summary>Overrided Clear() method.</summary>
    /// <returns>Result indicates success/failure</returns>
    public override Result Clear()
    {
      //Reset the balances
      this.m_FeeBalance = null;
      // Dropping the cache makes the next balance read query again even when the key is unchanged.
      return base.Clear();
    }

    /// <date>May 9, 2005</date>
    /// <summary>Creates a record set of all penalty fees for the fee.</summary>
    /// <param name="dsRet">The dataset to be returned.</param>
    /// <returns>A result object indicating the result of the query.</returns>
    private Result GetPenaltyFees(out DataSet dsRet)
    {
      // Returns the APFEEKEY of every fee whose PNAPFEEKEY is this fee's key; dsRet stays null
      // when the query fails.
      Result objResult = Result.Success;

      dsRet = null;

      string sSQL = "SELECT APFEEKEY";
      sSQL += " FROM CDR.APFEE";
      sSQL += " WHERE PNAPFEEKEY = @APFEEKEY";

      DBParameterCollection objParams = new DBParameterCollection();
      objParams.Add(new DBParameter("@APFEEKEY", this.ApplicationFeeKey, DbType.Int32));

      DataSet objResultsDS = null;
      objResult = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, objParams, out objResultsDS);

      if (objResult.IsSuccess)
      {
        dsRet = objResultsDS;
      }

      return objResult;
    }

    /// <date>November 2008</date>
    /// <summary>Method is private which assigns bit values to variable PaymentMethodFlag based on the combination of payment methods allowed in Fee Type.</summary>
    private void GetPaymentMethodFlag()
    {
      // Copies PaymentMethodFlag from the family-specific fee type chosen by the fee's own product
      // family, unlike IsAtCostFee, which uses the application's. The field is left unchanged when
      // FeeType is 1 or less, the family is unhandled or the load fails.
      Result objResult = Result.Success;
      if (this.FeeType > 1)
      {

        switch (this.CDRProductFamily)
        {
          case CDRProductFamily.Building:
            Welririx.CDR.Building.IFeeType oFeeBType = (Welririx.CDR.Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
            if (oFeeBType != null)
            {
              oFeeBType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeBType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeeBType.PaymentMethodFlag;
              }
            }
            break;
          case CDRProductFamily.CodeEnforcement:
            Welririx.CDR.CodeEnforcement.IFeeType oFeeCEType = (Welririx.CDR.CodeEnforcement.IFeeType)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.FeeType", null, this.UserInfo);
            if (oFeeCEType != null)
            {
              oFeeCEType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeCEType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeeCEType.PaymentMethodFlag;
              }
            }
            break;
          case CDRProductFamily.Planning:
            Welririx.CDR.Planning.IFeeType oFeePType = (Welririx.CDR.Planning.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
            if (oFeePType != null)
            {
              oFeePType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeePType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeePType.PaymentMethodFlag;
              }
            }
            break;
          case CDRProductFamily.Project:
            Welririx.CDR.Project.IFeeType oFeePrType = (Welririx.CDR.Project.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (oFeePrType != null)
            {
              oFeePrType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeePrType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeePrType.PaymentMethodFlag;
              }
            }
            break;
          case CDRProductFamily.License:
            Welririx.CDR.BusinessLicense.IFeeType oFeeLType = (Welririx.CDR.BusinessLicense.IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (oFeeLType != null)
            {
              oFeeLType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeLType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeeLType.PaymentMethodFlag;
              }
            }
            break;
          case CDRProductFamily.TradeLicense:
            Welririx.CDR.TradeLicense.IFeeType oFeeTrLType = (Welririx.CDR.TradeLicense.IFeeType)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.FeeType", null, this.UserInfo);


            if (oFeeTrLType != null)
            {
              oFeeTrLType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeTrLType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeeTrLType.PaymentMethodFlag;
              }
            }
            break;
          case CDRProductFamily.Use:
            Welririx.CDR.Use.IFeeType oFeeUType = (Welririx.CDR.Use.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);


            if (oFeeUType != null)
            {
              oFeeUType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeUType).LoadByKey();
              if (objResult.IsSuccess)
              {
                this.m_PaymentMethodTypeFlag = oFeeUType.PaymentMethodFlag;
              }
            }
            break;
          default:

            break;
        }
      }
    }

    /// <date>November 2008</date>
    /// <summary>Method returns Fee Group Code associated with Fee.</summary>
    private string GetFeeGroupCode()
    {
      // Loads the family-specific fee type and returns its fee group code, or an empty string when
      // FeeType is 1 or less, the family is unhandled or the load fails.
      Result objResult = Result.Success;
      string sFeeGroupCode = "";
      if (this.FeeType > 1)
      {

        switch (this.CDRProductFamily)
        {
          case CDRProductFamily.Building:
            Welririx.CDR.Building.IFeeType oFeeBType = (Welririx.CDR.Building.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
            if (oFeeBType != null)
            {
              oFeeBType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeBType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = oFeeBType.FeeGroup.Code;
              }
            }
            break;
          case CDRProductFamily.CodeEnforcement:
            Welririx.CDR.CodeEnforcement.IFeeType oFeeCEType = (Welririx.CDR.CodeEnforcement.IFeeType)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.FeeType", null, this.UserInfo);
            if (oFeeCEType != null)
            {
              oFeeCEType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeCEType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = oFeeCEType.FeeGroup.Code;
              }
            }
            break;
          case CDRProductFamily.Planning:
            Welririx.CDR.Planning.IFeeType oFeePType = (Welririx.CDR.Planning.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
            if (oFeePType != null)
            {
              oFeePType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeePType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = ((IFeeTypeCommon)oFeePType).FeeGroup.Code;
              }
            }
            break;
          case CDRProductFamily.Project:
            Welririx.CDR.Project.IFeeType oFeePrType = (Welririx.CDR.Project.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
            if (oFeePrType != null)
            {
              oFeePrType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeePrType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = oFeePrType.FeeGroup.Code;
              }
            }
            break;
          case CDRProductFamily.License:
            Welririx.CDR.BusinessLicense.IFeeType oFeeLType = (Welririx.CDR.BusinessLicense.IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (oFeeLType != null)
            {
              oFeeLType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeLType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = oFeeLType.FeeGroup.Code;
              }
            }
            break;
          case CDRProductFamily.TradeLicense:
            Welririx.CDR.TradeLicense.IFeeType oFeeTrLType = (Welririx.CDR.TradeLicense.IFeeType)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.FeeType", null, this.UserInfo);


            if (oFeeTrLType != null)
            {
              oFeeTrLType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeTrLType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = oFeeTrLType.FeeGroup.Code;
              }
            }
            break;
          case CDRProductFamily.Use:
            Welririx.CDR.Use.IFeeType oFeeUType = (Welririx.CDR.Use.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);


            if (oFeeUType != null)
            {
              oFeeUType.FeeTypeKey = this.FeeType;
              objResult = ((IComponent)oFeeUType).LoadByKey();
              if (objResult.IsSuccess)
              {
                sFeeGroupCode = oFeeUType.FeeGroup.Code;
              }
            }
            break;
          default:

            break;
        }
      }
      return sFeeGroupCode;
    }

    /// <date>April 2005</date>
    /// <summary>Calculates a surcharge fee value.</summary>
    /// <param name="FeeList">An arraylist of fees sorted by calculation order.</param>
    /// <param name="nLastOrder">The calculation order for the last fee processed from the sorted array list.</param>
    /// <param name="oFeeRecalc">The FeeRecalc object for the FeeType.</param>
    /// <returns>A result object indicating the result of the calculation process.</returns>
    private Result CalculateSurchargeFee(ArrayList FeeList, int nLastOrder, IFeeRecalc oFeeRecalc)
    {
      // Sets this surcharge's Quantity to a sum of other fees' amounts, which CalculateValue and
      // CalculateTotalAmount then multiply by the surcharge's value. Saved fees contribute
      // TotalCharged, unsaved ones TotalAmount. If any non-surcharge fee shares this surcharge's
      // calculation order, only those same-order fees are summed; otherwise every fee of lower
      // order is summed, surcharges included.
      Result objResult = Result.Success;
      int nCalcOrder = 0;
      objResult = oFeeRecalc.GetCalculationOrder(ref nCalcOrder, this.FeeType);

      if (objResult.IsSuccess && FeeList != null)
      {
        double dblSameAmount = 0;
        double dblLastAmount = 0;
        bool bIsSame = false;
        foreach (Object objFee in FeeList)
        {
          int nFeeCalcOrder = 0;
          bool bIsAFeeTypeSurcharge = false;
          // Every list element must be a Fee; anything else makes the cast throw.
          Fee objFeeCharge = (Fee)objFee;

          double dblAmount = 0;

          if (objFeeCharge != null)
          {
            oFeeRecalc.GetCalculationOrder(ref nFeeCalcOrder, objFeeCharge.FeeType);
            oFeeRecalc.GetIsSurcharge(ref bIsAFeeTypeSurcharge, objFeeCharge.FeeType); //returns the FeeProp argument byRef

            if (objFeeCharge.ApplicationFeeKey > 1)
            {
              dblAmount = (double)objFeeCharge.TotalCharged;
            }
            else
            {
              dblAmount = (double)objFeeCharge.TotalAmount;
            }

            // Same-order surcharges are left out entirely, while lower-order fees count whether or
            // not they are surcharges.
            if ((nFeeCalcOrder == nCalcOrder && !bIsAFeeTypeSurcharge))
            {
              if (!bIsSame){bIsSame = true;}
              dblSameAmount += dblAmount;
            }
            else if ((nFeeCalcOrder < nCalcOrder))
            {
              dblLastAmount += dblAmount;
            }
          }
        }

        // Example: fees of order 1 (100.00) and 2 (40.00) with a surcharge of order 3 give
        // Quantity 140.00; add a non-surcharge fee of order 3 for 60.00 and Quantity becomes
        // 60.00.
        if (bIsSame)
        {
          this.Quantity = dblSameAmount;
        }
        else
        {
          this.Quantity = dblLastAmount;
        }
      }
      return objResult;
    }
    /// <date>April 2005</date>
    /// <summary>Updates the fee status of an existing fee based on a fee payment.</summary>
    /// <param name="objPayment">The payment object used to calculate the new fee status.</param>
    /// <returns>A result object indicating the result of the update.</returns>
    private Result UpdateFeeStatus(IFeePayment objPayment)
    {
      // Sets PartialPaid, Paid or AwaitingApproval after a payment, judged by the TotalAmount left
      // on this instance. When automatic confirmation is off, cash, check, credit card, money
      // order and NACHA payments that are not yet Paid leave the fee AwaitingApproval. The change
      // is saved through a separately loaded copy, so only status and paid date reach the database
      // here; this instance's reduced TotalAmount is not saved by this call.
      Result objResult = Result.Success;

      ITemplateSetup objTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
      if (objTemplateSetup != null)
      {
        objTemplateSetup.CDRProductFamily = this.CDRProductFamily;
        objResult = ((IComponent)objTemplateSetup).LoadByKey();
      }
      else
      {
        return objResult;
      }

      if (objResult.IsSuccess)
      {
        FeeStatus eFeeStatus = this.FeeStatus;
        // A fee already Paid keeps its status.
        if (this.FeeStatus != FeeStatus.Paid)
        {
          if (((objPayment.PaymentMethod == ApplicationPaymentMethod.Cash) || //CASH
                  (objPayment.PaymentMethod == ApplicationPaymentMethod.Check) || //CHECK
                  (objPayment.PaymentMethod == ApplicationPaymentMethod.CreditCard) || //CREDITCARD
                  (objPayment.PaymentMethod == ApplicationPaymentMethod.MoneyOrder) || //MONEYORDER
                  (objPayment.PaymentMethod == ApplicationPaymentMethod.NACHA)) && //NACHA
                !objTemplateSetup.IsAutomaticConfirmationOn
          )
          {
            //Automatic Confirmation is off for the specified payment method
            if (objPayment.PaymentStatus == PaymentStatus.Paid)
            {
              // Example: a 100.00 fee paid 60.00 leaves TotalAmount at 40.00 and gives
              // PartialPaid; paid in full it leaves 0 and gives Paid.
              if (this.TotalAmount > .005M)
              {
                eFeeStatus = FeeStatus.PartialPaid;
              }
              else
              {
                eFeeStatus = FeeStatus.Paid;
              }
            }
            else
            {
              eFeeStatus = FeeStatus.AwaitingApproval;
            }
          }
          else
          {
            if (this.TotalAmount > .005M)
            {
              eFeeStatus = FeeStatus.PartialPaid;
            }
            else
            {
              eFeeStatus = FeeStatus.Paid;
            }
          }
        }

        if (eFeeStatus != this.FeeStatus)
        {
          IFee objFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
          if (objFee != null)
          {
            objFee.ApplicationFeeKey = this.ApplicationFeeKey;
            objResult = ((IComponent)objFee).LoadByKey();

            if (objResult.IsSuccess)
            {
              ((IReadOnlyComponent)objFee.Application).Load();
              // The copy's application is loaded before the update, and PaidDateTime takes the
              // payment's date rather than the server clock.
              objFee.FeeStatus = eFeeStatus;
              this.FeeStatus = eFeeStatus;
              if (objFee.FeeStatus == FeeStatus.Paid)
              {
                objFee.PaidDateTime = objPayment.PaymentDateTime;
              }
              objResult = ((IComponent)objFee).Update();
            }
          }
        }
      }
      return objResult;
    }

    /// <date>September 12, 2006</date>
    /// <summary>Updates the database with the new fee status and with Paid Date and Time if applicable..</summary>
    /// <param name="p_eFeeStatus">The new Fee Status as specified by the FeeStatus Enumeration.</param>
    /// <param name="p_dTotalAmountApplied">The total amount applied to the fee.</param>
    /// <returns>A result object indicating the result of the query.</returns>
    public Result SetPaidStatusFlag(FeeStatus p_eFeeStatus, double p_dTotalAmountApplied)
    {
      // Caller-driven status setter: a Paid request stamps local time; any other request becomes
      // PartialPaid when some amount was applied, else Active. Example: (Active, 25.0) gives
      // PartialPaid and (Active, 0) gives Active. The fee is saved on every call.
      Result objResult = Result.Success;

      if (((object)p_eFeeStatus).Equals(FeeStatus.Paid))
      {
        this.FeeStatus = FeeStatus.Paid;
        this.PaidDateTime = DateTime.Now;
      }
      else if (p_dTotalAmountApplied > 0)
      {
        this.FeeStatus = FeeStatus.PartialPaid;
      }
      else
      {
        this.FeeStatus = FeeStatus.Active;
      }

      objResult += this.Update();

      return objResult;
    }

    /// <date>May 2006</date>
    /// <param name="p_dCDRApplicationFeePayOffAmount">returns the total sum of AmountFromTransactions corresponding to the app fee key of the application fee which is being created.</param>
    /// <summary>to get pay off amount of CDR related application fee</summary>
    /// <returns>Result indicating success of failure of the operation.</returns>
    public Result GetCDRApplicationFeePayOffAmount(out double p_dCDRApplicationFeePayOffAmount)
    {
      // Sums Amount over billing AccountTransaction rows joined to this application fee, building
      // the schema at run time from common IDs. On any failure the out value is
      // NullDefault.DoubleDefault, so the Result must be checked before the figure is used.
      Result objResult = Result.Success;

      double dblSum = NullDefault.DoubleDefault;

      DBOperativeCollection objColumns = new DBOperativeCollection();
      DBOperativeCollection objFilter = new DBOperativeCollection();

      objColumns.Add(new IDOperativeByCommonID("Billing", "AccountTransaction.Amount"));
      objFilter.Add(new IDOperativeByCommonID("Billing", "AccountTransaction.ApplicationFee.ApplicationFeeKey", ComparisonOperator.Equal, this.ApplicationFeeKey));

      Welririx.Core.Data.CDBSchema objSchema = null;
      Welririx.Core.Data.DataSource objDataSource = new DataSource();
      Welririx.Core.Data.SchemaLoader objSchemaLdr = new SchemaLoader(((IReadOnlyComponent)this.UserInfo).GetProvider());

      objResult += objSchemaLdr.GenerateSchemaByCommonID("Billing", "AccountTransaction", ref objSchema);

      if (objResult.IsSuccess)
      {
        objResult += objSchemaLdr.AddToSchemaByCommonID("Billing", "AccountTransaction.ApplicationFee", ref objSchema);
        if (objResult.IsSuccess)
        {
          objResult += objDataSource.Init(objSchema, ((IReadOnlyComponent)this.UserInfo).GetProvider());

          if (objResult.IsSuccess)
          {
            double dblTempSum = NullDefault.DoubleDefault;
            objResult += objDataSource.SelectSum(objColumns, objFilter, ref dblTempSum);

            if (objResult.IsSuccess)
            {
              dblSum = Converter.CastToDouble(dblTempSum);
            }
          }
        }
      }
      p_dCDRApplicationFeePayOffAmount = dblSum;
      
      return objResult;
    }


    /// <date>May 2006</date>
    /// <param name="p_dCDRInitialDepositPayOffAmount">returns the total sum of TransactionAmount corresponding to the app fee key of the application fee which is being created.</param>
    /// <summary>to get pay off amount of CDR related application fee</summary>
    /// <returns>Result indicating success of failure of the operation.</returns>
    public Result GetCDRInitialDepositPayOffAmount(out double p_dCDRInitialDepositPayOffAmount)
    {
      // Same as the account transaction sum, but over DepositTransaction.TransactionAmount.
      Result objResult = Result.Success;

      double dblSum = NullDefault.DoubleDefault;

      DBOperativeCollection objColumns = new DBOperativeCollection();
      DBOperativeCollection objFilter = new DBOperativeCollection();

      objColumns.Add(new IDOperativeByCommonID("Billing", "DepositTransaction.TransactionAmount"));
      objFilter.Add(new IDOperativeByCommonID("Billing", "DepositTransaction.ApplicationFee.ApplicationFeeKey", ComparisonOperator.Equal, this.ApplicationFeeKey));

      Welririx.Core.Data.CDBSchema objSchema = null;
      Welririx.Core.Data.DataSource objDataSource = new DataSource();
      Welririx.Core.Data.SchemaLoader objSchemaLdr = new SchemaLoader(((IReadOnlyComponent)this.UserInfo).GetProvider());

      objResult += objSchemaLdr.GenerateSchemaByCommonID("Billing", "DepositTransaction", ref objSchema);

      if (objResult.IsSuccess)
      {
        objResult += objSchemaLdr.AddToSchemaByCommonID("Billing", "DepositTransaction.ApplicationFee", ref objSchema);
        if (objResult.IsSuccess)
        {
          objResult += objDataSource.Init(objSchema, ((IReadOnlyComponent)this.UserInfo).GetProvider());

          if (objResult.IsSuccess)
          {
            double dblTempSum = NullDefault.DoubleDefault;
            objResult += objDataSource.SelectSum(objColumns, objFilter, ref dblTempSum);

            if (objResult.IsSuccess)
            {
              dblSum = Converter.CastToDouble(dblTempSum);
            }
          }
        }
      }
      p_dCDRInitialDepositPayOffAmount = dblSum;
      return objResult;
    }

    /// <date>May 2006</date>
    /// <param name="p_objPayment">The objPayment object to determines the current payment amount.</param>
    /// <param name="p_bToPayOrNotToPay">returns true.</param>
    /// <summary>Determines if this object can still be paid using the specified payment.</summary>
    /// <returns>Result indicating success of failure of the operation.</returns>
    public Result ToPayOrNotToPay(IPayment p_objPayment, out bool p_bToPayOrNotToPay)
    {
      // Answers true with success on every call; the payment is not examined.
      Result objResult = Result.Success;

      p_bToPayOrNotToPay = true;

      return objResult;
    }

    /// <date>September 2006</date>
    /// <summary>This method retrieves/creates the lineitemsetupkey for the Credit (created) adjustment LineItemSetupKey.</summary>
    public Result GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType cdrAdjustmentType, out int adjustmentLineItemSetupKey)
    {
      // Finds or creates the adjustment line item setup in three steps: the default adjustment
      // setup of the fee type's linked setup, when set; else an existing setup of the required
      // type indicator named after the bill type; else a newly saved setup with that name, linked
      // to the bill type. The out key stays 1 when the fee type has no link or the bill type does
      // not load.
      Result objResult = Result.Success;      
      ILineItemSetup objAdjust = null;
      adjustmentLineItemSetupKey = 1;
      

      IFeeTypeLineItemSetupLink objLink = ServerApplication.NewComponent<IFeeTypeLineItemSetupLink>();
      ILineItemSetupCollection lineItemSetupCol = ServerApplication.NewComponent<ILineItemSetupCollection>();

      string sRenamed = "";
      LineItemSetupTypeIndicator eLSTypeIndicator = LineItemSetupTypeIndicator.NotSet;

      if (objResult.IsSuccess && objLink != null)
      {
        DBOperativeCollection objOpCol = new DBOperativeCollection();

        objOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, this.FeeType));
        objOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)this.CDRProductFamily));
        objResult = objLink.Load(objOpCol);
        if (objResult.IsSuccess && ! objResult.IsNoDataFound)
        {
          if (objLink.LineItemSetup.DefaultAdjustmentSetup.LineItemSetupKey > 1)
          {
            adjustmentLineItemSetupKey = objLink.LineItemSetup.DefaultAdjustmentSetup.LineItemSetupKey;
          }
          else
          {
            IBillType oType = ServerApplication.NewComponent("Welririx.Billing.BillType", this.UserInfo) as IBillType;
            objAdjust = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", this.UserInfo);
            oType.BillTypeKey = this.Application.BillTypeKey;
            objResult += oType.LoadByKey();
            if (objResult.IsSuccess && ! objResult.IsNoDataFound)
            {
              // Example: bill type "Permit" with CDRClearDepositAdjustment looks for code "Permit
              // Clear Deposit Adj" with the DepositAdjustment indicator. CDRAdjustment and
              // CDRDepositAdjustment share the " Adjustment" suffix and differ only in indicator;
              // a value outside the switch leaves the name empty and filters by indicator NotSet
              // alone.
              switch (cdrAdjustmentType)
              {
                case CDRBillingAdjustmentLineItemSetupType.CDRAdjustment:
                  sRenamed = oType.BillType + " Adjustment";
                  eLSTypeIndicator = LineItemSetupTypeIndicator.Adjustment;
                  break;
                case CDRBillingAdjustmentLineItemSetupType.CDRRefundAdjustment:
                  sRenamed = oType.BillType + " Refund Adjustment";
                  eLSTypeIndicator = LineItemSetupTypeIndicator.Adjustment;
                  break;
                case CDRBillingAdjustmentLineItemSetupType.CDRDepositAdjustment:
                  sRenamed = oType.BillType + " Adjustment";
                  eLSTypeIndicator = LineItemSetupTypeIndicator.DepositAdjustment;
                  break;
                case CDRBillingAdjustmentLineItemSetupType.CDRApplyDepositAdjustment:
                  sRenamed = oType.BillType + " Apply Deposit Adj";
                  eLSTypeIndicator = LineItemSetupTypeIndicator.DepositAdjustment;
                  break;
                case CDRBillingAdjustmentLineItemSetupType.CDRRefundDepositAdjustment:
                  sRenamed = oType.BillType + " Refund Deposit Adj";
                  eLSTypeIndicator = LineItemSetupTypeIndicator.DepositAdjustment;
                  break;
                case CDRBillingAdjustmentLineItemSetupType.CDRClearDepositAdjustment:
                  sRenamed = oType.BillType + " Clear Deposit Adj";
                  eLSTypeIndicator = LineItemSetupTypeIndicator.DepositAdjustment;
                  break;
              } 
              

              DBOperativeCollection opCol = new DBOperativeCollection();

              lineItemSetupCol = (ILineItemSetupCollection)ServerApplication.NewComponent("Welririx.Billing.LineItemSetupCollection", null, this.UserInfo);
              if (lineItemSetupCol != null)
              {
                opCol.Add(new IDOperativeByCommonID("Billing", "LineItemSetup.TypeIndicator", ComparisonOperator.Equal, (int)eLSTypeIndicator));
                if (sRenamed.Length > 0)
                {
                  opCol.Add(new IDOperativeByCommonID("Billing", "LineItemSetup.Code", ComparisonOperator.Equal, sRenamed));
                }
                objResult += lineItemSetupCol.Load(opCol);                
              }

              if (objResult.IsSuccess && lineItemSetupCol.Count > 0)
              {
                // When several effective setups match, the last one in the collection wins.
                foreach (ILineItemSetup oLineItemSetup in lineItemSetupCol)
                {
                  if (oLineItemSetup.IsEffective)
                  {
                    adjustmentLineItemSetupKey = oLineItemSetup.LineItemSetupKey;
                  }
                }
              }


              // Creation happens only when the search found nothing; the new setup takes the bill
              // type's effective date.
              if (objResult.IsSuccess && adjustmentLineItemSetupKey == 1)
              {
                if (objAdjust != null)
                {
                  objAdjust.Code = sRenamed;
                  objAdjust.EffectiveDate = oType.EffectiveDate;
                  objAdjust.PrintText = sRenamed;
                  objAdjust.Description = sRenamed;
                  objAdjust.BillingFamily = BillingFamily.CDR;
                  objAdjust.TypeIndicator = eLSTypeIndicator;
                  objAdjust.IsDelinquencyExempt = false;
                  objResult += objAdjust.SaveLineItemSetupType(false, false);
                  if (objResult.IsSuccess)
                  {
                    objAdjust.Load();
                    IBillTypeLineItemSetup objBTLink = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", this.UserInfo);
                    if (objBTLink != null)
                    {
                      objBTLink.LineItemSetup = objAdjust;
                      objBTLink.BillType = oType;
                      objResult += objBTLink.Add();
                    }
                  }
                  if (objResult.IsSuccess)
                  {
                    adjustmentLineItemSetupKey = objAdjust.LineItemSetupKey;

                  }
                }
              }
            }
          }
        }
      }

      return objResult;
    }

		
		/// <date>April 2007</date>
		/// <summary>Validates the passed payment method with fee type flag values.</summary>
		/// <param name="appPaymentMethod">The payment method to validate.</param>
		/// <returns>Result indicates success/failure </returns>

    public Result ValidatePaymentMethod(ApplicationPaymentMethod appPaymentMethod)
		{
			// Tests the method's bit in PaymentMethodTypeFlag. Example: a flag holding the
			// CashPaid and CheckPaid bits accepts Cash and Check and rejects CreditCard. A method
			// the switch does not list keeps NullDefault.BoolDefault and passes only if that
			// default is true.
			Result objResult = Result.Success;
			bool paymentFlag = NullDefault.BoolDefault;
			switch (appPaymentMethod)
			{
				case ApplicationPaymentMethod.Cash:
					paymentFlag = (this.PaymentMethodTypeFlag & (int)FeeTypePaymentMethod.CashPaid) == (int)FeeTypePaymentMethod.CashPaid;
					break;
				case ApplicationPaymentMethod.Check:
					paymentFlag = (this.PaymentMethodTypeFlag & (int)FeeTypePaymentMethod.CheckPaid) == (int)FeeTypePaymentMethod.CheckPaid;
					break;
				case ApplicationPaymentMethod.CreditCard:
					paymentFlag = (PaymentMethodTypeFlag & (int)FeeTypePaymentMethod.CreditCardPaid) == (int)FeeTypePaymentMethod.CreditCardPaid;
					break;
				case ApplicationPaymentMethod.MoneyOrder:
					paymentFlag = (PaymentMethodTypeFlag & (int)FeeTypePaymentMethod.MoneyOrderPaid) == (int)FeeTypePaymentMethod.MoneyOrderPaid;
					break;
				case ApplicationPaymentMethod.Others:
					paymentFlag = (PaymentMethodTypeFlag & (int)FeeTypePaymentMethod.OtherPaid) == (int)FeeTypePaymentMethod.OtherPaid;
          break;
        case ApplicationPaymentMethod.NACHA:
          paymentFlag = (PaymentMethodTypeFlag & (int)FeeTypePaymentMethod.NACHAPaid) == (int)FeeTypePaymentMethod.NACHAPaid;
          break;
			}

			if (!paymentFlag)
			{
        // The error names the fee code, description and method through the localized
        // InvalidPaymentMethod string.
        objResult += new Result(2768987, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("InvalidPaymentMethod", this, this.FeeCode, this.FeeDescription, appPaymentMethod.ToString()));
			}
			return objResult;
		}
    #endregion
    #endregion

    #region Does belong to Billing
    #region InternalMethods - Private
    #region Client Version Methods - Does not belong here
    /// <date>April 2005</date>
    /// <summary>Updates an existing fee.</summary>
    /// <returns>A result object indicating the result of the update process.</returns>
    public override Result Update()
    {
      // Rounds TotalAmount to cents before saving, so every save through Update stores a
      // two-decimal total; it opens its own named transaction even when a caller already has one
      // open.
      Result objResult = Result.Success;
			objResult = this.BeginTransaction("U_1014_2768");

			if (objResult.IsSuccess)
			{
				try
				{
					this.TotalAmount = Math.Round(this.TotalAmount, 2);
					objResult = this.UpdateInternal();

					if (objResult.IsSuccess)
					{
						objResult = this.CommitTransaction("U_1014_2768");
					}
					else
					{
						objResult += this.RollBackTransaction("U_1014_2768");
					}
				}
				catch(Exception objException)
				{
					objResult += this.RollBackTransaction("U_1014_2768");
					objResult += new Result(2032, ResultSeverity.Severe, objException);
				}
      }

      return objResult;
    }
    #endregion
    #endregion
    #region Integration
    /// <date>September 2006</date>
    /// <summary>Gets the fee Line Item Key.</summary>
    public long LineItemKey
    {
      // Resolved once per object: the first successful lookup is cached, while a failed one leaves
      // 1 and is retried on the next read.
      get
      {
        Result objResult = Result.Success;
        if (this.m_bLineItemKeyUpdated == false)
        {
          this.m_iLineItemKey = 1;
          objResult = this.GetLineItemKeyForAppFee(out this.m_iLineItemKey);
          if (objResult.IsSuccess)
          {
            this.m_bLineItemKeyUpdated = true;
          }
        }
        return this.m_iLineItemKey;

      }

    }

    /// <date>September 2006</date>
    /// <summary>Gets the fee Line Item Key.</summary>
    private Result GetLineItemKeyForAppFee(out long p_nLineItemKey)
    {
      // Standard application and AtCost fees find their line item through account transactions;
      // every other class is looked up through deposit transactions. The key stays 1 when none is
      // found.
      Result objResult = Result.Success;

      long nLineItemKey = 1;

      if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.StandardApplicationFee ||
          this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.AtCost)
      {
        IAccountTransaction objCDRFeeTransaction = ServerApplication.NewComponent<IAccountTransaction>();
        objResult += objCDRFeeTransaction.GetLineItemKeyForApplicationFee(this.ApplicationFeeKey, ref nLineItemKey);
      }
      else
      {
        IDepositTransaction objCDRFeeTransaction = ServerApplication.NewComponent<IDepositTransaction>();
        objResult += objCDRFeeTransaction.GetLineItemKeyForApplicationFee(this.ApplicationFeeKey, ref nLineItemKey);
      }

      p_nLineItemKey = nLineItemKey;

      return objResult;
    }

    public IBill BillingBill
    {
      // Creates the bill component on first read and, until it reports loaded, tries on each read
      // to load it from the fee's line item; without the license or a line item the component is
      // cleared instead.
      get
      {
        if(this.m_Bill == null)
          this.m_Bill = ServerApplication.NewComponent<IBill>();

		  if(!this.m_Bill.IsLoaded)
		  {
			if (base.UserInfo.HasPurchasedServerLicense(
			  "CDR Billing") && this.LineItemKey > 1)
			{
			  ILineItem objLineItem = ServerApplication.NewComponent<ILineItem>();
			  objLineItem.LineItemKey = this.LineItemKey;
			  objLineItem.LoadByKey();
			  if (objLineItem.Bill.BillKey > 1)
			  {
              this.m_Bill.BillKey = objLineItem.Bill.BillKey;
              this.m_Bill.LoadByKey();
			  }
			}
			else
			{
              this.m_Bill.Clear();
			}
		  }
		  return this.m_Bill;
	  
      }
    }

    public double AdjustedChargeAmount
    {
      get
      {
        return m_dblAdjustedChargeAmount;
      }
      set
      {
        m_dblAdjustedChargeAmount = (double)value;
      }
    }

    /// <value>Indicates whether it is the fee deposit type.</value>
    public bool IsFeeDepositType
    {
      get
      {
        return m_bIsFeeDepositType;
      }
      set
      {
        m_bIsFeeDepositType = value;
      }
    }


    /// <summary>
    /// Judges a standard or at-cost fee fully refunded when it is not waived, nothing is charged,
    /// and among its ActFeeChargeOrAdjustment account transactions the payment and legacy refund
    /// sums are nonzero and equal in size and some negative Other amount exists. Example: payment
    /// -100.00, refund 100.00 and Other -100.00 give true. The test runs after each transaction, so
    /// once true it stays true.
    /// </summary>
    private bool IsFeeFullyRefundedBilling()
    {
      Result objResult = Result.Success;
      bool bReturn = false;
      IAccountTransactionCollection objCDRFeeTransCol = ServerApplication.NewComponent<IAccountTransactionCollection>();
      if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.StandardApplicationFee ||
        this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.AtCost)
      {
        ArrayList alApFeeKeys = new ArrayList();
        alApFeeKeys.Add(this.ApplicationFeeKey);

        objCDRFeeTransCol.LoadCDRApplicationFeesTransactions(alApFeeKeys);

        decimal dblPayments = 0.00M;
        decimal dblWriteoffAmt = 0.00M;
        decimal dblAdjBuCostAmt = 0.00M;
        decimal dblRefundsAmt = 0.00M;
        decimal dblChargeAmt = 0.00M;

        if (this.IsWaived || this.TotalCharged != 0.00M)
        {
          bReturn = false;
        }
        else
        {
          foreach (IAccountTransaction oTrans in objCDRFeeTransCol)
          {
            if (oTrans.TransactionDesignator == TransactionDesignator.ActFeeChargeOrAdjustment)
            {
              switch (oTrans.TransactionType)
              {
                case TransactionType.Payment:
                  dblPayments = dblPayments + oTrans.Amount;
                  break;
                case TransactionType.Other:
                  if (oTrans.Amount < 0.00M)
                  {
                    dblAdjBuCostAmt += oTrans.Amount;
                  }
                  else
                  {
                    dblWriteoffAmt += oTrans.Amount;
                  }
                  break;
                case TransactionType.RecalculatedBalance:
                  dblChargeAmt += oTrans.Amount;
                  break;
                case TransactionType.Adjustment:
                  break;
                case TransactionType.LegacyPaymentOrRefund:
                  dblRefundsAmt += oTrans.Amount;
                  break;
              }
            }

            if (dblPayments != 0.00M && dblRefundsAmt != 0.00M && Math.Abs(dblPayments) == Math.Abs(dblRefundsAmt) && dblAdjBuCostAmt != 0.00M)
            {
              bReturn = true;
            }
          }
        }
      }
      else
      {
        bReturn = false;
      }

      return bReturn;
    }

    #endregion

    /// <date>September 2006</date>
    /// <summary>Process billing account transfer for CDR related Fee object.</summary>
    /// <param name="sourceAccountKey">The source account key from which the fee object is being transfered.</param>
    /// <param name="destinationAccountKey">The destination account key to which the fee object is being transfered.</param>
    /// <param name="transferType">The kind of transfer to perform.</param>
    /// <returns>A result object indicating the success of the add process</returns>
    [ClientVisibility(VisibilityLevel.Client | VisibilityLevel.Web)]
    public Result ProcessBillingAccountTransfer(int sourceAccountKey, int destinationAccountKey, BillingAccountChangeTransferType transferType)
    {
      // Moves a fee's billing to another account only when the fee still belongs to
      // sourceAccountKey and is visible; otherwise it returns success with no change. Initial
      // deposits are refunded and moved, legacy deposits are moved and hidden, TransferA only
      // hides, TransferB moves, and TransferC moves only an active, unwaived fee that is not fully
      // refunded and hides it otherwise. All of it shares one named transaction.
      Result objResult = Result.Success;

      string strTransName = "FeeProcessBillAcctTransfer";
      int nLinItemKey = NullDefault.IntDefault;
      ArrayList alFeeKeys = new ArrayList();
      bool bNeedToHide = false;

      //source account key will be used for verification purpose to remove user manupliation from UI and scripts while process the request.
      if (this.AccountKey == sourceAccountKey && !this.IsHiddenInApplication)
      {
        objResult += this.BeginTransaction(strTransName);
        if (objResult.IsSuccess)
        {
          if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit)
          {
            //Transfer Deposit Fee
            objResult += this.TransferDepositFee(this.ApplicationFeeKey, destinationAccountKey);
          }
          else if (this.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LegacyInitialDeposit)
          {
            objResult += this.TransferFee(this.ApplicationFeeKey, destinationAccountKey);
            bNeedToHide = true;
          }
          else if (transferType == BillingAccountChangeTransferType.TransferA)
          {
            //just create a deposit
            bNeedToHide = true;
          }
          else if (transferType == BillingAccountChangeTransferType.TransferB)
          {
            //move the charge
            objResult += this.TransferFee(this.ApplicationFeeKey, destinationAccountKey);

          }
          else if (transferType == BillingAccountChangeTransferType.TransferC)
          {
            if (this.FeeStatus == FeeStatus.Active
              && !this.IsWaived && !this.IsFeeFullyRefundedBilling())
            {
              //move it
              objResult += this.TransferFee(this.ApplicationFeeKey, destinationAccountKey);
            }
            else
            {
              //don't move it - wait for the ghost fee to come
              bNeedToHide = true;
            }
          }

          if (objResult.IsSuccess)
          {
            if (bNeedToHide)
            {
              // Hiding happens when the CDR config is missing or allows hiding for the
              // application's product family.
              CDRConfig objCDRConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
              if (objCDRConfig == null || objCDRConfig.HideFeesOnTransferAccount(this.Application.CDRProductFamily))
              {
                // The transfer methods save their changes through a separately loaded copy, so
                // this instance is reloaded to pick them up before it is saved.
                this.LoadByKey();
                this.IsHiddenInApplication = true;
                objResult += this.Update();
              }
            }
          }

          if (objResult.IsSuccess)
          {
            objResult += this.CommitTransaction(strTransName);
          }
          else
          {
            objResult += this.RollBackTransaction(strTransName);
          }
        }
      }
      return objResult;

    }

    /// <summary>Retrieves/creates the refund LineItemSetup key for a bill type.</summary>
    private Result GetRefundLineItemSetupKey(int iBillTypeKey, out int iLineItemSetupKey)
    {
      // Saves a new "<BillType> Refund" setup with the PaymentReceived indicator, links it to the
      // bill type and returns its key, or 1 on failure. RefundDepositBilling calls it only when no
      // refund setup was found.
      Result objResult = Result.Success;
      iLineItemSetupKey = 1;
      IBillType oType = ServerApplication.NewComponent("Welririx.Billing.BillType", this.UserInfo) as IBillType;
      ILineItemSetup oAdjust = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", this.UserInfo);
      oType.BillTypeKey = iBillTypeKey;
      objResult += oType.LoadByKey();
      if (objResult.IsSuccess)
      {
        string sLSCode = oType.BillType + " Refund";
        if (oAdjust != null)
        {
          oAdjust.Code = sLSCode;
          oAdjust.EffectiveDate = oType.EffectiveDate;
          oAdjust.PrintText = sLSCode;
          oAdjust.Description = sLSCode;
          oAdjust.BillingFamily = BillingFamily.CDR;
          oAdjust.TypeIndicator = LineItemSetupTypeIndicator.PaymentReceived;
          oAdjust.IsDelinquencyExempt = false;
          objResult += oAdjust.SaveLineItemSetupType(false, false);
          if (objResult.IsSuccess)
          {
            oAdjust.Load();
            IBillTypeLineItemSetup objBTLink = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", this.UserInfo);
            if (objBTLink != null)
            {
              objBTLink.LineItemSetup = oAdjust;
              objBTLink.BillType = oType;
              objResult += objBTLink.Add();
            }
          }
        }
      }
      if (objResult.IsSuccess)
      {
        iLineItemSetupKey = oAdjust.LineItemSetupKey;
      }
      return objResult;
    }


    /// <date>September 2006</date>
    /// <summary>Refund the Deposit Amount for the Deposit Fee.</summary>
    /// <param name="refundFee">Source Fee Object to refund.</param>
    /// <param name="refundAmt">Amount to refund.</param>
    /// <param name="depositAcct">Deposit Account.</param>
    /// <param name="cdrFeeTransaction">The transaction holding the reason, authorization and comments.</param>
    private Result RefundDepositBilling(IFee refundFee, decimal refundAmt, IFee depositAcct, IFeeTransaction cdrFeeTransaction)
    {
      // Refunds refundAmt of an initial deposit through billing. The refund setup comes from the
      // bill type of the first bill-type link on depositAcct's fee type setup, created if absent,
      // and is paired with the refund-deposit adjustment setup. The refund is posted against this
      // fee's key, with the transaction's reason, authorization and comments folded into the
      // comment text.
      Result objResult = Result.Success;

      IDepositTransaction objFeesAdjustment = (IDepositTransaction)ServerApplication.NewComponent("Welririx.Billing.DepositTransaction", null, this.UserInfo);
      IFeeTypeLineItemSetupLink objFeeTypeLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);
      ILineItemSetupCollection objAdjust = (ILineItemSetupCollection)ServerApplication.NewComponent("Welririx.Billing.LineItemSetupCollection", null, this.UserInfo);

      DataSetPager dsLSPager = null;

      int nLSKey = 1;
      string sRenamed = cdrFeeTransaction.Comments;
      this.LoadLocalString(ref sRenamed, 
                                    "RefundDepositBillingTransactionCommentsFormat",
                                    cdrFeeTransaction.AdjustmentReason.Code, 
                                    cdrFeeTransaction.Authorization.Code,
                                    cdrFeeTransaction.Comments);
      objResult += depositAcct.Load();

      if (objResult.IsSuccess && objFeesAdjustment != null && objFeeTypeLink != null)
      {
        DBOperativeCollection objDBOpCol = new DBOperativeCollection();
        objDBOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, depositAcct.FeeType));
        objDBOpCol.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)this.CDRProductFamily));

        objResult = objFeeTypeLink.Load(objDBOpCol);
        if (objResult.IsSuccess && ! objResult.IsNoDataFound)
        {
          // Only the first bill-type link is used, so a setup linked to several bill types refunds
          // under the first.
          IBillTypeLineItemSetup refundSetup = objFeeTypeLink.LineItemSetup.BillTypeLineItemSetups[0] as IBillTypeLineItemSetup;
          if (refundSetup != null)
          {
            objResult += objAdjust.LoadRefundLineItemSetup(refundSetup.BillType.BillTypeKey, ref dsLSPager);

            if (objResult.IsSuccess && dsLSPager != null && dsLSPager.Tables != null && dsLSPager.Tables[0].Rows.Count > 0)
            {
              // The first row's LineItemSetupKey is taken; a key of 1 or less leads to a new setup
              // being created.
              nLSKey = Converter.CastToInt(dsLSPager.Tables[0].Rows[0]["LineItemSetupKey"]);
            }
            if (objResult.IsSuccess && nLSKey <= 1)
            {
              objResult += this.GetRefundLineItemSetupKey(refundSetup.BillType.BillTypeKey, out nLSKey);
            }

            if (objResult.IsSuccess && nLSKey > 1)
            {
              decimal adjustmentAmount = refundAmt;
              IList<Int64> transactionKeyList = new List<Int64>();
              decimal refundItemAmount = 0.00M;
              int nAdjtLSSetupKey = 1;

              objResult += this.GetBillingAdjustmentLineItemSetupKey(CDRBillingAdjustmentLineItemSetupType.CDRRefundDepositAdjustment, out nAdjtLSSetupKey);
              if (objResult.IsSuccess)
              {
                objResult += objFeesAdjustment.RefundCDRInitialDeposit(this.ApplicationFeeKey, adjustmentAmount, refundSetup.BillType.BillTypeKey, nLSKey,
                                                                     nAdjtLSSetupKey, sRenamed, ref refundItemAmount, ref transactionKeyList);
              }
            }
            else
            {
              objResult += new Result(this, 2473971, ResultSeverity.Severe, "Default Refund LineItemSetup not available");
            }
          }
        }
      }
      return objResult;
    }

    /// <date>October 2006</date>
    /// <summary>Processes the Deposit transfer based on the criteria provided.</summary>
    private Result TransferDepositFee(int p_nApFeeKey, int p_nTargetAccountKey)
    {
      // Closes out an initial deposit for a transfer: the unapplied deposit is refunded, any
      // remaining unpaid amount is adjusted to zero on this fee, and the reloaded fee is marked
      // Paid, with InitialDeposit fees also moved to the target account. Example: 30.00 unpaid
      // posts a -30.00 adjustment.
      Result objResult = Result.Success;

      string strTransName = "TransferDepositFee";
      int nLinItemKey = NullDefault.IntDefault;
      ArrayList alFeeKeys = new ArrayList();

      IFee oApplicationFee = null;

      oApplicationFee = ServerApplication.NewComponent("Welririx.CDR.Fee", UserInfo) as IFee;
      if (oApplicationFee != null)
      {
        objResult += this.BeginTransaction(strTransName);
        if (objResult.IsSuccess)
        {
          oApplicationFee.ApplicationFeeKey = p_nApFeeKey;
          objResult += oApplicationFee.LoadByKey();
	      int sourceAccountKey = NullDefault.IntDefault;
          if (objResult.IsSuccess && ! objResult.IsNoDataFound)
          {
            nLinItemKey = oApplicationFee.ApplicationFeeKey;
            sourceAccountKey = oApplicationFee.AccountKey;
            long nLineItemKey = oApplicationFee.LineItemKey;
			      int nBillTypeKey = oApplicationFee.Application.BillTypeKey;
            if (objResult.IsSuccess)
            {
              IFeeTransaction objFeeTransaction = ServerApplication.NewComponent<IFeeTransaction>();
              IDepositTransaction objDepositTransaction = ServerApplication.NewComponent<IDepositTransaction>();
              decimal unappliedInitialDepositAmt = 0.00M;
              objDepositTransaction.GetUnAppliedInitialDepositAmount(oApplicationFee.ApplicationFeeKey, ref unappliedInitialDepositAmt);
              // The refund gets a new, empty FeeTransaction, so no reason, authorization or
              // comments come from a caller.
              objResult += this.RefundDepositBilling(oApplicationFee, unappliedInitialDepositAmt, oApplicationFee, objFeeTransaction);
            }

            if (objResult.IsSuccess && oApplicationFee.TotalUnpaidAmount != 0.00M)
            {
              objResult += this.AdjustmentTransactionBilling(oApplicationFee.TotalUnpaidAmount * -1, "","","");
            }

            // The fee is reloaded so the status and account changes are applied to the state left
            // by the refund and adjustment.
            if (objResult.IsSuccess)
            {
                
              ((IComponent)oApplicationFee).LoadByKey();

              if (oApplicationFee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LegacyInitialDeposit)
              {
                oApplicationFee.FeeStatus = FeeStatus.Paid;
              }
              else if (oApplicationFee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit)
              {
                oApplicationFee.AccountKey = p_nTargetAccountKey;
                oApplicationFee.FeeStatus = FeeStatus.Paid;                
              }
              objResult += ((IComponent)oApplicationFee).Update();
            }
            
          }
          if (objResult.IsSuccess)
          {
            objResult += this.CommitTransaction(strTransName);
          }
          else
          {
            objResult += this.RollBackTransaction(strTransName);
          }
        }
      }
      else
      {
        objResult += new Result(2768994,
                                ResultSeverity.Severe,
                                "Null component Fee object in TransferFee(). " + Converter.ResultToString(objResult));
      }
      return objResult;
    }

    /// <date>September 2006</date>
    /// <summary>Processes the FeeTransfer based on the criteria provided.</summary>
    public Result TransferFee(int p_nApFeeKey, int p_nTargetAccountKey)
    {
      // Moves a non-deposit fee's charges to the target account: its transactions are adjusted to
      // zero, the charges are copied onto the target account with the line item and bill type, and
      // the fee is repointed, with an unwaived fee reset to Active and its paid date cleared.
      // Deposit classes are handed to TransferDepositFee.
      Result objResult = Result.Success;

      string strTransName = "TransferFee";
      int nAcctKey = NullDefault.IntDefault;
      ArrayList alFeeKeys = new ArrayList();

      IFee oApplicationFee = null;

      oApplicationFee = ServerApplication.NewComponent("Welririx.CDR.Fee", UserInfo) as IFee;
      if (oApplicationFee != null)
      {
        objResult += this.BeginTransaction(strTransName);
        if (objResult.IsSuccess)
        {
          oApplicationFee.ApplicationFeeKey = p_nApFeeKey;
          objResult += oApplicationFee.LoadByKey();
          int nLinItemKey = NullDefault.IntDefault;

          int sourceAccountKey = NullDefault.IntDefault;
          if (objResult.IsSuccess && ! objResult.IsNoDataFound)
          {
            nLinItemKey = oApplicationFee.ApplicationFeeKey;
            sourceAccountKey = oApplicationFee.AccountKey;
            long nLineItemKey = oApplicationFee.LineItemKey;
			      int nBillTypeKey = oApplicationFee.Application.BillTypeKey;
            if (oApplicationFee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LegacyInitialDeposit ||
              oApplicationFee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.InitialDeposit)
            {
              objResult += this.TransferDepositFee(p_nApFeeKey, p_nTargetAccountKey);
            }
            else
            {
              IAccountTransactionCollection objFeeTransactionCollection = ServerApplication.NewComponent("Welririx.Billing.AccountTransactionCollection", this.UserInfo) as IAccountTransactionCollection;
              if (objFeeTransactionCollection != null)
              {
                objResult += objFeeTransactionCollection.AdjustApFeeToZero(oApplicationFee.ApplicationFeeKey, ref alFeeKeys);
                if (objResult.IsSuccess)
                {
                  // nLinItemKey holds the application fee key here, and alFeeKeys, filled by
                  // AdjustApFeeToZero, is passed on to the copy step.
                  objResult += objFeeTransactionCollection.CopyApFeeChargesOnTargetAccount(sourceAccountKey, p_nTargetAccountKey, oApplicationFee.LineItemKey, nLinItemKey, alFeeKeys, nBillTypeKey);
                }

                if (objResult.IsSuccess)
                {
                  ((IComponent)oApplicationFee).LoadByKey();
                  oApplicationFee.AccountKey = p_nTargetAccountKey;
                  if (! oApplicationFee.IsWaived)
                  {
                    oApplicationFee.FeeStatus = FeeStatus.Active;
                    oApplicationFee.PaidDateTime = NullDefault.DateTimeDefault;
                  }
                  objResult += ((IComponent)oApplicationFee).Update();
                }
              }
              else
              {
                objResult += new Result(2768994,
                                        ResultSeverity.Severe,
                                        "Null Account Transaction Collection component in TransferFee().");
              }
            }
          }
          if (objResult.IsSuccess)
          {
            objResult += this.CommitTransaction(strTransName);
          }
          else
          {
            objResult += this.RollBackTransaction(strTransName);
          }
        }
      }
      else
      {
        objResult += new Result(2768994,
                                ResultSeverity.Severe,
                                "Null component Fee object in TransferFee(). " + Converter.ResultToString(objResult));
      }
      return objResult;
    }
    #endregion

    private Result SetFeeTypeVersion(IComponent parentApplication)
    {
      // Maps the fee's family-specific FeeType key to its fee library type, then sets the version
      // that applies to the parent application. A FeeType of 1 or less, a parent of the wrong
      // type, a family fee type that does not load, or an unhandled family ends in a Severe
      // result.
      Result objResult = Result.Success;
      IFeeType oFeeType = ServerApplication.NewComponent<IFeeType>();

      if (this.FeeType <= 1)
      {
        objResult += new Result(3487001, ResultSeverity.Severe, "The FeeType property is not set on the fee in SetFeeTypeVersion.");
      }

      if (objResult.IsSuccess && oFeeType != null)
      {
        objResult = this.ValidateParentApplicationObject(parentApplication);
        if (objResult.IsSuccess)
        {
          Result results = Result.Success;

          switch (this.CDRProductFamily)
          {
            case CDRProductFamily.Building:
              {
                Building.IFeeType buildFeeType = ServerApplication.NewComponent<Building.IFeeType>();

                if (buildFeeType != null)
                {
                  buildFeeType.FeeTypeKey = this.FeeType;
                  results = buildFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = buildFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load Building fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;


            case CDRProductFamily.License:
              {
                BusinessLicense.IFeeType licenseFeeType = ServerApplication.NewComponent<BusinessLicense.IFeeType>();

                if (licenseFeeType != null)
                {
                  licenseFeeType.FeeTypeKey = this.FeeType;
                  results = licenseFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = licenseFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load License fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;
            case CDRProductFamily.CodeEnforcement:
              {
                CodeEnforcement.IFeeType codeFeeType = ServerApplication.NewComponent<CodeEnforcement.IFeeType>();

                if (codeFeeType != null)
                {
                  codeFeeType.FeeTypeKey = this.FeeType;
                  results = codeFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = codeFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load Project fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;
            case CDRProductFamily.Planning:
              {
                Planning.IFeeType planningFeeType = ServerApplication.NewComponent<Planning.IFeeType>();

                if (planningFeeType != null)
                {
                  planningFeeType.FeeTypeKey = this.FeeType;
                  results = planningFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = planningFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load Planning fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;
            case CDRProductFamily.Project:
              {
                Project.IFeeType projectFeeType = ServerApplication.NewComponent<Project.IFeeType>();

                if (projectFeeType != null)
                {
                  projectFeeType.FeeTypeKey = this.FeeType;
                  results = projectFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = projectFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load Project fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;
            case CDRProductFamily.TradeLicense:
              {
                TradeLicense.IFeeType tradeLicenseFeeType = ServerApplication.NewComponent<TradeLicense.IFeeType>();


                if (tradeLicenseFeeType != null)
                {
                  tradeLicenseFeeType.FeeTypeKey = this.FeeType;
                  results = tradeLicenseFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = tradeLicenseFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load Trade License fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;
            case CDRProductFamily.Use:
              {
                Use.IFeeType useFeeType = ServerApplication.NewComponent<Use.IFeeType>();

                if (useFeeType != null)
                {
                  useFeeType.FeeTypeKey = this.FeeType;
                  results = useFeeType.LoadByKey();

                  if (results.IsSuccess && !results.IsNoDataFound)
                  {
                    oFeeType.FeeTypeKey = useFeeType.FeeLibraryType.FeeTypeKey;
                  }
                  else
                  {
                    objResult += new Result(3487001, ResultSeverity.Severe, "Unable to load Use fee type in SetFeeTypeVersion.");
                  }
                }
              }
              break;
          }

          // An unhandled family leaves the library key unset, so this load fails the key check and
          // reports the library type error.
          results = oFeeType.LoadByKey();
          if (oFeeType.FeeTypeKey > 1 && results.IsSuccess && !results.IsNoDataFound)
          {
            objResult += this.SetFeeTypeVersion(oFeeType, parentApplication);
          }
          else
          {
            objResult += new Result(2768992,
                                    ResultSeverity.Severe, 
                                    "Unable to load fee library type in SetFeeTypeVersion.");
          }
        }
      }
      else
      {
        objResult += new Result(2768994, 
                                ResultSeverity.Severe, 
                                "Unable to create fee library type object in SetFeeTypeVersion.");
      }
      return objResult;
    }

    /// <summary>Sets the fee's FeeTypeVersion to match the latest version of the specified FeeType.</summary>
    /// <param name="FeeLibraryType">A Fee Type.</param>
    /// <param name="ParentApplication">The object that is calling this calculation process.  Some activities are dependent on the parent.</param>
    /// <returns>A result object indicating the result of the calculations.</returns>
    public Result SetFeeTypeVersion(IFeeType FeeLibraryType, IComponent ParentApplication)
    {
      // Asks the library fee type for the version that applies to the parent and loads it into
      // FeeTypeVersion; when none is found (IsNoDataFound) the current version is left as it was.
      Result objResult = Result.Success;
      objResult = this.ValidateParentApplicationObject(ParentApplication);
      if (objResult.IsSuccess)
      {
        objResult += FeeLibraryType.GetVersion(ParentApplication);

        if (objResult.IsSuccess && ! objResult.IsNoDataFound)
        {
          this.FeeTypeVersion.FeeTypeVersionKey = FeeLibraryType.CurrentFeeTypeVersion.FeeTypeVersionKey;
          this.FeeTypeVersion.LoadByKey();
        }
      }
      return objResult;
    }

    private Result ValidateParentApplicationObject(IComponent ParentApplication)
    {
      // Checks that the parent matches the fee's product family: Building needs
      // IBuildingApplication, License ILicenseApplication, CodeEnforcement ICase, and so on. A
      // family not listed, such as Undefined, fails for any parent, and null is its own error.
      // Example: a Building fee given an ICase parent fails.
      Result objResult = Result.Success;
      bool bParentAppIsCorrectType = false;
      
      if (ParentApplication != null)
      {
        switch (this.CDRProductFamily)
        {
          case CDRProductFamily.Building:
            if (ParentApplication is Building.IBuildingApplication) { bParentAppIsCorrectType = true; }
            break;
          case CDRProductFamily.License:
            if (ParentApplication is BusinessLicense.ILicenseApplication) { bParentAppIsCorrectType = true; }
            break;
          case CDRProductFamily.CodeEnforcement:
            if (ParentApplication is CodeEnforcement.ICase) { bParentAppIsCorrectType = true; }
            break;
          case CDRProductFamily.Planning:
            if (ParentApplication is Planning.IPlanningApplication) { bParentAppIsCorrectType = true; }
            break;
          case CDRProductFamily.Project:
            if (ParentApplication is Project.IProjectApplication) { bParentAppIsCorrectType = true; }
            break;
          case CDRProductFamily.TradeLicense:
            if (ParentApplication is TradeLicense.ITradeLicense) { bParentAppIsCorrectType = true; }
            break;
          case CDRProductFamily.Use:
            if (ParentApplication is Use.IUseApplication) { bParentAppIsCorrectType = true; }
            break;
        }

        if (! bParentAppIsCorrectType)
        {
          objResult += new Result(2768989,
                                  ResultSeverity.Severe,
                                  "The ParentApplication object passed in is not the correct type for the CDR product family of the fee.");
        }
      }
      else
      {
        objResult += new Result(2768988, 
                                ResultSeverity.Severe, 
                                "A null ParentApplication object passed in.");
      }

      return objResult;
    }

    /// <summary>Gets the keys of the visible, non at-cost fees whose initial deposit fee is this fee.</summary>
    /// <returns>An ArrayList of application fee keys.</returns>
    private ArrayList GetAdditionalDepositKeys()
    {
      // Returns the keys of fees whose INITDEPFEEKEY points at this fee, further filtered by the
      // fee class and HIDEINAPPL parameters. It reloads this fee by key first, which refreshes its
      // properties from the database.
      ArrayList alDepositKeys = new ArrayList();
      DataSet objResultsDS = null;

      this.LoadByKey();

      string sSQL = "SELECT F.APFEEKEY FROM CDR.APFEE F , CDR.FEETYPE FT, CDR.FEETYPEVERSION FV ";
      sSQL += "WHERE F.FEETYPEVERSIONKEY = FV.FEETYPEVERSIONKEY AND FV.FEETYPEKEY = FT.FEETYPEKEY AND FT.FEECLASS != @FEECLASS AND F.HIDEINAPPL = @HIDEINAPPL AND F.INITDEPFEEKEY = @APFEEKEY";

      DBParameterCollection objParams = new DBParameterCollection();
      objParams.Add(new DBParameter("@FEECLASS", 4, DbType.Int32));
      objParams.Add(new DBParameter("@HIDEINAPPL", "N", DbType.String));
      objParams.Add(new DBParameter("@APFEEKEY", this.ApplicationFeeKey, DbType.Int32));

      DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, objParams, out objResultsDS);

      if (objResultsDS.Tables[0].Rows.Count > 0)
      {
        foreach (DataRow objDepositDR in objResultsDS.Tables[0].Rows)
        {
          // Keys are stored as int, which the foreach over int in ClearDepositBalance relies on.
          alDepositKeys.Add(Converter.CastToInt(objDepositDR[0]));
        }
      }

      return alDepositKeys;
    }
  }
}
