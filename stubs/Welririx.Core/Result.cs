// Stand-in for the framework's Welririx.Core.Result (the product's framework is not available):
// a list of coded items with severities, code lookup, localised descriptions and Assert (which throws
// a ResultException when the result has failed); written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Business;

namespace Welririx.Core
{
	public enum ResultSeverity
	{
		None = 0, Success = 0, Information = 1, Notification = 2, Confirmation = 3, Warning = 4, Warn = 4,
		Error = 10, FailureCorrectable = 10, Failure = 10, AccessDenied = 11, Exception = 12, Severe = 13, Serious = 13,
		Critical = 14, Critical_Error = 14, Fatal = 15, FATAL = 15, FatalError = 15,
		Error200 = 10, Error400 = 10
	}

	/// <summary>Result codes the framework gives.</summary>
	public static class aeResult
	{
		public const long Error_InvalidValue = 28011;
	}

	public class ResultItem
	{
		public long Code;
		public ResultSeverity Severity;
		public string Description;
		public Exception Exception;
		public IComponent Component;
	}

	[Serializable]
	public class Result : IEnumerable<ResultItem>
	{
		/// <summary>Code of the result a child getter returns: the child was created or re-keyed.</summary>
		public const long NoChildComponent = 30;
		public const long NOTFOUND = NoChildComponent;
		private const long NoDataFoundCode = 10;
		public static readonly Result Success = new Result(0, ResultSeverity.Success, "Success", true);
		public static readonly Result NoDataFound = new Result(NoDataFoundCode, ResultSeverity.Notification, "No data found", true);

		private readonly List<ResultItem> _items = new List<ResultItem>();
		private readonly bool _shared;

		private Result(long code, ResultSeverity severity, string description, bool shared) : this(code, severity, description) { _shared = shared; }
		public Result() { }
		public Result(long code, string description) : this(code, ResultSeverity.Error, description) { }
		public Result(long code, ResultSeverity severity, string description) : this(null, code, severity, description, null) { }
		public Result(long code, ResultSeverity severity, Exception ex) : this(null, code, severity, ex == null ? null : ex.Message, ex) { }
		public Result(long code, ResultSeverity severity, string description, Exception ex) : this(null, code, severity, description, ex) { }
		public Result(IComponent component, long code, ResultSeverity severity, string description) : this(component, code, severity, description, null) { }
		public Result(IComponent component, long code, ResultSeverity severity, Exception ex) : this(component, code, severity, ex == null ? null : ex.Message, ex) { }
		public Result(IComponent component, long code, ResultSeverity severity, string description, Exception ex)
		{
			_items.Add(new ResultItem { Code = code, Severity = severity, Description = description ?? (ex == null ? null : ex.ToString()), Exception = ex, Component = component });
		}

		/// <summary>
		/// An error result whose description is the framework's message for the code, formatted
		/// with the arguments (for 28011: name, type, value). An unknown code joins the arguments.
		/// </summary>
		public Result(long code, params string[] args)
			: this(code, ResultSeverity.Error, code == aeResult.Error_InvalidValue
				? ServerApplication.Strings.LoadLocalString("Component_ErrorInvalidValue", args)
				: string.Join(" ", args ?? new string[0]))
		{
		}

		public static Result NewErrorResult(long code, ResultSeverity severity, string description) { return new Result(code, severity, description); }

		public ResultItem this[int index] { get { return _items[index]; } }
		public int Count { get { return _items.Count; } }

		private ResultItem Main
		{
			get
			{
				ResultItem main = null;
				foreach (ResultItem i in _items)
					if (main == null || i.Severity > main.Severity) main = i;
				return main ?? new ResultItem();
			}
		}
		public long Code { get { return Main.Code; } }
		public ResultSeverity Severity { get { return Main.Severity; } }
		public string Description { get { return Main.Description; } }
		public Exception Exception { get { return Main.Exception; } }
		public bool IsSuccess { get { return Severity < ResultSeverity.Error; } }
		public bool HasFailed { get { return !IsSuccess; } }
		public bool IsNoDataFound { get { return IsSuccess && _items.Any(i => i.Code == NoDataFoundCode); } }

		/// <summary>True if any item of the result carries the code.</summary>
		public bool HasCode(long code)
		{
			return _items.Any(i => i.Code == code);
		}

		/// <summary>Throws a ResultException carrying this result when it has failed.</summary>
		public void Assert(string message = null)
		{
			if (HasFailed)
				throw new ResultException(this, string.IsNullOrEmpty(message) ? Description : message + ": " + Description);
		}

		/// <summary>
		/// Replaces the main item's description by the module's string registered under the key
		/// (formatted with the arguments), and gives back this result. Without such a string the
		/// description stays as it was. The shared results are never changed.
		/// </summary>
		public Result LocalizeDescription(string module, string key, params string[] args)
		{
			if (_shared || string.IsNullOrEmpty(key)) return this;
			string text = ServerApplication.Strings.LoadLocalString(key, args);
			if (string.IsNullOrEmpty(text) || text == key) return this;
			ResultItem main = Main;
			if (_items.Contains(main)) main.Description = text;
			return this;
		}

		/// <summary>Adds the items of other; a shared instance is never changed, a new result comes back instead.</summary>
		public Result Add(Result other)
		{
			if (other == null) return this;
			Result target = _shared ? Copy(this) : this;
			if (other._items.Any(i => i.Code != 0 || i.Severity != ResultSeverity.Success))
				target._items.RemoveAll(i => i.Code == 0 && i.Severity == ResultSeverity.Success);
			foreach (ResultItem i in other._items)
				if (!(i.Code == 0 && i.Severity == ResultSeverity.Success && target._items.Count > 0)) target._items.Add(i);
			return target;
		}
		public Result Add(long code, ResultSeverity severity, string description) { return Add(new Result(code, severity, description)); }
		public Result Combine(Result other) { return Add(other); }

		private static Result Copy(Result r)
		{
			Result c = new Result();
			c._items.AddRange(r._items);
			return c;
		}

		public static Result operator +(Result a, Result b)
		{
			if (a == null) return b;
			return Copy(a).Add(b);
		}

		public override string ToString()
		{
			return string.Join("; ", _items.Select(i => i.Code + " " + i.Severity + ": " + i.Description));
		}

		public IEnumerator<ResultItem> GetEnumerator() { return _items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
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
