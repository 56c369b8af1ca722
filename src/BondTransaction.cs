using System; 
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR;

namespace Welririx.CDR
{
	/// <summary>
	/// Public Class BondTransaction.
	/// </summary>
	/// <remarks>
	/// <para>This is the buisness logic layer for BondTransacation, derived from BondTransacationBase.</para>
	/// <para><b>Description</b></para>
	/// <para>A class that represents the BondTransaction</para>
	/// <para>Table BONDTRN<br/></para>
	/// </remarks>
	[Serializable]	
	public class BondTransaction : BondTransactionBase, IBondTransaction
	{
		#region BondTransaction_ConstructorRegion
		/// <summary>
		/// BondTransaction Constructor
		/// </summary>
		/// <remarks>
		/// Use this constructor to create a new componenet, call LoadByKey(),
		/// LoadByXml() or load the component in some way before using it
		/// </remarks>
		public BondTransaction() : base() { }

		/// <summary>
		/// BondTransaction Constructor, initialises all the class level variables to a default value
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data</param>
		/// <param name="context">The contextual information about the source or the destination</param>
		public BondTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion		
		#region AddBondTransaction

		/// <summary>
		/// Adds an instance of a BondTransaction to the database.
		/// </summary>
		/// <returns>Result object indicating success or failure</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddBondTransaction()
		{
			Result lastResult = Result.Success;

			// added the BeginTransaction, CommitTransaction and RollbackTransaction code to the derived layer
			// since many different tables are manipulated in the one transaction. The tables manipulated
			// are dependent upon which entity is involved.

			lastResult = BeginTransaction("AddBondTransApp");

			if(lastResult.IsSuccess)
			{
				// This calls AddInternal directly, not Add, because Add opens its own transaction;
				// the bond link must share the one opened above so both rows commit or roll back
				// together.
				lastResult = AddInternal();
				
				// add the sql to insert a record in the ApplBond table.								
				if( lastResult.IsSuccess && Application.ApplicationKey > 1 )
				{
					// The bond is linked to the application only for keys above 1; for a key of 0
					// or 1 no link row is written and the transaction still commits.
					IBondApplication bondapplication 
						= Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BondApplication", this, UserInfo) as IBondApplication;
					
					// The link is built from the application key and the bond key of this
					// transaction, so both must be set before the add runs.
					bondapplication.Application.ApplicationKey = Application.ApplicationKey;
					bondapplication.Bond.BondKey = Bond.BondKey;

					lastResult = bondapplication.AddBondApplication();
				}

				if(lastResult.IsSuccess)
				{
					lastResult = CommitTransaction("AddBondTransApp");
				}
				else
				{
					// The rollback result is appended rather than assigned so the original failure
					// is kept and returned to the caller alongside any rollback error.
					lastResult += RollBackTransaction("AddBondTransApp");
				}
			}

			return lastResult;
		}
		#endregion

		#region UpdateBondTransaction

		/// <summary>
		/// Updates an instance of a BondTransaction in the database.
		/// </summary>
		/// <returns>Result object indicating success or failure</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBondTransaction()
		{
			Result lastResult = Result.Success;

			// add the sql to update a record in the BondTransaction table.            			
			lastResult = Update();
			return lastResult;
		}
		#endregion

		#region DeleteBondTransaction

		/// <summary>
		/// Deletes an instance of a BondTransaction from the database.
		/// </summary>
		/// <returns>Result object indicating success or failure</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBondTransaction()
		{		
			Result lastResult = Result.Success;

			// add the sql to delete a record in the BondTransaction table.            			
			lastResult = Delete();
			return lastResult;

		}
		#endregion
		#region New Overrides

		/// <summary>
		/// Adds an instance of a BondTransaction to the database.
		/// </summary>
		public override Result Add()
		{   
			Result lastResult = Result.Success;

			// The same transaction name is passed to begin, commit and rollback so each call pairs
			// with the transaction opened here.
			lastResult = BeginTransaction("A_1014_2318");
			if( lastResult.IsSuccess )
			{
				try
				{
					lastResult = AddInternal();

					if(lastResult.IsSuccess)
					{
						lastResult = CommitTransaction("A_1014_2318");
					}
					else
					{
						lastResult += RollBackTransaction("A_1014_2318");
					}
				}
				catch(Exception ex)
				{
					// An exception inside the transaction is turned into a result with code 2031,
					// after the rollback, so callers always get a Result instead of an exception.
					lastResult += RollBackTransaction("A_1014_2318");
					lastResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return lastResult;
		}

		/// <summary>
		/// Updates an instance of a BondTransaction in the database.
		/// </summary>
		public override Result Update()
		{		
			Result lastResult = Result.Success;

			lastResult = BeginTransaction("U_1014_2318");
			if( lastResult.IsSuccess )
			{
				try
				{
					lastResult = UpdateInternal();

					if(lastResult.IsSuccess)
					{
						lastResult = CommitTransaction("U_1014_2318");
					}
					else
					{
						lastResult += RollBackTransaction("U_1014_2318");
					}
				}
				catch(Exception ex)
				{
					// Code 2032 marks an exception during update, after the rollback has been
					// attempted.
					lastResult += RollBackTransaction("U_1014_2318");
					lastResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return lastResult;
		}

		/// <summary>
		/// Deletes an instance of a BondTransaction from the database.
		/// </summary>
		public override Result Delete()
		{
			Result lastResult = Result.Success;

			lastResult = BeginTransaction("D_1014_2318");
			if( lastResult.IsSuccess )
			{
				try
				{
					lastResult = DeleteInternal();

					if(lastResult.IsSuccess)
					{
						lastResult = CommitTransaction("D_1014_2318");
					}
					else
					{
						lastResult += RollBackTransaction("D_1014_2318");
					}
				}
				catch(Exception ex)
				{
					// Code 2033 marks an exception during delete, after the rollback has been
					// attempted.
					lastResult += RollBackTransaction("D_1014_2318");
					lastResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return lastResult;        
		}

		#endregion

	}
}
