/*
 * Binds a ComponentCode to the APCONSTRUCTIONTYPE table. Both constructors run the same three
 * steps in order: Init names CODE as the key, DESCRIPT as the description and EFFDATE/EXPDATE as
 * the date columns; the base class is pointed at this instance's store; then every column is
 * blanked. The schema is built once into a static field, and both getters return it.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// The construction type code table (APCONSTRUCTIONTYPE, keyed by CODE). The eight standard columns are read and
	/// set through ComponentCode.
	/// </summary>
	[Serializable]
	public class ConstructionType : ComponentCode, IConstructionType
	{
		[Serializable]
		public class ConstructionTypeData : ComponentCodeData<ConstructionTypeData>, IComponentCodeData
		{
			/// <summary>
			/// The 8 matches the eight columns that SetDefaultValues resets.
			/// </summary>
			public ConstructionTypeData() : base(8) { }
		}

		/// <summary>
		/// Static, so it is built once for the type and shared by every instance rather than
		/// rebuilt per object.
		/// </summary>
		protected static SchemaTable m_SchemaTable = ComponentCode.CodeTableSchema("APCONSTRUCTIONTYPE", "CDR", "ConstructionType", "Welririx.CDR.ConstructionType", 10);
		private ConstructionTypeData _constructionTypeData = new ConstructionTypeData();

		public ConstructionType()
		{
			Init("APCONSTRUCTIONTYPE", "ConstructionType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Makes ComponentCode read and write the same store that UnderlyingDataStore returns.
			_componentCodeData = _constructionTypeData;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same setup as the default constructor, after the base constructor has read the
		/// serialization info.
		/// </summary>
		public ConstructionType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("APCONSTRUCTIONTYPE", "ConstructionType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _constructionTypeData;
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _constructionTypeData; } }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Hands back the shared static schema and always reports success.
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_constructionTypeData.ADDBY = NullDefault.StringDefault;
			_constructionTypeData.ADDDTTM = NullDefault.DateTimeDefault;
			_constructionTypeData.CODE = NullDefault.StringDefault;
			_constructionTypeData.DESCRIPT = NullDefault.StringDefault;
			_constructionTypeData.EFFDATE = NullDefault.DateTimeDefault;
			_constructionTypeData.EXPDATE = NullDefault.DateTimeDefault;
			_constructionTypeData.MODBY = NullDefault.StringDefault;
			_constructionTypeData.MODDTTM = NullDefault.DateTimeDefault;
			// Each column is set to its NullDefault first, and the base reset runs last.
			base.SetDefaultValues();
		}
	}
}
