/*
 * Binds a ComponentCode to the APDEPTCODE table through the same three-step constructor setup:
 * Init with CODE, DESCRIPT, EFFDATE and EXPDATE, then the base class gets this instance's store,
 * then all columns are blanked. The class is abstract, yet its schema and Init name the concrete
 * Department component. The schema is one static object served by both getters.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class of the department code table (APDEPTCODE, keyed by CODE). The eight standard
	/// columns are read and set through ComponentCode.
	/// </summary>
	[Serializable]
	public abstract class DepartmentBase : ComponentCode, IDepartmentBase
	{
		[Serializable]
		public class DepartmentBaseData : ComponentCodeData<DepartmentBaseData>, IComponentCodeData
		{
			public DepartmentBaseData() : base(8) { }
		}

		/// <summary>
		/// Built once per type; the type name given is Welririx.CDR.Department, not this abstract
		/// base.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("APDEPTCODE", "CDR", "Department", "Welririx.CDR.Department", 10);
		private DepartmentBaseData _departmentBaseData = new DepartmentBaseData();

		public DepartmentBase()
		{
			Init("APDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Must be set before SetDefaultValues so that ComponentCode works on this store.
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}

		public DepartmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("APDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Ties the component to the CDR system license.
		/// </summary>
		public override string SystemLicense { get { return "CDR"; } }

		public override IComponentData UnderlyingDataStore { get { return _departmentBaseData; } }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Returns the static schema; it never fails.
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_departmentBaseData.ADDBY = NullDefault.StringDefault;
			_departmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_departmentBaseData.CODE = NullDefault.StringDefault;
			_departmentBaseData.DESCRIPT = NullDefault.StringDefault;
			_departmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.MODBY = NullDefault.StringDefault;
			_departmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Resets the eight columns to NullDefault values, then lets the base class reset its
			// own state.
			base.SetDefaultValues();
		}
	}
}
