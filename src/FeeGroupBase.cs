/*
 * Binds a ComponentCode to the FEEGROUP table. Both constructors call Init with CODE, DESCRIPT,
 * EFFDATE and EXPDATE, give the base class this instance's store, then blank the eight columns.
 * The static schema names FeeGroup, the concrete subclass that adds only constructors. Both schema
 * getters return that one shared object.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class of the fee group code table (FEEGROUP, keyed by CODE). The eight standard
	/// columns are read and set through ComponentCode.
	/// </summary>
	[Serializable]
	public abstract class FeeGroupBase : ComponentCode, IFeeGroupBase
	{
		[Serializable]
		public class FeeGroupBaseData : ComponentCodeData<FeeGroupBaseData>, IComponentCodeData
		{
			/// <summary>
			/// The 8 matches the eight columns cleared in SetDefaultValues.
			/// </summary>
			public FeeGroupBaseData() : base(8) { }
		}

		/// <summary>
		/// One schema per type, shared by all instances and named for Welririx.CDR.FeeGroup.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("FEEGROUP", "CDR", "FeeGroup", "Welririx.CDR.FeeGroup", 10);
		private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();

		public FeeGroupBase()
		{
			Init("FEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Same setup as the default constructor, run once the base has read the serialization
		/// info.
		/// </summary>
		public FeeGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("FEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _feeGroupBaseData; } }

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
			_feeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeGroupBaseData.CODE = NullDefault.StringDefault;
			_feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.MODBY = NullDefault.StringDefault;
			_feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Base reset runs after the eight columns are blanked.
			base.SetDefaultValues();
		}
	}
}
