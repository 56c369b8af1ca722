/*
 * Saves, changes or removes a valuation detail record, running the inherited internal operation
 * inside a named transaction. Each of the three methods begins a transaction under its own name.
 * It commits when the internal step succeeds and rolls back when that step fails or throws. The
 * returned Result joins the outcomes of every step taken.
 */
using System;

namespace Welririx.CDR
{
	/// <summary>
	/// ValuationDetail Business Class.
	/// </summary>
	[Serializable()]
	public class ValuationDetail : ValuationDetailBase, Welririx.CDR.IValuationDetail
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ValuationDetail() : base()
		{
		}
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ValuationDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Add, Update, Delete Methods
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// If the transaction cannot begin, AddInternal never runs and the begin failure is
			// returned as is.
			oResult = BeginTransaction("A_1014_2275");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// On success the commit result replaces the AddInternal result, so a
						// failed commit is what the caller sees.
						oResult = CommitTransaction("A_1014_2275");
					}
					else
					{
						// Adding the rollback result keeps the original failure from AddInternal
						// in the returned Result.
						oResult = oResult + RollBackTransaction("A_1014_2275");
					}
				}
				catch (Exception e)
				{
					// After rolling back, an Exception-severity result with code 2031 carrying the
					// caught exception is appended; Update and Delete use 2032 and 2033.
					oResult = oResult + RollBackTransaction("A_1014_2275");
					oResult = oResult + new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Exception, e);
				}
			}
			return oResult;
		}
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Uses the same begin, commit or roll back steps as Add, under its own transaction
			// name, which must match in every call here.
			oResult = BeginTransaction("U_1014_2275");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1014_2275");
					}
					else
					{
						oResult = oResult + RollBackTransaction("U_1014_2275");
					}
				}
				catch (Exception e)
				{
					oResult = oResult + RollBackTransaction("U_1014_2275");
					oResult = oResult + new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Exception, e);
				}
			}
			return oResult;
		}
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Follows the Add pattern, wrapping DeleteInternal under its own transaction name.
			oResult = BeginTransaction("D_1014_2275");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1014_2275");
					}
					else
					{
						oResult = oResult + RollBackTransaction("D_1014_2275");
					}
				}
				catch (Exception e)
				{
					oResult = oResult + RollBackTransaction("D_1014_2275");
					oResult = oResult + new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Exception, e);
				}
			}
			return oResult;
		}
		#endregion Add, Update, Delete Methods

	} // End ValuationDetail Business Class.

} // End Welririx.CDR Namespace.
