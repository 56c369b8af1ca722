/*
 * Exposes fee and payment totals for a CDR application and forwards number lookups, bill type
 * lookups and state processing to the product-family record that the application points at. The
 * fee totals read fixed slots, indexed by AccountBalanceTypes, of the arrays returned by
 * GetFeeBalances or GetAtCostFeeBalances, and most of them report the absolute value. Payments is
 * cached per application key. CacheApplicationKey drops that cache and the stored fee balances
 * whenever ApplicationKey has changed since the last call. The per-family members each create a
 * component from a type name, set its key from CDRProductFamilyApplicationKey and load it before
 * reading from it or acting on it.
 */
namespace Welririx.CDR
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	using Welririx.Billing;
	using Welririx.CDR.BusinessLicense;
	using Welririx.CDR.CodeEnforcement;
	using Welririx.CDR.Planning;
	using Welririx.CDR.Project;
	using Welririx.CDR.TradeLicense;
	using Welririx.CDR.Use;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;


	[Serializable]
	public partial class Application : ApplicationBase, IApplication
	{
		/// <summary>
		/// Parameterless constructor; all setup is left to ApplicationBase.
		/// </summary>
		public Application() : base()
		{
		}

		/// <summary>
		/// Serialization constructor used by the formatter for this [Serializable] class; it only
		/// hands the stream data to the base class.
		/// </summary>
		public Application(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Balance array written by the FeeBalances setter; CacheApplicationKey resets it to null
		/// when the application key changes.
		/// </summary>
		private decimal[] m_FeeBalances;
		/// <summary>
		/// Must run before any cached per-application data is read, so that data loaded for one
		/// application key is never returned for another. If ApplicationKey has changed since the
		/// last call, the fee balance and payment caches are cleared. Either way the current key is
		/// then stored. For example, a stored key of 10 and a current key of 12 clear both caches
		/// and store 12; a second call with 12 leaves them alone.
		/// </summary>
		private void CacheApplicationKey()
		{
			if (m_PrimaryKeyCache != ApplicationKey)
			{
				m_FeeBalances = null;
				m_PaymentsCache = null;
			}
			m_PrimaryKeyCache = ApplicationKey;
		}		

		/// <summary>
		/// The getter calls GetFeeBalances on every read, so each total below repeats that call.
		/// The setter only writes the m_FeeBalances field. Callers index the array by
		/// (int)AccountBalanceTypes.
		/// </summary>
		public decimal[] FeeBalances
		{
			get { return GetFeeBalances(); }
			set{ m_FeeBalances = value; }
		}

		/// <summary>
		/// Adds the two totals below. Both of them have already had their sign removed. For
		/// example, unpaid 40 and paid 60 give 100.
		/// </summary>
		public decimal TotalFeesCharged
		{
			get
			{
				decimal result = 0.0M;
				result = TotalUnpaidFees + TotalPaidFees;
				
				if(result < 0)
				{
					result *= -1;
				}
				
				return result;
			}
		}

		/// <summary>
		/// The TotalFees slot minus the AtCostequivilantFees slot, with the sign removed. For
		/// example, 250 and 50 give 200, and -250 and -50 give -200, which is reported as 200.
		/// </summary>
		public decimal TotalFeesChargedPrincipal
		{
			get
			{
				decimal result = 0.0M;
				result = (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.TotalFees) -
					(decimal)FeeBalances.GetValue((int)AccountBalanceTypes.AtCostequivilantFees);

				if (result < 0)
				{
					result *= -1;
				}

				return result;
			}
		}

		/// <summary>
		/// The whole amount comes from CalculateAmountDueNow; this property adds nothing to it.
		/// </summary>
		public decimal TotalAmountDueNow
		{
			get
			{
				decimal result = 0.0M;

				result = CalculateAmountDueNow();

				return result;
			}
		}

		/// <summary>
		/// The UnpaidFees slot minus the AdminFees slot, with the sign removed. For example, 90 and
		/// 15 give 75. The setter discards any value it is given.
		/// </summary>
		public decimal TotalUnpaidFees
		{
			get
			{
				decimal result = 0.0M;
				result = (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.UnpaidFees) -
					(decimal)FeeBalances.GetValue((int)AccountBalanceTypes.AdminFees);

				if (result < 0)
				{
					result *= -1;
				}

				return result;
			}

			set
			{
			}
		}

		/// <summary>
		/// Starts from the PaidFees slot. It subtracts the PaidAdminFees slot only when the user
		/// holds the "CDR Billing" server license. For example, paid 120 and paid admin 20 give 100
		/// with the license and 120 without it. The sign is then removed.
		/// </summary>
		public decimal TotalPaidFees
		{
			get
			{
				decimal result = 0.0M;
				result = (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.PaidFees);
				if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
				{
					result -= (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.PaidAdminFees);
				}
				
				if(result < 0)
				{
					result *= -1;
				}
				
				return result;
			}
			set{}
		}

		/// <summary>
		/// Absolute value of the Overpayments slot; the setter discards its value.
		/// </summary>
		public decimal TotalOverpayments
		{
			get
			{
				decimal result = 0.0M;
				result = (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.Overpayments);
				
				if(result < 0)
				{
					result *= -1;
				}
				
				return result;
			}

			set{}
		}

		/// <summary>
		/// Absolute value of the Deposits slot; the setter discards its value.
		/// </summary>
		public decimal TotalDeposits
		{
			get
			{
				decimal result = 0.0M;
				result = (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.Deposits);				
	
				if(result < 0)
				{
					result *= -1;
				}
				
				return result;
			}

			set{}
		}

		/// <summary>
		/// Absolute value of the PaidDeposits slot; the setter discards its value.
		/// </summary>
		public decimal TotalPaidDeposits
		{
			get
			{
				decimal result = 0.0M;
				result = (decimal)FeeBalances.GetValue((int)AccountBalanceTypes.PaidDeposits);				
				
				if(result < 0)
				{
					result *= -1;
				}
				
				return result;
			}

			set{}
		}

		/// <summary>
		/// Reads the PaidAdminFees slot of the array from GetAtCostFeeBalances, not from
		/// FeeBalances, and removes the sign. The result is the value assigned on the next line,
		/// not the array allocated here.
		/// </summary>
		public decimal TotalPaidAtCostFees
		{
			get
			{
				decimal result = 0.0M;
				decimal[] balances= new decimal[(int)AccountBalanceTypes.TypeCount];
				balances = GetAtCostFeeBalances();
				result = (decimal)balances.GetValue((int)AccountBalanceTypes.PaidAdminFees);

				if (result < 0)
				{
					result *= -1;
				}

				return result;
			}

			set { }
		}

		/// <summary>
		/// Same as TotalPaidAtCostFees but reads the AdminFees slot of the at-cost balances.
		/// </summary>
		public decimal TotalUnpaidAtCostFees
		{
			get
			{
				decimal result = 0.0M;
				decimal[] balances= new decimal[(int)AccountBalanceTypes.TypeCount];
				balances = GetAtCostFeeBalances();
				result = (decimal)balances.GetValue((int)AccountBalanceTypes.AdminFees);

				if (result < 0)
				{
					result *= -1;
				}

				return result;
			}

			set { }
		}

		/// <summary>
		/// Looks up the number of the family record that this application points at. It loads the
		/// record from CDRProductFamilyApplicationKey and reads ApplicationNumber, LicenseNumber or
		/// CaseNumber, depending on the family. The result stays the empty string when the family
		/// matches no case or the component cannot be created. Each read builds and loads a fresh
		/// component, so the property costs a load per call. The setter discards its value.
		/// </summary>
		public string ApplicationNumber
		{
			get
			{
				string result = "";

				// Each case follows the same order: create by type name, set the family key, call
				// LoadByKey, then read. The key must be set before LoadByKey, which loads by that
				// key.
				switch (CDRProductFamily)
				{
					case CDRProductFamily.Building :
						Welririx.CDR.Building.IBuildingApplication oBuildingApplication = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
						
						if(oBuildingApplication != null)
						{
							oBuildingApplication.BuildingApplicationKey = this.CDRProductFamilyApplicationKey;
							oBuildingApplication.LoadByKey();
							result = oBuildingApplication.ApplicationNumber;
						}

						break;
					case CDRProductFamily.BusinessLicense :
						Welririx.CDR.BusinessLicense.ILicenseApplication oBLApplication = (Welririx.CDR.BusinessLicense.ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, UserInfo);
						
						if(oBLApplication != null)
						{
							oBLApplication.LicenseKey = this.CDRProductFamilyApplicationKey;
							oBLApplication.LoadByKey();
							result = oBLApplication.LicenseNumber;
						}

						break;
					case CDRProductFamily.CodeEnforcement :
						Welririx.CDR.CodeEnforcement.ICase oCodeEnforcement = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);

						if(oCodeEnforcement != null)
						{
							oCodeEnforcement.CaseKey = this.CDRProductFamilyApplicationKey;
							oCodeEnforcement.LoadByKey();
							result = oCodeEnforcement.CaseNumber;
						}

						break;
					case CDRProductFamily.Planning :
						Welririx.CDR.Planning.IPlanningApplication oPlanning = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);

						if(oPlanning != null)
						{
							oPlanning.PlanningApplicationKey = this.CDRProductFamilyApplicationKey;
							oPlanning.LoadByKey();
							result = oPlanning.ApplicationNumber;
						}

						break;
					case CDRProductFamily.Project:
						Welririx.CDR.Project.IProjectApplication oProject = (Welririx.CDR.Project.IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);

						if (oProject != null)
						{
							oProject.ProjectApplicationKey = this.CDRProductFamilyApplicationKey;
							oProject.LoadByKey();
							result = oProject.ApplicationNumber;
						}

						break;
					case CDRProductFamily.TradeLicense:
						Welririx.CDR.TradeLicense.ITradeLicense oTLApplication = (Welririx.CDR.TradeLicense.ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", null, UserInfo);

						if (oTLApplication != null)
						{
							oTLApplication.TradeLicenseKey = this.CDRProductFamilyApplicationKey;
							oTLApplication.LoadByKey();
							result = oTLApplication.LicenseNumber;
						}

						break;
					case CDRProductFamily.Use :
						Welririx.CDR.Use.IUseApplication oUseApplication = (Welririx.CDR.Use.IUseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, UserInfo);
						
						if(oUseApplication != null)
						{
							oUseApplication.UseApplicationKey = this.CDRProductFamilyApplicationKey;
							oUseApplication.LoadByKey();
							result = oUseApplication.ApplicationNumber;
						}

						break;
				}
				return result;
			}

			set
			{
				
			}
		}

		/// <summary>
		/// Follows the same dispatch as ApplicationNumber but returns the BillTypeKey of the loaded
		/// record's type object: ApplicationType, LicenseType or CaseType. It falls back to 1 when
		/// no case matches or the component is null. The setter discards its value.
		/// </summary>
		public int BillTypeKey
		{
			get
			{
				int result = 1;

				switch (CDRProductFamily)
				{
					case CDRProductFamily.Building:
						Welririx.CDR.Building.IBuildingApplication oBuildingApplication = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
						
						if(oBuildingApplication != null)
						{
							oBuildingApplication.BuildingApplicationKey = this.CDRProductFamilyApplicationKey;
							oBuildingApplication.LoadByKey();
							result = oBuildingApplication.ApplicationType.BillTypeKey;
						}

						break;
					case CDRProductFamily.BusinessLicense :
						Welririx.CDR.BusinessLicense.ILicenseApplication oBLApplication = (Welririx.CDR.BusinessLicense.ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, UserInfo);
						
						if(oBLApplication != null)
						{
							oBLApplication.LicenseKey = this.CDRProductFamilyApplicationKey;
							oBLApplication.LoadByKey();
							result = oBLApplication.LicenseType.BillTypeKey;
						}

						break;
					case CDRProductFamily.CodeEnforcement:
						Welririx.CDR.CodeEnforcement.ICase oCodeEnforcement = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);

						if(oCodeEnforcement != null)
						{
							oCodeEnforcement.CaseKey = this.CDRProductFamilyApplicationKey;
							oCodeEnforcement.LoadByKey();
							result = oCodeEnforcement.CaseType.BillTypeKey;
						}

						break;
					case CDRProductFamily.Planning:
						Welririx.CDR.Planning.IPlanningApplication oPlanning = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);

						if(oPlanning != null)
						{
							oPlanning.PlanningApplicationKey = this.CDRProductFamilyApplicationKey;
							oPlanning.LoadByKey();
							result = oPlanning.ApplicationType.BillTypeKey;
						}

						break;
					case CDRProductFamily.Project:
						Welririx.CDR.Project.IProjectApplication oProject = (Welririx.CDR.Project.IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);

						if (oProject != null)
						{
							oProject.ProjectApplicationKey = this.CDRProductFamilyApplicationKey;
							oProject.LoadByKey();
							result = oProject.ApplicationType.BillTypeKey;
						}

						break;
					case CDRProductFamily.TradeLicense:
						Welririx.CDR.TradeLicense.ITradeLicense oTLApplication = (Welririx.CDR.TradeLicense.ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", null, UserInfo);

						if (oTLApplication != null)
						{
							oTLApplication.TradeLicenseKey = this.CDRProductFamilyApplicationKey;
							oTLApplication.LoadByKey();
							result = oTLApplication.LicenseType.BillTypeKey;
						}

						break;
					case CDRProductFamily.Use :
						Welririx.CDR.Use.IUseApplication oUseApplication = (Welririx.CDR.Use.IUseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, UserInfo);
						
						if(oUseApplication != null)
						{
							oUseApplication.UseApplicationKey = this.CDRProductFamilyApplicationKey;
							oUseApplication.LoadByKey();
							result = oUseApplication.ApplicationType.BillTypeKey;
						}

						break;
				}
				return result;
			}

			set
			{
				
			}
		}

		/// <summary>
		/// Builds a new collection from Payments, keeping only payments whose Status is "APPL",
		/// "OVER" or "OAPL". Because it reads Payments, the filtered list follows the same per-key
		/// cache.
		/// </summary>
		public IPaymentCollection PaymentsEligibleForReversal
		{
			get
			{
				IPaymentCollection oPayments =  ServerApplication.NewComponent<IPaymentCollection>();
				
				foreach (IPayment paymentItem in Payments.Cast<IPayment>().Where(x => x.Status == "APPL" || x.Status == "OVER" || x.Status == "OAPL"))
				{
					oPayments.Add(paymentItem);
				}
				return oPayments;
			}
		}

		/// <summary>
		/// Returns the cached collection when one exists for the current key. Otherwise it collects
		/// payment keys from account transactions and then deposit transactions, and loads details
		/// for them in one call. When the "CDR" configuration says to hide fees on a transfer
		/// account for this family, both queries are also restricted to this application's Account.
		/// </summary>
		public Welririx.Billing.IPaymentCollection Payments
		{
			get
			{			
				// Runs first so that a changed ApplicationKey empties the cache before the null
				// check below.
				CacheApplicationKey();
				if (m_PaymentsCache == null)
				{
					bool hidePriorPayments = false;

					Welririx.Core.ConfigurationNew.Derived.CDR.CDRConfig config = (Welririx.Core.ConfigurationNew.Derived.CDR.CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
					// hidePriorPayments stays false when the "CDR" config is missing.
					hidePriorPayments = config != null && config.HideFeesOnTransferAccount(CDRProductFamily);
										
					IPaymentCollection coll = ServerApplication.NewComponent("Welririx.Billing.PaymentCollection", null, UserInfo) as IPaymentCollection;
					coll.MaxRecords = 0;

					IAccountTransactionCollection accountTransactions = ServerApplication.NewComponent("Welririx.Billing.AccountTransactionCollection", null, UserInfo) as IAccountTransactionCollection;
					accountTransactions.MaxRecords = 0;

					IDepositTransactionCollection depositTransactions = ServerApplication.NewComponent("Welririx.Billing.DepositTransactionCollection", null, UserInfo) as IDepositTransactionCollection;
					depositTransactions.MaxRecords = 0;

					// The same list is passed to both loads, so a payment that is reached through
					// both an account transaction and a deposit transaction is kept once.
					IList<int> paymentKeys = new List<int>();

					// Get AR Transaction Payment keys
					DBOperativeCollection[] wheres = accountTransactions.GetCDRApplicationFeeTransactionPredicatesSeparated(this.ApplicationKey);
					LoadTransactionPaymentKeys(wheres, hidePriorPayments, ref paymentKeys);

					// Get Deposit Transaction Payment Keys
					wheres = depositTransactions.GetCDRApplicationFeeTransactionPredicatesSeparated(this.ApplicationKey);
					LoadTransactionPaymentKeys(wheres, hidePriorPayments, ref paymentKeys, "DepositTransaction");

					// With no keys, LoadPaymentDetails is skipped and the empty collection is
					// still cached. The queries are not repeated until the key changes.
					if (paymentKeys.Any())
					{
						var keys = paymentKeys.ToArray();
						ArrayList paymentKeyArray = new ArrayList(keys);
						coll.LoadPaymentDetails(paymentKeyArray,null);
					}
					m_PaymentsCache = coll;
				}				

				return m_PaymentsCache;
			}
		}

		/// <summary>
		/// Adds to paymentKeys the payment keys of the given transaction type that are linked to
		/// the application. businessObject names the transaction object; it is "AccountTransaction"
		/// by default and "DepositTransaction" for deposits. One distinct-select union member is
		/// built per predicate set in wheres, and the members are run together as a single table.
		/// The Result of the select is combined into the returned value.
		/// </summary>
		private Result LoadTransactionPaymentKeys(DBOperativeCollection[] wheres, bool hidePriorPayments, ref IList<int> paymentKeys,string businessObject="AccountTransaction")
		{
            var result = Result.Success;

			//Add the sub query stuff.
			DBUnionCollection unionCollection = new DBUnionCollection();
			DBOperativeCollection selectProprtyIds = new DBOperativeCollection();

			// Selects only the Payment column, distinct, which is why each row's first column is
			// read as the key below.
			selectProprtyIds.Add(new IDOperativeByCommonID("Billing", businessObject+".Payment"));
            selectProprtyIds.IsDistinctSelection = true;


			// Each caller's predicate collection is changed in place. It gains a filter excluding
			// payment key 1 and, when hidePriorPayments is true, a filter on this application's
			// Account.
			foreach (var where in wheres)
			{
				where.Add(new IDOperativeByCommonID("Billing", businessObject+".Payment", ComparisonOperator.NotEqual, 1));
				if (hidePriorPayments)
				{
					where.Add(new IDOperativeByCommonID("Billing",businessObject+ ".Account", ComparisonOperator.Equal, Account));
				}

				// ShowNoDuplicates makes the union drop rows repeated across the separated
				// predicate sets.
				var union = new DBUnion(selectProprtyIds, where) { UnionType = UnionType.ShowNoDuplicates };

				unionCollection.Add(union);
			}

			DataSetPager dsPager = null;

			result += DataSrc.Select_AsSingleTable(unionCollection, null, null, 0, out dsPager);

			// When no pager or table comes back, nothing is added and the select's Result is still
			// returned.
			if (dsPager != null && dsPager.Tables.Count > 0)
			{
				var provider = GetProvider();
				var tableRowsCollection = dsPager.Tables[0].Rows.Cast<DataRow>();

				foreach (DataRow row in tableRowsCollection)
				{
					// The first column holds the Payment value selected above, converted through
					// the data provider.
					int key = provider.GetInt(row[0]);

					// The Contains check removes duplicates that arrive in this call and ones
					// already added by an earlier call that shared the same list.
					if (!paymentKeys.Contains(key))
					{
						paymentKeys.Add(key);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Plain storage for RefundKeysBilling; nothing in this class reads or writes it apart from
		/// the property.
		/// </summary>
		private string m_sRefundKeysBilling;
		public string RefundKeysBilling
		{
			set{m_sRefundKeysBilling = value;}
			get{return m_sRefundKeysBilling;}
		}

		/// <summary>
		/// Holds the visible fees. ActiveFees creates it once and reuses it, and refills it from
		/// the database as needed.
		/// </summary>
		private IFeeCollection m_ActiveFeeCollection;
		/// <summary>
		/// The collection is created on first use. It is loaded only for application keys above
		/// ApplicationKeys.Template, so template-range keys get an empty collection. It reloads
		/// when Fees is dirty or the collection is empty. The load selects fees of this application
		/// whose IsHiddenInApplication is "N". An application with no such fees therefore queries
		/// again on every read.
		/// </summary>
		public IFeeCollection ActiveFees
		{
			get
			{
				if(m_ActiveFeeCollection == null) 
				{
					m_ActiveFeeCollection = ServerApplication.NewComponent<IFeeCollection>();
				}
				if(m_ActiveFeeCollection != null && this.ApplicationKey > ((int)ApplicationKeys.Template))
				{
					if(this.Fees.IsDirty() || m_ActiveFeeCollection.Count == 0) // Reload the fee collection.
					{
						// Cleared before Load so that the reload replaces the old fees instead of
						// adding to them.
						m_ActiveFeeCollection.Clear();
						DBOperativeCollection wheres =  new DBOperativeCollection();
						wheres.Add(new IDOperativeByCommonID("CDR", "Fee.Application.ApplicationKey", ComparisonOperator.Equal, this.ApplicationKey));
						wheres.Add(new IDOperativeByCommonID("CDR", "Fee.IsHiddenInApplication", ComparisonOperator.Equal, "N"));
						
						((Welririx.Core.Business.IComponent)m_ActiveFeeCollection).Load(wheres);
					}
				}
				return m_ActiveFeeCollection;
			}
		}

		/// <summary>
		/// Method to get the component and explicitly call to Process the current or next state.
		/// </summary>
		/// <returns>Result object of the override process, or a fault.</returns>
		public Result ProcessNextState()
		{
			// Get the application component, and call ProcessNextState.
			Result result = Result.Success;
			// Every case uses the same result rules. A null component gives
			// BusinessStateManagerMustBeInitialized. A failed LoadByKey returns the load's own
			// Result. A successful load that found no data gives Unsuccessful_InvalidComponentKey.
			// Otherwise the component's ProcessNextState result is returned. A family with no case
			// returns Success.
			switch (CDRProductFamily)
			{
				case CDRProductFamily.Building:
					Welririx.CDR.Building.IBuildingApplication oBuildingApplication = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);

					if(oBuildingApplication != null)
					{
						oBuildingApplication.BuildingApplicationKey = this.CDRProductFamilyApplicationKey;
						result = oBuildingApplication.LoadByKey();

						if(result.IsSuccess)
						{
							if(! result.IsNoDataFound)
							{
								result = oBuildingApplication.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result( (int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else 
					{
						result = new Result( (int)ResultNumbers.BusinessStateManagerMustBeInitialized,"Component is null");
					}
					break;
				case CDRProductFamily.BusinessLicense:
					Welririx.CDR.BusinessLicense.ILicenseApplication oBLApplication = (Welririx.CDR.BusinessLicense.ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, UserInfo);

					if(oBLApplication != null)
					{
						oBLApplication.LicenseKey = this.CDRProductFamilyApplicationKey;
						result = oBLApplication.LoadByKey();

						if(result.IsSuccess)
						{
							if(! result.IsNoDataFound)
							{
								result = oBLApplication.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result( (int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else 
					{
						result = new Result( (int)ResultNumbers.BusinessStateManagerMustBeInitialized,"Component is null");
					}
					break;
				case CDRProductFamily.CodeEnforcement:
					Welririx.CDR.CodeEnforcement.ICase oCodeEnforcement = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);

					if(oCodeEnforcement != null)
					{
						oCodeEnforcement.CaseKey = this.CDRProductFamilyApplicationKey;
						result = oCodeEnforcement.LoadByKey();

						if(result.IsSuccess)
						{
							if(! result.IsNoDataFound)
							{
								result = oCodeEnforcement.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result( (int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else 
					{
						result = new Result( (int)ResultNumbers.BusinessStateManagerMustBeInitialized,"Component is null");
					}
					break;
				case CDRProductFamily.Planning:
					Welririx.CDR.Planning.IPlanningApplication oPlanning = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);

					if(oPlanning != null)
					{
						oPlanning.PlanningApplicationKey = this.CDRProductFamilyApplicationKey;
						result = oPlanning.LoadByKey();

						if(result.IsSuccess)
						{
							if(! result.IsNoDataFound)
							{
								result = oPlanning.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result( (int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else 
					{
						result = new Result( (int)ResultNumbers.BusinessStateManagerMustBeInitialized,"Component is null");
					}
					break;
				case CDRProductFamily.Project:
					Welririx.CDR.Project.IProjectApplication oProjectApplication = (Welririx.CDR.Project.IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);

					if (oProjectApplication != null)
					{
						oProjectApplication.ProjectApplicationKey = this.CDRProductFamilyApplicationKey;
						result = oProjectApplication.LoadByKey();

						if (result.IsSuccess)
						{
							if (!result.IsNoDataFound)
							{
								result = oProjectApplication.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result((int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else
					{
						result = new Result((int)ResultNumbers.BusinessStateManagerMustBeInitialized, "Component is null");
					}
					break;
				case CDRProductFamily.TradeLicense:
					Welririx.CDR.TradeLicense.ITradeLicense oTLApplication = (Welririx.CDR.TradeLicense.ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", null, UserInfo);

					if (oTLApplication != null)
					{
						oTLApplication.TradeLicenseKey = this.CDRProductFamilyApplicationKey;
						result = oTLApplication.LoadByKey();

						if (result.IsSuccess)
						{
							if (!result.IsNoDataFound)
							{
								result = oTLApplication.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result((int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else
					{
						result = new Result((int)ResultNumbers.BusinessStateManagerMustBeInitialized, "Component is null");
					}
					break;
				case CDRProductFamily.Use:
					Welririx.CDR.Use.IUseApplication oUseApplication = (Welririx.CDR.Use.IUseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, UserInfo);

					if(oUseApplication != null)
					{
						oUseApplication.UseApplicationKey = this.CDRProductFamilyApplicationKey;
						result = oUseApplication.LoadByKey();

						if(result.IsSuccess)
						{
							if(! result.IsNoDataFound)
							{
								result = oUseApplication.ProcessNextState();
							}
							else // didn't load
							{
								result = new Result( (int)ResultNumbers.Unsuccessful_InvalidComponentKey, "Invalid CDR Product Family key");
							}
						}
					}
					else 
					{
						result = new Result( (int)ResultNumbers.BusinessStateManagerMustBeInitialized,"Component is null");
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Adds to this application one new ApplicationAttachment for each attachment of
		/// oSourceApplication. Each new record reuses the source's Attachment object and is linked
		/// to this application. The Results of the Add calls are combined, and null components are
		/// skipped without affecting the result. This application is changed in memory only; no
		/// save happens here.
		/// </summary>
		public Result GroupAddAttachments(IApplication oSourceApplication)
		{
			Result result = Result.Success;			

			//Ensure we recurse.
			ProcessCollectionsRecursively = true;

			// These are dependant on the management of both collections being DB_Create when added.
			foreach(IApplicationAttachment oSourceAttachment in (IEnumerable)oSourceApplication.ApplicationAttachments)
			{
				// This NewComponent overload takes the type name and UserInfo only, unlike the
				// three-argument calls elsewhere in the class.
				IApplicationAttachment oAttachment = (IApplicationAttachment)ServerApplication.NewComponent("Welririx.CDR.ApplicationAttachment",UserInfo);
				if(oAttachment != null)
				{
					oAttachment.Attachment = oSourceAttachment.Attachment;
					oAttachment.Application = (IApplication)this;
					result += ApplicationAttachments.Add(oAttachment);
				}
			}
			return result;
		}

		/// <summary>
		/// The last application key stored by CacheApplicationKey; it starts at 0.
		/// </summary>
		private int m_PrimaryKeyCache;
		/// <summary>
		/// Payment collection built by Payments for m_PrimaryKeyCache; CacheApplicationKey sets it
		/// to null when the key changes.
		/// </summary>
		private IPaymentCollection m_PaymentsCache;
	}
}
