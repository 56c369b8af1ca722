using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	#region Class: Valuation
	/// <summary>
	///This class contains properties and methods that represent the database table APVLTN.
	/// </summary>
	[Serializable]
	public class Valuation: ValuationBase, IValuation
	{
		#region Constructors
		public Valuation() : base()
		{
		}

		public Valuation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// This function deletes all the valuation records from the APVLTN table for a given application.
		/// </summary>
		public Result DeleteValuationRecords()
		{
			// A failed Load is not reported; the method still returns success.
			Result oResult = Result.Success;
			IValuationCollection oValuationCollection = new ValuationCollection();
			if(oValuationCollection != null)
			{
				oValuationCollection.Application = this.Application.ApplicationKey;
				// The collection loads every APVLTN row whose APKEY matches this record's
				// application, so no rows means success with nothing deleted.
				if(oValuationCollection.Load().IsSuccess && oValuationCollection.Count > 0)
				{
					foreach(Valuation oValuation in oValuationCollection)
					{
						// Each Delete runs in its own transaction, so rows deleted before a
						// failure stay deleted; the loop stops at the first failure and the result
						// carries error 2272999.
						if(oValuation.Delete().HasFailed)
						{
							oResult = oResult.Add(2272999, ResultSeverity.Fatal, "An error occurred during APVLTN delete");
							break;
						}
					}
				}
			}
			return oResult;
		}
		#endregion
		//Component Level Transaction settings

        /// <summary>
        /// This method persists the newly added instance of the CDR Valuation component to the data store.
        /// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// The transaction name ties begin, commit and rollback together; all three calls here
			// must use the same name.
			oResult = this.BeginTransaction("A_1014_2272");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("A_1014_2272");
					}
					else
					{
						// The rollback result is added to the failure so the caller sees both the
						// step error and any rollback error.
						oResult += this.RollBackTransaction("A_1014_2272");
					}
				}
				catch(Exception e)
				{
					// An exception from the step is turned into error 2031 after rollback instead
					// of propagating to the caller.
					oResult += this.RollBackTransaction("A_1014_2272");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

        /// <summary>
        /// This method persists all the updates to an existing instance of the CDR Valuation component to the data store.
        /// </summary>
        public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = this.BeginTransaction("U_1014_2272");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1014_2272");
					}
					else
					{
						oResult += this.RollBackTransaction("U_1014_2272");
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction("U_1014_2272");
					oResult += new Result(2032, ResultSeverity.Error, e);
				} 
			}
			return oResult;
		}

        /// <summary>
        /// This method deletes an instance of the CDR Valuation component from the data store.
        /// </summary>
        public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = this.BeginTransaction("D_1014_2272");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("D_1014_2272");
					}
					else
					{
						oResult += this.RollBackTransaction("D_1014_2272");
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction("D_1014_2272");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	}
	#endregion
}
