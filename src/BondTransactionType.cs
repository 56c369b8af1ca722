using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The bond transaction type code table (BONDTRNTYPE). Each insert, update and delete runs in its own named
	/// transaction.
	/// </summary>
	[Serializable]
	public class BondTransactionType : BondTransactionTypeBase, IBondTransactionType
	{
		public BondTransactionType() : base() { }

		public BondTransactionType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override Result Add()
		{
			return Transact("A_BondTransactionType", 2031, AddInternal);
		}

		public override Result Update()
		{
			return Transact("U_BondTransactionType", 2032, UpdateInternal);
		}

		public override Result Delete()
		{
			return Transact("D_BondTransactionType", 2033, DeleteInternal);
		}

		/// <summary>
		/// Runs one write in its own named transaction: commits when it succeeds, rolls back when it
		/// fails or throws (the exception is reported under errorCode).
		/// </summary>
		private Result Transact(string name, long errorCode, Func<Result> write)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess) return result;
			try
			{
				result = write();
				if (result.IsSuccess) result = CommitTransaction(name);
				else result += RollBackTransaction(name);
			}
			catch (Exception error)
			{
				result += RollBackTransaction(name);
				result += new Result(errorCode, ResultSeverity.Error, error);
			}
			return result;
		}
	}
}
