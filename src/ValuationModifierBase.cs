using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR {
	/// <summary>
	/// The APSUMOD table stores the parameters that will be used when performing modification calculations.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValuationModifierBase : ComponentCode, IValuationModifierBase
	{
		#region Private Fields
		private ValuationModifierBaseData	_valuationModifierBaseData = new ValuationModifierBaseData();
		#endregion // Private Fields

		#region Static Fields
		protected static SchemaTable		m_SchemaTable;
		private	 static object				m_SchemaTableSync	= new Object();
		#endregion // Static Fields
		#region Constructors
		/// <summary>
		/// Create a new ValuationModifierBase object.
		/// </summary>
		public ValuationModifierBase()
		{
			Init(@"APSUMOD", @"ValuationModifier", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
			_componentCodeData = _valuationModifierBaseData;
			SetDefaultValues();
		}	

		/// <summary>
		/// Create a ValuationModifierBase object with deserialization.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public ValuationModifierBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init(@"APSUMOD", @"ValuationModifier", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
			_componentCodeData = _valuationModifierBaseData;
			SetDefaultValues();
		}	
		#endregion // Constructors
	
		#region Protected Methods
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = ValuationModifierBase.GetSchemaTable(out oTable);

			// This object's data is embedded in another component, therefore we need to redefine the
			// simple columns of the parent objects so that they map with our data in the component data
			// buffer
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion // Protected Methods
		#region Public Methods
		public override object GetDataValue(string name)
		{		
			object returnValue = null;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.ADDDTTM;
					break;
				case "CODE":
					returnValue = _valuationModifierBaseData.CODE;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					returnValue = _valuationModifierBaseData.COMMENTS_SEARCH;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.MODDTTM;
					break;
				case "MODIFIER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _valuationModifierBaseData.MODIFIER;
					break;
			default:
				returnValue = base.GetDataValue(name);
				break;
			}
		return returnValue;
		}
		
		public override Result SetDataValue(string name, object value)
		{		
			Result result = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _valuationModifierBaseData.ADDBY)
						{
							_valuationModifierBaseData.SetDirty(@"ADDBY");
							_valuationModifierBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _valuationModifierBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"ADDBY");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _valuationModifierBaseData.ADDDTTM)
						{
							_valuationModifierBaseData.SetDirty(@"ADDDTTM");
							_valuationModifierBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _valuationModifierBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"ADDDTTM");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((string) value != _valuationModifierBaseData.CODE)
						{
							_valuationModifierBaseData.SetDirty(@"CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_valuationModifierBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _valuationModifierBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"CODE");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _valuationModifierBaseData.COMMENTS)
						{
							_valuationModifierBaseData.SetDirty(@"COMMENTS");
							_valuationModifierBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", _valuationModifierBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"COMMENTS");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string) value != _valuationModifierBaseData.COMMENTS_SEARCH)
						{
							_valuationModifierBaseData.SetDirty(@"COMMENTS_SEARCH");
							_valuationModifierBaseData.COMMENTS_SEARCH = (string) value;
							InternalOnPropertyChanged("COMMENTS_SEARCH", _valuationModifierBaseData.COMMENTS_SEARCH);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"COMMENTS_SEARCH");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _valuationModifierBaseData.DESCRIPT)
						{
							_valuationModifierBaseData.SetDirty(@"DESCRIPT");
							_valuationModifierBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", _valuationModifierBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"DESCRIPT");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _valuationModifierBaseData.EFFDATE)
						{
							_valuationModifierBaseData.SetDirty(@"EFFDATE");
							_valuationModifierBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _valuationModifierBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"EFFDATE");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _valuationModifierBaseData.EXPDATE)
						{
							_valuationModifierBaseData.SetDirty(@"EXPDATE");
							_valuationModifierBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _valuationModifierBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"EXPDATE");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _valuationModifierBaseData.MODBY)
						{
							_valuationModifierBaseData.SetDirty(@"MODBY");
							_valuationModifierBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _valuationModifierBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"MODBY");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _valuationModifierBaseData.MODDTTM)
						{
							_valuationModifierBaseData.SetDirty(@"MODDTTM");
							_valuationModifierBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _valuationModifierBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"MODDTTM");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODIFIER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is double)
					{
						if ((double) value != _valuationModifierBaseData.MODIFIER)
						{
							_valuationModifierBaseData.SetDirty(@"MODIFIER");
							_valuationModifierBaseData.MODIFIER = (double) value;
							InternalOnPropertyChanged("MODIFIER", _valuationModifierBaseData.MODIFIER);
						}
						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull(@"MODIFIER");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull(@"MODIFIER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Double", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_valuationModifierBaseData.ADDBY = NullDefault.StringDefault;
			_valuationModifierBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.CODE = NullDefault.StringDefault;
			_valuationModifierBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationModifierBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationModifierBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.MODBY = NullDefault.StringDefault;
			_valuationModifierBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.MODIFIER = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = @"APSUMOD";
						oTable.Owner = @"CDR";
						oTable.CommonID = @"ValuationModifier";
						oTable.ProductFamily = @"CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.ValuationModifier";
						oTable.TableType = TableType.Table | TableType.Log;
			
						SchemaColumn column;
			
						column = new SchemaColumn();
						column.Name = @"ADDBY";
						column.CommonID = @"AddedBy";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", column);

						column = new SchemaColumn();
						column.Name = @"ADDDTTM";
						column.CommonID = @"AddedDateTime";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = @"CODE";
						column.CommonID = @"Code";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"CODE");
						oTable.Columns.Add(@"CODE", column);

						column = new SchemaColumn();
						column.Name = @"COMMENTS";
						column.CommonID = @"Comments";
						column.DataType = @"L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"COMMENTS", column);

						column = new SchemaColumn();
						column.Name = @"COMMENTS_SEARCH";
						column.CommonID = @"";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"COMMENTS_SEARCH", column);

						column = new SchemaColumn();
						column.Name = @"DESCRIPT";
						column.CommonID = @"Description";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"DESCRIPT", column);

						column = new SchemaColumn();
						column.Name = @"EFFDATE";
						column.CommonID = @"EffectiveDate";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"EFFDATE", column);

						column = new SchemaColumn();
						column.Name = @"EXPDATE";
						column.CommonID = @"ExpireDate";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 5;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"EXPDATE", column);

						column = new SchemaColumn();
						column.Name = @"MODBY";
						column.CommonID = @"LastModifiedBy";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", column);

						column = new SchemaColumn();
						column.Name = @"MODDTTM";
						column.CommonID = @"LastModifiedDateTime";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", column);

						column = new SchemaColumn();
						column.Name = @"MODIFIER";
						column.CommonID = @"ValuationModifier";
						column.DataType = @"F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 3;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODIFIER", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;


			return result;
		}
		#endregion // Public Methods

		#region Public Properties
		public virtual string Comments {
			get {
				if (CanAutoLoad(@"COMMENTS"))
				{
					LoadByKey();
				}
				return _valuationModifierBaseData.COMMENTS;
			}
			set 
			{
				if (CanAutoLoad(@"COMMENTS"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_valuationModifierBaseData.COMMENTS != value)
				{
					_valuationModifierBaseData.SetDirty(@"COMMENTS");
					fireOnPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_valuationModifierBaseData.SetNull(@"COMMENTS");
					_valuationModifierBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_valuationModifierBaseData.SetNotNull(@"COMMENTS");
					_valuationModifierBaseData.COMMENTS = value;
				}
				if (fireOnPropertyChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _valuationModifierBaseData.COMMENTS);
				}
			}
		}
		public virtual double ValuationModifier {
			get {
				if (CanAutoLoad(@"MODIFIER"))
				{
					LoadByKey();
				}
				return _valuationModifierBaseData.MODIFIER;
			}
			set 
			{
				if (CanAutoLoad(@"MODIFIER"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_valuationModifierBaseData.MODIFIER != value)
				{
					_valuationModifierBaseData.SetDirty(@"MODIFIER");
					fireOnPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_valuationModifierBaseData.SetNull(@"MODIFIER");
					_valuationModifierBaseData.MODIFIER = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationModifierBaseData.SetNotNull(@"MODIFIER");
					_valuationModifierBaseData.MODIFIER = value;
				}
				if (fireOnPropertyChanged)
				{
					InternalOnPropertyChanged("MODIFIER", _valuationModifierBaseData.MODIFIER);
				}
			}
		}
		/// <summary>
		/// Reports whether a component is effective or not.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				return (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date) && 
					(this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date);
			}
		}
		/// <summary>
		/// Returns the product family name
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "CDR";	// Tablespace Schema owner
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Welririx)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _valuationModifierBaseData;
			}
		}
		#endregion //Public Properties
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		return null;
		}
		#region Valuation Modifier Base Inner Classes
		/// <summary>
		/// Holds the internal data of the ValuationModifier class
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValuationModifierBaseData : ComponentCodeData<ValuationModifierBaseData>, IComponentCodeData
		{
			#region Public Fields
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public double MODIFIER;
			#endregion // Public Fields			
			#region Constructors
			public ValuationModifierBaseData() : base(11)
			{
			}
			#endregion // Constructors
			#region Internal Methods
			protected override void Copy(ValuationModifierBaseData from, ValuationModifierBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MODIFIER = from.MODIFIER;
			}
			#endregion // Internal Methods
			#region IComponentCodeData Methods
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "CODE":
						columnIndex = 2;
						break;
					case "COMMENTS":
						columnIndex = 3;
						break;
					case "COMMENTS_SEARCH":
						columnIndex = 4;
						break;
					case "DESCRIPT":
						columnIndex = 5;
						break;
					case "EFFDATE":
						columnIndex = 6;
						break;
					case "EXPDATE":
						columnIndex = 7;
						break;
					case "MODBY":
						columnIndex = 8;
						break;
					case "MODDTTM":
						columnIndex = 9;
						break;
					case "MODIFIER":
						columnIndex = 10;
						break;
				}
				return columnIndex;
			}
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return ADDDTTM;
				}
				set
				{
					ADDDTTM = value;
				}
			}
			String IComponentCodeData.ADDBY
			{
				get
				{
					return ADDBY;
				}
				set
				{
					ADDBY = value;
				}
			}
			String IComponentCodeData.MODBY
			{
				get
				{
					return MODBY;
				}
				set
				{
					MODBY = value;
				}
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return MODDTTM;
				}
				set
				{
					MODDTTM = value;
				}
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return EFFDATE;
				}
				set
				{
					EFFDATE = value;
				}
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return EXPDATE;
				}
				set
				{
					EXPDATE = value;
				}
			}
			String IComponentCodeData.CODE
			{
				get
				{
					return CODE;
				}
				set
				{
					CODE = value;
				}
			}
			String IComponentCodeData.DESCRIPT
			{
				get
				{
					return DESCRIPT;
				}
				set
				{
					DESCRIPT = value;
				}
			}
			#endregion // IComponentCodeData Methods
		}
		#endregion // Valuation Modifier Base Inner Classes
	}
}
