using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class FeeCollectionBase : Welririx.Core.Business.ComponentCollection, IFeeCollectionBase
    {
        
        public FeeCollectionBase()
        {
            m_sTableName = "APFEE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APFEEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APKEY", "APKEY", "AP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INITDEPFEEKEY", "APFEEKEY", "APFEE"));
            SetDefaultValues();
        }
        
        public FeeCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "APFEE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APFEEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APKEY", "APKEY", "AP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INITDEPFEEKEY", "APFEEKEY", "APFEE"));
            SetDefaultValues();
        }
        
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Fee";
            }
        }
        
        private FeeBase.FeeBaseData _feeBaseData = new FeeBase.FeeBaseData();

        public virtual int Application
        {
            get
            {
                if (this.CanAutoLoad("APKEY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.APKEY;
            }
            set
            {
                if (this.CanAutoLoad("APKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.APKEY != value)
                {
                    _feeBaseData.SetDirty("APKEY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("APKEY");
            		_feeBaseData.APKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("APKEY");
            		_feeBaseData.APKEY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("APKEY", _feeBaseData.APKEY);
				}
			}
		}

        
        public virtual int ApplicationFeeKey
        {
            get
            {
                return _feeBaseData.APFEEKEY;
            }
            set
            {
                bool bChanged = false;
				bool bCriticalColumnChanged = false;
            	if (_feeBaseData.APFEEKEY != value)
                {
                    _feeBaseData.SetDirty("APFEEKEY");
					bCriticalColumnChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("APFEEKEY");
            		_feeBaseData.APFEEKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("APFEEKEY");
            		_feeBaseData.APFEEKEY = value;
            	}
				if (bChanged)
				{
                    this.NotifyParent();
				}
				if (bCriticalColumnChanged)
				{
                    this.InternalOnPropertyChanged("APFEEKEY", _feeBaseData.APFEEKEY);
				}
			}
		}

        
        public virtual string AppliedBy
        {
            get
            {
                if (this.CanAutoLoad("APPLDBY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.APPLDBY;
            }
            set
            {
                if (this.CanAutoLoad("APPLDBY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.APPLDBY != value)
                {
                    _feeBaseData.SetDirty("APPLDBY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("APPLDBY");
            		_feeBaseData.APPLDBY = NullDefault.StringDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("APPLDBY");
            		_feeBaseData.APPLDBY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("APPLDBY", _feeBaseData.APPLDBY);
				}
			}
		}

        
        public virtual int FeeTypeVersion
        {
            get
            {
                if (this.CanAutoLoad("FEETYPEVERSIONKEY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.FEETYPEVERSIONKEY;
            }
            set
            {
                if (this.CanAutoLoad("FEETYPEVERSIONKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.FEETYPEVERSIONKEY != value)
                {
                    _feeBaseData.SetDirty("FEETYPEVERSIONKEY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("FEETYPEVERSIONKEY");
            		_feeBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("FEETYPEVERSIONKEY");
            		_feeBaseData.FEETYPEVERSIONKEY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeBaseData.FEETYPEVERSIONKEY);
				}
			}
		}

        
        public virtual int InitialDepositFee
        {
            get
            {
                if (this.CanAutoLoad("INITDEPFEEKEY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.INITDEPFEEKEY;
            }
            set
            {
                if (this.CanAutoLoad("INITDEPFEEKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.INITDEPFEEKEY != value)
                {
                    _feeBaseData.SetDirty("INITDEPFEEKEY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("INITDEPFEEKEY");
            		_feeBaseData.INITDEPFEEKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("INITDEPFEEKEY");
            		_feeBaseData.INITDEPFEEKEY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("INITDEPFEEKEY", _feeBaseData.INITDEPFEEKEY);
				}
			}
		}

        
        public virtual int PenaltyAssociatedFee
        {
            get
            {
                if (this.CanAutoLoad("PNAPFEEKEY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.PNAPFEEKEY;
            }
            set
            {
                if (this.CanAutoLoad("PNAPFEEKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.PNAPFEEKEY != value)
                {
                    _feeBaseData.SetDirty("PNAPFEEKEY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("PNAPFEEKEY");
            		_feeBaseData.PNAPFEEKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("PNAPFEEKEY");
            		_feeBaseData.PNAPFEEKEY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("PNAPFEEKEY", _feeBaseData.PNAPFEEKEY);
				}
			}
		}

        
        public virtual int PenaltyReverseRun
        {
            get
            {
                if (this.CanAutoLoad("PNRVRUNKEY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.PNRVRUNKEY;
            }
            set
            {
                if (this.CanAutoLoad("PNRVRUNKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.PNRVRUNKEY != value)
                {
                    _feeBaseData.SetDirty("PNRVRUNKEY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("PNRVRUNKEY");
            		_feeBaseData.PNRVRUNKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("PNRVRUNKEY");
            		_feeBaseData.PNRVRUNKEY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("PNRVRUNKEY", _feeBaseData.PNRVRUNKEY);
				}
			}
		}

        
        public virtual int PenaltyRun
        {
            get
            {
                if (this.CanAutoLoad("PENRUNKEY"))
                {
                    this.LoadByKey();
                }
                return _feeBaseData.PENRUNKEY;
            }
            set
            {
                if (this.CanAutoLoad("PENRUNKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
            	if (_feeBaseData.PENRUNKEY != value)
                {
                    _feeBaseData.SetDirty("PENRUNKEY");
                    bChanged = true;
                }
            	if (Welririx.Core.Business.Component.IsEmptyValue(value))
            	{
            		_feeBaseData.SetNull("PENRUNKEY");
            		_feeBaseData.PENRUNKEY = NullDefault.IntDefault;
            	}
            	else
            	{
            		_feeBaseData.SetNotNull("PENRUNKEY");
            		_feeBaseData.PENRUNKEY = value;
            	}
				if (bChanged)
				{
                    this.InternalOnPropertyChanged("PENRUNKEY", _feeBaseData.PENRUNKEY);
				}
			}
		}

        
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.ChildHiddenToClient)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _feeBaseData; }
		}

		public override object GetDataValue(string name)
        {
			object oResult = null;
            switch(name.ToUpper())
            {
				case "APFEEKEY":
					oResult = _feeBaseData.APFEEKEY;
                    break;
				case "APKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.APKEY;
                    break;
				case "APPLDBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.APPLDBY;
                    break;
				case "FEETYPEVERSIONKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.FEETYPEVERSIONKEY;
                    break;
				case "INITDEPFEEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.INITDEPFEEKEY;
                    break;
				case "PENRUNKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.PENRUNKEY;
                    break;
				case "PNAPFEEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.PNAPFEEKEY;
                    break;
				case "PNRVRUNKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _feeBaseData.PNRVRUNKEY;
                    break;
                default:
					oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeBase.GetSchemaTable(out oTable);
		}

        public override Result SetDataValue (string name, object value)
        {
			Result res = Result.Success;
            switch(name.ToUpper())
            {
				case "APFEEKEY":
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.APFEEKEY)
                        {
							_feeBaseData.SetDirty("APFEEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeBaseData.APFEEKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APFEEKEY", _feeBaseData.APFEEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("APFEEKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("APFEEKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.APKEY)
                        {
							_feeBaseData.SetDirty("APKEY");
							_feeBaseData.APKEY = (int)value;
            	            this.InternalOnPropertyChanged("APKEY", _feeBaseData.APKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("APKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APPLDBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _feeBaseData.APPLDBY)
                        {
							_feeBaseData.SetDirty("APPLDBY");
							_feeBaseData.APPLDBY = (string)value;
            	            this.InternalOnPropertyChanged("APPLDBY", _feeBaseData.APPLDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("APPLDBY");
						}
						else
						{
							_feeBaseData.SetNotNull("APPLDBY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "FEETYPEVERSIONKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.FEETYPEVERSIONKEY)
                        {
							_feeBaseData.SetDirty("FEETYPEVERSIONKEY");
							_feeBaseData.FEETYPEVERSIONKEY = (int)value;
            	            this.InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeBaseData.FEETYPEVERSIONKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("FEETYPEVERSIONKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("FEETYPEVERSIONKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "INITDEPFEEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.INITDEPFEEKEY)
                        {
							_feeBaseData.SetDirty("INITDEPFEEKEY");
							_feeBaseData.INITDEPFEEKEY = (int)value;
            	            this.InternalOnPropertyChanged("INITDEPFEEKEY", _feeBaseData.INITDEPFEEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("INITDEPFEEKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("INITDEPFEEKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PENRUNKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.PENRUNKEY)
                        {
							_feeBaseData.SetDirty("PENRUNKEY");
							_feeBaseData.PENRUNKEY = (int)value;
            	            this.InternalOnPropertyChanged("PENRUNKEY", _feeBaseData.PENRUNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("PENRUNKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("PENRUNKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PNAPFEEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.PNAPFEEKEY)
                        {
							_feeBaseData.SetDirty("PNAPFEEKEY");
							_feeBaseData.PNAPFEEKEY = (int)value;
            	            this.InternalOnPropertyChanged("PNAPFEEKEY", _feeBaseData.PNAPFEEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("PNAPFEEKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("PNAPFEEKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PNRVRUNKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _feeBaseData.PNRVRUNKEY)
                        {
							_feeBaseData.SetDirty("PNRVRUNKEY");
							_feeBaseData.PNRVRUNKEY = (int)value;
            	            this.InternalOnPropertyChanged("PNRVRUNKEY", _feeBaseData.PNRVRUNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeBaseData.SetNull("PNRVRUNKEY");
						}
						else
						{
							_feeBaseData.SetNotNull("PNRVRUNKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
                default:
					res = base.SetDataValue(name, value);
                    break;
            }
           return res;
        }

		public override void SetDefaultValues()
		{
			_feeBaseData.ADDBY = NullDefault.StringDefault;
			_feeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeBaseData.AMT = NullDefault.DecimalDefault;
			_feeBaseData.APFEEKEY = NullDefault.IntDefault;
			_feeBaseData.APFEETYPEKEY = (int)1;
			_feeBaseData.APKEY = NullDefault.IntDefault;
			_feeBaseData.APPLDBY = NullDefault.StringDefault;
			_feeBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			_feeBaseData.BGTNOKEY = NullDefault.IntDefault;
			_feeBaseData.BILLACCTKEY = (int)1;
			_feeBaseData.BILLNO = NullDefault.IntDefault;
			_feeBaseData.CDRPRODFAMILY = (int)7;
			_feeBaseData.CMPTRGEN = NullDefault.StringDefault;
			_feeBaseData.COMMENTS = NullDefault.StringDefault;
			_feeBaseData.FEECODE = NullDefault.StringDefault;
			_feeBaseData.FEEDESC = NullDefault.StringDefault;
			_feeBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
			_feeBaseData.HIDEINAPPL = "N";
			_feeBaseData.INITDEPFEEKEY = NullDefault.IntDefault;
			_feeBaseData.LIENED = NullDefault.StringDefault;
			_feeBaseData.MODBY = NullDefault.StringDefault;
			_feeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feeBaseData.PAIDDTTM = NullDefault.DateTimeDefault;
			_feeBaseData.PAYORD = NullDefault.ShortDefault;
			_feeBaseData.PENRUNKEY = NullDefault.IntDefault;
			_feeBaseData.PNAPFEEKEY = NullDefault.IntDefault;
			_feeBaseData.PNRVRUNKEY = NullDefault.IntDefault;
			_feeBaseData.QTY = NullDefault.DoubleDefault;
			_feeBaseData.REFUNDABLE = NullDefault.StringDefault;
			_feeBaseData.SRCBGTNOKEY = NullDefault.IntDefault;
			_feeBaseData.STAT = NullDefault.StringDefault;
			_feeBaseData.VAL = NullDefault.DecimalDefault;
			_feeBaseData.WAIVABLE = NullDefault.StringDefault;
			_feeBaseData.WAIVED = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

    }
}
