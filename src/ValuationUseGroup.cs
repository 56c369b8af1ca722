using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The valuation use group code table (APUSEGROUP). Each insert, update and delete runs in its own named
	/// transaction.
	/// </summary>
	[Serializable]
	public class ValuationUseGroup : ValuationUseGroupBase, IValuationUseGroup
	{
		public ValuationUseGroup() : base() { }

		public ValuationUseGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override Result Add()
		{
			return Transact("A_ValuationUseGroup", 2031, AddInternal);
		}

		public override Result Update()
		{
			return Transact("U_ValuationUseGroup", 2032, UpdateInternal);
		}

		public override Result Delete()
		{
			return Transact("D_ValuationUseGroup", 2033, DeleteInternal);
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
