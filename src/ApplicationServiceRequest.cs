using System;
using Welririx.Core;
namespace Welririx.CDR
{
	/// <summary>
	/// <code>Component</code> for ApplicationServiceRequest.
	/// </summary>
	[Serializable]
	public class ApplicationServiceRequest : ApplicationServiceRequestBase, IApplicationServiceRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ApplicationServiceRequest() {}

		/// <summary>
		/// Serialization constructor used by the .NET framework.
		/// </summary>
		public ApplicationServiceRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}
		
		#region "Generated Methods"
		/// <summary>
		/// Adds a new record to the database.
		/// </summary>
		/// <param name="nServReqNo">Service Request number.</param>
		/// <param name="nApplicatoinKey">Application Key.</param>
		/// <returns>Success or Failure as type <see cref="Result"/>.</returns>
		public Welririx.Core.Result AddNew( int nServReqNo, int nApplicatoinKey )
		{
			Result res = Result.Success;

			try
			{
				// Both keys are set before Add, which writes the link and marks the service
				// request.
				Application.ApplicationKey	= nApplicatoinKey;
				ServiceRequest.ServiceRequestNumber 	= nServReqNo;
				res = Add();
			}
			catch(System.Exception exc)
			{
				// Exceptions are turned into an error Result, so callers never see a throw from
				// here.
				res = new Result(2382000L, ResultSeverity.Error, "An error occurred during add: " + exc.Message, exc);
			}

			return res;
		}

		/// <summary>
		/// Check for an existing record in the database.
		/// </summary>
		/// <param name="nServReqNo">Service Request Number</param>
		/// <param name="nApplicatoinKey">Application Key.</param>
		/// <returns>true/false</returns>
		public bool	 IsExisting (int nServReqNo, int nApplicatoinKey)
		{
			Result res = Result.Success;
			bool result = false;

			try
			{
				// Load Collection
			 	ApplicationServiceRequestCollection	apl = (ApplicationServiceRequestCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequestCollection",null, this.UserInfo);
				if (apl != null)
				{
					apl.ServiceRequest 	= nServReqNo;
					apl.Application 	= nApplicatoinKey;

					res = apl.Load();
					// A successful load that finds no rows still reports NoDataFound, so both
					// checks are needed for true.
					if(res.IsSuccess && !res.IsNoDataFound)
					{
						result = true;
					}
				}
			}
			catch(System.Exception exc)
			{
				res = new Result(2382000L, ResultSeverity.Error, exc.Message, exc);
			}
		
			// Any failure, including a thrown exception, comes back as false, the same as no
			// matching link.
			return result;
		}

		/// <summary>
		/// Delete an existing record from the database.
		/// </summary>
		/// <param name="nAppServReqKey">ApplicationServiceRequest Key.</param>
		/// <returns>Success or Failure as type <see cref="Result"/>.</returns>
		public Result RemoveExistingLink(int nAppServReqKey)
		{
			Result res = Result.Success;		

			try
			{
				// Setting the key marks the object unloaded, so LoadByKey reads the row for this
				// key fresh.
				ServiceRequestApplicationKey = nAppServReqKey;

				res = LoadByKey();
				// A missing key is not an error here: the unchanged NoDataFound result is returned
				// and nothing is deleted.
				if (res.IsSuccess && res.Code != Result.NoDataFound.Code)
				{
					res = Delete();
				}

			}
			catch(System.Exception exc)
			{
				res = new Result(2382001L, ResultSeverity.Error, "An error occurred during delete: " + exc.Message, exc);
			}

			return res;
		}

		/// <summary>
		/// Deletes CSR records for the specified CDR Application.
		/// </summary>
		/// <returns></returns>
		public Result DeleteCSRRecords()
		{
			Result result = Result.Success;
			
			// Load Collection
			ApplicationServiceRequestCollection apCSR = (ApplicationServiceRequestCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequestCollection", null, this.UserInfo);
			if (apCSR!=null)
			{
				// Initialize the collection
				apCSR.Application = this.Application.ApplicationKey;
				// Only the application key filters this load, so every link of the application is
				// deleted.
				result+= apCSR.Load();
				if (result.IsSuccess)
				{
					foreach (ApplicationServiceRequest appCSR in apCSR)
					{
						// Each Delete runs in its own transaction and may clear HasCase on its
						// service request.
						result += appCSR.Delete();
						// The first failed delete stops the loop; links deleted before it stay
						// deleted.
						if (result.HasFailed)
						{
							result = result.Add(2381999L, ResultSeverity.Fatal, "An error occurred during APCUST delete");
							break;
						}
					}
				}
			}

			return result;
		}
		#endregion

		#region "Modified methods"

		/// <summary>
		/// 1.5.1 (added)
		/// adds a new record
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// Adding the link and setting HasCase share one transaction, so a failed flag update
			// rolls back the new link too.
			result = this.BeginTransaction("AddApplSR");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if(result.IsSuccess)
					{
						// The service request is updated only when its flag changes; a request
						// already marked costs no extra write.
						if(ServiceRequest.HasCase == false)
						{
							ServiceRequest.HasCase = true;
							result = this.ServiceRequest.Update();
						}
					}
						
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("AddApplSR");
					}
					else
					{
						// On failure the rollback result is appended so the caller keeps the
						// original error along with any rollback error.
						result += this.RollBackTransaction("AddApplSR");
					}
				}
				catch(System.Exception exc)
				{
					result += this.RollBackTransaction("AddApplSR");
					result += new Result(2031L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}

		/// <summary>
		/// 1.5.1 (added)
		/// Modifies an existing record in the database.
		/// </summary>
		/// <returns> <see cref="Result"/> object being one of Success, NoDataFound , DataNotUnique or Failure</returns>

		[Obsolete("jdoe SC70043-1: Do not use this method as it does not update the flag in the old and new SR assigned to this record accordingly. Please use Add() and Delete() instead.",true)]
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("UpdateApplSR");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("UpdateApplSR");
					}
					else
					{
						result += this.RollBackTransaction("UpdateApplSR");
					}
				}
				catch(System.Exception exc)
				{
					result += this.RollBackTransaction("UpdateApplSR");
					result += new Result(2032L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}

		/// <summary>
		/// 1.5.1 (added)
		/// Deletes a persisted object.
		/// </summary>
		/// <returns>Success or Failure as type <see cref="Result"/>.</returns>
		/// <exception cref="System.ApplicationException">Thrown when this data object has not been loaded from a persisted data store.</exception>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("DeleteApplSR");

			if (result.IsSuccess)
			{
				try
				{result = DeleteInternal();
					if (result.IsSuccess)
					{
						// The count runs after this link is deleted inside the same transaction,
						// so zero means no other application still links this service request.
						ApplicationServiceRequestCollection CSRApp = (ApplicationServiceRequestCollection) ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequestCollection", UserInfo);
						CSRApp.ServiceRequest = ServiceRequest.ServiceRequestNumber;
						result = CSRApp.Load();
						
						if(result.IsSuccess && CSRApp.Count == 0)
						{
							// HasCase is cleared only when it is set, so a request already clear
							// is not updated again.
							if(ServiceRequest.HasCase == true)
							{
								ServiceRequest.HasCase = false;
								result = this.ServiceRequest.Update();
							}
						}
					}
						
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteApplSR");
					}
					else
					{
						result += this.RollBackTransaction("DeleteApplSR");
					}
				}
				catch(System.Exception exc)
				{
					result += this.RollBackTransaction("DeleteApplSR");
					result += new Result(2033L, ResultSeverity.Error, exc);
				}
			}

			return result;
		}
		#endregion

	}
}
