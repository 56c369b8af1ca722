namespace Welririx.CDR
{
	using System;
	using Component = Welririx.Core.Business.Component;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	#region CLASS: BillGenerationRunLog

	/// <summary>
	/// Persists one run-log record; each of Add, Update and Delete wraps its base-class work in its
	/// own named transaction, so a failure leaves no partial change behind.
	/// </summary>
	[Serializable]
	public class BillGenerationRunLog : BillGenerationRunLogBase, IBillGenerationRunLog
	{
		public BillGenerationRunLog() {}

		/// <summary>
		/// Deserialization constructor, needed because the class is marked Serializable; it only
		/// forwards to the base.
		/// </summary>
		public BillGenerationRunLog(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// This method is called to add a BillGenerationRunLog record to the data source.
		/// </summary>
		public override Result Add()
		{
			// Overwritten by BeginTransaction before use, so a failed begin is returned as is and
			// nothing else runs.
			Result result = Result.Success;

			//=========================================================================================
			// 
			// Transaction 1014.1615 begins.  This transaction is used to ensure that this
			// operation is atomic; this means that all of the work in this method will either ALL be
			// committed if successful, or ALL be rolled back if not.
			// 
			result = BeginTransaction("A_1014_1615");
			// No rollback is attempted when the begin failed, since no transaction was opened.
			if (result.IsSuccess)
			{
				// The catch rolls back first and then appends error 2031 with the exception, so
				// the caller sees both the rollback outcome and the cause.
				try
				{
					//
					// Call the Add method on the base class to do it's job
					// 
					result = AddInternal();
					// On success the commit result replaces the add result; on failure the
					// rollback result is added to it, so the original failure is kept.
					if ( result.IsSuccess ) 
					{
						// 
						// Commit the changes to the database
						// 
						result = CommitTransaction("A_1014_1615");
					}
					else
					{
						//
						// Otherwise, rollback the changes in the database
						// 
						result += RollBackTransaction("A_1014_1615");
					}
				}
				catch (Exception e)
				{
					// 
					// Rollback on an exception
					// 
					result += RollBackTransaction("A_1014_1615");
					// 
					// Summarize the exception into the result object
					// 
					result += new	Result(2031, ResultSeverity.Error, e);
				}		
			}

			// 
			// Transaction 1014.1615 ends
			// 
			//=========================================================================================
			
			return	result;
		}

		/// <summary>
		/// This method is called to Update a BillGenerationRunLog record
		/// </summary>
		public override Result Update()
		{
			// Same pattern as Add, with transaction name U_1014_1615 and error code 2032 on an
			// exception.
			Result result = Result.Success;

			//=========================================================================================
			// 
			// Transaction 1014.1615 begins.  This transaction is used to ensure that this
			// operation is atomic; this means that all of the work in this method will either ALL be
			// committed if successful, or ALL be rolled back if not.
			// 
			result = BeginTransaction("U_1014_1615");
			// A failed begin skips the update entirely and is returned unchanged.
			if (result.IsSuccess)
			{
				try
				{
					//
					// Call the Update method on the base class to do it's job
					// 
					result = UpdateInternal();
					// A failed commit becomes the returned result even though UpdateInternal
					// succeeded.
					if ( result.IsSuccess ) 
					{
						// 
						// Commit the changes to the database
						// 
						result = CommitTransaction("U_1014_1615");
					}
					else
					{
						//
						// Otherwise, rollback the changes in the database
						// 
						result += RollBackTransaction("U_1014_1615");
					}
				}
				catch (Exception e)
				{
					// 
					// Rollback on an exception
					// 
					result += RollBackTransaction("U_1014_1615");
					// 
					// Summarize the exception into the result object
					// 
					result += new	Result(2032, ResultSeverity.Error, e);
				}		
			}

			// 
			// Transaction 1014.1615 ends
			// 
			//=========================================================================================
			 
			return	result;
		}

		/// <summary>
		/// This method is called to Delete the existing BillGenerationRunLog record
		/// </summary>
		public override Result Delete()
		{
			// Same pattern as Add, with transaction name D_1014_1615 and error code 2033 on an
			// exception.
			Result result = Result.Success;
				
			//=========================================================================================
			// 
			// Transaction 1014.1615 begins.  This transaction is used to ensure that this
			// operation is atomic; this means that all of the work in this method will either ALL be
			// committed if successful, or ALL be rolled back if not.
			// 
			result = BeginTransaction("D_1014_1615");
			// A failed begin skips the delete entirely and is returned unchanged.
			if (result.IsSuccess)
			{
				try
				{
					//
					// Call the Delete method on the base class to do it's job
					// 
					result = DeleteInternal();
					// A rollback result is combined with the delete failure rather than replacing
					// it.
					if ( result.IsSuccess ) 
					{
						// 
						// Commit the changes to the database
						// 
						result = CommitTransaction("D_1014_1615");
					}
					else
					{
						//
						// Otherwise, rollback the changes in the database
						// 
						result += RollBackTransaction("D_1014_1615");
					}
				}
				catch (Exception e)
				{
					// 
					// Rollback on an exception
					// 
					result += RollBackTransaction("D_1014_1615");
					// 
					// Summarize the exception into the result object
					// 
					result += new	Result(2033, ResultSeverity.Error, e);
				}		
			}	

			// 
			// Transaction 1014.1615 ends
			// 
			//=========================================================================================
	
			return	result;			
		}
	}
	#endregion
}
