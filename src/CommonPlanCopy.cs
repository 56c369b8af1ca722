/*
 * Implements a plan copy business entity whose saves run inside named transactions and whose
 * movements are recorded as plan copy log entries. Add, Update and Delete wrap the base class's
 * internal persistence calls. Add and Update refuse to save when the copy's current location is a
 * single-plan location already held by another copy, and Delete removes the loaded logs before the
 * copy itself. The check-in, check-out and change methods set the copy status, save through
 * Update, then add a log entry, committing only when both steps succeed. Status, StatusDate,
 * StatusType and LastStatusBy derive their values from the most recent log that GetLastLog picks.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR 
{
    /// <summary>
    /// <para>
    /// The business entity that implements the ICommonPlanCopy component interface.
    /// </para>
    /// </summary>      
    [ Serializable() ]
	public class CommonPlanCopy : CommonPlanCopyBase, ICommonPlanCopy
	{
		/// <summary>
		/// Fixed text returned by LogHistory; no member of this class changes it.
		/// </summary>
		private const string m_History  = "History";
        /// <summary>
        /// Savepoint names, one for each of Add, Update and Delete, so each operation begins,
        /// commits and rolls back its own savepoint even when one operation runs inside another's
        /// transaction.
        /// </summary>
        private const string AddSavePoint = "A_" + "1024_4783";
        private const string UpdateSavePoint = "U_" + "1024_4783";
        private const string DeleteSavePoint = "D_" + "1024_4783";

        /// <summary>
        /// Text supplied by the caller before a save. UpdateWithLog, CheckInCopy and PerformChange
        /// copy it into the new log's Comments and also into the copy's Description.
        /// </summary>
        private string m_LogComments;
        /// <summary>
        /// Backing value for ReviewerName; it is overwritten on every read, so any earlier content
        /// never survives.
        /// </summary>
        private string m_ReviewerName;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CommonPlanCopy()
        {
            // Starting both strings empty means a new entity passes empty text, not null, into log
            // comments and Description.
            m_LogComments = "";
            m_ReviewerName = "";
        }

        /// <summary>
        /// Use to deserialize the object.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public CommonPlanCopy(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// ReviewerName
        /// </summary>
        public string ReviewerName
        {
            get
            {
                // Reset first so that a status other than the three handled below yields an empty
                // name.
                m_ReviewerName = "";

                if (base.CopyStatus == CopyStatus.Applicant)
                {
                    // For an applicant checkout the name comes from the copy's own contact, not
                    // from the reviewer.
                    m_ReviewerName = Contact.Identity.FullName;
                }

                else if (base.CopyStatus == CopyStatus.Reviewer)
                {
                    m_ReviewerName = Reviewer.Contact.Identity.FullName;
                }

                else if (base.CopyStatus == CopyStatus.Outsource)
                {
                    // For an outsource checkout the outsource code stands in for a person's name.
                    m_ReviewerName = Outsource.Code;
                }

                return m_ReviewerName;
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            get
            {
                string _status = "";
                // An empty string is returned when no log object comes back; otherwise the status
                // enum's text form is returned.
                IPlanCopyLog lastLog = GetLastLog();

                if (lastLog != null)
                {
                    _status = lastLog.Status.ToString();
                }

                return _status;
            }
        }

        /// <summary>
        /// StatusDate
        /// </summary>
        public DateTime StatusDate
        {
            get
            {
                // A default DateTime is the fallback, so a caller sees DateTime.MinValue rather
                // than an exception when no log object is available.
                DateTime _statusDate = new DateTime();
                IPlanCopyLog lastLog = GetLastLog();

                if (lastLog != null)
                {
                    _statusDate = lastLog.LogDateTime;
                }

                return _statusDate;
            }
        }

        /// <summary>
        /// StatusType
        /// </summary>
        public string StatusType
        {
            get
            {
                Result _result = Result.Success;
                string _statusType = "";

                // When the copy is checked out, the live CopyStatus decides the label and the log
                // history is not consulted.
                if (CopyStatus == CopyStatus.Applicant)
                {
                    _statusType = "Applicant";
                }

                else if (CopyStatus == CopyStatus.Reviewer)
                {
                    _statusType = "Reviewer";
                }

                else if (CopyStatus == CopyStatus.Outsource)
                {
                    _statusType = "Outsource";
                }

                else
                {
                    // For any other status the label comes from the newest log's check-out target.
                    // For example, a last log whose CheckedInOutToType prints as "None" gives
                    // "Initial", while "Reviewer" passes through unchanged.
                    IPlanCopyLog lastLog = GetLastLog();
                    if (lastLog != null)
                    {
                        _statusType = lastLog.CheckedInOutToType.ToString();
                        // The comparison trims and upper-cases the text, so "none", " None " and
                        // "NONE" all map to "Initial".
                        if (_statusType.Trim().ToUpper() == "NONE")
                        {
                            _statusType = "Initial";
                        }
                    }
                }

                return _statusType;
            }
        }

        /// <summary>
        /// LastStatusBy
        /// </summary>
        public string LastStatusBy
        {
            get
            {
                string _addedBy = "";

                // Reports who added the newest log, or an empty string when there is no log
                // object.
                IPlanCopyLog lastLog = GetLastLog();
                if (lastLog != null)
                {
                    _addedBy = lastLog.AddedBy;
                }

                return _addedBy;
            }
        }

        /// <summary>
        /// LogHistory
        /// </summary>
        public string LogHistory
        {
            get
            {
                return m_History;
            }
        }

        /// <summary>
        /// LogComments
        /// </summary>
        public string LogComments
        {
            get
            {
                return m_LogComments;
            }
            set
            {
                m_LogComments = value;
            }
        }

        /// <summary>
        /// Add the entity.
        /// Add a plan copy and a start log
        /// </summary>
        /// <returns>Result</returns>
        public Result Add(int ApKey)
        {
            // Add first opens its savepoint, then checks the location, then saves the copy, then
            // writes the start log. Any failure rolls the whole savepoint back, so a copy is never
            // left without the start log that was asked for.
            Result result = Result.Success;

            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // The single-plan check runs before AddInternal, so a clash stops the insert
                    // before anything is written.
                    if (!IsLocationInUse())
                    {
                        result = AddInternal();
                        if (result.IsSuccess)
                        {
                            // StartLog writes a CheckIn log only for keys above 1, so this step
                            // succeeds without writing anything when ApKey is 1 or less.
                            result = this.StartLog(ApKey);
                            if (result.IsSuccess)
                            {
                                result = CommitTransaction(AddSavePoint);
                            }
                            else
                            {
                                // On failure the rollback's result is merged into the failure so
                                // the caller sees both.
                                result = result.Add(RollBackTransaction(AddSavePoint));
                            }
                        }
                        else
                        {
                            result = result.Add(RollBackTransaction(AddSavePoint));
                        }
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(AddSavePoint));
                        // The returned result is replaced by the location error, and the
                        // rollback's own result is not kept.
                        result = new Result(4783996, ResultSeverity.Error, "Single location in use");
                    }

                }
                catch (Exception exp)
                {
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    // Any exception inside the transaction is rolled back and reported as an error
                    // result instead of being rethrown.
                    result = result.Add(new Result(2031, ResultSeverity.Error, exp));
                }
            }
            return result;
        }

        /// <summary>
        /// Add an Plan copy with no log
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            // Passing 1 makes StartLog skip its log, so this overload saves the copy alone.
            return this.Add(1);
        }

        /// <summary>
        /// Update the entity.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            // Update follows the same pattern as Add: savepoint, location check, internal save,
            // then commit or rollback. Every check, change and log method in this class saves
            // through here, so the location rule also guards them.
            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // IsLocationInUse may throw when its lookup fails; the catch below turns that
                    // into a rolled-back error result.
                    if (!IsLocationInUse())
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
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                        result = new Result(4783996, ResultSeverity.Error, "Single location in use");
                    }
                }
                catch (Exception exp)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    // Exceptions are rolled back and returned as an error result, as in Add.
                    result = result.Add(new Result(2032, ResultSeverity.Error, exp));
                }
            }
            return result;
        }

        /// <summary>
        /// Delete the entity.
        /// </summary>
        /// <returns>Result</returns>        
        public override Result Delete()
        {
            Result result = Result.Success;

            // Delete runs as one savepoint: the logs are removed first and the copy second, and a
            // failure at any point undoes both.
            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    if (result.IsSuccess)
                    {
                        // The log collection is created by type name and filtered on this copy's
                        // key before loading, so only this copy's logs are touched.
                        IPlanCopyLogCollection _copyLog = (IPlanCopyLogCollection)ServerApplication.
                                            NewComponent("Welririx.CDR.PlanCopyLogCollection", null, this.UserInfo);
                        if (_copyLog != null)
                        {
                            _copyLog.CommonPlanCopy = this.CommonPlanCopyKey;

                            result = _copyLog.Load();
                            if (result.IsSuccess && !result.IsNoDataFound)
                            {
                                // The loaded logs are first copied into a separate list, so the
                                // deletes below iterate over that snapshot rather than over the
                                // collection that was loaded.
                                ArrayList _array = new ArrayList();

                                if (_array != null)
                                {
                                    foreach (IPlanCopyLog logs in _copyLog)
                                    {
                                        _array.Add(logs);
                                    }
                                }

                                foreach (IPlanCopyLog log in _array)
                                {
                                    // The loop stops at the first log that fails to delete. The
                                    // failed result then skips DeleteInternal and leads to the
                                    // rollback below.
                                    result = log.Delete();
                                    if (!result.IsSuccess)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // If the collection cannot be created, an error is added, which blocks
                            // the copy delete and forces a rollback.
                            result = result + new Result(4783997, ResultSeverity.Error, "Unexpected error while Deleting the plan copy logs");
                        }
                    }
                    // The copy is deleted after the log step, and only when that step succeeded.
                    if (result.IsSuccess)
                    {
                        result = DeleteInternal();
                    }
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception exp)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033, ResultSeverity.Error, exp));
                }
            }
            return result;
        }

        /// <summary>
        /// Update the PlanCopy entity, add a log to the PlanCopy
        /// </summary>
        /// <param name="APKey">The application key</param>
        /// <returns>Result</returns>
        public Result UpdateWithLog(int APKey)
        {
            Result result = Result.Success;
            bool logAdded = false;

            // UpdateWithLog writes up to two Log entries, one for a location change and one for a
            // version change, before saving the copy. All of this runs in one transaction, and
            // Update opens its own savepoint inside it.
            result = this.BeginTransaction("UpdateWithLog");
            if (result.IsSuccess)
            {
                try
                {
                    // Only a changed current location produces the first log; an unchanged
                    // location skips straight to the version check.
                    if (this.IsDirty("CURRENTLOC"))
                    {
                        IPlanCopyLog _componentLog = ServerApplication.NewComponent<IPlanCopyLog>();
                        if (_componentLog != null)
                        {
                            _componentLog.Application.ApplicationKey = APKey;
                            _componentLog.CommonPlanCopy = this;
                            _componentLog.Status = PlanCopyLogStatusType.Log;

                            // Only the three checked-out statuses set a check-out target. For any
                            // other status the log keeps the value the new component starts with.
                            switch (this.CopyStatus)
                            {
                                case CopyStatus.Applicant:
                                    _componentLog.CheckedInOutToType = CheckOutType.Applicant;
                                    break;
                                case CopyStatus.Outsource:
                                    _componentLog.CheckedInOutToType = CheckOutType.Outsource;
                                    break;
                                case CopyStatus.Reviewer:
                                    _componentLog.CheckedInOutToType = CheckOutType.Reviewer; ;
                                    break;
                            };

                            _componentLog.Location = this.CurrentLocation;
                            // The location log is stamped with the location's own timestamp, while
                            // the version log below uses the copy-status timestamp.
                            _componentLog.LogDateTime = this.CurrentLocationDateTime;
                            _componentLog.Comments = this.LogComments;

                            // When the version changed as well, this log records the version as
                            // loaded. For example, a move combined with a version change from "A"
                            // to "B" gives a location log with "A" and a version log with "B".
                            if (this.IsDirty("VERSION"))
                            {
                                _componentLog.Version = Converter.CastToString(GetOriginalDataValue("Version")); 
                            }
                            else
                            {
                                _componentLog.Version = this.Version;
                            }                           

                            _componentLog.Outsource = this.Outsource;
                            _componentLog.Reviewer = this.Reviewer;
                            _componentLog.Contact = this.Contact;

                            result = _componentLog.Add();
                            // The flag is set even if Add failed; the failed result still stops
                            // the Description update and the save below.
                            logAdded = true;
                        }
                    }

                    // The version log is attempted only if the location log, when one was written,
                    // succeeded.
                    if (result.IsSuccess && this.IsDirty("VERSION"))
                    {
                        IPlanCopyLog _componentLog = ServerApplication.NewComponent<IPlanCopyLog>();
                        if (_componentLog != null)
                        {
                            _componentLog.Application.ApplicationKey = APKey;
                            _componentLog.CommonPlanCopy = this;
                            _componentLog.Status = PlanCopyLogStatusType.Log;

                            switch (this.CopyStatus)
                            {
                                case CopyStatus.Applicant:
                                    _componentLog.CheckedInOutToType = CheckOutType.Applicant;
                                    break;
                                case CopyStatus.Outsource:
                                    _componentLog.CheckedInOutToType = CheckOutType.Outsource;
                                    break;
                                case CopyStatus.Reviewer:
                                    _componentLog.CheckedInOutToType = CheckOutType.Reviewer; ;
                                    break;
                            };

                            _componentLog.Location = this.CurrentLocation;
                            _componentLog.LogDateTime = this.CopyStatusDateTime;
                            _componentLog.Comments = this.LogComments;
                            _componentLog.Version = this.Version;

                            _componentLog.Outsource = this.Outsource;
                            _componentLog.Reviewer = this.Reviewer;
                            _componentLog.Contact = this.Contact;

                            result = _componentLog.Add();
                            logAdded = true;
                        }
                    }
                    

                    if (result.IsSuccess)
                    {   
                        // The comments become the copy's Description only when a log was written.
                        // A plain save with neither field changed leaves Description alone.
                        if (logAdded) 
                        {
                            this.Description = this.LogComments;
                        }

                        // Update re-checks the single-plan location and saves the copy; its
                        // failure rolls back the logs written above.
                        result = this.Update();
                    }

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("UpdateWithLog");
                    }
                    else
                    {
                        result = result.Add(this.RollBackTransaction("UpdateWithLog"));
                    }
                }
                catch (Exception exp)
                {
                    result = result.Add(this.RollBackTransaction("UpdateWithLog"));
                    result = result.Add(new Result(2032, ResultSeverity.Error, exp));
                }
            }

            return result;
        }

        /// <summary>
        /// Start a CheckIn log
        /// </summary>
        /// <returns></returns>
        private Result StartLog(int ApKey)
        {
            Result result = Result.Success;

            // Keys of 1 or less write no log and return success, which is how the parameterless
            // Add skips the start log.
            if (ApKey > 1)
            {
                // The log is created with this copy as its parent and the same user information.
                IPlanCopyLog _companyLog = (IPlanCopyLog)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.PlanCopyLog", this, this.UserInfo);
                if (_companyLog != null)
                {
                    _companyLog.Application.ApplicationKey = ApKey;
                    _companyLog.CommonPlanCopy = this;
                    // The start log carries only status, location, timestamp and version; no
                    // comments or contacts are set.
                    _companyLog.Status = PlanCopyLogStatusType.CheckIn;
                    _companyLog.Location = this.CurrentLocation;
                    _companyLog.LogDateTime = this.CopyStatusDateTime;
                    _companyLog.Version = this.Version;

                    result = _companyLog.Add();
                }
            }
            return result;
        }

        #region Log/Check methods
        /// <summary>
        /// Check in with log
        /// </summary>
        /// <returns>Result</returns>
        public Result CheckInCopy(int APKey)
        {
            Result result = Result.Success;
            // The status is captured before it is reset below, because the check-in log must
            // record where the copy was checked out to.
            CopyStatus prevCopyStatus = this.CopyStatus;

            result = BeginTransaction("CheckInCopy");

            if (result.IsSuccess)
            {
                try
                {
                    if (result.IsSuccess)
                    {
                        // Checking in returns the copy to Initial and clears the outsource code,
                        // the reviewer ID and the contact, setting the contact key to 1.
                        this.CopyStatus = CopyStatus.Initial;
                        Outsource.Code = "";
                        Reviewer.EmployeeID = "";
                        Contact.ContactKey = 1;

                        // The location timestamp moves to the status timestamp only when the
                        // location code differs from the loaded one, compared trimmed and
                        // case-insensitively. For example, "abc " against "ABC" counts as
                        // unchanged.
                        if (this.CurrentLocation.Code.Trim().ToUpper() != 
                            Converter.CastToString(this.GetOriginalDataValue("CurrentLocation")).Trim().ToUpper())
                        {
                            this.CurrentLocationDateTime = this.CopyStatusDateTime;
                        }

                        this.Description = this.LogComments;

                        // The copy is saved before the log is written, so a location clash or save
                        // failure means no check-in log is added.
                        result = result + this.Update();
                    }

                    if (result.IsSuccess)
                    {                        
                        IPlanCopyLog _planCopyLog = (IPlanCopyLog)Welririx.Core.ServerApplication.
                                                        NewComponent("Welririx.CDR.PlanCopyLog", this, this.UserInfo);
                        if (_planCopyLog != null)
                        {
                            _planCopyLog.Application.ApplicationKey = APKey;
                            _planCopyLog.CommonPlanCopy = this;
                            _planCopyLog.Status = PlanCopyLogStatusType.CheckIn;
                            _planCopyLog.Location = this.CurrentLocation;
                            _planCopyLog.Comments = this.LogComments;
                            _planCopyLog.LogDateTime = this.CopyStatusDateTime;
                            _planCopyLog.Version = this.Version;
                            // These are assigned after the clearing above, so the log carries the
                            // cleared outsource, reviewer and contact values.
                            _planCopyLog.Outsource = this.Outsource;
                            _planCopyLog.Reviewer = this.Reviewer;
                            _planCopyLog.Contact = this.Contact;

                            // A previous status outside the three checked-out states leaves the
                            // log's check-out target at the component's starting value.
                            switch (prevCopyStatus)
                            {
                                case CopyStatus.Applicant:
                                    _planCopyLog.CheckedInOutToType = CheckOutType.Applicant;
                                    break;
                                case CopyStatus.Outsource:
                                    _planCopyLog.CheckedInOutToType = CheckOutType.Outsource;
                                    break;
                                case CopyStatus.Reviewer:
                                    _planCopyLog.CheckedInOutToType = CheckOutType.Reviewer;
                                    break;
                            }

                            // Results are accumulated with "+", so a successful Update's result
                            // stays part of what is returned.
                            result = result + _planCopyLog.Add();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = result + CommitTransaction("CheckInCopy");
                    }
                    else
                    {
                        result = result + RollBackTransaction("CheckInCopy");
                    }
                }
                catch (Exception exp)
                {
                    result = result + RollBackTransaction("CheckInCopy");
                    result = result + new Result(4783999, ResultSeverity.Error, exp);
                }
            }
            return result;
        }

        /// <summary>
        /// Check out to reviewer with log
        /// </summary>
        /// <returns>Result</returns>
        public Result CheckOutToReviewer(int APKey)
        {
            // Marks the copy as checked out to a reviewer and writes a CheckOut log.
            return PerformChange(APKey, CopyStatus.Reviewer, CheckOutType.Reviewer, true);
        }

        /// <summary>
        /// Check out to applicant with log
        /// </summary>
        /// <returns>Result</returns>
        public Result CheckOutToApplicant(int APKey)
        {
            return PerformChange(APKey, CopyStatus.Applicant, CheckOutType.Applicant, true);
        }

        /// <summary>
        /// Check out to outsource with log
        /// </summary>
        /// <returns>Result</returns>
        public Result CheckOutToOutsource(int APKey)
        {
            return PerformChange(APKey, CopyStatus.Outsource, CheckOutType.Outsource, true);
        }

        /// <summary>
        /// Change to reviewer with a plain log entry
        /// </summary>
        /// <returns>Result</returns>
        public Result ChangeReviewer(int APKey)
        {
            // Sets the same reviewer status as CheckOutToReviewer but writes a plain Log entry
            // instead of a CheckOut entry.
            return PerformChange(APKey, CopyStatus.Reviewer, CheckOutType.Reviewer, false);
        }

        /// <summary>
        /// Change to applicant with a plain log entry
        /// </summary>
        /// <returns>Result</returns>
        public Result ChangeApplicant(int APKey)
        {
            return PerformChange(APKey, CopyStatus.Applicant, CheckOutType.Applicant, false);
        }

        /// <summary>
        /// Change to outsource with a plain log entry
        /// </summary>
        /// <returns>Result</returns>
        public Result ChangeOutsource(int APKey)
        {
            return PerformChange(APKey, CopyStatus.Outsource, CheckOutType.Outsource, false);
        }

        /// <summary>
        /// Perform a change of the plan copy and write a check out or plain log
        /// </summary>
        /// <param name="APKey">The application key</param>
        /// <param name="copyStatus">The copy status</param>
        /// <param name="checkoutType">The type to checkout</param>
        /// <param name="bIsCheckOut">True for a check out log, False for a plain log</param>
        /// <returns></returns>
        private Result PerformChange(int APKey, CopyStatus copyStatus, CheckOutType checkoutType, bool bIsCheckOut)
        {
            Result result = Result.Success;

            // The same transaction name serves both check-out and plain changes.
            result = BeginTransaction("PlanCopyCheckOut");

            if (result.IsSuccess)
            {
                try
                {
                    if (result.IsSuccess)
                    {
                        // This follows the same location timestamp rule as CheckInCopy: the
                        // timestamp changes only when the trimmed, upper-cased location code
                        // differs from the loaded value.
                        if (this.CurrentLocation.Code.Trim().ToUpper() != 
                            Converter.CastToString(this.GetOriginalDataValue("CurrentLocation")).Trim().ToUpper())
                        {
                            this.CurrentLocationDateTime = this.CopyStatusDateTime;
                        }

                        // The status is set before Update, so the saved copy and the log agree on
                        // the new target.
                        this.CopyStatus = copyStatus;
                        this.Description = this.LogComments;

                        // A failed save, including a single-plan location clash, skips the log and
                        // rolls back.
                        result = result + Update();
                    }

                    if (result.IsSuccess)
                    {
                        IPlanCopyLog _planCopyLog = (IPlanCopyLog)Welririx.Core.ServerApplication.
                                                        NewComponent("Welririx.CDR.PlanCopyLog", this, this.UserInfo);
                        if (_planCopyLog != null)
                        {
                            _planCopyLog.Application.ApplicationKey = APKey;
                            _planCopyLog.CommonPlanCopy = this;

                            // The flag changes only the log's Status. Every other log field is
                            // filled the same way in both modes.
                            if (bIsCheckOut)
                            {
                                _planCopyLog.Status = PlanCopyLogStatusType.CheckOut;
                            }
                            else
                            {
                                _planCopyLog.Status = PlanCopyLogStatusType.Log;
                            }                            
                            
                            _planCopyLog.Location = this.CurrentLocation;
                            _planCopyLog.Outsource = this.Outsource;
                            _planCopyLog.Reviewer = this.Reviewer;
                            _planCopyLog.Contact = this.Contact;
                            _planCopyLog.Comments = this.LogComments;
                            _planCopyLog.LogDateTime = this.CopyStatusDateTime;
                            // The check-out target comes from the parameter, not from the copy's
                            // status, so each caller passes a matching pair.
                            _planCopyLog.CheckedInOutToType = checkoutType;
                            _planCopyLog.Version = this.Version;

                            result = result + _planCopyLog.Add();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = result + CommitTransaction("PlanCopyCheckOut");
                    }
                    else
                    {
                        result = result + RollBackTransaction("PlanCopyCheckOut");
                    }
                }
                catch (Exception exp)
                {
                    result = result + RollBackTransaction("PlanCopyCheckOut");
                    // An exception is rolled back and returned as an error result, not rethrown.
                    result = result + new Result(4783998, ResultSeverity.Error, exp);
                }
            }

            return result;
        }
        #endregion Log/Checkin methods

        /// <summary>
        /// Verify if the Location is in use if the location is a single plan location
        /// </summary>
        /// <returns>True if the location is in use</returns>
        public bool IsLocationInUse()
        {
            bool locationInUse = false;

            // Only single-plan locations are checked; for any other location the method returns
            // false without a query.
            if (this.CurrentLocation.IsSinglePlan)
            {
                Result result = Result.Success;
                ICommonPlanCopyCollection _collObj = ServerApplication.NewComponent<ICommonPlanCopyCollection>();
                if (_collObj != null)
                {
                    DBOperativeCollection _dbops = new DBOperativeCollection();

                    // This matches the other copies at the same location code; any of them means
                    // the location is in use.
                    _dbops.Add(new IDOperativeByCommonID("CDR",
                                    "CommonPlanCopy.CurrentLocation.Code",
                                    ComparisonOperator.EqualsOperator, this.CurrentLocation.Code));

                    // Excluding this copy's own key lets an existing copy be saved again at its
                    // own location without clashing with itself.
                    _dbops.Add(new IDOperativeByCommonID("CDR",
                                    "CommonPlanCopy.CommonPlanCopyKey",
                                    ComparisonOperator.NotEqual, this.CommonPlanCopyKey));

                    result = _collObj.Load(_dbops);
                    // Any row found means another copy already holds the location. An empty load
                    // leaves the result false.
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        locationInUse = true;
                    }
                }

                // A failed lookup is thrown as an exception, which Add and Update catch and turn
                // into a rolled-back error result. If the collection could not be created, the
                // result stays successful and false is returned.
                if (!result.IsSuccess)
                {
                    throw new Exception(result.Description);
                }
            }

            return locationInUse;
        }

        /// <summary>
        /// Return the log with the latest LogDateTime
        /// </summary>
        /// <returns>IPlanCopyLog object</returns>
        private IPlanCopyLog GetLastLog()
        {
            Result result = Result.Success;
            // The search starts from a freshly created log, so a log wins only if it is later than
            // that object's starting LogDateTime. When none is, the blank component itself is
            // returned rather than null.
            IPlanCopyLog lastLog = ServerApplication.NewComponent<IPlanCopyLog>();

            if (lastLog != null)
            {
                foreach (IPlanCopyLog log in this.PlanCopyLogs)
                {
                    // The latest LogDateTime wins. On equal times the higher PlanCopyLogKey wins;
                    // for example, two logs at 10:00 with keys 5 and 7 give key 7.
                    if (log.LogDateTime > lastLog.LogDateTime)
                    {
                        lastLog = log;
                    }
                    else if (log.LogDateTime == lastLog.LogDateTime && log.PlanCopyLogKey > lastLog.PlanCopyLogKey)
                    {
                        lastLog = log;
                    }
                }
            }
            else
            {               
                // Failing to create the starting log object is raised as an exception, so the
                // status properties above throw instead of returning their fallbacks.
                throw new Exception("Cannot create IPlanCopyLog component");
            }

            return lastLog;
        }
    }

}
