using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Property;
namespace Welririx.CDR
{
    [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class SiteRelationshipBase : ComponentCode, ISiteRelationshipBase
    {
        // Members
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new Object();
        private SiteRelationshipBaseData _siteRelationshipBaseData = new SiteRelationshipBase.SiteRelationshipBaseData();

        // Constructor
        public SiteRelationshipBase()
        {
            Init("SITERELATIONSHIP", "SiteRelationship", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // Override - sub types may call base.Init(...) to override
            this._componentCodeData = _siteRelationshipBaseData;
            SetDefaultValues();
        }
        public SiteRelationshipBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            Init("SITERELATIONSHIP", "SiteRelationship", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // Override - sub types may call base.Init(...) to override
            this._componentCodeData = _siteRelationshipBaseData;
            SetDefaultValues();
        }


        /// <summary>
        /// IsEffective checking if current record is effective
        /// </summary>
        public override Boolean IsEffective
        {
            get
            {
                if ((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= System.DateTime.Now.Date))
                {
                    return (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date);
                }
                return false;
            }
        }

        public override String SystemLicense
        {
            get
            {
                return "CDR";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore { get { return _siteRelationshipBaseData; } }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result immediateIfFailure = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        // Foreign key checking
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result immediateIfFailure = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }

        public override object GetDataValue(string name)
        {
            Object result = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.ADDDTTM;
                    break;
                }
                case "CODE":
                {
                    result = _siteRelationshipBaseData.CODE;
                    break;
                }
                case "DESCRIPT":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.DESCRIPT;
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.EFFDATE;
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.EXPDATE;
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _siteRelationshipBaseData.MODDTTM;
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
        /// Static method to return the FK relationship pool for this table
        /// </summary>
        /// <param name="oFKRelationships"></param>
        /// <returns></returns>

        static new public Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;


            return result;
        }

        /// <summary>
        /// Static method to return the SchemaTable object
        /// </summary>
        /// <param name="oTable">The out SchemaTable object</param>
        /// <returns>Success if loaded without error otherwise Fail</returns>
        static new public Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "SITERELATIONSHIP";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "SiteRelationship";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.SiteRelationship";
                        oTable.TableType = TableType.Code;

                        var colADDBY = new SchemaColumn();
                        colADDBY.Name = "ADDBY";
                        colADDBY.CommonID = "AddedBy";
                        colADDBY.DataType = "V";
                        colADDBY.ParentObject = oTable;
                        colADDBY.Length = 30;
                        colADDBY.UseSearchOrder = 0;
                        colADDBY.ShowSearchOrder = 0;
                        colADDBY.DefaultValue = "";
                        colADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", colADDBY);
                        var colADDDTTM = new SchemaColumn();
                        colADDDTTM.Name = "ADDDTTM";
                        colADDDTTM.CommonID = "AddedDateTime";
                        colADDDTTM.DataType = "T";
                        colADDDTTM.ParentObject = oTable;
                        colADDDTTM.Length = 0;
                        colADDDTTM.UseSearchOrder = 0;
                        colADDDTTM.ShowSearchOrder = 0;
                        colADDDTTM.DefaultValue = "GETDATE()";
                        colADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", colADDDTTM);
                        var colCODE = new SchemaColumn();
                        colCODE.Name = "CODE";
                        colCODE.CommonID = "Code";
                        colCODE.DataType = "V";
                        colCODE.ParentObject = oTable;
                        colCODE.Length = 10;
                        colCODE.UseSearchOrder = 1;
                        colCODE.ShowSearchOrder = 1;
                        colCODE.DefaultValue = "";
                        colCODE.HasCheckConstraint = false;
                        colCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", colCODE);
                        var colDESCRIPT = new SchemaColumn();
                        colDESCRIPT.Name = "DESCRIPT";
                        colDESCRIPT.CommonID = "Description";
                        colDESCRIPT.DataType = "V";
                        colDESCRIPT.ParentObject = oTable;
                        colDESCRIPT.Length = 300;
                        colDESCRIPT.UseSearchOrder = 2;
                        colDESCRIPT.ShowSearchOrder = 2;
                        colDESCRIPT.DefaultValue = "";
                        colDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", colDESCRIPT);
                        var colEFFDATE = new SchemaColumn();
                        colEFFDATE.Name = "EFFDATE";
                        colEFFDATE.CommonID = "EffectiveDate";
                        colEFFDATE.DataType = "T";
                        colEFFDATE.ParentObject = oTable;
                        colEFFDATE.Length = 0;
                        colEFFDATE.UseSearchOrder = 0;
                        colEFFDATE.ShowSearchOrder = 3;
                        colEFFDATE.DefaultValue = "";
                        colEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", colEFFDATE);
                        var colEXPDATE = new SchemaColumn();
                        colEXPDATE.Name = "EXPDATE";
                        colEXPDATE.CommonID = "ExpireDate";
                        colEXPDATE.DataType = "T";
                        colEXPDATE.ParentObject = oTable;
                        colEXPDATE.Length = 0;
                        colEXPDATE.UseSearchOrder = 0;
                        colEXPDATE.ShowSearchOrder = 4;
                        colEXPDATE.DefaultValue = "";
                        colEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", colEXPDATE);
                        var colMODBY = new SchemaColumn();
                        colMODBY.Name = "MODBY";
                        colMODBY.CommonID = "LastModifiedBy";
                        colMODBY.DataType = "V";
                        colMODBY.ParentObject = oTable;
                        colMODBY.Length = 30;
                        colMODBY.UseSearchOrder = 0;
                        colMODBY.ShowSearchOrder = 0;
                        colMODBY.DefaultValue = "";
                        colMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", colMODBY);
                        var colMODDTTM = new SchemaColumn();
                        colMODDTTM.Name = "MODDTTM";
                        colMODDTTM.CommonID = "LastModifiedDateTime";
                        colMODDTTM.DataType = "T";
                        colMODDTTM.ParentObject = oTable;
                        colMODDTTM.Length = 0;
                        colMODDTTM.UseSearchOrder = 0;
                        colMODDTTM.ShowSearchOrder = 0;
                        colMODDTTM.DefaultValue = "";
                        colMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", colMODDTTM);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        /// <summary>
        /// Static Method to return the combinations table name
        /// </summary>
        /// <param name="sFKCommonID"></param>
        /// <returns></returns>
        static public string GetTableNameOfChildCollection(string sFKCommonID)
        {
          return null;
        }

        /// <summary>
        /// Protected override GetTheSchemaTable
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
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

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _siteRelationshipBaseData.ADDBY)
                        {
                            _siteRelationshipBaseData.SetDirty("ADDBY");
                            _siteRelationshipBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _siteRelationshipBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteRelationshipBaseData.ADDDTTM)
                        {
                            _siteRelationshipBaseData.SetDirty("ADDDTTM");
                            _siteRelationshipBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _siteRelationshipBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "CODE":
                {
                    if (value is string)
                    {
                        if ((string)value != _siteRelationshipBaseData.CODE)
                        {
                            _siteRelationshipBaseData.SetDirty("CODE");
                            IsValid = false; IsLoaded = false;
                            _siteRelationshipBaseData.CODE = (String)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _siteRelationshipBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "DESCRIPT":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _siteRelationshipBaseData.DESCRIPT)
                        {
                            _siteRelationshipBaseData.SetDirty("DESCRIPT");
                            _siteRelationshipBaseData.DESCRIPT = (String)value;
                            InternalOnPropertyChanged("DESCRIPT", _siteRelationshipBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteRelationshipBaseData.EFFDATE)
                        {
                            _siteRelationshipBaseData.SetDirty("EFFDATE");
                            _siteRelationshipBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _siteRelationshipBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteRelationshipBaseData.EXPDATE)
                        {
                            _siteRelationshipBaseData.SetDirty("EXPDATE");
                            _siteRelationshipBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _siteRelationshipBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _siteRelationshipBaseData.MODBY)
                        {
                            _siteRelationshipBaseData.SetDirty("MODBY");
                            _siteRelationshipBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _siteRelationshipBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _siteRelationshipBaseData.MODDTTM)
                        {
                            _siteRelationshipBaseData.SetDirty("MODDTTM");
                            _siteRelationshipBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _siteRelationshipBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _siteRelationshipBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _siteRelationshipBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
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

        public override void SetDefaultValues()
        {
            _siteRelationshipBaseData.ADDBY = NullDefault.StringDefault;
            _siteRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _siteRelationshipBaseData.CODE = NullDefault.StringDefault;
            _siteRelationshipBaseData.DESCRIPT = NullDefault.StringDefault;
            _siteRelationshipBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _siteRelationshipBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _siteRelationshipBaseData.MODBY = NullDefault.StringDefault;
            _siteRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        [Serializable()]
        [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class SiteRelationshipBaseData : ComponentCodeData<SiteRelationshipBaseData>, IComponentCodeData
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public SiteRelationshipBaseData() : base(8) {}

            // Methods.
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        result = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        result = 1;
                        break;
                    }
                    case "CODE":
                    {
                        result = 2;
                        break;
                    }
                    case "DESCRIPT":
                    {
                        result = 3;
                        break;
                    }
                    case "EFFDATE":
                    {
                        result = 4;
                        break;
                    }
                    case "EXPDATE":
                    {
                        result = 5;
                        break;
                    }
                    case "MODBY":
                    {
                        result = 6;
                        break;
                    }
                    case "MODDTTM":
                    {
                        result = 7;
                        break;
                    }
                }
                return result;
            }

            // Methods.
            protected override void Copy(SiteRelationshipBaseData from, SiteRelationshipBaseData to)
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

            /// <summary>
            /// Explicit implementation of ADDDTTM from interface IComponentCodeData
            /// </summary>
            DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;
                }
                set
                {
                    base.ADDDTTM = value;
                }
            }

            /// <summary>
            /// Explicit implementation of ADDBY from interface IComponentCodeData
            /// </summary>
            String IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;
                }
                set
                {
                    base.ADDBY = value;
                }
            }

            /// <summary>
            /// Explicit implementation of MODBY from interface IComponentCodeData
            /// </summary>
            String IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;
                }
                set
                {
                    base.MODBY = value;
                }
            }

            /// <summary>
            /// Explicit implementation of MODDTTM from interface IComponentCodeData
            /// </summary>
            DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;
                }
                set
                {
                    base.MODDTTM = value;
                }
            }

            /// <summary>
            /// Explicit implementation of EFFDATE from interface IComponentCodeData
            /// </summary>
            DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;
                }
                set
                {
                    base.EFFDATE = value;
                }
            }

            /// <summary>
            /// Explicit implementation of EXPDATE from interface IComponentCodeData
            /// </summary>
            DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;
                }
                set
                {
                    base.EXPDATE = value;
                }
            }

            /// <summary>
            /// Explicit implementation of CODE from interface IComponentCodeData
            /// </summary>
            String IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;
                }
                set
                {
                    base.CODE = value;
                }
            }

            /// <summary>
            /// Explicit implementation of DESCRIPT from interface IComponentCodeData
            /// </summary>
            String IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;
                }
                set
                {
                    base.DESCRIPT = value;
                }
            }

            #endregion
        }
    }
}
