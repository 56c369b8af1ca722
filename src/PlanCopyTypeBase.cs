/*
 * Shared code of the plan copy type code table. The class is abstract, so only a subclass such as
 * PlanCopyType is created. Its constructors register the table and columns, attach an eight-column
 * data object and reset it to null defaults. The schema is built once.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class of the plan copy type code table (PLANCOPYTYPE, keyed by CODE). The eight standard
	/// columns are read and set through ComponentCode.
	/// </summary>
	[Serializable]
	public abstract class PlanCopyTypeBase : ComponentCode, IPlanCopyTypeBase
	{
		/// <summary>
		/// One value slot per column; the 8 passed to the base matches the eight columns reset
		/// below.
		/// </summary>
		[Serializable]
		public class PlanCopyTypeBaseData : ComponentCodeData<PlanCopyTypeBaseData>, IComponentCodeData
		{
			public PlanCopyTypeBaseData() : base(8) { }
		}

		/// <summary>
		/// Static, so all instances share one schema. It names PlanCopyType and its full type name,
		/// not this abstract class.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("PLANCOPYTYPE", "CDR", "PlanCopyType", "Welririx.CDR.PlanCopyType", 10);
		private PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBaseData();

		public PlanCopyTypeBase()
		{
			// The order matters: Init first, then the data object becomes _componentCodeData, then
			// defaults are written into that same object.
			Init("PLANCOPYTYPE", "PlanCopyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _planCopyTypeBaseData;
			SetDefaultValues();
		}

		public PlanCopyTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("PLANCOPYTYPE", "PlanCopyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _planCopyTypeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Returns the same object that the constructors assign to _componentCodeData.
		/// </summary>
		public override IComponentData UnderlyingDataStore { get { return _planCopyTypeBaseData; } }

		/// <summary>
		/// Always returns Success and hands back the shared static schema.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Routes schema requests made on an instance to the static table.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_planCopyTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.CODE = NullDefault.StringDefault;
			_planCopyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_planCopyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.MODBY = NullDefault.StringDefault;
			_planCopyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
