namespace Welririx.CDR
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    /// <summary>
    /// This is the base class for the Welririx.CDR.PlanCopyLocation component.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanCopyLocationBase : Welririx.Core.ComponentCode, IPlanCopyLocationBase
    {
        
        #region Constructor

        /// <summary>
        /// Default constructor that initializes underlying data and default constants.
        /// <para>The SetDefaultValues methods is called to set the default data values.</para>
        /// </summary>
        public PlanCopyLocationBase()
            : base()
        {
            base.Init(
                "PLANCOPYLOCATION",
                "PlanCopyLocation",
                "CODE",
                "DESCRIPT",
                "EFFDATE",
                "EXPDATE");
            _componentCodeData = _planCopyLocationBaseData;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Initializes a generic PlanCopyLocation component from the serialization information
        /// </summary>
        /// <param name="info">The SerializationInfo.</param>
        /// <param name="context">The StreamingContext.</param>
        public PlanCopyLocationBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            base.Init(
                "PLANCOPYLOCATION",
                "PlanCopyLocation",
                "CODE",
                "DESCRIPT",
                "EFFDATE",
                "EXPDATE");
            _componentCodeData = _planCopyLocationBaseData;
            this.SetDefaultValues();
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or Sets the IsSinglePlan component property.
        /// <para>Length: 1.</para>
        /// </summary>
        public virtual bool IsSinglePlan
        {
            get
            {
                if (CanAutoLoad("SINGLEPLAN"))
                {
                    LoadByKey();
                }
                return (this._planCopyLocationBaseData.SINGLEPLAN == "Y");
            }
            set
            {
                if (CanAutoLoad("SINGLEPLAN"))
                {
                    LoadByKey();
                }
                bool eventRaised = false;
                if (this._planCopyLocationBaseData.SINGLEPLAN != ((value == true) ? "Y" : "N"))
                {
                    _planCopyLocationBaseData.SetDirty("SINGLEPLAN");
                    eventRaised = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planCopyLocationBaseData.SetNull("SINGLEPLAN");
                    this._planCopyLocationBaseData.SINGLEPLAN = "N";
                }
                else
                {
                    _planCopyLocationBaseData.SetNotNull("SINGLEPLAN");
                    this._planCopyLocationBaseData.SINGLEPLAN = (value == true) ? "Y" : "N";
                }
                if (eventRaised)
                {
                    InternalOnPropertyChanged("SINGLEPLAN", this._planCopyLocationBaseData.SINGLEPLAN);
                }
            }
        }

        /// <summary>
        /// Gets whether or not the underlying component instance is considered "effective".
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((this.ExpireDate == NullDefault.DateTimeDefault)
                            || (this.ExpireDate.Date >= System.DateTime.Now.Date))
                {
                    if (this.EffectiveDate != NullDefault.DateTimeDefault)
                    {
                        return this.EffectiveDate.Date <= System.DateTime.Now.Date;
                    }
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// Gets the system license code for this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets the underlying data store of the PlanCopyLocation component instance.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData) _planCopyLocationBaseData;
            }
        }
        #endregion
        
        #region Helper Methods
        /// <summary>
        /// Check to make sure all required properties are set in order to Add or Save.
        /// </summary>
        /// <returns>A <see cref="Result">Result</see> object.</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        #region Validation Methods

        /// <summary>
        /// Checks property values against the static values.
        /// </summary>
        /// <returns>A <see cref="Result">Result</see> indicating the success or failure.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        #endregion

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
                    returnValue = this._planCopyLocationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.ADDDTTM;
                    break;
                case "CODE":
                    returnValue = this._planCopyLocationBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.MODDTTM;
                    break;
                case "SINGLEPLAN":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = this._planCopyLocationBaseData.SINGLEPLAN;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Returns the list of foreign key relationships for the <see cref="PlanCopyLocation">PlanCopyLocation</see> component class.
        /// </summary>
        /// <param name="oFKRelationships">A parameter that will receive the acquired list 
        /// as an <see cref="Welririx.Core.Data.RelationPool">RelationPool</see> object.</param>
        /// <returns>A <see cref="Result">Result</see> indicating the success or failure.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }
        
        /// <summary>
        /// Returns the schema information for the <see cref="PlanCopyLocation">PlanCopyLocation</see> component class.
        /// </summary>
        /// <param name="oTable">A parameter that will receive the acquired information
        /// as a <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see> object.</param>
        /// <returns>A <see cref="Result">Result</see> indicating the success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if ((m_SchemaTable == null))
            {
                lock (m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANCOPYLOCATION";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "PlanCopyLocation";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.PlanCopyLocation";
                        oTable.TableType = TableType.WhseCntlTable;
                        SchemaColumn column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = ((short)(30));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "CODE";
                        column.CommonID = "Code";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = ((short)(30));
                        column.UseSearchOrder = ((short)(1));
                        column.ShowSearchOrder = ((short)(1));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = @"PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", column);
                        column = new SchemaColumn();
                        column.Name = "DESCRIPT";
                        column.CommonID = "Description";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = ((short)(300));
                        column.UseSearchOrder = ((short)(2));
                        column.ShowSearchOrder = ((short)(2));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", column);
                        column = new SchemaColumn();
                        column.Name = "EFFDATE";
                        column.CommonID = "EffectiveDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(4));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", column);
                        column = new SchemaColumn();
                        column.Name = "EXPDATE";
                        column.CommonID = "ExpireDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(5));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", column);
                        column = new SchemaColumn();
                        column.Name = "SINGLEPLAN";
                        column.CommonID = "IsSinglePlan";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = ((short)(1));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(3));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("SINGLEPLAN", column);
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = ((short)(30));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        /// <summary>
        /// Returns the name of the child [child collection] table.
        /// </summary>
        /// <param name="sFKCommonID">The foreign key common id.</param>
        /// <returns>
        ///     <c>String</c>
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Helper method that provides the schema information for the PlanCopyLocation component.
        /// </summary>
        /// <param name="oTable">The <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see> to set. Passed by reference.</param>
        /// <returns>A <see cref="Result">Result</see> object.
        /// <para>Use the extension method <c><see cref="Result.IsSuccess">IsSuccess</see></c> to check for success.</para>
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Sets the a value for a corresponding component property.
        /// </summary>
        /// <param name="name">The component property name of the value to set.</param>
        /// <param name="value">The value to set the property with.</param>
        /// <returns>A <see cref="Result">Result</see> object.</returns>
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
                        if (((string)(value)) != this._planCopyLocationBaseData.ADDBY)
                        {
                            _planCopyLocationBaseData.SetDirty("ADDBY");
                            this._planCopyLocationBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", this._planCopyLocationBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value)) != this._planCopyLocationBaseData.ADDDTTM)
                        {
                            _planCopyLocationBaseData.SetDirty("ADDDTTM");
                            this._planCopyLocationBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", this._planCopyLocationBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "CODE":
                    if (value is string)
                    {
                        if (((string)(value)) != this._planCopyLocationBaseData.CODE)
                        {
                            _planCopyLocationBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._planCopyLocationBaseData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", this._planCopyLocationBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value)) != this._planCopyLocationBaseData.DESCRIPT)
                        {
                            _planCopyLocationBaseData.SetDirty("DESCRIPT");
                            this._planCopyLocationBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", this._planCopyLocationBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value)) != this._planCopyLocationBaseData.EFFDATE)
                        {
                            _planCopyLocationBaseData.SetDirty("EFFDATE");
                            this._planCopyLocationBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", this._planCopyLocationBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value)) != this._planCopyLocationBaseData.EXPDATE)
                        {
                            _planCopyLocationBaseData.SetDirty("EXPDATE");
                            this._planCopyLocationBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", this._planCopyLocationBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value)) != this._planCopyLocationBaseData.MODBY)
                        {
                            _planCopyLocationBaseData.SetDirty("MODBY");
                            this._planCopyLocationBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", this._planCopyLocationBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value)) != this._planCopyLocationBaseData.MODDTTM)
                        {
                            _planCopyLocationBaseData.SetDirty("MODDTTM");
                            this._planCopyLocationBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", this._planCopyLocationBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "SINGLEPLAN":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value)) != this._planCopyLocationBaseData.SINGLEPLAN)
                        {
                            _planCopyLocationBaseData.SetDirty("SINGLEPLAN");
                            this._planCopyLocationBaseData.SINGLEPLAN = ((string)(value));
                            InternalOnPropertyChanged("SINGLEPLAN", this._planCopyLocationBaseData.SINGLEPLAN);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLocationBaseData.SetNull("SINGLEPLAN");
                        }
                        else
                        {
                            _planCopyLocationBaseData.SetNotNull("SINGLEPLAN");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets all values to their defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._planCopyLocationBaseData.ADDBY = NullDefault.StringDefault;
            this._planCopyLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.CODE = NullDefault.StringDefault;
            this._planCopyLocationBaseData.DESCRIPT = NullDefault.StringDefault;
            this._planCopyLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.MODBY = NullDefault.StringDefault;
            this._planCopyLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._planCopyLocationBaseData.SINGLEPLAN = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
        
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private PlanCopyLocationBaseData _planCopyLocationBaseData = new PlanCopyLocationBaseData();
        #region ComponentCodeData
        /// <summary>
        /// Defines the underlying data structure for <see cref="PlanCopyLocation">PlanCopyLocation</see>
        /// </summary>
        [Serializable()]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanCopyLocationBaseData : Welririx.Core.ComponentCode.ComponentCodeData<PlanCopyLocationBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
        {
            public string SINGLEPLAN;
            
            /// <summary>
            /// Default constructor that sets number of columns in the 
            /// <see cref="Welririx.Core.ComponentCode.ComponentCodeData">PlanCopyLocation</see>
            /// class.
            /// </summary>
            public PlanCopyLocationBaseData() : 
                    base(9)
            {
            }
            
            /// <summary>
            /// Gets and index for variable PlanCopyLocation lookups. 
            /// Returns -1 if column name is not defined.
            /// </summary>
            /// <param name="name">Column name.</param>
            /// <returns>Ordinal index based on column name, or -1 if not found.</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CODE":
                        index = 2;
                        break;
                    case "DESCRIPT":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                    case "SINGLEPLAN":
                        index = 8;
                        break;
                    default:
                        break;
                }
                return index;
            }

            /// <summary>
            /// Copies all column values from one data instance to another.
            /// </summary>
            protected override void Copy(PlanCopyLocationBaseData from, PlanCopyLocationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SINGLEPLAN = from.SINGLEPLAN;
            }
            
            /// <summary>
            /// Added date and time.
            /// </summary>
            /// <value><c>ADDDTTM</c></value>
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
            {
                get
                {
                    return this.ADDDTTM;
                }
                set
                {
                    ADDDTTM = value;
                }
            }
            
            /// <summary>
            /// Added by.
            /// </summary>
            /// <value><c>ADDBY</c></value>
            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
            {
                get
                {
                    return this.ADDBY;
                }
                set
                {
                    ADDBY = value;
                }
            }
            
            /// <summary>
            /// Last modified by.
            /// </summary>
            /// <value><c>MODBY</c></value>
            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
            {
                get
                {
                    return this.MODBY;
                }
                set
                {
                    MODBY = value;
                }
            }
            
            /// <summary>
            /// Last modified date and time.
            /// </summary>
            /// <value><c>MODDTTM</c></value>
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
            {
                get
                {
                    return this.MODDTTM;
                }
                set
                {
                    MODDTTM = value;
                }
            }
            
            /// <summary>
            /// Effective date.
            /// </summary>
            /// <value><c>EFFDATE</c></value>
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
            {
                get
                {
                    return this.EFFDATE;
                }
                set
                {
                    EFFDATE = value;
                }
            }
            
            /// <summary>
            /// Expire date.
            /// </summary>
            /// <value><c>EXPDATE</c></value>
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
            {
                get
                {
                    return this.EXPDATE;
                }
                set
                {
                    EXPDATE = value;
                }
            }
            
            /// <summary>
            /// Code.
            /// </summary>
            /// <value><c>CODE</c></value>
            string Welririx.Core.ComponentCode.IComponentCodeData.CODE
            {
                get
                {
                    return this.CODE;
                }
                set
                {
                    CODE = value;
                }
            }
            
            /// <summary>
            /// Description.
            /// </summary>
            /// <value><c>DESCRIPT</c></value>
            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
            {
                get
                {
                    return this.DESCRIPT;
                }
                set
                {
                    DESCRIPT = value;
                }
            }
        }
        #endregion
    }
}
