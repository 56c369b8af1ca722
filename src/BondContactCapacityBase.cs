using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
	/// <summary>
	/// Represents a record stored in the BONDCNTCCAPACITYTABLE table by extending <see cref="ComponentCode"/>.
	/// If there is an existing implementation then that class should be used in place of this class.
	/// It is designed for use in lists not records
	/// and so can contain functionality not required by implementations of <see cref="ComponentCode"/>.
	/// </summary>
	/// <remarks>Generated from schema 8.4.0.1510</remarks>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor Group - Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class BondContactCapacityBase : ComponentCode, IBondContactCapacityBase
	{
		public BondContactCapacityBase()
		{
			Init("BONDCNTCCAPACITY","BondContactCapacity","CODE","DESCRIPT","EFFDATE","EXPDATE");
			this._componentCodeData = _bondContactCapacityBaseData;;
			SetDefaultValues();;
		}

		public BondContactCapacityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("BONDCNTCCAPACITY","BondContactCapacity","CODE","DESCRIPT","EFFDATE","EXPDATE");
			this._componentCodeData = _bondContactCapacityBaseData;;
			SetDefaultValues();;
		}

		/// <summary>
		/// Gets whether the record is in effect today: not expired and, when an EffectiveDate is set, already effective.
		/// </summary>
		/// <returns><c>true</c> if record is currently Active, otherwise <c>false</c></returns>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < System.DateTime.Now.Date)
				{
					return false;
				}
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= System.DateTime.Now.Date;
				}
				return true;
			}
		}

		/// <summary>
		/// Gets the license this component belongs to, for example "LAND", "CDR", "FMS" or "MASTER"
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		/// <summary>
		/// Exposes the underlying component data store that this component is persisted in.
		/// </summary>
		/// <remarks>Use this only if you really understand component architecture. Making direct changes to the underlying data will invalidate the component and may create other issues.</remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ToolsClient)]
		public override IComponentData UnderlyingDataStore
		{
		  get
		  {
			  return this._bondContactCapacityBaseData;;
		  }
		}

		/// <summary>
		/// Checks all required fields don't have empty/null values.
		/// If overridden, always call the parent method <c>base.CheckAllRequired()</c>
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// Checks that all children in the DB don't contain NullChildDefaults.  
		/// If overridden, always call the parent method <c>base.CheckChildrenInDatabase()</c>
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

  		/// <summary><para>
		/// Returns the native encoded value of the field name passed in.  This is an optimized method to avoid unboxing.  If the value of name is not recognized the native decoded value is returned.
		/// </para></summary>
		/// <param name="name">DataValue to return.</param>
		/// <returns>For ADDBY this method returns a value of type String(GetEncoded).</returns>
		/// <returns>For ADDDTTM this method returns a value of type DateTime(GetEncoded).</returns>
		/// <returns>For CODE this method returns a value of type String(GetEncoded).</returns>
		/// <returns>For DESCRIPT this method returns a value of type String(GetEncoded).</returns>
		/// <returns>For EFFDATE this method returns a value of type DateTime(GetEncoded).</returns>
		/// <returns>For EXPDATE this method returns a value of type DateTime(GetEncoded).</returns>
		/// <returns>For MODBY this method returns a value of type String(GetEncoded).</returns>
		/// <returns>For MODDTTM this method returns a value of type DateTime(GetEncoded).</returns>
		public override object GetDataValue(string name)
		{
		  object result = null;
		  switch (name.ToUpper())
		  {
			  case "ADDBY":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.ADDBY;
				  break;
			  }
			  case "ADDDTTM":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.ADDDTTM;
				  break;
			  }
			  case "CODE":
			  {
				  result = _bondContactCapacityBaseData.CODE;
				  break;
			  }
			  case "DESCRIPT":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.DESCRIPT;
				  break;
			  }
			  case "EFFDATE":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.EFFDATE;
				  break;
			  }
			  case "EXPDATE":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.EXPDATE;
				  break;
			  }
			  case "MODBY":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.MODBY;
				  break;
			  }
			  case "MODDTTM":
			  {
				  // Auto Load.
				  if(CanAutoLoad(name))
				  {
					  LoadByKey();
				  }
				  result = _bondContactCapacityBaseData.MODDTTM;
				  break;
			  }
			  default:
			  {
				  result = base.GetDataValue(name);
				  break;
			  }
		  }
		  return result;
		}

		/// <summary>
		/// Gets a collection of relationships where BondContactCapacity is the parent object.
		/// </summary>
		/// <param name="oFKRelationships">The relationships collection passed by reference, use only if the return Result = Success</param>
		/// <returns>A Result with any information or error messages stored within.</returns>
		/// <remarks>This is a sealed method.</remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Gets a table schema object populated with the table schema, the schema is retrieved on first access and cached for future calls.
		/// </summary>
		/// <param name="oTable">Returns a <see cref="SchemaTable"/> object populated with the schema for this table. This will be used to override the attributes from the base class.</param>
		/// <returns>A <see cref="Result"/> object with any information or error messages within.</returns>
		/// <remarks>This is a sealed method.</remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if( null == m_SchemaTable )
			{
				lock (m_SchemaTableSync)
				{
					if( null == m_SchemaTable )
					{
						oTable = new SchemaTable();
						oTable.Name = "BONDCNTCCAPACITY";
						oTable.Owner = "CDR";
						oTable.CommonID = "BondContactCapacity";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BondContactCapacity";
						oTable.TableType = TableType.CodeTableStandardCheck | TableType.BaseTable;
						SchemaColumn localADDBY = new SchemaColumn();
						localADDBY.Name = "ADDBY";
						localADDBY.CommonID = "AddedBy";
						localADDBY.DataType = "V";
						localADDBY.ParentObject = oTable;
						localADDBY.Length = 30;
						localADDBY.UseSearchOrder = 0;
						localADDBY.ShowSearchOrder = 0;
						localADDBY.DefaultValue = "";
						localADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", localADDBY);
						SchemaColumn localADDDTTM = new SchemaColumn();
						localADDDTTM.Name = "ADDDTTM";
						localADDDTTM.CommonID = "AddedDateTime";
						localADDDTTM.DataType = "T";
						localADDDTTM.ParentObject = oTable;
						localADDDTTM.Length = 0;
						localADDDTTM.UseSearchOrder = 0;
						localADDDTTM.ShowSearchOrder = 0;
						localADDDTTM.DefaultValue = "GETDATE()";
						localADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", localADDDTTM);
						SchemaColumn localCODE = new SchemaColumn();
						localCODE.Name = "CODE";
						localCODE.CommonID = "Code";
						localCODE.DataType = "V";
						localCODE.ParentObject = oTable;
						localCODE.Length = 10;
						localCODE.UseSearchOrder = 1;
						localCODE.ShowSearchOrder = 1;
						localCODE.DefaultValue = "";
						localCODE.HasCheckConstraint = false;
						localCODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", localCODE);
						SchemaColumn localDESCRIPT = new SchemaColumn();
						localDESCRIPT.Name = "DESCRIPT";
						localDESCRIPT.CommonID = "Description";
						localDESCRIPT.DataType = "V";
						localDESCRIPT.ParentObject = oTable;
						localDESCRIPT.Length = 300;
						localDESCRIPT.UseSearchOrder = 2;
						localDESCRIPT.ShowSearchOrder = 2;
						localDESCRIPT.DefaultValue = "";
						localDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", localDESCRIPT);
						SchemaColumn localEFFDATE = new SchemaColumn();
						localEFFDATE.Name = "EFFDATE";
						localEFFDATE.CommonID = "EffectiveDate";
						localEFFDATE.DataType = "T";
						localEFFDATE.ParentObject = oTable;
						localEFFDATE.Length = 0;
						localEFFDATE.UseSearchOrder = 0;
						localEFFDATE.ShowSearchOrder = 3;
						localEFFDATE.DefaultValue = "";
						localEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", localEFFDATE);
						SchemaColumn localEXPDATE = new SchemaColumn();
						localEXPDATE.Name = "EXPDATE";
						localEXPDATE.CommonID = "ExpireDate";
						localEXPDATE.DataType = "T";
						localEXPDATE.ParentObject = oTable;
						localEXPDATE.Length = 0;
						localEXPDATE.UseSearchOrder = 0;
						localEXPDATE.ShowSearchOrder = 4;
						localEXPDATE.DefaultValue = "";
						localEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", localEXPDATE);
						SchemaColumn localMODBY = new SchemaColumn();
						localMODBY.Name = "MODBY";
						localMODBY.CommonID = "LastModifiedBy";
						localMODBY.DataType = "V";
						localMODBY.ParentObject = oTable;
						localMODBY.Length = 30;
						localMODBY.UseSearchOrder = 0;
						localMODBY.ShowSearchOrder = 0;
						localMODBY.DefaultValue = "";
						localMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", localMODBY);
						SchemaColumn localMODDTTM = new SchemaColumn();
						localMODDTTM.Name = "MODDTTM";
						localMODDTTM.CommonID = "LastModifiedDateTime";
						localMODDTTM.DataType = "T";
						localMODDTTM.ParentObject = oTable;
						localMODDTTM.Length = 0;
						localMODDTTM.UseSearchOrder = 0;
						localMODDTTM.ShowSearchOrder = 0;
						localMODDTTM.DefaultValue = "";
						localMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", localMODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Method used by AddChild and RemoveChild to find the string name of Tables that can contain multiple
		/// rows for this component code.
		/// </summary>
		/// <param name="sFKCommonID">The string name of the FKTable.</param>
		/// <returns>The string name of the Table in which that column resides.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Gets the string name of the Schema Table that defines intrinsic meta-data for this component. 
		/// Under normal usage this will simply call the static <c>GetSchemaTable</c> method.
		/// Inheriting classes may choose to override this property to add to or change meta-data at run-time.
		/// </summary>
		/// <param name="oTable">Returns a <see cref="SchemaTable"/> object populated with the schema for this table.</param>
		/// <returns>A <see cref="Result"/> object with any information or error messages within.</returns>
		/// <remarks>Used primarily by XWork to bind XML file configurations to components.</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary><para>
		/// Overridden to lock properties and sets validation state and notify parent component of change.
		/// </para></summary>
		/// <param name="name">use one of ComponentName.PropertyName syntax.</param>
		/// <param name="value">New value.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _bondContactCapacityBaseData.ADDBY)
						{
							_bondContactCapacityBaseData.SetDirty("ADDBY");
							_bondContactCapacityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("ADDBY");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _bondContactCapacityBaseData.ADDDTTM)
						{
							_bondContactCapacityBaseData.SetDirty("ADDDTTM");
							_bondContactCapacityBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CODE":
				{
					if(value is string)
					{
						if((string)value != _bondContactCapacityBaseData.CODE)
						{
							_bondContactCapacityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_bondContactCapacityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPT":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _bondContactCapacityBaseData.DESCRIPT)
						{
							_bondContactCapacityBaseData.SetDirty("DESCRIPT");
							_bondContactCapacityBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _bondContactCapacityBaseData.EFFDATE)
						{
							_bondContactCapacityBaseData.SetDirty("EFFDATE");
							_bondContactCapacityBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("EFFDATE");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _bondContactCapacityBaseData.EXPDATE)
						{
							_bondContactCapacityBaseData.SetDirty("EXPDATE");
							_bondContactCapacityBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("EXPDATE");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _bondContactCapacityBaseData.MODBY)
						{
							_bondContactCapacityBaseData.SetDirty("MODBY");
							_bondContactCapacityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("MODBY");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					// Auto Load.
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _bondContactCapacityBaseData.MODDTTM)
						{
							_bondContactCapacityBaseData.SetDirty("MODDTTM");
							_bondContactCapacityBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged(name, _bondContactCapacityBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

	 	/// <summary>
		/// Sets component to it's default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._bondContactCapacityBaseData.ADDBY = NullDefault.StringDefault;
			this._bondContactCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._bondContactCapacityBaseData.CODE = NullDefault.StringDefault;
			this._bondContactCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			this._bondContactCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._bondContactCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._bondContactCapacityBaseData.MODBY = NullDefault.StringDefault;
			this._bondContactCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/*************************
		 * Private Data
		 ************************/
		private BondContactCapacityBaseData _bondContactCapacityBaseData = new BondContactCapacityBaseData();
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Class stores state data for this component for internal use only.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Sample Vendor Group - Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class BondContactCapacityBaseData : ComponentCodeData<BondContactCapacityBaseData>, IComponentCodeData
		{
			public BondContactCapacityBaseData() : base(8)
			{ }

			/// <summary>
			/// Gets the index of the named column, or -1 if the column name is not defined.
			/// </summary>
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
			} // End of GetColumnIndex

			/// <summary>
			/// Copies data from from to to.
			/// </summary>
			/// <param name="from">Source object.</param>
			/// <param name="to">Target object.</param>
			protected override void Copy(BondContactCapacityBaseData from, BondContactCapacityBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			} // End of Copy

			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM; }
				set { this.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return this.ADDBY; }
				set { this.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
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

			string IComponentCodeData.CODE
			{
				get { return this.CODE; }
				set { this.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT; }
				set { this.DESCRIPT = value; }
			}

			#endregion
		}
	}
}
