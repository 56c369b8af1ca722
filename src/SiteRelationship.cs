/*
 * Runs each of the base class's internal add, update and delete steps inside its own transaction,
 * named by a savepoint constant. Each public method begins the transaction and runs the internal
 * step only if the begin succeeded. It commits if the step succeeded and rolls back if the step
 * failed or anything threw. Exceptions become an error result with a code that differs per
 * operation, so callers get a Result rather than an exception.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.CDR;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchManager.Generation;

namespace Welririx.CDR
{
    /// <summary>
    /// SiteRelationship
    /// </summary>
    [Serializable()]
    public class SiteRelationship : SiteRelationshipBase, ISiteRelationship
    {

        #region Constants

        /// <summary>
        /// Each operation passes its one name to its begin, commit and rollback calls, so editing a
        /// constant here changes all three calls together.
        /// </summary>
        private const String AddSavePoint = "A_1023_4804"; //Our assigned standard
        private const String UpdateSavePoint = "U_1023_4804"; //Our assigned standard
        private const String DeleteSavePoint = "D_1023_4804"; //Our assigned standard

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SiteRelationship():base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">The serialization info</param>
        /// <param name="context">The streaming context</param>
        public SiteRelationship(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Methods (Implementation for template component code)

        /// <summary>
        /// Add
        /// </summary>
        /// <returns>Success, or otherwise</returns>
        /// <remarks>Inserts new record into [dbo.SITERELATIONSHIP]</remarks>
        public override Result Add()
        {
            Result result = Result.Success;

            result = BeginTransaction(AddSavePoint);

            // If BeginTransaction fails, no internal work and no rollback are attempted, and the
            // begin failure is returned unchanged.
            if (result.IsSuccess)
            {
                try
                {
                    // An exception thrown here or in CommitTransaction falls through to the catch
                    // below, so a throwing commit still leads to a rollback attempt.
                    result = AddInternal();

                    // A commit's result replaces the step's result, while a rollback's result is
                    // passed to result.Add on the failing result instead of overwriting it,
                    // keeping the original failure in what is returned.
                    if (result.IsSuccess)
                    {
                        //Commit
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        //Rollback
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    //Rollback
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    // Example: AddInternal returns Success and then the commit throws. Result is
                    // still Success, the rollback outcome is added to it, then error 2031 carrying
                    // the exception is added.
                    result = result.Add(new Result(2031, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        /// <summary>
        /// Updated
        /// </summary>
        /// <returns>Success, or otherwise</returns>
        /// <remarks>Updates values in [dbo.SITERELATIONSHIP] where PK has been changed</remarks>
        public override Result Update()
        {
            Result result = Result.Success;

            // Follows the same begin, run, then commit or roll back sequence as Add, around
            // UpdateInternal, under its own savepoint name.
            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        //Commit
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        //RollBack
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    //RollBack
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    // 2032 marks an exception during update, in the same way 2031 does for add.
                    result = result.Add(new Result(2032, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns>Success, or otherwise</returns>
        /// <remarks>Deletes record in [dbo.SITERELATIONSHIP] and child collections</remarks>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Follows the same sequence again, around DeleteInternal.
            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        //Commit
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        //RollBack
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    //RollBack
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    // 2033 marks an exception during delete.
                    result = result.Add(new Result(2033, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        #endregion
    }
}
