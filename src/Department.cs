/*
 * Runs each of Add, Update and Delete inside its own named transaction: begin, call the base
 * class's internal operation, then commit on success or roll back on a failed result or an
 * exception. Results are merged with +=, so a rollback outcome and any exception error are added
 * to the result that caused them.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;


namespace Welririx.CDR
{
    [Serializable]
	public class Department : DepartmentBase, IDepartment
	{
		#region Constructors

		public Department()
			: base()
		{ }

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public Department(SerializationInfo info, StreamingContext context) 
            : base(info, context)
		{ }

		#endregion
		#region Insert, Update, Delete
		public override Result Add()
		{
            Result r = Result.Success;
            // If beginning the transaction fails, no work or rollback runs and that failure is
            // returned as is.
            r = this.BeginTransaction("A_1014_3011");
            if (r.IsSuccess)
            {
                try
                {
                    r = this.AddInternal();
                    if (r.IsSuccess)
                    {
                        // The commit result replaces r, so a successful add still reports failure
                        // if the commit fails.
                        r = this.CommitTransaction("A_1014_3011");
                    }
                    else
                    {
                        // Using += keeps the failure from AddInternal and appends the rollback
                        // outcome instead of replacing it.
                        r += this.RollBackTransaction("A_1014_3011");
                    }
                }
                catch (Exception error)
                {
                    // The exception path rolls back first, then adds an error result wrapping the
                    // exception with code 2031; Update uses 2032 and Delete 2033.
                    r += this.RollBackTransaction("A_1014_3011");
                    r += new Welririx.Core.Result(2031, ResultSeverity.Error, error);
                }
            }
		    return r;
		}
		
		public override Result Update()
		{
            Result r = Result.Success;
            // Each method passes one name to begin, commit and rollback.
            r = this.BeginTransaction("U_1014_3011");
            if (r.IsSuccess)
            {
                try
                {
                    r =  this.UpdateInternal();
                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction("U_1014_3011");
                    }
                    else
                    {
                        r += this.RollBackTransaction("U_1014_3011");                        
                    }
                }
                catch(Exception error)
                {
                    r += this.RollBackTransaction("U_1014_3011");
                    r += new Welririx.Core.Result(2032, ResultSeverity.Error, error);
                }
            }
            return r;
		}
		public override Result Delete()
		{
            Result r = Result.Success;
            r = this.BeginTransaction("D_1014_3011");
            if (r.IsSuccess)
            {
                try
                {
                    r = this.DeleteInternal();
                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction("D_1014_3011");
                    }
                    else
                    {
                        r += this.RollBackTransaction("D_1014_3011");
                    }
                }
                catch (Exception error)
                {
                    r += this.RollBackTransaction("D_1014_3011");
                    r += new Welririx.Core.Result(2033, ResultSeverity.Error, error);
                }
            }
            return r;
		}

		#endregion
	}				
}
