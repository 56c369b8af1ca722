#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.Resources.RateTable;



#endregion

namespace Welririx.CDR
{
    #region FeeTypeVersion

    /// <summary>
	///    Represents a fee type version.
    /// </summary>
    /// <remarks>
    /// <para>
    ///   A fee type version stores information about fees and fee types.
    /// </para>
    /// </remarks>
	[Serializable]
	public class FeeTypeVersion : FeeTypeVersionBase, IFeeTypeVersion
	{
		/// <summary>
		/// Each operation uses its own savepoint name, so the Begin, Commit and Rollback calls of
		/// one operation always refer to the same savepoint.
		/// </summary>
		private const string AddSavePoint		= "A_60_4561";
		private const string UpdateSavePoint	= "U_60_4561";
		private const string DeleteSavePoint	= "D_60_4561";

		#region Contructors
		/// <summary>
		/// FeeTypeVersion constructor.
		/// </summary>
		public FeeTypeVersion() 
		{
		}

		/// <summary>This constructor is used internally by the Welririx.Core.DataServices.BusinessComponentCollection 
		/// to construct records used when loading a collection and should not be used directly. </summary>
		public FeeTypeVersion(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Properties
		/// <summary>This property gets the Quantity calculation description used for display purposes.</summary>
		/// <value>string</value>
		public string QuantityCalculationDescription
		{
			get
			{
				// Calculation types without a case here are shown as an empty string.
				string sQuantCalc = "";
				switch(QuantityCalculationType)
				{
					case CDRFeeQuantityCalcType.FixedAmount:
						sQuantCalc = Quantity.ToString();
						break;
					case CDRFeeQuantityCalcType.EventHandler:
						sQuantCalc = QuantityFormula.HandlerDisplayName;
						break;
				}
				
				return sQuantCalc;
			}
		}

		/// <summary>This property gets the Value calculation description used for display purposes.</summary>
		/// <value>string</value>
		public string ValueCalculationDescription
		{
			get
			{
				string sValueCalc = "";
				switch(ValueCalculationType)
				{
					case CDRFeeValueCalcType.FixedValue:
						sValueCalc = Value.ToString();
						break;
					case CDRFeeValueCalcType.EventHandler:
						sValueCalc = ValueFormula.HandlerDisplayName;
						break;
					case CDRFeeValueCalcType.RateTable:
						string sFormat = CustomClassDescriptions.FeeValueCalcRateTable;
						// A localized format replaces the default when one exists, and it receives
						// the rate code as {0} and the handler display name as {1}.
						LoadLocalString(ref sFormat, "ValueCalcRateTableDescriptionFormat");
						sValueCalc = String.Format(sFormat, ValueRateCode.RateCode, ValueRateTableFormula.HandlerDisplayName);
						break;
				}
				
				return sValueCalc;
			}
		}

		/// <summary>This property gets the Initial Deposit Minimum Balance calculation Description used for display purposes.</summary>
		/// <value>string</value>
		public string InitialDepositMinBalCalcDescription
		{
			get
			{
				string sInitialMinBalCalc = "";
				switch(MinimumBalanceCalculationType)
				{
					case CDRFeeMinBalanceCalcType.FixedAmount:
						// The "C" format uses the current culture's currency settings, unlike the
						// quantity and value descriptions, which use plain ToString.
						sInitialMinBalCalc = MinimumBalance.ToString("C");
						break;
					case CDRFeeMinBalanceCalcType.EventHandler:
						sInitialMinBalCalc = MinimumBalanceFormula.HandlerDisplayName;
						break;
				}
				
				return sInitialMinBalCalc;
			}
		}
		#endregion

		#region SetDefaults
        /// <summary>
        /// Set the calculations to system defaults as necessary.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		private Result SetDefaults()
		{
			Result result = Result.Success;

			// Reset fields not involved with the current type of calculation.
			if( ValueCalculationType != CDRFeeValueCalcType.FixedValue)
			{
				Value = 0;
			}
			if( ValueCalculationType != CDRFeeValueCalcType.EventHandler )
			{
				ValueFormula.Clear();
				// Handler key 1 is the placeholder for an unselected calculation type, and
				// LoadByKey reloads the formula from that key so its other fields match it.
				ValueFormula.HandlerKey = 1;	// Undefined.
				ValueFormula.LoadByKey();
			}
			if( ValueCalculationType != CDRFeeValueCalcType.RateTable )
			{
				// The rate code and its rate table handler are reset together, so a non rate table
				// value never keeps half of a rate table setting.
				ValueRateCode.RateCodeKey = 1;		// Undefined.
				ValueRateCode.LoadByKey();
				ValueRateTableFormula.HandlerKey = 1;	// Undefined
				ValueRateTableFormula.LoadByKey();
			}

			if( QuantityCalculationType != CDRFeeQuantityCalcType.FixedAmount )
			{
				Quantity = 0;
			}
			if( QuantityCalculationType != CDRFeeQuantityCalcType.EventHandler )
			{
				QuantityFormula.Clear();
				QuantityFormula.HandlerKey = 1;		// Undefined.
				QuantityFormula.LoadByKey();
			}

			if( MinimumBalanceCalculationType != CDRFeeMinBalanceCalcType.FixedAmount )
			{
				MinimumBalance = 0.0m;
			}
			if( MinimumBalanceCalculationType != CDRFeeMinBalanceCalcType.EventHandler )
			{
				MinimumBalanceFormula.Clear();
				MinimumBalanceFormula.HandlerKey = 1;	// Undefined.
				MinimumBalanceFormula.LoadByKey();
			}

			return result;

		}
		#endregion

		#region CheckBeforeAdd
        /// <summary>
        /// Check business rules prior to Add.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		protected override Result CheckBeforeAdd() 
		{
			Result result = Result.Success;

			try 
			{
				// First base checks the required fields and the truncation logic.
				result = base.CheckBeforeAdd();

				if( result.IsSuccess )
				{
					// Defaults are applied before the fee limit checks, so fields that belong to
					// an unselected calculation type are cleared before the record is validated
					// and saved.
					result += SetDefaults();

					// This applies only when both limits are enabled, and equal values are
					// rejected too; for example, a minimum of 50 and a maximum of 50 fails.
					if (result.IsSuccess && UseMinimumFeeAmount && 
						UseMaximumFeeAmount && 
						MinimumFeeAmount >= MaximumFeeAmount) 
					{
						string strMessage = "The minimum fee amount must be less than the maximum fee amount.";
						// Load the resource string
						LoadLocalString(ref strMessage, "MinFeeAmtMustBeLTMaxFeeAmtErrorMsg");

						result += new Result(3498997, ResultSeverity.Fatal, strMessage);
					}

					// A rate table value is refused whenever the owning fee type is used in job
					// estimation.
					if (result.IsSuccess && ValueCalculationType == CDRFeeValueCalcType.RateTable && this.FeeType.UseInJobEstimation) 
					{
						string strMessage = "A Rate Table Value cannot be used for Job Estimation fees.";
						// Load the resource string
						LoadLocalString(ref strMessage, "CannotUseRateTableValueForJobEstimation");

						result += new Result(3498996, ResultSeverity.Fatal, strMessage);
					}

					// Perform additional checks
					if(FeeType.FeeClass == ApplicationFeeType.AdHoc &&
						QuantityCalculationType == CDRFeeQuantityCalcType.FixedAmount)
					{
						Quantity = 0;
					}
				} 
			} 
			catch (Exception e )
			{
				// Code 2031 marks failures on add, 2032 on update and 2033 on delete, so the
				// caller can tell which operation threw.
				result = result.Add(new Result(2031, ResultSeverity.Error, e));
			}

			return result;

		}
		#endregion

		#region Add
        /// <summary>
        /// Add record to database.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		public override Result Add() 
		{
			Result result = Result.Success;

			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess) 
			{
				try 
				{
					result = AddInternal();
					if (result.IsSuccess) 
					{
						result = CommitTransaction(AddSavePoint);
					} 
					else 
					{
						// The rollback result is added to the failure rather than replacing it, so
						// the caller sees both the original error and the outcome of the rollback.
						result   = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// An exception thrown after BeginTransaction still rolls back to the savepoint
					// before the error is recorded.
					result   = result.Add(RollBackTransaction(AddSavePoint));					
					result   = result.Add(new Result(2031, ResultSeverity.Error, e));
				}
			}

			return result;
		}
		#endregion

		#region CheckBeforeUpdate
        /// <summary>
        /// Check business rules prior to Update.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		protected override Result CheckBeforeUpdate()
		{
			Result result = Result.Success;

			try 
			{
				// First base checks the required fields and the truncation logic.
				result = base.CheckBeforeUpdate();

				if( result.IsSuccess )
				{
					result += SetDefaults();

					if (result.IsSuccess && UseMinimumFeeAmount && 
						UseMaximumFeeAmount && 
						MinimumFeeAmount >= MaximumFeeAmount) 
					{
						string strMessage = "The minimum fee amount must be less than the maximum fee amount.";
						// Load the resource string
						LoadLocalString(ref strMessage, "MinFeeAmtMustBeLTMaxFeeAmtErrorMsg");
					
						result += new Result(3498997, ResultSeverity.Fatal, strMessage);
					}

					if (result.IsSuccess && ValueCalculationType == CDRFeeValueCalcType.RateTable && this.FeeType.UseInJobEstimation) 
					{
						string strMessage = "A Rate Table cannot be used for Job Estimation fees at this time.";
						// Load the resource string
						LoadLocalString(ref strMessage, "CannotUseRateTableValueForJobEstimation");
					
						result += new Result(3498996, ResultSeverity.Fatal, strMessage);
					}

					// Perform additional checks
					if(FeeType.FeeClass == ApplicationFeeType.AdHoc &&
						QuantityCalculationType == CDRFeeQuantityCalcType.FixedAmount)
					{
						Quantity = 0;
					}
				}
			}
			catch (Exception e)
			{
			    result = result.Add(new Result(2032, ResultSeverity.Error, e));
			}

			return result;

		}
		#endregion

		#region Update
        /// <summary>
        /// Update record in database.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		public override Result Update() 
		{
			Result result = Result.Success;

			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess) 
			{
				try 
				{
					result = UpdateInternal();
					if (result.IsSuccess) 
					{
						result = CommitTransaction(UpdateSavePoint);
					} 
					else 
					{
						result   = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e) 
				{
					result   = result.Add(RollBackTransaction(UpdateSavePoint));						
					result   = result.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}

			return result;
		}
		#endregion

		#region CheckBeforeDelete
        /// <summary>
        /// Check business rules prior to Delete.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		private Result CheckBeforeDelete()
		{
			Result result = Result.Success;

			try 
			{
				// A count of 1 or less means this version is the only one left on its fee type.
				if (result.IsSuccess && FeeType.FeeTypeVersions.Count <= 1) 
				{
					string strMessage = "Unable to delete the Fee Type Version.  There must be at least one Fee Type Version associated with the Fee Type.";

					// Load the resource string
					LoadLocalString(ref strMessage, "CannotDeleteMustHaveOneVersion");

					result += new Result(3498999, ResultSeverity.Fatal, strMessage);
				}

				// The fee count query runs only when the last-version check passed, so deleting
				// the last version never reaches the database.
				if (result.IsSuccess ) 
				{
					// Make sure the Fee Version is not associated with any Fees. 
					int associatedFeeCount = 0;

					result += GetAssociatedFeeCount(out associatedFeeCount);
					if( associatedFeeCount > 0 )
					{
						string strMessage = "Unable to delete the Fee Type Version.  The Fee Type Version is associated with Fees.";

						// Load the resource string
						LoadLocalString(ref strMessage, "CannotDeleteVersionAssocWithFees");

						result += new Result(3498998, ResultSeverity.Fatal, strMessage);
					}
				}
			} 
			catch (Exception e) 
			{
				result = result.Add(new Result(2033, ResultSeverity.Error, e));
			}

			return result;
		}
		#endregion

		#region GetAssociatedFeeCount
        /// <summary>
        /// Get the number of Fees associated with this version.
        /// </summary>
        /// <param name="AssociatedFeeCount">Out: Number of associated Fees.</param>
        /// <returns>Welririx.Core.Result</returns>
		private Result GetAssociatedFeeCount( out int AssociatedFeeCount )
		{
			Result result = Result.Success;

			// The count starts at 0, so a failed query or a missing data set reads as no
			// associated fees.
			AssociatedFeeCount = 0;

			string strSQL = "SELECT COUNT(*) AS TOTALFEES FROM CDR.APFEE WHERE FEETYPEVERSIONKEY = @FeeTypeVersionKey";
			DBParameterCollection coll = new DBParameterCollection();
			coll.Add( new DBParameter("@FeeTypeVersionKey", FeeTypeVersionKey));

			DataSet dataSet = null;
			result = DataServices.ExecSQL(UserInfo.GetProvider() , strSQL, coll , out dataSet);

			if(result.IsSuccess && dataSet != null)
			{
				// COUNT(*) always returns exactly one row, even when no fee uses this version.
				AssociatedFeeCount = UserInfo.GetProvider().GetInt( dataSet.Tables[0].Rows[0]["TOTALFEES"] );
			}

			return result;
		}
		#endregion

		#region Delete
        /// <summary>
        /// Delete record from database.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		public override Result Delete() 
		{
			Result result = Result.Success;

			// The business rule checks run before the transaction starts, so a refused delete
			// never opens or rolls back a savepoint.
			result += CheckBeforeDelete();

			if (result.IsSuccess) 
			{
				result = BeginTransaction(DeleteSavePoint);
				if (result.IsSuccess) 
				{
					// condition is met when ready to do the work
					try 
					{
						result = DeleteInternal();
						if (result.IsSuccess) 
						{
							result = CommitTransaction(DeleteSavePoint);
						} 
						else 
						{
							result   = result.Add(RollBackTransaction(DeleteSavePoint));
						}
					}
					catch (Exception e) 
					{
						result   = result.Add(RollBackTransaction(DeleteSavePoint));						
						result   = result.Add(new Result(2033, ResultSeverity.Error, e));
					}
				}
			}

			return result;
		}
		#endregion

		#region IsDuplicateVersion
		/// <summary>
		/// Determine if the passed in version is a duplicate of the current version.
		/// </summary>
		/// <param name="CheckVersion">IFeeTypeVersion: Version to compare against the current version.</param>
		/// <returns>bool: True if the versions are considered to be the same.</returns>
		public bool IsDuplicateVersion(IFeeTypeVersion CheckVersion)
		{
			bool retVal = false;

			// If the types match, do the dates
			if (FeeType.FeeTypeKey > 1 && FeeType.FeeTypeKey != CheckVersion.FeeType.FeeTypeKey)
			{
				// Types don't match, they can't be the same
				retVal = false;
			}
			else
			{
				// Versions with the same key are excluded so that a version is never reported as a
				// duplicate of itself, and the dates must match exactly for a duplicate.
				if (EffectiveDate.CompareTo(CheckVersion.EffectiveDate) == 0 && FeeTypeVersionKey != CheckVersion.FeeTypeVersionKey)
				{
					retVal = true;
				}
			}
			return retVal;
		}
		#endregion 

	}
	#endregion
}
