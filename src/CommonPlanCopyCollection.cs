using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Data;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.XPath;
using Welririx.Resources;


namespace Welririx.CDR
{
    /// <summary>
    ///  Class:			CommonPlanCopyCollection
    ///  Description:	This class is a collection of ICommonPlanCopy objects.
    /// </summary>
    [Serializable]
    public class CommonPlanCopyCollection : CommonPlanCopyCollectionBase, ICommonPlanCopyCollection
	{
		#region Constructors

		/// <summary>
		/// Class:			CommonPlanCopyCollection
		/// Function:		Parameterless Constructor
		/// Description:	This is the public constructor for Parameterless of class CommonPlanCopyCollection.	 
		/// Inputs:			None
		/// Returns:		Nothing 
		/// </summary>
		public CommonPlanCopyCollection() : base()
		{
		}	// End of Parameterless Constructor

        /// <summary>
        /// Class:			CommonPlanCopyCollection
        /// Function;	    Serialisation Constructor
        /// Description:    This constructor is for the serialization methods (Remoting/ASP.NET)
        /// Inputs:		    SerializationInfo, StreamingContext
        /// Returns:		Nothing
        /// </summary>
        public CommonPlanCopyCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }   // End of Serialization Constructor

        #endregion

        /// <summary>
        /// Function:		CheckInCopy
        /// Description:	Check-in a collection of copies to a critical location.
        /// </summary>
        /// <version>
        /// 	<para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        /// 	</para>
        /// </version>
        public Result CheckInCopy(int APKey, ICommonPlanCopy templatePlanCopy)
        {
            Result result = Result.Success;
            // Every copy is checked in inside one named transaction, so either all copies are
            // saved or none are. If the transaction cannot begin, no copy is touched and that
            // failure is returned as is.
            result = BeginTransaction("BULKCheckInCopy");

            if (result.IsSuccess)
            {
                try
                {
                    // The loop runs to the end of the collection, but once one copy fails the
                    // guard below skips every later copy, so the failed result reaches the
                    // commit-or-rollback step.
                    foreach (ICommonPlanCopy commonPlanCopyItem in this)
                    {
                        if (result.IsSuccess)
                        {
                            // Location, comments and status time come from the template so every
                            // copy in the batch records the same check-in.
                            commonPlanCopyItem.CurrentLocation = templatePlanCopy.CurrentLocation;
                            commonPlanCopyItem.LogComments = templatePlanCopy.LogComments;
                            commonPlanCopyItem.CopyStatusDateTime = templatePlanCopy.CopyStatusDateTime;
                            result = commonPlanCopyItem.CheckInCopy(APKey);
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // Commit results are added to the loop result, so a commit failure still
                        // shows up in the returned result.
                        result += CommitTransaction("BULKCheckInCopy");
                    }
                    else
                    {
                        result += RollBackTransaction("BULKCheckInCopy");
                    }
                }
                catch(Exception exc)
                {
                    // Any exception from a copy or from the commit rolls back the whole batch; the
                    // exception is added after the rollback result so both reach the caller.
                    result += RollBackTransaction("BULKCheckInCopy");
                    result += new Result(4783999L, ResultSeverity.Error, exc);
                }
            }
            // An empty collection runs no loop and commits an empty transaction, so it returns
            // success.
            return result;
        }

        /// <summary>
        /// Function:	    CheckOutToReviewer
        /// Description:    Bulk Checks-out a collection of copies to the reviewer.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        public new Result CheckOutToReviewer(int APKey, ICommonPlanCopy templatePlanCopy)
        {
            // The last argument selects a first check-out rather than a change of holder; the
            // Change methods below pass false to the same routine.
            return PerformBulkCheckOut(APKey, CheckOutType.Reviewer, templatePlanCopy, true);
        }

        /// <summary>
        /// Function:	    CheckOutToApplicant
        /// Description:    Bulk Checks-out a collection of copies to the applicant.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        public new Result CheckOutToApplicant(int APKey, ICommonPlanCopy templatePlanCopy)
		{
            return PerformBulkCheckOut(APKey, CheckOutType.Contact, templatePlanCopy, true);
		}

        /// <summary>
        /// Function:	    CheckOutToOutsource
        /// Description:    Bulk Checks-out a collection of copies to the outsource.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        public new Result CheckOutToOutsource(int APKey, ICommonPlanCopy templatePlanCopy)
		{
            return PerformBulkCheckOut(APKey, CheckOutType.Outsource, templatePlanCopy, true);
        }

        /// <summary>
        /// Function:	    ChangeReviewer
        /// Description:    Bulk Change Reviewer of a collection of copies.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        public new Result ChangeReviewer(int APKey, ICommonPlanCopy templatePlanCopy)
        {
            // Same path as the reviewer check-out, but with false so each copy is reassigned
            // rather than checked out again.
            return PerformBulkCheckOut(APKey, CheckOutType.Reviewer, templatePlanCopy, false);
        }

        /// <summary>
        /// Function:	    ChangeApplicant
        /// Description:    Bulk Change Applicant of a collection of copies.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        public new Result ChangeApplicant(int APKey, ICommonPlanCopy templatePlanCopy)
		{
            return PerformBulkCheckOut(APKey, CheckOutType.Contact, templatePlanCopy, false);
		}

        /// <summary>
        /// Function:	    ChangeOutsource
        /// Description:    Bulk Change Outsource of a collection of copies.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        public new Result ChangeOutsource(int APKey, ICommonPlanCopy templatePlanCopy)
        {
            return PerformBulkCheckOut(APKey, CheckOutType.Outsource, templatePlanCopy, false);
        }

        /// <summary>
        /// Function:	    PerformBulkCheckOut
        /// Description:    Performs a bulk check out of a collection of copies to the specified entity.	
        /// </summary>
        /// <version>	
        ///     <para><b>Sydney7.0 (7.0.0.0):</b> Initial Version - Phase 4 additions
        ///     </para>
        /// </version>
        private Result PerformBulkCheckOut(int APKey, CheckOutType checkoutType,  ICommonPlanCopy templatePlanCopy, bool bIsCheckOut)
        {
            Result result = Result.Success;
            // All check-outs and reassignments share one transaction name, whichever target is
            // chosen.
            result = BeginTransaction("BULKCheckOutCopy");

            if (result.IsSuccess)
            {
                try
                {
                    // The loop stops at the first failed copy, so copies after it are never
                    // touched; copies already changed are undone by the rollback below, not one by
                    // one.
                    foreach (ICommonPlanCopy commonPlanCopyItem in this )
                    {
                        if (result.IsSuccess)
                        {
                            // Every copy takes the contact, reviewer and outsource identifiers
                            // from the template, whichever target is chosen, so the template must
                            // carry all three objects or this line throws and the whole batch is
                            // rolled back.
                            commonPlanCopyItem.Contact.ContactKey = templatePlanCopy.Contact.ContactKey;
                            commonPlanCopyItem.Reviewer.EmployeeID = templatePlanCopy.Reviewer.EmployeeID;
                            commonPlanCopyItem.Outsource.Code = templatePlanCopy.Outsource.Code;


                            commonPlanCopyItem.CurrentLocation = templatePlanCopy.CurrentLocation;
                            commonPlanCopyItem.LogComments = templatePlanCopy.LogComments;
                            commonPlanCopyItem.CopyStatusDateTime = templatePlanCopy.CopyStatusDateTime;



                            // The target type and the check-out flag together pick one of six
                            // calls on each copy.
                            switch (checkoutType)
                            {
                                case CheckOutType.Contact:
                                    if (bIsCheckOut)
                                        result = commonPlanCopyItem.CheckOutToApplicant(APKey);
                                    else
                                        result = commonPlanCopyItem.ChangeApplicant(APKey);

                                    break;
                                case CheckOutType.Reviewer:
                                    if (bIsCheckOut)
                                        result = commonPlanCopyItem.CheckOutToReviewer(APKey);
                                    else
                                        result = commonPlanCopyItem.ChangeReviewer(APKey);

                                    break;
                                case CheckOutType.Outsource:
                                    if (bIsCheckOut)
                                        result = commonPlanCopyItem.CheckOutToOutsource(APKey);
                                    else
                                        result = commonPlanCopyItem.ChangeOutsource(APKey);

                                    break;
                                // None is the only value rejected outright; the call then fails
                                // and the whole batch is rolled back.
                                case CheckOutType.None:
                                    result = new Result(4783998L, ResultSeverity.Error,
                                                        "Invalid Change PlanCopy Type");
                                    break;
                            }


                            // Leaving the loop here keeps the failed result intact so the rollback
                            // branch is taken; without the break the next copy's result could
                            // overwrite it and lead to a commit.
                            if (!result.IsSuccess)
                            {
                                break;
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result += CommitTransaction("BULKCheckOutCopy");
                    }
                    else
                    {
                        result += RollBackTransaction("BULKCheckOutCopy");
                    }
                }
                catch (Exception exc)
                {
                    // An exception from any copy, or from the commit, undoes every change made in
                    // this batch before the error is reported.
                    result += RollBackTransaction("BULKCheckOutCopy");
                    result += new Result(4783998L, ResultSeverity.Error, exc);
                }
            }

            // The result holds the first failing copy's result plus the rollback result, or the
            // commit result when every copy succeeded.
            return result;
        }
	}	// End of class
}	// End of namespace
