/*
 * Wraps the base class's add, update and delete in a transaction named by a per-operation save
 * point. Each method begins the transaction, runs the matching internal operation, and commits on
 * success or rolls back on failure. If the transaction cannot begin, the internal operation is
 * skipped and that result is returned. An exception inside the try also rolls back and is recorded
 * as a fatal error with codes 2031, 2032 or 2033.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR
{
	/// <exclude/>
    [Serializable]
	public class ApplicationAccountChangeLog : ApplicationAccountChangeLogBase, IApplicationAccountChangeLog 
	{
		#region Constants

		/// <summary>
		/// Within one method, the same save point name is passed to begin, commit and rollback.
		/// </summary>
		private const string AddSavePoint = "A_1014_9361";
		private const string UpdateSavePoint = "U_1014_9361";
		private const string DeleteSavePoint = "D_1014_9361";
			
		#endregion
	
		#region Constructors
			
		/// <exclude/>
		public ApplicationAccountChangeLog() : base()
		{
		}
		
		/// <exclude/>
		public ApplicationAccountChangeLog (SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
			
		#endregion

		#region Methods

		/// <exclude/>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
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
						// The rollback result is added to the failing result, so the caller sees
						// both the cause and the rollback outcome.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception exc)
				{
					// The result still holds the last value assigned before the throw, which
					// starts as the successful begin result. The rollback outcome and then the
					// exception are added to it.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.FatalError, exc));
				}
			}
			
			return result;
		}
		
		/// <exclude/>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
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
				catch (Exception exc)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.FatalError, exc));
				}
			}
			
			return result;
		}
		
		/// <exclude/>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
						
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
				catch (Exception exc)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.FatalError, exc));
				}
			}
			
			return result;
		}
            
		#endregion
    }
}
