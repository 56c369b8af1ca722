namespace Welririx.CDR
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class RelationCapacityBase : ComponentCode, IRelationCapacityBase
	{
		
		//! Static refence to the SchemaTable for the component
		protected static SchemaTable m_SchemaTable;
		
		private RelationCapacityBaseData _relationCapacityBaseData = new RelationCapacityBaseData();
		
		//! Default constructor
		public RelationCapacityBase() 
			: base()
		{
			Init("RelationCapacity", "RelationCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _relationCapacityBaseData;
			SetDefaultValues();
		}
		
		//! Serialization Constructor
		public RelationCapacityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			Init("RelationCapacity", "RelationCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _relationCapacityBaseData;
			SetDefaultValues();
		}
		
		//! Indicates if current record is effective or not.
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= DateTime.Now.Date)) 
				{
					if (this.EffectiveDate != NullDefault.DateTimeDefault) 
					{
						return (this.EffectiveDate.Date <= DateTime.Now.Date);
					} 
					return true;
				} 
				return false;
			}
		}
		
		/// <summary>
		/// Loaded by the component factory
		/// </summary>
		/// <value>The indicated license code</value>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}
		
		//! Property to get the be component's data
		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalRead)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._relationCapacityBaseData;
			}
		}
		
		//! Checks to ensure that all the required properties for the current component/collection are set
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			theResult = base.CheckAllRequired();
			return theResult;
		}
		
		//! Checks to ensure that all the required properties that might cause key violations on the current component/collection are set
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			theResult = base.CheckChildrenInDatabase();
			return theResult;
		}
		
		/// <summary>
		/// Gets the value of a column in the database
		/// </summary>
		/// <param name="name">Column name</param>
		/// <returns>value</returns>
		/// <remarks>
		/// This function is true flow through getter.  If LoadData is NOT called by the implementation.
		/// Core will do a DB call for EVERY get.  The idea being LoadData is called in the GetInstance
		/// function after initialization.
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
					case "ADDBY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.ADDBY;
					break;
				}
					case "ADDDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.ADDDTTM;
					break;
				}
					case "CODE":
				{
					oValue = _relationCapacityBaseData.CODE;
					break;
				}
					case "DESCRIPT":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.DESCRIPT;
					break;
				}
					case "EFFDATE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.EFFDATE;
					break;
				}
					case "EXPDATE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.EXPDATE;
					break;
				}
					case "MODBY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.MODBY;
					break;
				}
					case "MODDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _relationCapacityBaseData.MODDTTM;
					break;
				}
					default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		
		///<summary>Gets the foreign key relationships for the current table</summary>
		///<param name="oFKRelationships"> Reference to return the Foreign Key Relationships to</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;
			return theResult;
		}
		
		///<summary>Gets the table's schema data</summary>
		///<param name="oTable">out parameter to return the Schema Table in</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RelationCapacity";
						oTable.Owner = "CDR";
						oTable.CommonID = "RelationCapacity";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.RelationCapacity";
						oTable.TableType = TableType.CODE;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return theResult;
		}
		
		/// <summary>
		/// Given a foreign key common id gets the table name that it belongs to for the Childcollections
		/// if null is returned then that particular key doesn't correspond to a collection
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string returnVal = null;
			return returnVal;
		}
		
		///<summary>Gets the table's schema data</summary>
		///<param name="oTable">referece to return the Schema Table in</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				theResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}
		
		/// <summary>
		/// Sets the value of a column in the database
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		/// <remarks>
		/// Functions the same as set except it doesn't call the virtual on changing function.
		/// It is assumed the implementing get is maintaining a memeber variable reprsenting the
		/// Database column.  This variable is not held in the base class in an effort to get
		/// better UDT support in the .Net 1.1 runtime.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			string nameToUpper = name.ToUpper();
			switch (nameToUpper)
			{
					case "ADDBY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _relationCapacityBaseData.ADDBY)
						{
							_relationCapacityBaseData.SetDirty("ADDBY");
							_relationCapacityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _relationCapacityBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("ADDBY");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
					case "ADDDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _relationCapacityBaseData.ADDDTTM)
						{
							_relationCapacityBaseData.SetDirty("ADDDTTM");
							_relationCapacityBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _relationCapacityBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
					case "CODE":
				{
					if (value is System.String)
					{
						if ((string)value != _relationCapacityBaseData.CODE)
						{
							_relationCapacityBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_relationCapacityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _relationCapacityBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
					case "DESCRIPT":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _relationCapacityBaseData.DESCRIPT)
						{
							_relationCapacityBaseData.SetDirty("DESCRIPT");
							_relationCapacityBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _relationCapacityBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
					case "EFFDATE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _relationCapacityBaseData.EFFDATE)
						{
							_relationCapacityBaseData.SetDirty("EFFDATE");
							_relationCapacityBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _relationCapacityBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("EFFDATE");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
					case "EXPDATE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _relationCapacityBaseData.EXPDATE)
						{
							_relationCapacityBaseData.SetDirty("EXPDATE");
							_relationCapacityBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _relationCapacityBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("EXPDATE");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
					case "MODBY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _relationCapacityBaseData.MODBY)
						{
							_relationCapacityBaseData.SetDirty("MODBY");
							_relationCapacityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _relationCapacityBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("MODBY");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
					case "MODDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _relationCapacityBaseData.MODDTTM)
						{
							_relationCapacityBaseData.SetDirty("MODDTTM");
							_relationCapacityBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _relationCapacityBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_relationCapacityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_relationCapacityBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
					default:
				{
					theResult = base.SetDataValue(name, value);
					break;
				}
			}
			return theResult;
		}
		
		/// <summary>
		/// Initializes the properties on the struct with their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_relationCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_relationCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_relationCapacityBaseData.CODE = " ";
			_relationCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_relationCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_relationCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_relationCapacityBaseData.MODBY = NullDefault.StringDefault;
			_relationCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
		private static object m_SchemaTableSync = new object();
		
		[Serializable()]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class RelationCapacityBaseData : ComponentCodeData<RelationCapacityBaseData>, IComponentCodeData
		{
			public RelationCapacityBaseData()
				: base(8)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
						case "ADDBY":
					{
						index = 0;
						break;
					}
						case "ADDDTTM":
					{
						index = 1;
						break;
					}
						case "CODE":
					{
						index = 2;
						break;
					}
						case "DESCRIPT":
					{
						index = 3;
						break;
					}
						case "EFFDATE":
					{
						index = 4;
						break;
					}
						case "EXPDATE":
					{
						index = 5;
						break;
					}
						case "MODBY":
					{
						index = 6;
						break;
					}
						case "MODDTTM":
					{
						index = 7;
						break;
					}
				}
				return index;
			}
			
			protected override void Copy(RelationCapacityBaseData from, RelationCapacityBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			
			#region IComponentCodeData Members
			
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}
			
			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}
			
			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}
			
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}
			
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}
			
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}
			
			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}
			
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}
			#endregion
		}
	}
}
