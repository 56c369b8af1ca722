// Stands in for the framework's Result (Welririx.Core.Result): Assert, which throws a ResultException when the result has failed, and the constructor that names the component and carries an exception.
using System;
using Welririx.Core.Business;

namespace Welririx.Core
{
	public partial class Result
	{
		public Result(IComponent component, long code, ResultSeverity severity, Exception ex)
			: this(component, code, severity, ex == null ? null : ex.Message, ex) { }

		/// <summary>Throws a ResultException carrying this result when it has failed.</summary>
		public void Assert(string message = null)
		{
			if (HasFailed)
				throw new ResultException(this, string.IsNullOrEmpty(message) ? Description : message + ": " + Description);
		}
	}

	/// <summary>Thrown by Result.Assert: the failed result travels in Result.</summary>
	[Serializable]
	public class ResultException : Exception
	{
		public ResultException(Result result) : this(result, result == null ? null : result.Description) { }
		public ResultException(Result result, string message) : base(message) { Result = result; }
		public Result Result { get; private set; }
	}
}
