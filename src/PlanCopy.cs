/*
 * Saves, changes and deletes a plan copy record and its CommonPlanCopy record, each inside a
 * transaction tied to a named savepoint. Both add paths create the common record first when its
 * key is 1 or less, then add the plan copy itself. Update wraps UpdateInternal alone. Delete
 * refuses while any loaded review points at this plan copy, and otherwise removes the plan copy
 * before its common record. Every path commits when the result is successful and rolls back on a
 * failed result or an exception.
 */
using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// This class represents the data objects PlanCopy
	/// </summary>
	[Serializable]
	public class PlanCopy : PlanCopyBase, IPlanCopy
	{
		/// <summary>
		/// Each operation has its own savepoint name, so the Begin, Commit and RollBack calls
		/// within one method all refer to the same savepoint.
		/// </summary>
		const string AddSavePoint = "A_1024_4778";
		const string UpdateSavePoint = "U_1024_4778";
		const string DeleteSavePoint = "D_1024_4778";


		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="PlanCopy"/> using default values.
		/// </summary>
		public PlanCopy() : base()
		{
		}
	
	    /// <summary>
	    /// Initializes a new instance of <see cref="PlanCopy"/> using serialization.
	    /// </summary>
	    /// <param name="info">A System.Runtime.Serialization.SerializationInfo containing the information required to serialize the <see cref="PlanCopy"/>.</param>
	    /// <param name="context">A System.Runtime.Serialization.StreamingContext containing the source of the serialized stream associated with the new <see cref="PlanCopy"/>.</param>
	    public PlanCopy(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	    {
	    }
		#endregion



	    /// <summary>
	    /// Same sequence as Add, except that CommonPlanCopy.Add is called without the application
	    /// key.
	    /// </summary>
	    public Result AddWithNoLog()
	    {
	        this.ProcessCollectionsRecursively = true;

	        Result result = Result.Success;

	        result = BeginTransaction(AddSavePoint);
	        if (result.IsSuccess)
	        {
	            try
	            {
	                // A key of 1 or less means the common record is not yet stored, so it is added
	                // first. For example, key 0 calls Add, while key 12 reuses the existing record
	                // and goes straight to AddInternal.
	                if (this.CommonPlanCopy.CommonPlanCopyKey <= 1)
	                {
	                    result = this.CommonPlanCopy.Add();
	                }
	                if (result.IsSuccess)
	                {
	                    result = AddInternal();
	                }
	                if (result.IsSuccess)
	                {
	                    // The += merges the commit outcome into the result, so an earlier message
	                    // is kept alongside it.
	                    result += CommitTransaction(AddSavePoint);
	                }
	                else
	                {
	                    result += RollBackTransaction(AddSavePoint);
	                }
	            }
	            catch (System.Exception ex)
	            {
	                // Rolls back first and then appends error 2031 carrying the exception, so the
	                // caller sees both outcomes.
	                result += RollBackTransaction(AddSavePoint);
	                result += new Result(2031, ResultSeverity.Error, ex);
	            }
	        }
	        return result;
	    }

	    public override Result Add()
		{
			this.ProcessCollectionsRecursively = true;

			Result result = Result.Success;

			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{					
					if( this.CommonPlanCopy.CommonPlanCopyKey <= 1 )
					{
						// Unlike AddWithNoLog, the new common record is given the owning
						// application's key.
						result = this.CommonPlanCopy.Add(this.Application.ApplicationKey);
					}
                    if (result.IsSuccess)
                    {
                        result = AddInternal();
                    }
                    if (result.IsSuccess)
                    {
                        result += CommitTransaction(AddSavePoint);
                    }
                    else
                    {
						result += RollBackTransaction(AddSavePoint);
                    }
				}
				catch( System.Exception ex )
				{
					result += RollBackTransaction(AddSavePoint);
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	    public override Result Update()
		{
			Result result = Result.Success;

			// Start the Transaction
			result = BeginTransaction(UpdateSavePoint);
			if( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();

				    if( result.IsSuccess )
					{
						// On success the commit outcome replaces the result, while failures are
						// accumulated with Add.
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch( System.Exception ex )
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
		public override Result Delete()
		{
		    Result result = Result.Success;

			// Start the Transaction
			result = BeginTransaction(DeleteSavePoint);
			if( result.IsSuccess )
			{
				try
				{
				    // If the review collection component cannot be created, the reference check is
				    // skipped and deletion proceeds.
				    IPlanCopyReviewCollection planCopyReviewCollection = Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.PlanCopyReviewCollection", null, this.UserInfo) as IPlanCopyReviewCollection;
				    if (planCopyReviewCollection != null)
				    {
				        planCopyReviewCollection.PlanCopy = this.PlanCopyKey;
				        result = planCopyReviewCollection.Load();
				        // A failed Load leaves its failure in the result, so the deletion steps
				        // below are skipped and the savepoint is rolled back.
				        if (result.IsSuccess && !result.IsNoDataFound)
				        {
				            foreach (IPlanCopyReview planCopyReview in planCopyReviewCollection)
				            {
				                // The first review that points at this plan copy sets error
				                // 6523999 and ends the scan.
				                if (planCopyReview.PlanCopy.PlanCopyKey == this.PlanCopyKey)
				                {
				                    string message = "Cannot Delete this Plan Copy because it is associated to Review";
				                    result = new Result(6523999, ResultSeverity.Error, message);
                                    break;
				                }
				            }
                        }
				    }

				    if (result.IsSuccess)
				    {
                        var commonObj = Core.ServerApplication.NewComponent<ICommonPlanCopy>();
						// Holds the common record taken before DeleteInternal, so that record can
						// be deleted after the plan copy row is gone.
						commonObj = this.CommonPlanCopy;
						result = DeleteInternal();
						if(result.IsSuccess)
						{
							result = commonObj.Delete();
						}
						else
						{
							result += RollBackTransaction(DeleteSavePoint);
						}
					}
					
					if( result.IsSuccess )
					{
						// Commits only if the review check, DeleteInternal and the common delete
						// all succeeded.
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result += RollBackTransaction(DeleteSavePoint);
					}
				}
				catch( System.Exception ex )
				{
					result += RollBackTransaction(DeleteSavePoint);
					// Error 2033 marks an exception during delete, after the savepoint has been
					// rolled back.
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	
	}
}
