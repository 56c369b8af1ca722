using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;
using Welririx.Core;
using Welririx.Core.Attributes;


namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeeTypeVersionCollection class	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class FeeTypeVersionCollectionBase : ComponentCollection, IFeeTypeVersionCollectionBase
	{
		private FeeTypeVersionBase.FeeTypeVersionBaseData
			_feeTypeVersionBaseData =
				new FeeTypeVersionBase.FeeTypeVersionBaseData();
		public FeeTypeVersionCollectionBase() : base()
		{
			m_sTableName = "FEETYPEVERSION";
			KeyColumns.Add(new DBRef(m_sTableName,"FEETYPEVERSIONKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"EFFDATE"));
			IDColumns.Add(new DBRef(m_sTableName,"FEETYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("FEETYPEKEY","FEETYPEKEY","FEETYPE"));
			SetDefaultValues();
			
			
			
		}
		
		public FeeTypeVersionCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "FEETYPEVERSION";
			KeyColumns.Add(new DBRef(m_sTableName,"FEETYPEVERSIONKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"EFFDATE"));
			IDColumns.Add(new DBRef(m_sTableName,"FEETYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("FEETYPEKEY","FEETYPEKEY","FEETYPE"));
			SetDefaultValues();
			
			
		}

        /// <summary>
        /// Gets the moniker for the IComponent that belongs in this collection
        /// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.FeeTypeVersion";
			}		}
		
		
		/// <summary>
        /// The "FeeType" property
		/// </summary>
		public virtual int FeeType
		{
			get
			{
				
				if (CanAutoLoad("FEETYPEKEY"))
					LoadByKey();
				return _feeTypeVersionBaseData.FEETYPEKEY;
			}
			set
			{
				
				if (CanAutoLoad("FEETYPEKEY"))
					LoadByKey();
				
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.FEETYPEKEY != value)
				{
					_feeTypeVersionBaseData.SetDirty("FEETYPEKEY");
					bFireEvent = true;
					IsValid = false;
					
					if (IsEmptyValue(value)) {
						// Set FKey to its null state if key is null state
						FeeTypeVersionKey = NullDefault.IntDefault;
					}
				}
				if(IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("FEETYPEKEY");
					_feeTypeVersionBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeVersionBaseData.FEETYPEKEY = value;
				}
				if(bFireEvent) InternalOnPropertyChanged("FEETYPEKEY",_feeTypeVersionBaseData.FEETYPEKEY);
			}
		}
		/// <summary>
        /// The "FeeTypeVersionKey" property
		/// </summary>
		public virtual int FeeTypeVersionKey
		{
			get
			{
				
				return _feeTypeVersionBaseData.FEETYPEVERSIONKEY;
			}
			set
			{
				
				bool bNotify=false;
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.FEETYPEVERSIONKEY != value)
				{
					_feeTypeVersionBaseData.SetDirty("FEETYPEVERSIONKEY");
					bFireEvent = true;
					IsValid = false;
                    IsLoaded = false; // Mark component as unloaded so it can be reloaded by value dependency

					bNotify=true;
				}
				
                if (IsEmptyValue(value))
                {
                    _feeTypeVersionBaseData.SetNull("FEETYPEVERSIONKEY");
                    _feeTypeVersionBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("FEETYPEVERSIONKEY");
                    _feeTypeVersionBaseData.FEETYPEVERSIONKEY = value;
                }
				if(bNotify)
					NotifyParent();

				if(bFireEvent) InternalOnPropertyChanged("FEETYPEVERSIONKEY",_feeTypeVersionBaseData.FEETYPEVERSIONKEY);
			}
		}
		/// <summary>
        /// The "MinimumBalanceFormula" property
		/// </summary>
		public virtual int MinimumBalanceFormula
		{
			get
			{
				
				if (CanAutoLoad("MINBALANCEFRMLA"))
					LoadByKey();
				return _feeTypeVersionBaseData.MINBALANCEFRMLA;
			}
			set
			{
				
				if (CanAutoLoad("MINBALANCEFRMLA"))
					LoadByKey();
				
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.MINBALANCEFRMLA != value)
				{
					_feeTypeVersionBaseData.SetDirty("MINBALANCEFRMLA");
					bFireEvent = true;
					
				}
				if(IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("MINBALANCEFRMLA");
					_feeTypeVersionBaseData.MINBALANCEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("MINBALANCEFRMLA");
					_feeTypeVersionBaseData.MINBALANCEFRMLA = value;
				}
				if(bFireEvent) InternalOnPropertyChanged("MINBALANCEFRMLA",_feeTypeVersionBaseData.MINBALANCEFRMLA);
			}
		}
		/// <summary>
        /// The "QuantityFormula" property
		/// </summary>
		public virtual int QuantityFormula
		{
			get
			{
				
				if (CanAutoLoad("QTYFRMLA"))
					LoadByKey();
				return _feeTypeVersionBaseData.QTYFRMLA;
			}
			set
			{
				
				if (CanAutoLoad("QTYFRMLA"))
					LoadByKey();
				
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.QTYFRMLA != value)
				{
					_feeTypeVersionBaseData.SetDirty("QTYFRMLA");
					bFireEvent = true;
					
				}
				if(IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("QTYFRMLA");
					_feeTypeVersionBaseData.QTYFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("QTYFRMLA");
					_feeTypeVersionBaseData.QTYFRMLA = value;
				}
				if(bFireEvent) InternalOnPropertyChanged("QTYFRMLA",_feeTypeVersionBaseData.QTYFRMLA);
			}
		}
		/// <summary>
        /// The "ValueFormula" property
		/// </summary>
		public virtual int ValueFormula
		{
			get
			{
				
				if (CanAutoLoad("VALUEFRMLA"))
					LoadByKey();
				return _feeTypeVersionBaseData.VALUEFRMLA;
			}
			set
			{
				
				if (CanAutoLoad("VALUEFRMLA"))
					LoadByKey();
				
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.VALUEFRMLA != value)
				{
					_feeTypeVersionBaseData.SetDirty("VALUEFRMLA");
					bFireEvent = true;
					
				}
				if(IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("VALUEFRMLA");
					_feeTypeVersionBaseData.VALUEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");
					_feeTypeVersionBaseData.VALUEFRMLA = value;
				}
				if(bFireEvent) InternalOnPropertyChanged("VALUEFRMLA",_feeTypeVersionBaseData.VALUEFRMLA);
			}
		}
		/// <summary>
        /// The "ValueRateCode" property
		/// </summary>
		public virtual int ValueRateCode
		{
			get
			{
				
				if (CanAutoLoad("VALUERATECODEKEY"))
					LoadByKey();
				return _feeTypeVersionBaseData.VALUERATECODEKEY;
			}
			set
			{
				
				if (CanAutoLoad("VALUERATECODEKEY"))
					LoadByKey();
				
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.VALUERATECODEKEY != value)
				{
					_feeTypeVersionBaseData.SetDirty("VALUERATECODEKEY");
					bFireEvent = true;
					
				}
				if(IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("VALUERATECODEKEY");
					_feeTypeVersionBaseData.VALUERATECODEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("VALUERATECODEKEY");
					_feeTypeVersionBaseData.VALUERATECODEKEY = value;
				}
				if(bFireEvent) InternalOnPropertyChanged("VALUERATECODEKEY",_feeTypeVersionBaseData.VALUERATECODEKEY);
			}
		}
		/// <summary>
        /// The "ValueRateTableFormula" property
		/// </summary>
		public virtual int ValueRateTableFormula
		{
			get
			{
				
				if (CanAutoLoad("VALUERATETBLFRMLAKEY"))
					LoadByKey();
				return _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY;
			}
			set
			{
				
				if (CanAutoLoad("VALUERATETBLFRMLAKEY"))
					LoadByKey();
				
				bool bFireEvent = false;
				if (_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY != value)
				{
					_feeTypeVersionBaseData.SetDirty("VALUERATETBLFRMLAKEY");
					bFireEvent = true;
					
				}
				if(IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("VALUERATETBLFRMLAKEY");
					_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("VALUERATETBLFRMLAKEY");
					_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = value;
				}
				if(bFireEvent) InternalOnPropertyChanged("VALUERATETBLFRMLAKEY",_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY);
			}
		}
        /// <summary>
        /// The license required to instantiate this component
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR"; }
        }

		/// <summary>
		/// Returns the component data object associated with the component.
		/// </summary>	
		[ClientVisibility(ClientVisibility.VisibilityLevel.ComponentData)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._feeTypeVersionBaseData; }
		}
		/// <summary>
		/// Implementation of GetDataValue (see base class for a description)
		/// </summary>
		public override object GetDataValue(string name)
		{
			object nReturn = null;
			switch(name.ToUpper())
			{
				case "FEETYPEKEY":
					if (CanAutoLoad(name))
					    LoadByKey();
					nReturn = _feeTypeVersionBaseData.FEETYPEKEY;
					break;
				case "FEETYPEVERSIONKEY":
					nReturn = _feeTypeVersionBaseData.FEETYPEVERSIONKEY;
					break;
				case "MINBALANCEFRMLA":
					if (CanAutoLoad(name))
					    LoadByKey();
					nReturn = _feeTypeVersionBaseData.MINBALANCEFRMLA;
					break;
				case "QTYFRMLA":
					if (CanAutoLoad(name))
					    LoadByKey();
					nReturn = _feeTypeVersionBaseData.QTYFRMLA;
					break;
				case "VALUEFRMLA":
					if (CanAutoLoad(name))
					    LoadByKey();
					nReturn = _feeTypeVersionBaseData.VALUEFRMLA;
					break;
				case "VALUERATECODEKEY":
					if (CanAutoLoad(name))
					    LoadByKey();
					nReturn = _feeTypeVersionBaseData.VALUERATECODEKEY;
					break;
				case "VALUERATETBLFRMLAKEY":
					if (CanAutoLoad(name))
					    LoadByKey();
					nReturn = _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY;
					break;
				default:
					nReturn = base.GetDataValue(name);
					break;
			}
			return nReturn;
		}


		/// <summary>
		/// Get SchemaTable which defines the column names and data types associated with this component.
		/// </summary>
		/// <param name="oTable">The retrieved data</param>
		/// <returns>Result.Success on success</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeTypeVersionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Get SchemaTable which defines the column names and data types associated with this
		/// component.
		/// </summary>
		/// <param name="oTable">The retrieved data</param>
		/// <returns>Result.Success on success</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeTypeVersionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Implementation of SetDataValue (see base class for a description)
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result nReturn = Result.Success;
			switch(name.ToUpper())
			{
				case "FEETYPEKEY":
					if (CanAutoLoad(name))
					    LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.FEETYPEKEY)
						{
							_feeTypeVersionBaseData.SetDirty("FEETYPEKEY");
							IsValid = false;
							_feeTypeVersionBaseData.FEETYPEKEY = (int)value;
							InternalOnPropertyChanged("FEETYPEKEY",_feeTypeVersionBaseData.FEETYPEKEY);
							
							if (IsEmptyValue(value)) {
								// Set FKey to its null state if key is null state
								SetDataValue("FEETYPEVERSIONKEY", NullDefault.IntDefault);
							}
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "FEETYPEVERSIONKEY":
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.FEETYPEVERSIONKEY)
						{
							_feeTypeVersionBaseData.SetDirty("FEETYPEVERSIONKEY");
							IsValid = false;
                            IsLoaded = false; // Mark component as unloaded so it can be reloaded by value dependency
							_feeTypeVersionBaseData.FEETYPEVERSIONKEY = (int)value;

							
							NotifyParent();
							InternalOnPropertyChanged("FEETYPEVERSIONKEY",_feeTypeVersionBaseData.FEETYPEVERSIONKEY);
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("FEETYPEVERSIONKEY");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("FEETYPEVERSIONKEY");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "MINBALANCEFRMLA":
					if (CanAutoLoad(name))
					    LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.MINBALANCEFRMLA)
						{
							_feeTypeVersionBaseData.SetDirty("MINBALANCEFRMLA");
							_feeTypeVersionBaseData.MINBALANCEFRMLA = (int)value;
							InternalOnPropertyChanged("MINBALANCEFRMLA",_feeTypeVersionBaseData.MINBALANCEFRMLA);
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("MINBALANCEFRMLA");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("MINBALANCEFRMLA");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "QTYFRMLA":
					if (CanAutoLoad(name))
					    LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.QTYFRMLA)
						{
							_feeTypeVersionBaseData.SetDirty("QTYFRMLA");
							_feeTypeVersionBaseData.QTYFRMLA = (int)value;
							InternalOnPropertyChanged("QTYFRMLA",_feeTypeVersionBaseData.QTYFRMLA);
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("QTYFRMLA");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("QTYFRMLA");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "VALUEFRMLA":
					if (CanAutoLoad(name))
					    LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.VALUEFRMLA)
						{
							_feeTypeVersionBaseData.SetDirty("VALUEFRMLA");
							_feeTypeVersionBaseData.VALUEFRMLA = (int)value;
							InternalOnPropertyChanged("VALUEFRMLA",_feeTypeVersionBaseData.VALUEFRMLA);
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("VALUEFRMLA");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "VALUERATECODEKEY":
					if (CanAutoLoad(name))
					    LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.VALUERATECODEKEY)
						{
							_feeTypeVersionBaseData.SetDirty("VALUERATECODEKEY");
							_feeTypeVersionBaseData.VALUERATECODEKEY = (int)value;
							InternalOnPropertyChanged("VALUERATECODEKEY",_feeTypeVersionBaseData.VALUERATECODEKEY);
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("VALUERATECODEKEY");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("VALUERATECODEKEY");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "VALUERATETBLFRMLAKEY":
					if (CanAutoLoad(name))
					    LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY)
						{
							_feeTypeVersionBaseData.SetDirty("VALUERATETBLFRMLAKEY");
							_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = (int)value;
							InternalOnPropertyChanged("VALUERATETBLFRMLAKEY",_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY);
						}
						if(IsEmptyValue(value))
						{
							_feeTypeVersionBaseData.SetNull("VALUERATETBLFRMLAKEY");
						}
						else
						{
							_feeTypeVersionBaseData.SetNotNull("VALUERATETBLFRMLAKEY");
						}
					}
					else
					{
						nReturn = new Result((int)DataAccessErrors.kComponentInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				default:
					nReturn = base.SetDataValue(name, value);
					break;
			}
			return nReturn;
		}


		/// <summary>
		/// Set the default value identified for each property in the specified 
        /// table definition.
        /// </summary>
		public override void SetDefaultValues()
		{
			_feeTypeVersionBaseData.ADDBY = NullDefault.StringDefault;
			_feeTypeVersionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeTypeVersionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeTypeVersionBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeVersionBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
			_feeTypeVersionBaseData.MAXFEEAMT = NullDefault.DecimalDefault;
			_feeTypeVersionBaseData.MINBALANCE = NullDefault.DecimalDefault;
			_feeTypeVersionBaseData.MINBALANCECALCTYPE = 0;
			_feeTypeVersionBaseData.MINBALANCEFRMLA = NullDefault.IntDefault;
			_feeTypeVersionBaseData.MINFEEAMT = NullDefault.DecimalDefault;
			_feeTypeVersionBaseData.MODBY = NullDefault.StringDefault;
			_feeTypeVersionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feeTypeVersionBaseData.QTY = NullDefault.DoubleDefault;
			_feeTypeVersionBaseData.QTYFRMLA = NullDefault.IntDefault;
			_feeTypeVersionBaseData.QUANTITYCALCTYPE = 1;
			_feeTypeVersionBaseData.USEMAXFEEAMT = "N";
			_feeTypeVersionBaseData.USEMINFEEAMT = "N";
			_feeTypeVersionBaseData.VALUE = 1.000000;
			_feeTypeVersionBaseData.VALUECALCTYPE = 1;
			_feeTypeVersionBaseData.VALUEFRMLA = NullDefault.IntDefault;
			_feeTypeVersionBaseData.VALUERATECODEKEY = NullDefault.IntDefault;
			_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}/// End SetDefaultValues method

	}/// End FeeTypeVersionCollectionBase Class

}/// End Namespace
