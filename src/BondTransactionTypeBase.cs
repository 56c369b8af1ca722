/*
 * Applies the same component pattern to the BONDTRNTYPE code table. Init registers the table, the
 * display name, the key column CODE, and the description, effective and expiry date columns. The
 * data object then becomes ComponentCode's data, and defaults are applied. The schema is built
 * once per type and shared.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class of the bond transaction type code table (BONDTRNTYPE, keyed by CODE). The eight standard
	/// columns are read and set through ComponentCode.
	/// </summary>
	[Serializable]
	public abstract class BondTransactionTypeBase : ComponentCode, IBondTransactionTypeBase
	{
		[Serializable]
		public class BondTransactionTypeBaseData : ComponentCodeData<BondTransactionTypeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Holds eight columns, matching the eight fields SetDefaultValues writes.
			/// </summary>
			public BondTransactionTypeBaseData() : base(8) { }
		}

		/// <summary>
		/// Built once when the type is initialised and handed out unchanged by both schema methods.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("BONDTRNTYPE", "CDR", "BondTransactionType", "Welririx.CDR.BondTransactionType", 10);
		private BondTransactionTypeBaseData _bondTransactionTypeBaseData = new BondTransactionTypeBaseData();

		public BondTransactionTypeBase()
		{
			Init("BONDTRNTYPE", "BondTransactionType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _bondTransactionTypeBaseData;
			SetDefaultValues();
		}

		public BondTransactionTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path repeats the default constructor's setup, so a deserialized
			// component also routes ComponentCode through this class's data object.
			Init("BONDTRNTYPE", "BondTransactionType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _bondTransactionTypeBaseData;
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _bondTransactionTypeBaseData; } }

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
		/// Nulls the audit columns ADDBY, ADDDTTM, MODBY and MODDTTM along with the code,
		/// description and dates, then lets the base class finish.
		/// </summary>
		public override void SetDefaultValues()
		{
			_bondTransactionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondTransactionTypeBaseData.CODE = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_bondTransactionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_bondTransactionTypeBaseData.MODBY = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
