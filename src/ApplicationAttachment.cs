/*
 * Adds, updates or deletes a single attachment record inside a transaction. Each public method
 * opens a transaction under its own name and runs the matching internal operation. It commits when
 * that operation succeeds, and rolls back when the operation returns a failure or throws.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.BatchManager;

namespace Welririx.CDR
{
	/// <summary>
	/// Concrete, Auto-generated class.
	/// This class represents a single record in the ATTCHMTAP table.
	/// </summary>
	[Serializable]
	public class ApplicationAttachment : ApplicationAttachmentBase, IApplicationAttachment
	{
		#region Constructors
		/// <summary>
		///
		/// </summary>
		public ApplicationAttachment() : base()
		{
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationAttachment( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base (info,context) { }
		#endregion

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result res = Result.Success;

			// Begin, commit and rollback must all use the same transaction name. If beginning
			// fails, nothing runs and that failure is returned.
			res = BeginTransaction("A_1014_2136");
			if(res.IsSuccess)
			{
				try
				{
					// A failed result does not throw, so the else branch rolls back and combines
					// the rollback result with the original failure.
					res = AddInternal();
					if(res.IsSuccess)
					{
						if( res.IsSuccess )
							res = CommitTransaction("A_1014_2136");
					}
					else
						res += RollBackTransaction("A_1014_2136");
				}
				catch(Exception ex)
				{
					// An exception skips both the commit and the else branch, so the rollback
					// happens here before the error is recorded.
					res += RollBackTransaction("A_1014_2136");
					// Code 2031 marks a failed add, while Update and Delete use 2032 and 2033.
					// Each carries the caught exception.
					res += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return( res );
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result res = Result.Success;

			// Follows the same begin, run, then commit-or-rollback sequence as Add, under an
			// update-specific name.
			res = BeginTransaction("U_1014_2136");
			if(res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if(res.IsSuccess)
					{
						if( res.IsSuccess )
							res = CommitTransaction( "U_1014_2136" );
					}
					else
						res += RollBackTransaction("U_1014_2136");
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("U_1014_2136");
					res += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return( res );
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result res = Result.Success;

			// Same sequence again, under a delete-specific transaction name.
			res = BeginTransaction("D_1014_2136");
			if(res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();
					if(res.IsSuccess)
					{
						if( res.IsSuccess )
							res = CommitTransaction("D_1014_2136");
					}
					else
						res += RollBackTransaction("D_1014_2136");
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("D_1014_2136");
					res += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return( res );
		}
	}
}
