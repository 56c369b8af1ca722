#pragma warning disable 1591

namespace Welririx.CDR
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;

	/// <summary><para>Business component represents a code in the CDR.FeeAdjustmentReason table.</para></summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeAdjustmentReasonBase : ComponentCode, IFeeAdjustmentReasonBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private FeeAdjustmentReasonBaseData _feeAdjustmentReasonBaseData = new FeeAdjustmentReasonBaseData();

		#region declarations
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeAdjustmentReasonBaseData : ComponentCodeData<FeeAdjustmentReasonBaseData>, IComponentCodeData
		{
			/// <summary>Initialization constructor for the base component data object.</summary>
			public FeeAdjustmentReasonBaseData() : base(8) {}

			/// <summary>Gets the index of the column based on the name.</summary>
			/// <param name="name">The name of the attribute</param>
			/// <returns>Integer representing the ordinal of the column in the component code data element.</returns>
			/// <note type="implement">Order your case branches in most likely use order, and these statements must be unchecked (to avoid overflow).</note>
			public override int GetColumnIndex(string name)
			{
				int nCol = -1;

				// switch on most likely order of use
				switch (name.ToUpper())
				{
					case "ADDBY":	nCol = 0; break;
					case "ADDDTTM":	nCol = 1; break;
					case "CODE":	nCol = 2; break;
					case "DESCRIPT":	nCol = 3; break;
					case "EFFDATE":	nCol = 4; break;
					case "EXPDATE":	nCol = 5; break;
					case "MODBY":	nCol = 6; break;
					case "MODDTTM":	nCol = 7; break;
				}

				return nCol;
			}

			/// <summary>Copies the contents of one data object to another.</summary>
			/// <param name="from">The from data object.</param>
			/// <param name="to">The to data object.</param>
			protected override void Copy(FeeAdjustmentReasonBaseData from, FeeAdjustmentReasonBaseData to)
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

			#region Explicit Properties
			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
			#endregion
		}

		#endregion
		#region Construction Functions

		/// <summary>Component Construction.</summary>
		public FeeAdjustmentReasonBase() : base()
		{
			Init("APFEEADJREAS" /*table*/, "FeeAdjustmentReason" /*commonID*/, "CODE" /*code*/, "DESCRIPT" /*descript*/, "EFFDATE" /*effDate*/, "EXPDATE" /*expDate*/);

			_componentCodeData = _feeAdjustmentReasonBaseData;

			SetDefaultValues();
		}

		/// <summary>Deserialization Constructor.</summary>
		public FeeAdjustmentReasonBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("APFEEADJREAS" /*table*/, "FeeAdjustmentReason" /*commonID*/, "CODE" /*code*/, "DESCRIPT" /*descript*/, "EFFDATE" /*effDate*/, "EXPDATE" /*expDate*/);

			_componentCodeData = _feeAdjustmentReasonBaseData;

			SetDefaultValues();
		}

		#endregion
		#region Component Functions
		/// <summary>Gets the value whether the code is still 'effective', evaluated by this rule:  if the Expire Date is not defined, or if it defined and greater than or equal to the current date, and if the Effective Date is not defined, or if it is defined and less than or equal to the current date, then the item is considered effective, and returns true; otherwise, returns false.</summary>
		public override bool IsEffective
		{
			get
			{
				if (!(ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date))
					return false;
				else if (!(EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date))
					return false;
				return true;
			}
		}

		/// <summary>Gets the name of the license under which this component is to be checked.</summary>
		/// <returns>string representing the name of the license for this specific bizcomp.</returns>
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		/// <summary>Gets the underlying data object for this component.</summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Policy)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _feeAdjustmentReasonBaseData; }
		}

		#endregion
		#region IComponent Functions
		/// <summary>Helper method which verifies all required properties are set.</summary>
		/// <returns>Result.Success, or one or more error/warning level conditions.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>Helper to check to see that all children (collections and related components are in the database for deletions.</summary>
		/// <returns>Result.Success, or one or more error/warning level conditions.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		/// <summary>Gets the data value for the specified attribute.</summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					oValue = _feeAdjustmentReasonBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _feeAdjustmentReasonBaseData.MODDTTM;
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

		#endregion
		#region Public Static Functions
		/// <summary>Gets the collection of foreign key relationships between this bizcomp table and all other tables on which it has relations.</summary>
		/// <param name="oFKRelationships">Collection to be populated with foreign key relationships.</param>
		/// <returns>Result status - Result.Success or one or more error/warning conditions.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}
		/// <summary>Gets the SchemaTable type used by this component, effectively detailing a description of the underlying data associated with this component.</summary>
		/// <param name="oTable">out value passed pack with a reference to the SchemaTable instance describing this bizcomp.</param>
		/// <returns>Result.Success, or an error/warning condition regarding this specific bizcomp code.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			//
			// populate the SchemaTable with detailed information about the underlying bizcomp table
			//
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// recheck it hasn't been created by another thread
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						#region Schema Table Details
						oTable.Name = "APFEEADJREAS";
						oTable.Owner = "CDR";
						oTable.CommonID = "FeeAdjustmentReason";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.FeeAdjustmentReason";
						oTable.TableType = TableType.CodeValueTable;

						SchemaColumn col00001 = new SchemaColumn();
						col00001.Name = "ADDBY";
						col00001.CommonID = "AddedBy";
						col00001.DataType = "V";
						col00001.ParentObject = oTable;
						col00001.Length = 30;
						col00001.UseSearchOrder = 0;
						col00001.ShowSearchOrder = 0;
						col00001.DefaultValue = "";
						col00001.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col00001);

						SchemaColumn col00002 = new SchemaColumn();
						col00002.Name = "ADDDTTM";
						col00002.CommonID = "AddedDateTime";
						col00002.DataType = "T";
						col00002.ParentObject = oTable;
						col00002.Length = 0;
						col00002.UseSearchOrder = 0;
						col00002.ShowSearchOrder = 0;
						col00002.DefaultValue = "GETDATE()";
						col00002.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col00002);

						SchemaColumn col00003 = new SchemaColumn();
						col00003.Name = "CODE";
						col00003.CommonID = "Code";
						col00003.DataType = "V";
						col00003.ParentObject = oTable;
						col00003.Length = 10;
						col00003.UseSearchOrder = 1;
						col00003.ShowSearchOrder = 1;
						col00003.DefaultValue = "";
						col00003.HasCheckConstraint = false;
						col00003.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", col00003);

						SchemaColumn col00004 = new SchemaColumn();
						col00004.Name = "DESCRIPT";
						col00004.CommonID = "Description";
						col00004.DataType = "V";
						col00004.ParentObject = oTable;
						col00004.Length = 300;
						col00004.UseSearchOrder = 2;
						col00004.ShowSearchOrder = 2;
						col00004.DefaultValue = "";
						col00004.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col00004);

						SchemaColumn col00005 = new SchemaColumn();
						col00005.Name = "EFFDATE";
						col00005.CommonID = "EffectiveDate";
						col00005.DataType = "T";
						col00005.ParentObject = oTable;
						col00005.Length = 0;
						col00005.UseSearchOrder = 0;
						col00005.ShowSearchOrder = 3;
						col00005.DefaultValue = "";
						col00005.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col00005);

						SchemaColumn col00006 = new SchemaColumn();
						col00006.Name = "EXPDATE";
						col00006.CommonID = "ExpireDate";
						col00006.DataType = "T";
						col00006.ParentObject = oTable;
						col00006.Length = 0;
						col00006.UseSearchOrder = 0;
						col00006.ShowSearchOrder = 4;
						col00006.DefaultValue = "";
						col00006.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col00006);

						SchemaColumn col00007 = new SchemaColumn();
						col00007.Name = "MODBY";
						col00007.CommonID = "LastModifiedBy";
						col00007.DataType = "V";
						col00007.ParentObject = oTable;
						col00007.Length = 30;
						col00007.UseSearchOrder = 0;
						col00007.ShowSearchOrder = 0;
						col00007.DefaultValue = "";
						col00007.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col00007);

						SchemaColumn col00008 = new SchemaColumn();
						col00008.Name = "MODDTTM";
						col00008.CommonID = "LastModifiedDateTime";
						col00008.DataType = "T";
						col00008.ParentObject = oTable;
						col00008.Length = 0;
						col00008.UseSearchOrder = 0;
						col00008.ShowSearchOrder = 0;
						col00008.DefaultValue = "";
						col00008.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col00008);

						#endregion
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}
		#endregion
		#region ComponentBase Functions
		/// <summary>Gets the configured table name for the specified collection.  The FKCommonID is the identifying tag of the ComponentCollection within the ComponentSchema.Children definitions.  Using this FKCommonID, pass back the table name for this collection.</summary>
		/// <param name="sFKCommonID">CommonID tag of the ComponentCollection from the ComponentSchema.Children definition.</param>
		/// <returns>The fully qualified (if necessary) table name for the underling child collection data store.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// no child tables
			return null;
		}

		/// <summary>Wrapper method around the static, helper method, which in turn, is a wrapper get the underlying table SchemaTable from the derivation of ComponentBase.</summary>
		/// <param name="oTable">SchemaTable instance describing the columns, table, etc. of the underlying data token.</param>
		/// <returns>Result.Success or any specific error/warning conditions.</returns>
		/// <note>The declared m_SchemaTable instance is the SchemaTable instance that is configured throughout the component life (since it is a static member).  So whenever a component is instantiated, you can count on the 2nd line of the GetSchemaTable code to return the in-memory instance.  We explicitly build an instance of the SchemaTable (i.e.: associate properties, configuration, columns, etc.) if and only if this instance (i.e.: m_SchemaTable) is null.  If this is a migrated component, most list values are clean and ready for use.</note>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			//
			// generated, unaugmented cript for underlying data store
			//
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		#endregion
		#region Data Management
		/// <summary>Sets the attribute of the specified data value.  This is the MAIN routine for setting data for this bizcomp.</summary>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string) value != _feeAdjustmentReasonBaseData.ADDBY)
						{
							_feeAdjustmentReasonBaseData.SetDirty("ADDBY");
							_feeAdjustmentReasonBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _feeAdjustmentReasonBaseData.ADDBY);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("ADDBY");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime) value != _feeAdjustmentReasonBaseData.ADDDTTM)
						{
							_feeAdjustmentReasonBaseData.SetDirty("ADDDTTM");
							_feeAdjustmentReasonBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _feeAdjustmentReasonBaseData.ADDDTTM);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CODE":
				{
					if (value is string)
					{
						if ((string) value != _feeAdjustmentReasonBaseData.CODE)
						{
							_feeAdjustmentReasonBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_feeAdjustmentReasonBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _feeAdjustmentReasonBaseData.CODE);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("CODE");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string) value != _feeAdjustmentReasonBaseData.DESCRIPT)
						{
							_feeAdjustmentReasonBaseData.SetDirty("DESCRIPT");
							_feeAdjustmentReasonBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", _feeAdjustmentReasonBaseData.DESCRIPT);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime) value != _feeAdjustmentReasonBaseData.EFFDATE)
						{
							_feeAdjustmentReasonBaseData.SetDirty("EFFDATE");
							_feeAdjustmentReasonBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _feeAdjustmentReasonBaseData.EFFDATE);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("EFFDATE");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime) value != _feeAdjustmentReasonBaseData.EXPDATE)
						{
							_feeAdjustmentReasonBaseData.SetDirty("EXPDATE");
							_feeAdjustmentReasonBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _feeAdjustmentReasonBaseData.EXPDATE);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("EXPDATE");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string) value != _feeAdjustmentReasonBaseData.MODBY)
						{
							_feeAdjustmentReasonBaseData.SetDirty("MODBY");
							_feeAdjustmentReasonBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _feeAdjustmentReasonBaseData.MODBY);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("MODBY");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime) value != _feeAdjustmentReasonBaseData.MODDTTM)
						{
							_feeAdjustmentReasonBaseData.SetDirty("MODDTTM");
							_feeAdjustmentReasonBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _feeAdjustmentReasonBaseData.MODDTTM);
						}
	
						if (IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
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
		#endregion
		#region Set Defaults

		/// <summary>Resets the underlyiing data to the default values.</summary>
		public override void SetDefaultValues()
		{
			this._feeAdjustmentReasonBaseData.ADDBY = NullDefault.StringDefault;
			this._feeAdjustmentReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._feeAdjustmentReasonBaseData.CODE = NullDefault.StringDefault;
			this._feeAdjustmentReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			this._feeAdjustmentReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._feeAdjustmentReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._feeAdjustmentReasonBaseData.MODBY = NullDefault.StringDefault;
			this._feeAdjustmentReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;

			// call the base to handle foreign keys and descendents in requested stateInfo
			base.SetDefaultValues();
		}
		#endregion
	}
}

#pragma warning restore 1591
