using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class SiteStatusBase : ComponentCode, ISiteStatusBase
    {
        #region Schema Table Declarations
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        #endregion

        private SiteStatusBaseData _siteStatusBaseData = new SiteStatusBaseData();

        #region Constructors

        public SiteStatusBase()
        {
           Init("SITESTATUS",
              "SiteStatus",
              "CODE",
              "DESCRIPT",
              "EFFDATE",
              "EXPDATE");
           _componentCodeData = _siteStatusBaseData;
           SetDefaultValues();
        }
        public SiteStatusBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
               : base(info, context)
        {
           Init("SITESTATUS",
              "SiteStatus",
              "CODE",
              "DESCRIPT",
              "EFFDATE",
              "EXPDATE");
           _componentCodeData = _siteStatusBaseData;
           SetDefaultValues();
        }

        #endregion

        #region Properties - NON user modifiable
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
                {
                    if (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
                    {
                        return true;
                    }
                }
                return false;
            } // get
        } // IsEffective

        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }

        #endregion

        #region Properties - user modifiable
        // Type=INTF

        [ClientVisibility(ClientVisibility.VisibilityLevel.GeneratedServerSource)] // ServerProtected
        public override IComponentData UnderlyingDataStore
        {
            get
            {
               return _siteStatusBaseData;
            }
        }

        #endregion

        #region Methods

        #region Public Methods

        // Type=CSTM

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            Result otherErrorResult = Result.Success;

            result = base.CheckAllRequired();

            return result;
        } // CheckAllRequired

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;

            Result otherErrorResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            return result;
        } // CheckChildrenInDatabase

        /// <summary>
        /// Gets the value of the specified column.
        /// </summary>
        /// <param name="name">The name of the column to get the value of.</param>
        /// <returns>The value contained in this column.</returns>
        public override Object GetDataValue(string name)
        {
            Object returnValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.ADDDTTM;
                    break;
                case "CODE":
                    returnValue = _siteStatusBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _siteStatusBaseData.MODDTTM;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }

            return returnValue;
        }


        /// <summary>
        /// Gets the reference to the data store's FK collection.
        /// </summary>
        /// <param name="oFKRelationships">
        /// A reference to the data store's FK collection.
        /// </param>
        /// <returns>
        /// An operation result denoting success or failure.
        /// </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            return result;
        } // GetFKRelationships

        /// <summary>
        /// Gets the Descriptor for this Component Class.
        /// </summary>
        /// <param name="oTable">The Schema Table Descriptor that is returned.</param>
        /// <returns>An operation result denoting success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaColumn oColumn;
                        oTable = new SchemaTable();

                        oTable.Name = "SITESTATUS";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "SiteStatus";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.SiteStatus";
                        oTable.TableType = TableType.Reference;

                        // Add New Schema Column for ADDBY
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

                        // Add New Schema Column for ADDDTTM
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

                        // Add New Schema Column for CODE
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CODE";
                        oColumn.CommonID = "Code";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 1;
                        oColumn.ShowSearchOrder = 1;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oColumn);

                        // Add New Schema Column for DESCRIPT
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

                        // Add New Schema Column for EFFDATE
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

                        // Add New Schema Column for EXPDATE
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

                        // Add New Schema Column for MODBY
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

                        // Add New Schema Column for MODDTTM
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

                        // Set the static table variable
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return result;
        } // GetSchemaTable
        /// <summary>
        /// Gets the table of a child collection.
        /// </summary>
        /// <param name="sFKCommonID">The foreign key's common ID.</param>
        /// <returns>A table name.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTable = null;

            return sTable;
        } // GetTableNameOfChildCollection

        /// <summary>
        /// Gets the schema table appended with any references to base class columns.
        /// </summary>
        /// <param name="oTable">The SchemaTable to return.</param>
        /// <returns>An operation result denoting success or failure.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;// Assigned to keep the Compiler Happy.

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        } // GetTheSchemaTable

        /// <summary>
        /// Sets the value of the specified column.
        /// </summary>
        /// <param name="name">The name of the column to set the value of.</param>
        /// <param name="value">The value to set the column to.</param>
        /// <returns>An operation result denoting success or failure.</returns>
        public override Result SetDataValue(string name, Object value)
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
                        if ((string)value != _siteStatusBaseData.ADDBY)
                        {
                            SetDirty("ADDBY");
                            _siteStatusBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _siteStatusBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("ADDBY");
                        }
                        else
                        {
                            SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.String", Convert.ToString(value)));
                    }

                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteStatusBaseData.ADDDTTM)
                        {
                            SetDirty("ADDDTTM");
                            _siteStatusBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _siteStatusBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("ADDDTTM");
                        }
                        else
                        {
                            SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.DateTime", Convert.ToString(value)));
                    }

                    break;
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _siteStatusBaseData.CODE)
                        {
                            SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _siteStatusBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _siteStatusBaseData.CODE);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("CODE");
                        }
                        else
                        {
                            SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.String", Convert.ToString(value)));
                    }

                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _siteStatusBaseData.DESCRIPT)
                        {
                            SetDirty("DESCRIPT");
                            _siteStatusBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _siteStatusBaseData.DESCRIPT);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("DESCRIPT");
                        }
                        else
                        {
                            SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.String", Convert.ToString(value)));
                    }

                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteStatusBaseData.EFFDATE)
                        {
                            SetDirty("EFFDATE");
                            _siteStatusBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _siteStatusBaseData.EFFDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("EFFDATE");
                        }
                        else
                        {
                            SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.DateTime", Convert.ToString(value)));
                    }

                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteStatusBaseData.EXPDATE)
                        {
                            SetDirty("EXPDATE");
                            _siteStatusBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _siteStatusBaseData.EXPDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("EXPDATE");
                        }
                        else
                        {
                            SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.DateTime", Convert.ToString(value)));
                    }

                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _siteStatusBaseData.MODBY)
                        {
                            SetDirty("MODBY");
                            _siteStatusBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _siteStatusBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("MODBY");
                        }
                        else
                        {
                            SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.String", Convert.ToString(value)));
                    }

                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteStatusBaseData.MODDTTM)
                        {
                            SetDirty("MODDTTM");
                            _siteStatusBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _siteStatusBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            SetNull("MODDTTM");
                        }
                        else
                        {
                            SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString($"Component_ErrorInvalidValue", name, $"System.DateTime", Convert.ToString(value)));
                    }

                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        } // SetDataValue

        /// <summary>
        /// Sets component's fields to default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _siteStatusBaseData.ADDBY = NullDefault.StringDefault;
            _siteStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _siteStatusBaseData.CODE = NullDefault.StringDefault;
            _siteStatusBaseData.DESCRIPT = NullDefault.StringDefault;
            _siteStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _siteStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _siteStatusBaseData.MODBY = NullDefault.StringDefault;
            _siteStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        } // SetDefaultValues


        #endregion

        #endregion

        #region ComponentData Class

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
        [Serializable()]
        public class SiteStatusBaseData : ComponentCodeData<SiteStatusBaseData>, IComponentCodeData
        {
            #region Constructors

            public SiteStatusBaseData() : base(8)
            {
            } // SiteStatusBaseData

            #endregion

            #region Public Methods
            public override int GetColumnIndex(string name)
            {
                int returnValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "CODE":
                        returnValue = 2;
                        break;
                    case "DESCRIPT":
                        returnValue = 3;
                        break;
                    case "EFFDATE":
                        returnValue = 4;
                        break;
                    case "EXPDATE":
                        returnValue = 5;
                        break;
                    case "MODBY":
                        returnValue = 6;
                        break;
                    case "MODDTTM":
                        returnValue = 7;
                        break;
                }

                return returnValue;
            } // GetColumnIndex

            #endregion

            #region Static Methods

            protected override void Copy(SiteStatusBaseData from, SiteStatusBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            } // Copy
            #endregion
            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM
            {
                get { return ADDDTTM; }
                set
                {
                    ADDDTTM = value;
                }
            }

            string IComponentCodeData.ADDBY
            {
                get { return ADDBY; }
                set
                {
                    ADDBY = value;
                }
            }

            string IComponentCodeData.MODBY
            {
                get { return MODBY; }
                set
                {
                    MODBY = value;
                }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get { return MODDTTM; }
                set
                {
                    MODDTTM = value;
                }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get { return EFFDATE; }
                set
                {
                    EFFDATE = value;
                }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get { return EXPDATE; }
                set
                {
                    EXPDATE = value;
                }
            }

            string IComponentCodeData.CODE
            {
                get { return CODE; }
                set
                {
                    CODE = value;
                }
            }

            string IComponentCodeData.DESCRIPT
            {
                get { return DESCRIPT; }
                set
                {
                    DESCRIPT = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
