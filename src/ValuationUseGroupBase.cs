/*
 * Defines the shared base of the APUSEGROUP code table in the CDR schema. Each instance owns one
 * eight-column data object, which it hands to ComponentCode as its code data and also returns as
 * its underlying store. One static schema table serves every instance. Both constructors run the
 * same three steps in order: Init names the table and its code, description, effective and expiry
 * columns, then the data object is attached, then SetDefaultValues blanks all eight columns before
 * the base defaults run.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class of the valuation use group code table (APUSEGROUP, keyed by CODE). The eight standard
	/// columns are read and set through ComponentCode.
	/// </summary>
	[Serializable]
	public abstract class ValuationUseGroupBase : ComponentCode, IValuationUseGroupBase
	{
		[Serializable]
		public class ValuationUseGroupBaseData : ComponentCodeData<ValuationUseGroupBaseData>, IComponentCodeData
		{
			/// <summary>
			/// The 8 matches the eight columns that SetDefaultValues resets.
			/// </summary>
			public ValuationUseGroupBaseData() : base(8) { }
		}

		/// <summary>
		/// Built once for the type and shared by all instances, so GetSchemaTable and
		/// GetTheSchemaTable always hand out this same object.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("APUSEGROUP", "CDR", "ValuationUseGroup", "Welririx.CDR.ValuationUseGroup", 10);
		private ValuationUseGroupBaseData _valuationUseGroupBaseData = new ValuationUseGroupBaseData();

		public ValuationUseGroupBase()
		{
			Init("APUSEGROUP", "ValuationUseGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _valuationUseGroupBaseData;
			SetDefaultValues();
		}

		public ValuationUseGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("APUSEGROUP", "ValuationUseGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _valuationUseGroupBaseData;
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _valuationUseGroupBaseData; } }

		/// <summary>
		/// Always returns Success, and needs no instance, so callers can get the schema without
		/// creating a component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_valuationUseGroupBaseData.ADDBY = NullDefault.StringDefault;
			_valuationUseGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationUseGroupBaseData.CODE = NullDefault.StringDefault;
			_valuationUseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationUseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_valuationUseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_valuationUseGroupBaseData.MODBY = NullDefault.StringDefault;
			_valuationUseGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
