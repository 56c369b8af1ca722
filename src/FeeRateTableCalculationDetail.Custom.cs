using System;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>
    /// Fee Rate Table Calculation Detail Record for audit purposes
    /// </summary>
    [Serializable]
    public class FeeRateTableCalculationDetail : FeeRateTableCalculationDetailBase, IFeeRateTableCalculationDetail
    {
        #region Savepoint Constants

        // New Save Point
        private const string AddSavePoint = "A_1023_3492";

        // Update Save Point
        private const string UpdateSavePoint = "U_1023_3492";

        // Delete Save Point
        private const string DeleteSavePoint = "D_1023_3492";

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for FeeRateTableCalculationDetail
        /// </summary>
        public FeeRateTableCalculationDetail()
            : base()
        {
            
        }

        /// <summary>
        /// Serialisation constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming Context</param>
        public FeeRateTableCalculationDetail(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        #endregion

        #region Base Override Methods

        /// <summary>
        /// Add a component to the database. This component must be new.
        /// A component can only be Added once, and only if IsNew is true.
        /// </summary>
        /// <returns>Success or an Error Result</returns>
        public override Result Add()
        {
            // The initial Success is always overwritten by BeginTransaction; if the transaction
            // cannot begin, its failure is returned and AddInternal never runs.
            Result result = Result.Success;

            // The savepoint name passed to Begin, Commit and RollBack must match, so each
            // operation uses its own constant throughout.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Only a successful insert is committed; a failed one returns its own errors
                    // with the rollback result appended, so the caller sees both.
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {                        
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // A thrown exception leaves result holding whatever the last step returned, so
                    // the rollback outcome and a DBADD_EXCEPTION error wrapping the exception are
                    // appended to it rather than replacing it.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result((long)DBErrors.DBADD_EXCEPTION, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        /// <summary>
        /// Update a component in the database. This component must have been loaded
        /// from the database previously and must be Valid.
        /// </summary>
        /// <returns>Success or an Error Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Same pattern as Add: commit only on success, otherwise roll back to the
                    // update savepoint and keep the original errors.
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are turned into a DBUPDATE_EXCEPTION result instead of
                    // propagating, so callers must check the returned Result.
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result((long)DBErrors.DBUPDATE_EXCEPTION, ResultSeverity.Error, ex));
                }
            }
            return result;
        }

        /// <summary>
        /// Delete a component in the database. This component must have been loaded
        /// from the database previously.
        /// </summary>
        /// <returns>Success or an Error Result</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Delete follows the same begin, run, commit or roll back order; a failed
                    // delete leaves the record in place once rolled back.
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);

                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs before the exception error is added, so the record is
                    // restored even though the method returns normally.
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result((long)DBErrors.DBDELETE_EXCEPTION, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        #endregion
    }
}
