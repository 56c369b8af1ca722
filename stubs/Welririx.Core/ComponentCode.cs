// Stand-in for the framework's code-table component (Welririx.Core.ComponentCode): a component keyed
// by a code with a description and effective and expiry dates.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	public interface IComponentCodeCollection : IComponentCollection { }
}

namespace Welririx.Core
{
	[Serializable]
	public abstract partial class ComponentCode : Component, IComponentCode
	{
		public interface IComponentCodeData
		{
			string ADDBY { get; set; }
			DateTime ADDDTTM { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
		}

		/// <summary>The eight standard columns of every code table.</summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			protected ComponentCodeData(int columnCount) : base(columnCount) { }

			string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
			DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
			string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
			string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
			DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
			DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
			string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
			DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
		}

		protected IComponentCodeData _componentCodeData;
		private string _codeColumn = "CODE", _descriptionColumn = "DESCRIPT", _effectiveColumn = "EFFDATE", _expireColumn = "EXPDATE";

		protected ComponentCode() { }
		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = table;
			_codeColumn = codeColumn;
			_descriptionColumn = descriptionColumn;
			_effectiveColumn = effectiveColumn;
			_expireColumn = expireColumn;
			KeyColumns.Clear();
			KeyColumns.Add(new Welririx.Core.Data.DBRef(table, codeColumn));
		}

		/// <summary>The eight standard columns, read from the code data when a subclass does not handle them.</summary>
		public override object GetDataValue(string name)
		{
			if (_componentCodeData != null && StandardColumnType(name) != null)
			{
				if (!name.Equals(_codeColumn, StringComparison.OrdinalIgnoreCase) && CanAutoLoad(name)) LoadByKey();
				return GetStoredValue(name);
			}
			return base.GetDataValue(name);
		}

		/// <summary>The eight standard columns, set on the code data with the type check, dirty and null marks.</summary>
		public override Result SetDataValue(string name, object value)
		{
			Type type = _componentCodeData == null ? null : StandardColumnType(name);
			if (type == null) return base.SetDataValue(name, value);
			bool isCode = name.Equals(_codeColumn, StringComparison.OrdinalIgnoreCase);
			if (!isCode && CanAutoLoad(name)) LoadByKey();
			if (!type.IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			IComponentData data = UnderlyingDataStore;
			if (!Equals(GetStoredValue(name), value))
			{
				data.SetDirty(name.ToUpper());
				if (isCode) { IsValid = false; IsLoaded = false; }
				SetStoredValue(name, value);
				InternalOnPropertyChanged(name.ToUpper(), value);
			}
			if (IsEmptyValue(value)) data.SetNull(name.ToUpper()); else data.SetNotNull(name.ToUpper());
			return Result.Success;
		}

		private static Type StandardColumnType(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY": case "CODE": case "DESCRIPT": case "MODBY": return typeof(string);
				case "ADDDTTM": case "EFFDATE": case "EXPDATE": case "MODDTTM": return typeof(DateTime);
			}
			return null;
		}

		/// <summary>The schema of a plain code table: the eight standard columns, keyed by CODE.</summary>
		public static SchemaTable CodeTableSchema(string name, string owner, string commonId, string moniker, int codeLength)
		{
			SchemaTable table = new SchemaTable { Name = name, Owner = owner, CommonID = commonId, ProductFamily = owner, HasNullRec = true, Moniker = moniker, TableType = TableType.Code };
			string[,] columns = { { "ADDBY", "AddedBy", "V", "30" }, { "ADDDTTM", "AddedDateTime", "T", "0" }, { "CODE", "Code", "V", codeLength.ToString() },
				{ "DESCRIPT", "Description", "V", "300" }, { "EFFDATE", "EffectiveDate", "T", "0" }, { "EXPDATE", "ExpireDate", "T", "0" },
				{ "MODBY", "LastModifiedBy", "V", "30" }, { "MODDTTM", "LastModifiedDateTime", "T", "0" } };
			for (int i = 0; i < columns.GetLength(0); i++)
				table.Columns.Add(columns[i, 0], new SchemaColumn { Name = columns[i, 0], CommonID = columns[i, 1], DataType = columns[i, 2], Length = int.Parse(columns[i, 3]), ParentObject = table, DefaultValue = "" });
			table.Columns["CODE"].Key = "PRIMARY";
			table.PrimaryKeyColl.Add("CODE");
			return table;
		}

		public virtual string Code
		{
			get { return (string)GetDataValue(_codeColumn); }
			set { SetDataValue(_codeColumn, value); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(_descriptionColumn); }
			set { SetDataValue(_descriptionColumn, value); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(_effectiveColumn); }
			set { SetDataValue(_effectiveColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(_expireColumn); }
			set { SetDataValue(_expireColumn, value); }
		}

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < today) return false;
				if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > today) return false;
				return true;
			}
		}
	}

	[Serializable]
	public abstract partial class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
