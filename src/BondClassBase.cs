/*
 * Backs the BONDCLASS code table as a ComponentCode. Each constructor names the table and its
 * code, description and date columns through Init, points the inherited code-data slot at this
 * class's own data object, and resets all columns. As a result, ComponentCode and
 * UnderlyingDataStore work on the same object.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class of the bond class code table (BONDCLASS, keyed by CODE). The eight standard
	/// columns are read and set through ComponentCode.
	/// </summary>
	[Serializable]
	public abstract class BondClassBase : ComponentCode, IBondClassBase
	{
		[Serializable]
		public class BondClassBaseData : ComponentCodeData<BondClassBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Eight columns, the same ones SetDefaultValues resets.
			/// </summary>
			public BondClassBaseData() : base(8) { }
		}

		/// <summary>
		/// Static, so every instance returns this one schema table from both GetSchemaTable
		/// methods.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("BONDCLASS", "CDR", "BondClass", "Welririx.CDR.BondClass", 10);
		private BondClassBaseData _bondClassBaseData = new BondClassBaseData();

		public BondClassBase()
		{
			Init("BONDCLASS", "BondClass", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Without this, ComponentCode would not see the data object that UnderlyingDataStore
			// returns.
			_componentCodeData = _bondClassBaseData;
			SetDefaultValues();
		}

		public BondClassBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("BONDCLASS", "BondClass", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _bondClassBaseData;
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _bondClassBaseData; } }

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
		/// Clears all eight columns to their null defaults before the base class sets its own.
		/// </summary>
		public override void SetDefaultValues()
		{
			_bondClassBaseData.ADDBY = NullDefault.StringDefault;
			_bondClassBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondClassBaseData.CODE = NullDefault.StringDefault;
			_bondClassBaseData.DESCRIPT = NullDefault.StringDefault;
			_bondClassBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_bondClassBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_bondClassBaseData.MODBY = NullDefault.StringDefault;
			_bondClassBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
