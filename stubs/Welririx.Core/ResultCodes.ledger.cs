// Stands in for framework result-code constants and batch flags (Welririx.Core, Welririx.Core.Business) used by the fee ledger's generated components: 30 a child created or re-keyed by GetChild, 2029 a record not effective, 28011 a value of the wrong type; and the component's batch flags (BatchUpdateEntityBalances), which FeePayment raises around its base insert and update.
using System;

namespace Welririx.Core
{
	public static partial class ResultCode
	{
		public const long ITEM_NO_DATA = Result.NoChildComponent;
	}

	public static partial class DBComponentResultCode
	{
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
	}

	public static partial class MessageID
	{
		public const long Component_ErrorInvalidValue = aeResult.Error_InvalidValue;
	}
}

namespace Welririx.Core.Business
{
	public static partial class ComponentResultCode
	{
		public const long COMPONENT_ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;
		public const long COMPONENT_ERROR_NOT_EFFECTIVE = 2029;
	}

	public static partial class ComponentBase
	{
		public const long ERROR_INVALID_EFFDT = 2029;
	}

	/// <summary>Flags a component carries while the framework batches work for it.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		BatchUpdateEntityBalances = 1
	}

	public static class ComponentBatchFlagsExtensions
	{
		public static ComponentBatchFlags Add(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags | flag; }
		public static ComponentBatchFlags Remove(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags & ~flag; }
	}

	public abstract partial class Component
	{
		public const long ERROR_INVALID_VALUE = aeResult.Error_InvalidValue;

		/// <summary>The batch flags raised on this component.</summary>
		public ComponentBatchFlags BatchFlags { get; set; }
	}
}
