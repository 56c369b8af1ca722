using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Billing;

namespace Welririx.CDR
{
	/// <summary>
	/// FeeTypeLineItemSetupLinkBase.cs - Base component class for FeeTypeLineItemSetupLink
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeTypeLineItemSetupLinkBase : LinkComponent, IFeeTypeLineItemSetupLinkBase
	{
		static protected SchemaTable m_SchemaTable;
		static private Object m_SchemaTableSync = new Object();

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FeeTypeLineItemSetupLinkBaseData : ComponentData<FeeTypeLineItemSetupLinkBaseData>
    {
			public string ADDBY;
			public DateTime ADDDTTM;
			public int CDRPRODFAMILY;
			public int FEETYPEKEY;
			public int FEETYPELINEITEMSETUPKEY;
			public int LINEITEMSETUPKEY;
			public string MODBY;
			public DateTime MODDTTM;

        #region Initialization
        public FeeTypeLineItemSetupLinkBaseData() : base(8) 
        {
        } 
        #endregion

		public override int GetColumnIndex( String sName )
		{
		    int lIndex = -1 ;
		    switch ( sName.ToUpper() )
		    {
				case "ADDBY": lIndex = 0; break;
				case "ADDDTTM": lIndex = 1; break;
				case "CDRPRODFAMILY": lIndex = 2; break;
				case "FEETYPEKEY": lIndex = 3; break;
				case "FEETYPELINEITEMSETUPKEY": lIndex = 4; break;
				case "LINEITEMSETUPKEY": lIndex = 5; break;
				case "MODBY": lIndex = 6; break;
				case "MODDTTM": lIndex = 7; break;
		    }
			return lIndex;
		}
		#region Diff
		protected override void Copy( FeeTypeLineItemSetupLinkBaseData from, FeeTypeLineItemSetupLinkBaseData to )
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.CDRPRODFAMILY = from.CDRPRODFAMILY;
			to.FEETYPEKEY = from.FEETYPEKEY;
			to.FEETYPELINEITEMSETUPKEY = from.FEETYPELINEITEMSETUPKEY;
			to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
		}
		#endregion // Diff
	} 						
		

		FeeTypeLineItemSetupLinkBaseData _feeTypeLineItemSetupLinkBaseData = new FeeTypeLineItemSetupLinkBaseData();
		#region Constructors

		public FeeTypeLineItemSetupLinkBase() : base()
		{
			m_sTableName = "FEETYPELINEITEMSETUP";

          KeyColumns.Add(new DBRef(m_sTableName, "FEETYPELINEITEMSETUPKEY"));

			SetDefaultValues();
		}


		public FeeTypeLineItemSetupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        

        m_sTableName = "FEETYPELINEITEMSETUP";

          KeyColumns.Add(new DBRef(m_sTableName, "FEETYPELINEITEMSETUPKEY"));

			SetDefaultValues();
		}

		#endregion // Constructors

		#region Properties
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (CanAutoLoad("CDRPRODFAMILY")) {LoadByKey();}
				return (CDRProductFamily) _feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY;
			}
			set
			{
				bool _bIsChanged = false;
				if (CanAutoLoad("CDRPRODFAMILY")) {LoadByKey();}
				if (_feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY != (int)value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("CDRPRODFAMILY");
					_bIsChanged = true;
				}
				
					if (value == CDRProductFamily.NullDefault)
					{
						_feeTypeLineItemSetupLinkBaseData.SetNull("CDRPRODFAMILY");
						_feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY = Welririx.Core.Business.NullDefault.IntDefault;
					}
					else
					{
						_feeTypeLineItemSetupLinkBaseData.SetNotNull("CDRPRODFAMILY");
						_feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY = (int)value;
					}
				

				if (_bIsChanged)
				{InternalOnPropertyChanged("CDRPRODFAMILY", _feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY);}
			}
		}

		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("FEETYPEKEY")) {LoadByKey();}
				return _feeTypeLineItemSetupLinkBaseData.FEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("FEETYPEKEY")) {LoadByKey();}
				bool _bIsChanged = false;
				if (_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY != value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPEKEY");
					_bIsChanged = true;
				}
				
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPEKEY");
						_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
					}
					else
					{
						_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPEKEY");
						_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = value;
					}
				

				if (_bIsChanged)
				{InternalOnPropertyChanged("FEETYPEKEY", _feeTypeLineItemSetupLinkBaseData.FEETYPEKEY);}
			}
		}

		public virtual int FeeTypeLineItemSetupKey
		{
			get
			{
				return _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY;
			}
			set
			{
				bool _bIsChanged = false;
				bool _bIsChangedPK = false;
				
				if (_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY != value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPELINEITEMSETUPKEY");
					_bIsChangedPK = true;
					IsValid = false;
					IsLoaded = false;
					_bIsChanged = true;
				}
				
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPELINEITEMSETUPKEY");
						_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
					}
					else
					{
						_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPELINEITEMSETUPKEY");
						_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = value;
					}
				

				if (_bIsChanged)
				{NotifyParent();}
				if (_bIsChangedPK)
				{InternalOnPropertyChanged("FEETYPELINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY);}
			}
		}

		public virtual ILineItemSetup LineItemSetup
		{
			get
			{
				if (CanAutoLoad("LINEITEMSETUPKEY")) 
				{LoadByKey();}
				Result _result = null;
				IComponent _component = null;
	
				if (_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = 1;
					_feeTypeLineItemSetupLinkBaseData.SetNotNull("LINEITEMSETUPKEY");
				}
				_result = GetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", ref _component, true);
				if (_result[0].Code == (long) ChildLoadResults.PK_NOT_SPECIFIED)
				{
					((ILineItemSetupBase) _component).LineItemSetupKey = _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY;
				}
				else if (_component != null)
				{
					_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = ((ILineItemSetupBase) _component).LineItemSetupKey;
					InternalOnPropertyChanged("LINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY);
				}
				return (ILineItemSetup)_component;
			}
			set
			{
				if (CanAutoLoad("LINEITEMSETUPKEY")) 
					{LoadByKey();}
				bool _bIsChanged = false;
				if (value == null && _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY != Welririx.Core.Business.NullDefault.IntDefault
					|| value != null && _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY != ((ILineItemSetupBase) value).LineItemSetupKey)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("LINEITEMSETUPKEY");
					_bIsChanged = true;
				}
				if (value == null || ((ILineItemSetupBase) value).LineItemSetupKey == 0)
				
				{
					RemoveChild("Welririx.Billing.LineItemSetup", "LineItemSetup");
					_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", (IComponent)value);
					_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = ((ILineItemSetupBase) value).LineItemSetupKey;
				}
				_feeTypeLineItemSetupLinkBaseData.SetNotNull("LINEITEMSETUPKEY");
				if (_bIsChanged)
					{InternalOnPropertyChanged("LINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY);}
			}
		}

		#endregion // Properties

		#region Implementation
        /// <summary>
        /// The system name for the component system license.
        /// </summary>
		public override string SystemLicense
		{
			get { return "CDR";}
		}
		#endregion // Implementation

		#region Protected/Internal Methods

		#region Implementation
        /// <summary>
        /// gets the UnderlyingDataStore for this component.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Programmer)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _feeTypeLineItemSetupLinkBaseData;}
		}
		#endregion // Implementation
 
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result _result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
				        oTable = new SchemaTable();
														oTable.Name = "FEETYPELINEITEMSETUP";
                                        oTable.Owner = "CDR";
                            oTable.CommonID = "FeeTypeLineItemSetupLink";
            oTable.ProductFamily = "CDR";
                                                                oTable.HasNullRec = false;
                        						oTable.Moniker = "Welririx.CDR.FeeTypeLineItemSetupLink";
                                                oTable.TableType = TableType.Generic;
						
									SchemaColumn column0 = new SchemaColumn();
						column0.Name = "ADDBY";
						column0.CommonID = "AddedBy";
						column0.DataType = "V";
						column0.ParentObject = oTable;
						column0.Length = (short)30;
						column0.UseSearchOrder = (short) SearchOrder.None;
						column0.ShowSearchOrder = (short)0;
						column0.DefaultValue = "";
						column0.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("ADDBY", column0);
					
									SchemaColumn column1 = new SchemaColumn();
						column1.Name = "ADDDTTM";
						column1.CommonID = "AddedDateTime";
						column1.DataType = "T";
						column1.ParentObject = oTable;
						column1.Length = (short)0;
						column1.UseSearchOrder = (short) SearchOrder.None;
						column1.ShowSearchOrder = (short)0;
						column1.DefaultValue = "GETDATE()";
						column1.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("ADDDTTM", column1);
					
									SchemaColumn column2 = new SchemaColumn();
						column2.Name = "CDRPRODFAMILY";
						column2.CommonID = "CDRProductFamily";
						column2.DataType = "I";
						column2.ParentObject = oTable;
						column2.Length = (short)0;
						column2.UseSearchOrder = (short) SearchOrder.None;
						column2.ShowSearchOrder = (short)0;
						column2.DefaultValue = "";
						column2.HasCheckConstraint = true;
						
						
						oTable.Columns.Add("CDRPRODFAMILY", column2);
					
									SchemaColumn column3 = new SchemaColumn();
						column3.Name = "FEETYPEKEY";
						column3.CommonID = "FeeType";
						column3.DataType = "I";
						column3.ParentObject = oTable;
						column3.Length = (short)0;
						column3.UseSearchOrder = (short) SearchOrder.None;
						column3.ShowSearchOrder = (short)0;
						column3.DefaultValue = "";
						column3.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("FEETYPEKEY", column3);
					
									SchemaColumn column4 = new SchemaColumn();
						column4.Name = "FEETYPELINEITEMSETUPKEY";
						column4.CommonID = "FeeTypeLineItemSetupKey";
						column4.DataType = "I";
						column4.ParentObject = oTable;
						column4.Length = (short)0;
						column4.UseSearchOrder = (short) SearchOrder.None;
						column4.ShowSearchOrder = (short)0;
						column4.DefaultValue = "";
						column4.HasCheckConstraint = false;
					 	column4.Key = "PRIMARY";
						column4.RefTable = "ZEQ_FEETYPELINEITEMSETUP";
						
						oTable.PrimaryKeyColl.Add("FEETYPELINEITEMSETUPKEY");
						oTable.Columns.Add("FEETYPELINEITEMSETUPKEY", column4);
					
									SchemaColumn column5 = new SchemaColumn();
						column5.Name = "MODBY";
						column5.CommonID = "LastModifiedBy";
						column5.DataType = "V";
						column5.ParentObject = oTable;
						column5.Length = (short)30;
						column5.UseSearchOrder = (short) SearchOrder.None;
						column5.ShowSearchOrder = (short)0;
						column5.DefaultValue = "";
						column5.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("MODBY", column5);
					
									SchemaColumn column6 = new SchemaColumn();
						column6.Name = "MODDTTM";
						column6.CommonID = "LastModifiedDateTime";
						column6.DataType = "T";
						column6.ParentObject = oTable;
						column6.Length = (short)0;
						column6.UseSearchOrder = (short) SearchOrder.None;
						column6.ShowSearchOrder = (short)0;
						column6.DefaultValue = "";
						column6.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("MODDTTM", column6);
					
									SchemaColumn column7 = new SchemaColumn();
						column7.Name = "LINEITEMSETUPKEY";
						column7.CommonID = "LineItemSetup";
						column7.DataType = "I";
						column7.ParentObject = oTable;
						column7.Length = (short)0;
						column7.UseSearchOrder = (short) SearchOrder.None;
						column7.ShowSearchOrder = (short)0;
						column7.DefaultValue = "1";
						column7.HasCheckConstraint = false;
								column7.FKey="Billing.LINEITEMSETUP";
				column7.FKeyAsCommonID="Billing.LineItemSetup";
				column7.FKeyColName="LINEITEMSETUPKEY";
							
						oTable.Columns.Add("LINEITEMSETUPKEY", column7);
					
					    m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return _result;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result _result = Result.Success;
			oTable = null;
			_result = GetSchemaTable(out oTable);

			if (_result.IsSuccess)
			{
				_result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return _result;
		}

	/// <summary>
        /// This method allows you to get the value of a given column by its string name.
        /// </summary>
        /// <param name="name">The name of the column as found in the data dictionary table.</param>
        /// <returns>An object containing the value of the column.</returns>
		public override object GetDataValue(string name)
		{
			object _value = null;
		    switch (name.ToUpper())
		    {
				case "ADDBY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.ADDBY;
				break;
				case "ADDDTTM":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.ADDDTTM;
				break;
				case "CDRPRODFAMILY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY;
				break;
				case "FEETYPEKEY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.FEETYPEKEY;
				break;
				case "FEETYPELINEITEMSETUPKEY":
				_value = _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY;
				break;
				case "LINEITEMSETUPKEY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY;
				break;
				case "MODBY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.MODBY;
				break;
				case "MODDTTM":
	            if (CanAutoLoad(name)) {LoadByKey();}
				_value = _feeTypeLineItemSetupLinkBaseData.MODDTTM;
				break;
			default:
				_value = base.GetDataValue(name);
				break;
		    }

			return _value;
		}

	/// <summary>
        /// This method allows you to set the value of a given column by its string name.
        /// </summary>
        /// <param name="name">The name of the column as found in the data dictionary table.</param>
        /// <param name="value">An object containing the value to set.</param>
        /// <returns>A result indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value )
		{
			Result _result = Result.Success;
		    switch (name.ToUpper())
		    {
				case "ADDBY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				if (value is string)
				{
					if ((string)value != _feeTypeLineItemSetupLinkBaseData.ADDBY)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("ADDBY");
						_feeTypeLineItemSetupLinkBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _feeTypeLineItemSetupLinkBaseData.ADDBY);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("ADDBY");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				break;
				case "ADDDTTM":
	            if (CanAutoLoad(name)) {LoadByKey();}
				if (value is DateTime)
				{
					if ((DateTime)value != _feeTypeLineItemSetupLinkBaseData.ADDDTTM)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("ADDDTTM");
						_feeTypeLineItemSetupLinkBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _feeTypeLineItemSetupLinkBaseData.ADDDTTM);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("ADDDTTM");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
				break;
				case "CDRPRODFAMILY":
	            if (CanAutoLoad(name)) {LoadByKey();}
					if (value is CDRProductFamily)
					{
						base.SetProperty("CDRProductFamily", value);
						break;
					}
				
				if (value is int)
				{
					if ((int)value != _feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("CDRPRODFAMILY");
						_feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY = (int)value;
						InternalOnPropertyChanged("CDRPRODFAMILY", _feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("CDRPRODFAMILY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("CDRPRODFAMILY");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;
				case "FEETYPEKEY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				if (value is int)
				{
					if ((int)value != _feeTypeLineItemSetupLinkBaseData.FEETYPEKEY)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPEKEY");
						_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = (int)value;
						InternalOnPropertyChanged("FEETYPEKEY", _feeTypeLineItemSetupLinkBaseData.FEETYPEKEY);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPEKEY");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;
				case "FEETYPELINEITEMSETUPKEY":
								if (value is int)
				{
					if ((int)value != _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPELINEITEMSETUPKEY");
						IsValid = false;
						IsLoaded = false;
						_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("FEETYPELINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPELINEITEMSETUPKEY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPELINEITEMSETUPKEY");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;
				case "LINEITEMSETUPKEY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				if (value is int)
				{
					if ((int)value != _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("LINEITEMSETUPKEY");
						_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = (int)value;
						InternalOnPropertyChanged("LINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("LINEITEMSETUPKEY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("LINEITEMSETUPKEY");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;
				case "MODBY":
	            if (CanAutoLoad(name)) {LoadByKey();}
				if (value is string)
				{
					if ((string)value != _feeTypeLineItemSetupLinkBaseData.MODBY)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("MODBY");
						_feeTypeLineItemSetupLinkBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _feeTypeLineItemSetupLinkBaseData.MODBY);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("MODBY");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				break;
				case "MODDTTM":
	            if (CanAutoLoad(name)) {LoadByKey();}
				if (value is DateTime)
				{
					if ((DateTime)value != _feeTypeLineItemSetupLinkBaseData.MODDTTM)
					{
						_feeTypeLineItemSetupLinkBaseData.SetDirty("MODDTTM");
						_feeTypeLineItemSetupLinkBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _feeTypeLineItemSetupLinkBaseData.MODDTTM);
					}
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("MODDTTM");
						}
		            break;
				}
				_result = new Result((long)ComponentResult.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
				break;
			default:
				_result = base.SetDataValue(name, value);
				break;
		    }

			return _result;
		}

      	/// <summary>
        /// This method allows you to set the default values of some columns in database to the fields in the corresponding component.
        /// </summary>
		public override void SetDefaultValues()
		{
			_feeTypeLineItemSetupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeLineItemSetupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeLineItemSetupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		 	base.SetDefaultValues();
		}

		protected override Result CheckAllRequired()
		{
			Result _result = Result.Success;
			Result _stepResult = Result.Success;

			_result = base.CheckAllRequired();

			return _result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result _result = Result.Success;
			Result _checkResult = Result.Success;

			_result = base.CheckChildrenInDatabase();


            if (LineItemSetup != null)
			{
                _checkResult = ((IComponent)LineItemSetup).CheckInDatabase();
				if (!(_checkResult.IsSuccess))
				{
					Result loadFailedResult = new Result((long)ComponentResult.ERR_LOAD_FAIL, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LineItemSetup" }));
					
					_result = _result.Add(loadFailedResult);
					_result = _result.Add(_checkResult);
				}
                else if (IsDirty("LINEITEMSETUPKEY") && !((IComponent) LineItemSetup).IsEffective && ((IReadOnlyComponent) LineItemSetup).IsLoaded)
                {
                    _result = _result.Add(new Result((int)ComponentResult.ERR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LineItemSetup"})));
                }
				else
				{
					LineItemSetup = LineItemSetup;
				}
				
			}
			

			return _result;
		}

		/// <summary>
        /// Adds the foreign key relationships of this component to the given relationship pool.
        /// </summary>
        /// <param name="oFKRelationships">Relationship Pool.</param>
        /// <returns>Result object indicating success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
		    Result _result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LINEITEMSETUPKEY1"))
			{
				CRelation relation_FK_LINEITEMSETUPKEY = new CRelation();
				relation_FK_LINEITEMSETUPKEY.Name = "FK_LINEITEMSETUPKEY";
				relation_FK_LINEITEMSETUPKEY.FromProdFamAndTable = "CDR.FEETYPELINEITEMSETUP";
				relation_FK_LINEITEMSETUPKEY.FromKey = "LINEITEMSETUPKEY";
				relation_FK_LINEITEMSETUPKEY.ToProdFamAndTable = "Billing.LINEITEMSETUP";
				relation_FK_LINEITEMSETUPKEY.ToKey = "LINEITEMSETUPKEY";
				relation_FK_LINEITEMSETUPKEY.CommonID = "LineItemSetup";

				oFKRelationships.Add("FK_LINEITEMSETUPKEY1", relation_FK_LINEITEMSETUPKEY);
			}

			return _result;
		}

      	/// <summary>
        /// This method is called by GetChildCollection of Parent component according to FKCommonID as
        ///  the class constists of multiple child collections mapped to same Table with different instance
        /// </summary>
        /// <param name="sFKCommonID">FKCommonId as per the schema moniker .</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
			return null;
        }
		#endregion // Protected/Internal Methods

    }
}
