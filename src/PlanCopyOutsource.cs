/*
 * Plan copy outsource code table. Both constructors register the table and its code, description
 * and date columns, attach an eight-column data object, then reset each column to its null
 * default. The schema is built once in a static field, and GetTheSchemaTable serves it to
 * instances.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// The plan copy outsource code table (PLANCOPYOUTSOURCE, keyed by CODE). The eight standard columns are read and
	/// set through ComponentCode.
	/// </summary>
	[Serializable]
	public class PlanCopyOutsource : ComponentCode, IPlanCopyOutsource
	{
		/// <summary>
		/// Holds the row's values. The 8 passed to the base matches the eight columns that
		/// SetDefaultValues resets.
		/// </summary>
		[Serializable]
		public class PlanCopyOutsourceData : ComponentCodeData<PlanCopyOutsourceData>, IComponentCodeData
		{
			public PlanCopyOutsourceData() : base(8) { }
		}

		/// <summary>
		/// Shared by every instance and built during type initialization, before first use.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("PLANCOPYOUTSOURCE", "CDR", "PlanCopyOutsource", "Welririx.CDR.PlanCopyOutsource", 30);
		/// <summary>
		/// Created by the field initializer, so it already exists before the base constructor runs,
		/// including on the deserialization path.
		/// </summary>
		private PlanCopyOutsourceData _planCopyOutsourceData = new PlanCopyOutsourceData();

		public PlanCopyOutsource()
		{
			// Init comes first. Next the data object is attached so ComponentCode reads and writes
			// this one, and only then are the defaults written into it.
			Init("PLANCOPYOUTSOURCE", "PlanCopyOutsource", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _planCopyOutsourceData;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same three steps after the base constructor has taken the serialization info.
		/// </summary>
		public PlanCopyOutsource(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("PLANCOPYOUTSOURCE", "PlanCopyOutsource", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _planCopyOutsourceData;
			SetDefaultValues();
		}

		/// <summary>
		/// Returns the same object that the constructors assign to _componentCodeData.
		/// </summary>
		public override IComponentData UnderlyingDataStore { get { return _planCopyOutsourceData; } }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets each of the eight columns to its NullDefault value, then calls the base version
		/// last.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyOutsourceData.ADDBY = NullDefault.StringDefault;
			_planCopyOutsourceData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyOutsourceData.CODE = NullDefault.StringDefault;
			_planCopyOutsourceData.DESCRIPT = NullDefault.StringDefault;
			_planCopyOutsourceData.EFFDATE = NullDefault.DateTimeDefault;
			_planCopyOutsourceData.EXPDATE = NullDefault.DateTimeDefault;
			_planCopyOutsourceData.MODBY = NullDefault.StringDefault;
			_planCopyOutsourceData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
