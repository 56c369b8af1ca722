using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// The plan copy type code table (PLANCOPYTYPE). Each insert, update and delete runs in its own named
	/// transaction.
	/// </summary>
	[Serializable]
	public class PlanCopyType : PlanCopyTypeBase, IPlanCopyType
	{
		public PlanCopyType() : base() { }

		public PlanCopyType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override Result Add()
		{
			return Transact("A_PlanCopyType", 2031, AddInternal);
		}

		public override Result Update()
		{
			return Transact("U_PlanCopyType", 2032, UpdateInternal);
		}

		public override Result Delete()
		{
			return Transact("D_PlanCopyType", 2033, DeleteInternal);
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
