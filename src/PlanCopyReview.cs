/*
 * Saves, updates and deletes one plan copy review record inside a named transaction savepoint,
 * after checking the records it links to. Add and Update pick one product family by testing the
 * building, planning, project and use review keys in that order. They reload that review and the
 * plan copy by key, write the caller's assignee back onto the review and save it, and only then
 * run the base insert or update. Any failed step, missing row or exception rolls back to the
 * operation's savepoint and returns the combined results, while success commits it. Delete skips
 * the lookups and runs the base delete alone.
 */
using Welririx.Core;
using Welririx.CDR.Building;
using Welririx.CDR.Planning; 
using Welririx.CDR.Project; 
using Welririx.CDR.Use;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using systemXml = System.Xml;
using System.Xml.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
    /// <summary>
    /// Adds transactional Add, Update and Delete overrides to the base data access; Add and Update
    /// check and update the linked review before saving this row.
    /// </summary>
    [Serializable]
    public class PlanCopyReview : PlanCopyReviewBase, IPlanCopyReview
    {
        #region savePoint constants
        /// <summary>
        /// Each operation passes its own savepoint name to BeginTransaction, CommitTransaction and
        /// RollBackTransaction, so the three calls inside one method must use the same constant.
        /// </summary>
        private const string AddSavePoint = "A_1024_4784";
        private const string UpdateSavePoint = "U_1024_4784";
        private const string DeleteSavePoint = "D_1024_4784";
        #endregion savePoint constants

        /// <summary>
        /// Parameterless constructor; all setup is done by the base class.
        /// </summary>
        public PlanCopyReview() : base()
        {
        }

        #region Serialization Constructor
        /// <summary>
        /// Deserialization constructor, needed because the class is marked Serializable; the base
        /// reads the stored state from info.
        /// </summary>
        public PlanCopyReview(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion


        #region public methods

        /// <summary>
        /// Saves the component data to the database
        /// </summary>
        /// <returns>
        /// Result object containing information about success or failure of method execution
        /// </returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Nothing is checked or saved unless the savepoint opens; a failed begin is returned
            // as it is.
            result = BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {

                try
                {
                    // Only one product family is used: the first review whose key is above 1,
                    // tested in the order building, planning, project, use. For example, building
                    // key 0 and planning key 57 give PLANNING even if the project and use keys are
                    // also set; a key of exactly 1 is not counted.
                    CDRProductFamily productFamily = CDRProductFamily.NONE;
                    if (this.BuildingReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.BUILDING;
                    }
                    else if (this.PlanningReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.PLANNING;
                    }
                    else if (this.ProjectReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.PROJECT;
                    }
                    else if (this.UseReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.USE;
                    }

                    // The assignee is read from the in-memory review before LoadByKey, so the
                    // value set by the caller is kept and written back after the reload.
                    string assignTo = "";
                    switch (productFamily)
                    {
                        case CDRProductFamily.BUILDING:
                            assignTo = this.BuildingReview.AssignedTo.EmployeeID;
                            result = BuildingReview.LoadByKey();
                            break;
                        case CDRProductFamily.PLANNING:
                            assignTo = this.PlanningReview.AssignedTo.EmployeeID;
                            result = PlanningReview.LoadByKey();
                            break;
                        case CDRProductFamily.PROJECT:
                            assignTo = this.ProjectReview.AssignedTo.EmployeeID;
                            result = ProjectReview.LoadByKey();
                            break;
                        case CDRProductFamily.USE:
                            assignTo = this.UseReview.AssignedTo.EmployeeID;
                            result = UseReview.LoadByKey();
                            break;
                        // With no family found, this error makes the result fail, so control goes
                        // to the rollback branch below without loading anything.
                        default:
                            result += new Result(4784998L, ResultSeverity.Error, "Cannot determine a valid product family.");
                            break;
                    }

                    // A load that reports success but finds no row is treated as a failure, the
                    // same as an error.
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        // The plan copy must exist too; from here on only its load result is
                        // checked.
                        result = PlanCopy.LoadByKey();
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            // A blank or whitespace-only assignee leaves the review untouched, and
                            // the result stays the successful plan copy load.
                            if (!string.IsNullOrEmpty(assignTo.Trim()))
                            {
                                switch (productFamily)
                                {
                                    case CDRProductFamily.BUILDING:
                                        BuildingReview.AssignedTo.EmployeeID = assignTo;
                                        // Saves the reloaded review with the caller's assignee;
                                        // this runs inside the same savepoint, so a later failure
                                        // undoes it.
                                        result = BuildingReview.Update();
                                        break;
                                    case CDRProductFamily.PLANNING:
                                        PlanningReview.AssignedTo.EmployeeID = assignTo;
                                        result = PlanningReview.Update();
                                        break;
                                    case CDRProductFamily.PROJECT:
                                        ProjectReview.AssignedTo.EmployeeID = assignTo;
                                        result = ProjectReview.Update();
                                        break;
                                    case CDRProductFamily.USE:
                                        UseReview.AssignedTo.EmployeeID = assignTo;
                                        result = UseReview.Update();
                                        break;
                                    default:
                                        break;
                                }
                            }

                            if (result.IsSuccess)
                            {
                                // The plan copy review row itself is inserted last, after both
                                // linked records are confirmed.
                                result = AddInternal();

                                if (result.IsSuccess)
                                {
                                    result = CommitTransaction(AddSavePoint);
                                }
                                else
                                {
                                    // The rollback result is appended, so the caller sees both the
                                    // original error and the rollback outcome.
                                    result += RollBackTransaction(AddSavePoint);
                                }
                            }
                            else
                            {
                                result += RollBackTransaction(AddSavePoint);
                            }
                        }
                        else
                        {
                            result += RollBackTransaction(AddSavePoint);
                            // Checked after the rollback is appended; a missing plan copy row adds
                            // an explicit error, because a no-data result can still report
                            // success.
                            if (result.IsNoDataFound)
                            {
                                result += new Result(4784998L, ResultSeverity.Error,
                                  "Invalid plan copy key");
                            }
                        }
                    }
                    else
                    {
                        result += RollBackTransaction(AddSavePoint);
                        // Adds an explicit error when the selected review row was not found.
                        if (result.IsNoDataFound)
                        {
                            result += new Result(4784998L, ResultSeverity.Error,
                             "Invalid review key");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the lookups or saves rolls back to the savepoint and is
                    // wrapped with code 2031, kept apart from the 2032 used by Update and the 2033
                    // used by Delete.
                    result += RollBackTransaction(AddSavePoint);
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the existing component data to the database
        /// </summary>
        /// <returns>
        /// Result object containing information about success or failure of method execution
        /// </returns>
        public override Result Update()
        {

            Result result = Result.Success;

            // Update follows the same steps and rules as Add, using the update savepoint and error
            // code 4784997; only the final save of this row differs.
            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {

                try
                {
                    CDRProductFamily productFamily = CDRProductFamily.NONE;
                    if (this.BuildingReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.BUILDING;
                    }
                    else if (this.PlanningReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.PLANNING;
                    }
                    else if (this.ProjectReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.PROJECT;
                    }
                    else if (this.UseReview.ReviewKey > 1)
                    {
                        productFamily = CDRProductFamily.USE;
                    }

                    string assignTo = "";
                    switch (productFamily)
                    {
                        case CDRProductFamily.BUILDING:
                            assignTo = this.BuildingReview.AssignedTo.EmployeeID;
                            result = BuildingReview.LoadByKey();
                            break;
                        case CDRProductFamily.PLANNING:
                            assignTo = this.PlanningReview.AssignedTo.EmployeeID;
                            result = PlanningReview.LoadByKey();
                            break;
                        case CDRProductFamily.PROJECT:
                            assignTo = this.ProjectReview.AssignedTo.EmployeeID;
                            result = ProjectReview.LoadByKey();
                            break;
                        case CDRProductFamily.USE:
                            assignTo = this.UseReview.AssignedTo.EmployeeID;
                            result = UseReview.LoadByKey();
                            break;
                        default:
                            result += new Result(4784997L, ResultSeverity.Error, "Cannot determine a valid product family.");
                            break;
                    }

                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        result = PlanCopy.LoadByKey();
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            if (!string.IsNullOrEmpty(assignTo.Trim()))
                            {
                                switch (productFamily)
                                {
                                    case CDRProductFamily.BUILDING:
                                        BuildingReview.AssignedTo.EmployeeID = assignTo;
                                        result = BuildingReview.Update();
                                        break;
                                    case CDRProductFamily.PLANNING:
                                        PlanningReview.AssignedTo.EmployeeID = assignTo;
                                        result = PlanningReview.Update();
                                        break;
                                    case CDRProductFamily.PROJECT:
                                        ProjectReview.AssignedTo.EmployeeID = assignTo;
                                        result = ProjectReview.Update();
                                        break;
                                    case CDRProductFamily.USE:
                                        UseReview.AssignedTo.EmployeeID = assignTo;
                                        result = UseReview.Update();
                                        break;
                                    default:
                                        break;
                                }
                            }

                            if (result.IsSuccess)
                            {
                                // Runs the base update of this row after the linked review has
                                // been saved with its assignee.
                                result = UpdateInternal();
                                if (result.IsSuccess)
                                {
                                    result = CommitTransaction(UpdateSavePoint);
                                }
                                else
                                {
                                    result += RollBackTransaction(UpdateSavePoint);
                                }
                            }
                            else
                            {
                                result += RollBackTransaction(UpdateSavePoint);
                            }
                        }
                        else
                        {
                            result += RollBackTransaction(UpdateSavePoint);
                            if (result.IsNoDataFound)
                            {
                                result += new Result(4784997L, ResultSeverity.Error,
                                  "Invalid plan copy key");
                            }
                        }
                    }
                    else
                    {
                        result += RollBackTransaction(UpdateSavePoint);
                        if (result.IsNoDataFound)
                        {
                            result += new Result(4784997L, ResultSeverity.Error,
                             "Invalid review key");
                        }
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction(UpdateSavePoint);
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the component data from the database
        /// </summary>
        /// <returns>
        /// Result object containing information about success or failure of method execution
        /// </returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Delete checks no linked records and leaves the reviews and their assignees
            // unchanged; only this row is removed inside the savepoint.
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
                        // The rollback result is added to the failed delete result rather than
                        // replacing it.
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back and appends code 2033 with the exception details.
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033L, ResultSeverity.Error, ex));
                }
            }
            return result;
        }

        #endregion
    }
}
