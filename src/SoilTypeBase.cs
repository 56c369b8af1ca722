using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR
{
	#region SoilTypeBase
	
	[GeneratedCodeAttribute(@"BEF", @"8.4.0.0")]
	public abstract class SoilTypeBase : 
		Welririx.Core.ComponentCode, 
		ISoilTypeBase
	{ 
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object(); // provides synchronization for m_Schematable loading
		#region Local Data Definition
		[GeneratedCodeAttribute(@"BEF", @"8.4.0.0"), Serializable()]
		public class SoilTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<SoilTypeBaseData>, IComponentCodeData
		{
			public SoilTypeBaseData() // constructor
				: base(8) // number of columns  
			{ }
			
			/// <summary>
			/// This method will determine the column position of a column name in the schema
			/// </summary>
			/// <param name="name">The name of the column in the schema</param>
			public override int GetColumnIndex(string name)
			{
				int iCol = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iCol = 0;
						break;
					case "ADDDTTM":
						iCol = 1;
						break;
					case "CODE":
						iCol = 2;
						break;
					case "DESCRIPT":
						iCol = 3;
						break;
					case "EFFDATE":
						iCol = 4;
						break;
					case "EXPDATE":
						iCol = 5;
						break;
					case "MODBY":
						iCol = 6;
						break;
					case "MODDTTM":
						iCol = 7;
						break;
				}
				return iCol;
			}

			protected override void Copy(SoilTypeBaseData from, SoilTypeBaseData to)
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
			
			DateTime IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM; }
				set { this.ADDDTTM = value; }
			}

			String IComponentCodeData.ADDBY
			{
				get { return this.ADDBY; }
				set { this.ADDBY = value; }
			}

			String IComponentCodeData.MODBY
			{
				get { return this.MODBY; }
				set { this.MODBY = value; }
			}
			
			DateTime IComponentCodeData.MODDTTM
			{
				get { return this.MODDTTM; }
				set { this.MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return this.EFFDATE; }
				set { this.EFFDATE = value; }
			}
			
			DateTime IComponentCodeData.EXPDATE
			{
				get { return this.EXPDATE; }
				set { this.EXPDATE = value; }
			}

			String IComponentCodeData.CODE
			{
				get { return this.CODE; }
				set { this.CODE = value; }
			}
			
			String IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT; }
				set { this.DESCRIPT = value; }
			}
		}
		#endregion
		private SoilTypeBaseData _soilTypeBaseData = new SoilTypeBaseData();
		#region Constructor
		public SoilTypeBase()
		{
			Init("APSOILTYPE", "SoilType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _soilTypeBaseData;
			this.SetDefaultValues();
		}
		public SoilTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("APSOILTYPE", "SoilType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _soilTypeBaseData;
			this.SetDefaultValues();
		}
		#endregion

		#region Properties
		public override bool IsEffective        
		{
			get
			{                
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
				{
					return false; 
				}

				if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > DateTime.Now.Date)
				{
					return false;
				}

				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		/// <summary>
		/// Key Property - no setter, read-only
		/// Get this object's data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.External)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _soilTypeBaseData;
			}
		}
		#endregion
		#region Methods
	
		/// <summary>
		/// This method will ensure all the required columns are loaded.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			res = base.CheckAllRequired();
			return res;
		}
			
		/// <summary>
		/// This method checks that any hard child of this object, that its foreign keys prior to database.
		/// This probably means the primary key of the child gets filled in against the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			res = base.CheckChildrenInDatabase();
			return res;
		}

		/// <summary>
		/// This method will return object's data.
		/// This method will call the CanAutoLoad method to check if the key is filled.
		/// If the key is not filled, then a null value is returned.
		/// </summary>
		/// <param name="name">The name of the property to retrieve</param>
		/// <returns>Object representing the data value</returns>
		public override Object GetDataValue(String name)
		{
			object val = (Object) null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					val = _soilTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					  LoadByKey();	
					val = _soilTypeBaseData.MODDTTM;
					break;

				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		/// <summary>
		/// This method will return all the relationships of this component code.
		/// That is, all the foreign keys of this object and the parent tables they map to
		/// </summary>
		/// <param name="oFKRelationships">The RelationshipPool returned which contains a collection of relationships</param>
		/// <returns>Result object indicating success or failure of the operation</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			return res;
		}

		/// <summary>
		/// This method returns a schema table, detailing out all the columns,
		/// their types, keys and their rules and so on.
		/// The table is built once and kept for later calls.
		/// </summary>
		/// <param name="oTable">The returned SchemaTable</param>
		/// <returns>Result object indicating success or failure of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result  res = Result.Success;

			// this happens once on a reference type implementation
			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) // no table in memory
					{
						oTable = new SchemaTable();

									oTable.Name = "APSOILTYPE";
				oTable.Owner = "CDR";
				oTable.CommonID = "SoilType";
				oTable.ProductFamily = "CDR";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.CDR.SoilType";
				oTable.TableType = Welririx.Core.Data.TableType.ApplicationTable | Welririx.Core.Data.TableType.Local | Welririx.Core.Data.TableType.Required;

				// Column:ADDBY
				SchemaColumn ADDBY = new SchemaColumn();
				ADDBY.Name = "ADDBY";
				ADDBY.CommonID = "AddedBy";
				ADDBY.DataType = "V";
				ADDBY.ParentObject = oTable;
				ADDBY.Length = 30;
				ADDBY.UseSearchOrder = 0;
				ADDBY.ShowSearchOrder = 0;
				ADDBY.DefaultValue = @"";
				ADDBY.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", ADDBY);

				// Column:ADDDTTM
				SchemaColumn ADDDTTM = new SchemaColumn();
				ADDDTTM.Name = "ADDDTTM";
				ADDDTTM.CommonID = "AddedDateTime";
				ADDDTTM.DataType = "T";
				ADDDTTM.ParentObject = oTable;
				ADDDTTM.Length = 0;
				ADDDTTM.UseSearchOrder = 0;
				ADDDTTM.ShowSearchOrder = 0;
				ADDDTTM.DefaultValue = @"GETDATE()";
				ADDDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", ADDDTTM);

				// Column:CODE
				SchemaColumn CODE = new SchemaColumn();
				CODE.Name = "CODE";
				CODE.CommonID = "Code";
				CODE.DataType = "V";
				CODE.ParentObject = oTable;
				CODE.Length = 4;
				CODE.UseSearchOrder = 1;
				CODE.ShowSearchOrder = 1;
				CODE.DefaultValue = @"";
				CODE.HasCheckConstraint = false;
				CODE.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("CODE");
				oTable.Columns.Add("CODE", CODE);

				// Column:DESCRIPT
				SchemaColumn DESCRIPT = new SchemaColumn();
				DESCRIPT.Name = "DESCRIPT";
				DESCRIPT.CommonID = "Description";
				DESCRIPT.DataType = "V";
				DESCRIPT.ParentObject = oTable;
				DESCRIPT.Length = 300;
				DESCRIPT.UseSearchOrder = 2;
				DESCRIPT.ShowSearchOrder = 2;
				DESCRIPT.DefaultValue = @"";
				DESCRIPT.HasCheckConstraint = false;
				oTable.Columns.Add("DESCRIPT", DESCRIPT);

				// Column:EFFDATE
				SchemaColumn EFFDATE = new SchemaColumn();
				EFFDATE.Name = "EFFDATE";
				EFFDATE.CommonID = "EffectiveDate";
				EFFDATE.DataType = "T";
				EFFDATE.ParentObject = oTable;
				EFFDATE.Length = 0;
				EFFDATE.UseSearchOrder = 0;
				EFFDATE.ShowSearchOrder = 3;
				EFFDATE.DefaultValue = @"";
				EFFDATE.HasCheckConstraint = false;
				oTable.Columns.Add("EFFDATE", EFFDATE);

				// Column:EXPDATE
				SchemaColumn EXPDATE = new SchemaColumn();
				EXPDATE.Name = "EXPDATE";
				EXPDATE.CommonID = "ExpireDate";
				EXPDATE.DataType = "T";
				EXPDATE.ParentObject = oTable;
				EXPDATE.Length = 0;
				EXPDATE.UseSearchOrder = 0;
				EXPDATE.ShowSearchOrder = 4;
				EXPDATE.DefaultValue = @"";
				EXPDATE.HasCheckConstraint = false;
				oTable.Columns.Add("EXPDATE", EXPDATE);

				// Column:MODBY
				SchemaColumn MODBY = new SchemaColumn();
				MODBY.Name = "MODBY";
				MODBY.CommonID = "LastModifiedBy";
				MODBY.DataType = "V";
				MODBY.ParentObject = oTable;
				MODBY.Length = 30;
				MODBY.UseSearchOrder = 0;
				MODBY.ShowSearchOrder = 0;
				MODBY.DefaultValue = @"";
				MODBY.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", MODBY);

				// Column:MODDTTM
				SchemaColumn MODDTTM = new SchemaColumn();
				MODDTTM.Name = "MODDTTM";
				MODDTTM.CommonID = "LastModifiedDateTime";
				MODDTTM.DataType = "T";
				MODDTTM.ParentObject = oTable;
				MODDTTM.Length = 0;
				MODDTTM.UseSearchOrder = 0;
				MODDTTM.ShowSearchOrder = 0;
				MODDTTM.DefaultValue = @"";
				MODDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", MODDTTM);

						// The newly created table is put back
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}

		/// <summary>
		/// This method will return the table name, for any child component code
		/// that match this object's class.  It will match on the common id of the child table
		/// being equal to the Foreign Key Common Id passed in.
		/// </summary>
		/// <param name="sFKCommonID">the common id in the child table to look for</param>
		/// <returns>Table name in the database</returns>
		/// 
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
	
		/// <summary>
		/// This method returns a schema table, detailing out all the columns,
		/// their types, keys and their rules and so on, with the columns
		/// of the parent class appended.
		/// </summary>
		/// <param name="oTable">The returned SchemaTable</param>
		/// <returns>Result object indicating success or failure of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = SoilTypeBase.GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				// append the columns from the parent class
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}

		/// <summary>
		/// Set an object property to this value
		/// This method will check for the datatype, and call the call the LoadByKey method if the key has been modified.
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <param name="value">The value to set the property to</param>
		/// <returns>Result object indicating success or failure of the operation</returns>
		public override Result SetDataValue(String name, Object value)
		{
			Result res = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is string)
					{
						if(Convert.ToString(value) != this._soilTypeBaseData.ADDBY)
						{
							this._soilTypeBaseData.SetDirty("ADDBY");
							this._soilTypeBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", this._soilTypeBaseData.ADDBY);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("ADDBY");
							break;
						}
						this._soilTypeBaseData.SetNotNull("ADDBY");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is DateTime)
					{
						if(((DateTime) value) != this._soilTypeBaseData.ADDDTTM)
						{
							this._soilTypeBaseData.SetDirty("ADDDTTM");
							this._soilTypeBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", this._soilTypeBaseData.ADDDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("ADDDTTM");
							break;
						}
						this._soilTypeBaseData.SetNotNull("ADDDTTM");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "CODE":
					if(value is string)
					{
						if(Convert.ToString(value) != this._soilTypeBaseData.CODE)
						{
							this._soilTypeBaseData.SetDirty("CODE");
							IsValid = false; IsLoaded = false;
							this._soilTypeBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", this._soilTypeBaseData.CODE);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("CODE");
							break;
						}
						this._soilTypeBaseData.SetNotNull("CODE");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is string)
					{
						if(Convert.ToString(value) != this._soilTypeBaseData.DESCRIPT)
						{
							this._soilTypeBaseData.SetDirty("DESCRIPT");
							this._soilTypeBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", this._soilTypeBaseData.DESCRIPT);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("DESCRIPT");
							break;
						}
						this._soilTypeBaseData.SetNotNull("DESCRIPT");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "EFFDATE":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is DateTime)
					{
						if(((DateTime) value) != this._soilTypeBaseData.EFFDATE)
						{
							this._soilTypeBaseData.SetDirty("EFFDATE");
							this._soilTypeBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", this._soilTypeBaseData.EFFDATE);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("EFFDATE");
							break;
						}
						this._soilTypeBaseData.SetNotNull("EFFDATE");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "EXPDATE":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is DateTime)
					{
						if(((DateTime) value) != this._soilTypeBaseData.EXPDATE)
						{
							this._soilTypeBaseData.SetDirty("EXPDATE");
							this._soilTypeBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", this._soilTypeBaseData.EXPDATE);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("EXPDATE");
							break;
						}
						this._soilTypeBaseData.SetNotNull("EXPDATE");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is string)
					{
						if(Convert.ToString(value) != this._soilTypeBaseData.MODBY)
						{
							this._soilTypeBaseData.SetDirty("MODBY");
							this._soilTypeBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", this._soilTypeBaseData.MODBY);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("MODBY");
							break;
						}
						this._soilTypeBaseData.SetNotNull("MODBY");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					  LoadByKey();	
					if(value is DateTime)
					{
						if(((DateTime) value) != this._soilTypeBaseData.MODDTTM)
						{
							this._soilTypeBaseData.SetDirty("MODDTTM");
							this._soilTypeBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", this._soilTypeBaseData.MODDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							this._soilTypeBaseData.SetNull("MODDTTM");
							break;
						}
						this._soilTypeBaseData.SetNotNull("MODDTTM");
						break;
					}				
					res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				default:
					res = base.SetDataValue(name, value);// if we can't find a matching property
					break;
			}
			return res;
		}

		public override void SetDefaultValues()
		{
			this._soilTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._soilTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._soilTypeBaseData.CODE = NullDefault.StringDefault;
			this._soilTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._soilTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._soilTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._soilTypeBaseData.MODBY = NullDefault.StringDefault;
			this._soilTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
