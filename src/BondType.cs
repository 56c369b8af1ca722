/*
 * BondType runs each write of the inherited data operations inside its own named transaction. Add,
 * Update and Delete follow the same pattern: begin, run the matching internal method, then commit
 * on success or roll back on failure. Each method passes one transaction name to begin, commit and
 * rollback, so those calls pair up. An exception also triggers a rollback and adds an error result
 * with the exception attached.
 */
namespace Welririx.CDR
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;                      // ADO.Net
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    /// <summary>
    /// Code table component for <b>BondType</b>
    /// </summary>
    
    [Serializable]
    public class BondType 
    : BondTypeBase
    , IBondType
    {
        #region Constructors
        
        public BondType(): base()
        {
        }

        /// <summary>
        /// Deserialization constructor; all field restoration is left to the base class.
        /// </summary>
        public BondType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		#endregion Constructors

		#region Methods

		/// <summary>
		/// This method is for add.
		/// </summary>
		/// <returns>Returns the success</returns>
		public override Result Add()
		{
            Result result = Result.Success;

            // If BeginTransaction fails, the if below is skipped, nothing is written and the begin
            // result is returned as is.
            result = BeginTransaction("A_1014_2321");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the AddInternal result, so a
                        // failed commit is what the caller sees.
                        result = CommitTransaction("A_1014_2321");
                    }
                    else
                    {
                        // The failed AddInternal result is kept and the rollback result is added
                        // to it, so the caller sees both.
                        result += RollBackTransaction("A_1014_2321");
                    }
                }
                catch (Exception e)
                {
                    // Here result still holds whatever was last assigned before the throw, and the
                    // rollback and error 2031 are added to it.
                    result += RollBackTransaction("A_1014_2321");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
			}

			return result;
		}
		
		/// <summary>
		/// This method is used to update
		/// </summary>
		/// <returns>Returns the success</returns>
		public override Result Update()
		{
            Result result = Result.Success;

            result = BeginTransaction("U_1014_2321");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // Same begin, commit and rollback pairing as Add, using its own
                        // transaction name.
                        result = CommitTransaction("U_1014_2321");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1014_2321");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1014_2321");
                    // Error 2032 marks an exception raised during update.
                    result += new Result(2032, ResultSeverity.Error, e);
                }
			}

			return result;
		}
		
		/// <summary>
		/// This method is used to delete.
		/// </summary>
		/// <returns>Returns the success</returns>
		public override Result Delete()
		{
            Result result = Result.Success;

            result = BeginTransaction("D_1014_2321");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1014_2321");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1014_2321");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1014_2321");
                    // Error 2033 marks an exception raised during delete.
                    result += new Result(2033, ResultSeverity.Error, e);
                }
			}

			return result;
		}
		#endregion
	}
}
