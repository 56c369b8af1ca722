using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

using Welririx.Core.Business;
using Welririx.Core.Attachments;


namespace Welririx.CDR
{
    #region ValuationSetup
	
    [Serializable]
    public class ValuationSetup : ValuationSetupBase, IValuationSetup
	{
		#region Constructors, Destructors, Initialization
        public ValuationSetup() : base()
        {
        }

        public ValuationSetup(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region IValuationSetup Service API 
        public Result ValidateValuationSetup()
        {

            Result result = Result.Success;

            if ((UseGroup.Code.Length > 0) && (ConstructionType.Code.Length > 0) && (ValuationModifier.Code.Length > 0))
            {
                result = LoadByID();
                if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
                {
                    DateTime dtNow = ServerApplication.GetDateNow();
                    DateTime dtMin = new DateTime(1,1,1);

                    if ((EffectiveDate.CompareTo(dtMin) != 0 && EffectiveDate.CompareTo(dtNow) > 0) ||
                        (ExpireDate.CompareTo(dtMin) != 0 && ExpireDate.CompareTo(dtNow) <= 0))
                    {
                        if (!result.IsNoDataFound)
                            result = result + (new Result(2267996, ResultSeverity.Error, "Invalid Valuation Setup - Valuation Setup is expired or not yet effective")); 
                    }
                }
                
            }
            return result;
        }

        public Result AddValuationSetup()
        {
            Result result = Result.Success;
            result = Add();
            return result;
        }

        public Result UpdateValuationSetup()
        {
            Result result = Result.Success;
            result = Update();
            return result;
        }

        public Result DeleteValuationSetup()
        {
            Result result = Result.Success;
            result = LoadByKey();
            if (result.IsSuccess)
                result = Delete();
            return result;
        }

        #region Execute Transaction

        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1014_2267");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1014_2267");
                    else
                        result += RollBackTransaction("A_1014_2267");							
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("A_1014_2267");
                    result += new Result(2031, ResultSeverity.Fatal, e);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1014_2267");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1014_2267");
                    else
                        result += RollBackTransaction("U_1014_2267");							
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1014_2267");
                    result += new Result(2032, ResultSeverity.Fatal, e);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1014_2267");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1014_2267");
                    else
                        result += RollBackTransaction("D_1014_2267");							
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1014_2267");
                    result += new Result(2033, ResultSeverity.Fatal, e);
                }
            }
            return result;
        }
        #endregion

        #endregion
    }
    #endregion
    #region ValuationSetupCollectionBase

    [System.CodeDom.Compiler.GeneratedCode("Sample Solutions - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ValuationSetupCollectionBase : ComponentCollection, IValuationSetupCollectionBase
    {
        ValuationSetupBase.ValuationSetupBaseData _valuationSetupBaseData = new ValuationSetupBase.ValuationSetupBaseData();
        #region Constructors, Destructors, Initialization

        public ValuationSetupCollectionBase() : base()
        {
            m_sTableName = "APSUVLTN";
            this.KeyColumns.Add(new DBRef(m_sTableName, "SUVLTNKEY"));

            this.IDColumns.Add(new DBRef(m_sTableName, "CNSTTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "USEGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName, "MODIFIER"));
            SetDefaultValues();
        }

        public ValuationSetupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "APSUVLTN";

            this.KeyColumns.Add(new DBRef(m_sTableName, "SUVLTNKEY"));

            this.IDColumns.Add(new DBRef(m_sTableName, "CNSTTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "USEGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName, "MODIFIER"));
            SetDefaultValues();
        }
        #endregion

        #region Public Properties
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.ValuationSetup";
            }
        }
        public virtual string ConstructionType
        {
            get
            {
                if (CanAutoLoad("CNSTTYPE"))
                    LoadByKey();

                return _valuationSetupBaseData.CNSTTYPE;
            }
            set
            {
                if (CanAutoLoad("CNSTTYPE"))
                    LoadByKey();

                bool propertyChanged = false;
                if (_valuationSetupBaseData.CNSTTYPE != value)
                {
                    _valuationSetupBaseData.SetDirty("CNSTTYPE");
                    propertyChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        ValuationSetupKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _valuationSetupBaseData.SetNull("CNSTTYPE");
                    _valuationSetupBaseData.CNSTTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _valuationSetupBaseData.SetNotNull("CNSTTYPE");
                    _valuationSetupBaseData.CNSTTYPE = value;
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("CNSTTYPE", _valuationSetupBaseData.CNSTTYPE);
                }

            }
        }
        public virtual string UseGroup
        {
            get
            {
                if (CanAutoLoad("USEGRP"))
                    LoadByKey();

                return _valuationSetupBaseData.USEGRP;
            }
            set
            {
                if (CanAutoLoad("USEGRP"))
                    LoadByKey();

                bool propertyChanged = false;
                if (_valuationSetupBaseData.USEGRP != value)
                {
                    _valuationSetupBaseData.SetDirty("USEGRP");
                    propertyChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        ValuationSetupKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _valuationSetupBaseData.SetNull("USEGRP");
                    _valuationSetupBaseData.USEGRP = NullDefault.StringDefault;
                }
                else
                {
                    _valuationSetupBaseData.SetNotNull("USEGRP");
                    _valuationSetupBaseData.USEGRP = value;
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("USEGRP", _valuationSetupBaseData.USEGRP);
                }

            }
        }
        public virtual string ValuationModifier
        {
            get
            {
                if (CanAutoLoad("MODIFIER"))
                    LoadByKey();

                return _valuationSetupBaseData.MODIFIER;
            }
            set
            {
                if (CanAutoLoad("MODIFIER"))
                    LoadByKey();

                bool propertyChanged = false;
                if (_valuationSetupBaseData.MODIFIER != value)
                {
                    _valuationSetupBaseData.SetDirty("MODIFIER");
                    propertyChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        ValuationSetupKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _valuationSetupBaseData.SetNull("MODIFIER");
                    _valuationSetupBaseData.MODIFIER = NullDefault.StringDefault;
                }
                else
                {
                    _valuationSetupBaseData.SetNotNull("MODIFIER");
                    _valuationSetupBaseData.MODIFIER = value;
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("MODIFIER", _valuationSetupBaseData.MODIFIER);
                }

            }
        }
        public virtual int ValuationSetupKey
        {
            get
            {

                return _valuationSetupBaseData.SUVLTNKEY;
            }
            set
            {
                bool parentChanged = false;
                bool propertyChanged = false;
                if (_valuationSetupBaseData.SUVLTNKEY != value)
                {
                    _valuationSetupBaseData.SetDirty("SUVLTNKEY");
                    propertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _valuationSetupBaseData.SetNull("SUVLTNKEY");
                    _valuationSetupBaseData.SUVLTNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _valuationSetupBaseData.SetNotNull("SUVLTNKEY");
                    _valuationSetupBaseData.SUVLTNKEY = value;
                }

                if (parentChanged)
                {
                    NotifyParent();
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("SUVLTNKEY", _valuationSetupBaseData.SUVLTNKEY);
                }
            }
        }
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }

        #endregion
        #region Properties

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _valuationSetupBaseData;
            }
        }

        #endregion

        #region Public Methods
        public override object GetDataValue(string name)
        {
            object retValue = null;
            switch (name.ToUpper())
            {
                case "CNSTTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retValue = _valuationSetupBaseData.CNSTTYPE;
                    break;
                case "MODIFIER":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retValue = _valuationSetupBaseData.MODIFIER;
                    break;
                case "SUVLTNKEY":
                    retValue = _valuationSetupBaseData.SUVLTNKEY;
                    break;
                case "USEGRP":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retValue = _valuationSetupBaseData.USEGRP;
                    break;
                default: retValue = base.GetDataValue(name); break;
            }
            return retValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ValuationSetupBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ValuationSetupBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "CNSTTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _valuationSetupBaseData.CNSTTYPE)
                        {
                            _valuationSetupBaseData.SetDirty("CNSTTYPE");
                            IsValid = false;
                            _valuationSetupBaseData.CNSTTYPE = (string)value;
                            InternalOnPropertyChanged("CNSTTYPE", _valuationSetupBaseData.CNSTTYPE);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("SUVLTNKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value)) { _valuationSetupBaseData.SetNull("CNSTTYPE"); }
                        else { _valuationSetupBaseData.SetNotNull("CNSTTYPE"); }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODIFIER":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _valuationSetupBaseData.MODIFIER)
                        {
                            _valuationSetupBaseData.SetDirty("MODIFIER");
                            IsValid = false;
                            _valuationSetupBaseData.MODIFIER = (string)value;
                            InternalOnPropertyChanged("MODIFIER", _valuationSetupBaseData.MODIFIER);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("SUVLTNKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value)) { _valuationSetupBaseData.SetNull("MODIFIER"); }
                        else { _valuationSetupBaseData.SetNotNull("MODIFIER"); }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "SUVLTNKEY":

                    if (value is int)
                    {
                        if ((int)value != _valuationSetupBaseData.SUVLTNKEY)
                        {
                            _valuationSetupBaseData.SetDirty("SUVLTNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _valuationSetupBaseData.SUVLTNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("SUVLTNKEY", _valuationSetupBaseData.SUVLTNKEY);
                        }
                        if (Component.IsEmptyValue(value)) { _valuationSetupBaseData.SetNull("SUVLTNKEY"); }
                        else { _valuationSetupBaseData.SetNotNull("SUVLTNKEY"); }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "USEGRP":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _valuationSetupBaseData.USEGRP)
                        {
                            _valuationSetupBaseData.SetDirty("USEGRP");
                            IsValid = false;
                            _valuationSetupBaseData.USEGRP = (string)value;
                            InternalOnPropertyChanged("USEGRP", _valuationSetupBaseData.USEGRP);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("SUVLTNKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value)) { _valuationSetupBaseData.SetNull("USEGRP"); }
                        else { _valuationSetupBaseData.SetNotNull("USEGRP"); }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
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
            _valuationSetupBaseData.ADDBY = NullDefault.StringDefault;
            _valuationSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.CNSTTYPE = NullDefault.StringDefault;
            _valuationSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.MODBY = NullDefault.StringDefault;
            _valuationSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.MODIFIER = NullDefault.StringDefault;
            _valuationSetupBaseData.MULT = NullDefault.DoubleDefault;
            _valuationSetupBaseData.SUVLTNKEY = NullDefault.IntDefault;
            _valuationSetupBaseData.USEGRP = NullDefault.StringDefault;
            _valuationSetupBaseData.USESQT = "N";
            base.SetDefaultValues();
        }
        #endregion
    }
    #endregion
    #region ValuationSetupCollection

    [Serializable]
    public class ValuationSetupCollection : ValuationSetupCollectionBase, IValuationSetupCollection
    {
        #region Constructors, Destructors, Initialization
        public ValuationSetupCollection() : base()
        {
        }

        public ValuationSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
    #endregion
}
