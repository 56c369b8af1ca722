/*
 * Makes adding, updating and deleting a fee adjustment reason code atomic by wrapping the
 * inherited AddInternal, UpdateInternal and DeleteInternal calls in a transaction. Each method
 * begins a named transaction, runs the internal step, then commits on success or rolls back on
 * failure or exception. Every transaction call in a method uses the same name.
 */
#pragma warning disable 1591

namespace Welririx.CDR
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;

	/// <summary><para>Business component represents a code in the CDR.FeeAdjustmentReason table.</para></summary>
	[Serializable]
	public class FeeAdjustmentReason : FeeAdjustmentReasonBase, IFeeAdjustmentReason
	{
		#region Construction Functions
		/// <summary>Component Construction.</summary>
		public FeeAdjustmentReason() : base() { }

		/// <summary>Deserialization Constructor.</summary>
		public FeeAdjustmentReason(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region IComponent Functions

		/// <summary>Atomic add routine.</summary>
		/// <returns>Result.Success, or one or more error/warning level conditions.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// If the transaction cannot start, AddInternal never runs and the begin result is
			// returned unchanged.
			result = BeginTransaction("A_1014_2954");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						result = CommitTransaction("A_1014_2954");
					}
					else
					{
						// Appending keeps the AddInternal failure in the returned result alongside
						// the rollback outcome.
						result += RollBackTransaction("A_1014_2954");
					}
				}
				catch (Exception e)
				{
					// An exception after the transaction began still rolls it back before the
					// exception becomes an error result.
					result += RollBackTransaction("A_1014_2954");

					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>Atomic update routine.</summary>
		/// <returns>Result.Success, or one or more error/warning level conditions.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			// Same sequence as Add, with its own transaction name and exception error code.
			result = BeginTransaction("U_1014_2954");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1014_2954");
					}
					else
					{
						result += RollBackTransaction("U_1014_2954");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1014_2954");

					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>Atomic delete routine.</summary>
		/// <returns>Result.Success, or one or more error/warning level conditions.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Same sequence as Add, with its own transaction name and exception error code.
			result = BeginTransaction("D_1014_2954");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1014_2954");
					}
					else
					{
						result += RollBackTransaction("D_1014_2954");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1014_2954");

					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion
	}
}

#pragma warning restore 1591
