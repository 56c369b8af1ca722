/*
 * Saves a site status lookup row (code, description, effective and expiry dates) by running each
 * of the inherited Add, Update and Delete internals inside its own named transaction save point.
 * Each public operation opens the save point and commits only when the internal step succeeds.
 * Otherwise it rolls back and keeps the rollback outcome together with the failure. An exception
 * thrown after the save point opens becomes an error result with an operation-specific code
 * instead of propagating. Columns, defaults and value mapping come from SiteStatusBase.
 */
using Welririx.Core;
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR
{
    /// <summary>
    /// Site Status Lookup Table
    /// </summary>
    [Serializable]
    public class SiteStatus : SiteStatusBase, ISiteStatus
    {
        #region Transaction Save Points
        /// <summary>
        /// Each operation uses its own save point name, so begin, commit and rollback must pass the
        /// same constant for the pair to match.
        /// </summary>
        private const string AddSavePoint = "A_1023_4805";
        private const string UpdateSavePoint = "U_1023_4805";
        private const string DeleteSavePoint = "D_1023_4805";
        #endregion

        #region Constructors

        public SiteStatus()
            : base()
        {
        } // SiteStatus
        /// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.SiteStatus" />class.
        /// </summary>
        /// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo"/> containing the information required to serialize the new <see  cref="Welririx.CDR.SiteStatus"/> object.</param>
        /// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext"/> containing the source and destination of the serialized stream associated with the new <see cref="Welririx.CDR.SiteStatus"/>.</param>
        public SiteStatus(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        } // SiteStatus

        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// If BeginTransaction fails, its result is returned as is and AddInternal never runs, so
        /// there is nothing to roll back.
        /// </summary>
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
                        // The failing insert result is kept and the rollback result is added to
                        // it, so callers see both outcomes.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // The exception may come from AddInternal or from the commit; either way the
                    // save point is rolled back before code 2031 is recorded with the exception
                    // attached.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031L, ResultSeverity.Error, e));
                }
            }
            return result;
        } // Add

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
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    // Code 2032 marks an exception during update, distinct from 2031 for add and
                    // 2033 for delete.
                    result = result.Add(new Result(2032L, ResultSeverity.Error, e));
                }
            }
            return result;
        } // Update

        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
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
                catch (Exception e)
                {
                    // Same rollback-then-record order as Add and Update, with code 2033 marking
                    // the delete path.
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033L, ResultSeverity.Error, e));
                }
            }
            return result;
        } // Delete

        #endregion

        #endregion
    }
}
