using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
    /// <summary>
    /// This is a generated class.
    /// DO NOT CHANGE THIS FILE!!!
    /// Customization should be done in the subclass that inherits from this class.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class RoomFlooringTypeBase : ComponentCode, IRoomFlooringTypeBase
    {
        #region Variables

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private RoomFlooringTypeBaseData _roomFlooringTypeBaseData = new RoomFlooringTypeBaseData();

        #endregion // End of Variables

        #region Constructors

        public RoomFlooringTypeBase() : base()
        {
            // Initialize Table name, DataObject name and Primary Key name

            Init("APROOMFLOORTYPE", "RoomFlooringType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            
            // Store as the original objects.
            _componentCodeData = _roomFlooringTypeBaseData;

            SetDefaultValues();
        }

        public RoomFlooringTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Initialize Table name, DataObject name and Primary Key name

            Init("APROOMFLOORTYPE", "RoomFlooringType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            
            // Store as the original objects.
            _componentCodeData = _roomFlooringTypeBaseData;

            SetDefaultValues();
        }

        #endregion // End of Constructors

        #region Properties

        /// <summary>
        /// Get Effective flag.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && ExpireDate.Date >= DateTime.Now.Date) || ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault) 
                {
                    if ((EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault && EffectiveDate.Date <= DateTime.Now.Date) || EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault) 
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.InternalOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _roomFlooringTypeBaseData;
            }
        }
        #endregion // End of Properties

        #region Methods

        /// <summary>
        /// Check whether all required property exist.
        /// </summary>
        /// <returns>Return Result.</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result fkResult = Result.Success;
            
            # region Base Class Required Properties

            result = base.CheckAllRequired();
            
            #endregion

            return result;
        }
        
        /// <summary>
        /// Check whether all children properties exist in the database.
        /// </summary>
        /// <returns>Return Result.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result fkResult = Result.Success;
            
            # region Base Class

            result = base.CheckChildrenInDatabase();
            
            #endregion
            
            return result;
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.ADDDTTM;
                    break;
                case "CODE":
                    oValue = _roomFlooringTypeBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _roomFlooringTypeBaseData.MODDTTM;
                    break;                
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        
        /// <summary>
        /// Gets the FK relationships for this class.
        /// </summary>
        /// <param name="oFKRelationships">FK Relationship pool.</param>
        /// <returns>Result</returns>		
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;            
            return result;		
        }
        
        /// <summary>
        /// Get the complete table schema of this component.
        /// </summary>
        /// <param name="oTable">Output schema table object.</param>
        /// <returns>Result object.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Initialization
                        oTable = new SchemaTable();
                        oTable.Name = "APROOMFLOORTYPE";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "RoomFlooringType";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.RoomFlooringType";
                        oTable.TableType = TableType.Codes | TableType.UpgradeableFromOldVersion | TableType.GeneratedComponentCode;
                        
                        // Columns
                        SchemaColumn column;
                        
                        column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "CODE";
                        column.CommonID = "Code";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 6;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", column);
                        
                        column = new SchemaColumn();
                        column.Name = "DESCRIPT";
                        column.CommonID = "Description";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 300;
                        column.UseSearchOrder = 2;
                        column.ShowSearchOrder = 2;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", column);
                        
                        column = new SchemaColumn();
                        column.Name = "EFFDATE";
                        column.CommonID = "EffectiveDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 3;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", column);
                        
                        column = new SchemaColumn();
                        column.Name = "EXPDATE";
                        column.CommonID = "ExpireDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 4;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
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
		/// Gets the table name of a collection given its FK property name.  This
		/// works only for 1:* FK relationship.
		/// This method is useful for resolving table name for properties that are
		/// derived as we cannot get the information directly from the ComponentCode
		/// .resx file.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
		/// <summary>
		/// Gets schema table for dynamic SQL purposes with information from DataAttribute appended.
		/// </summary>
		/// <param name="oTable">Output schema table object</param>
		/// <returns>Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            Result result = Result.Success;
			oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _roomFlooringTypeBaseData.ADDBY)
                        {
                            _roomFlooringTypeBaseData.SetDirty("ADDBY");
                            _roomFlooringTypeBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", _roomFlooringTypeBaseData.ADDBY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("ADDBY");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("ADDBY");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _roomFlooringTypeBaseData.ADDDTTM)
                        {
                            _roomFlooringTypeBaseData.SetDirty("ADDDTTM");
                            _roomFlooringTypeBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _roomFlooringTypeBaseData.ADDDTTM);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("ADDDTTM");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("ADDDTTM");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    if (value is string)
                    {
                        if ((string) value != _roomFlooringTypeBaseData.CODE)
                        {
                            _roomFlooringTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _roomFlooringTypeBaseData.CODE = (string) value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _roomFlooringTypeBaseData.CODE);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("CODE");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("CODE");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _roomFlooringTypeBaseData.DESCRIPT)
                        {
                            _roomFlooringTypeBaseData.SetDirty("DESCRIPT");
                            _roomFlooringTypeBaseData.DESCRIPT = (string) value;
                            InternalOnPropertyChanged("DESCRIPT", _roomFlooringTypeBaseData.DESCRIPT);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("DESCRIPT");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("DESCRIPT");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _roomFlooringTypeBaseData.EFFDATE)
                        {
                            _roomFlooringTypeBaseData.SetDirty("EFFDATE");
                            _roomFlooringTypeBaseData.EFFDATE = (DateTime) value;
                            InternalOnPropertyChanged("EFFDATE", _roomFlooringTypeBaseData.EFFDATE);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("EFFDATE");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("EFFDATE");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _roomFlooringTypeBaseData.EXPDATE)
                        {
                            _roomFlooringTypeBaseData.SetDirty("EXPDATE");
                            _roomFlooringTypeBaseData.EXPDATE = (DateTime) value;
                            InternalOnPropertyChanged("EXPDATE", _roomFlooringTypeBaseData.EXPDATE);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("EXPDATE");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("EXPDATE");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _roomFlooringTypeBaseData.MODBY)
                        {
                            _roomFlooringTypeBaseData.SetDirty("MODBY");
                            _roomFlooringTypeBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", _roomFlooringTypeBaseData.MODBY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("MODBY");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("MODBY");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _roomFlooringTypeBaseData.MODDTTM)
                        {
                            _roomFlooringTypeBaseData.SetDirty("MODDTTM");
                            _roomFlooringTypeBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _roomFlooringTypeBaseData.MODDTTM);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _roomFlooringTypeBaseData.SetNull("MODDTTM");
                        }                        
                        else
                        {
                            _roomFlooringTypeBaseData.SetNotNull("MODDTTM");                                                 
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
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
            _roomFlooringTypeBaseData.ADDBY = NullDefault.StringDefault;
            _roomFlooringTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _roomFlooringTypeBaseData.CODE = NullDefault.StringDefault;
            _roomFlooringTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _roomFlooringTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _roomFlooringTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _roomFlooringTypeBaseData.MODBY = NullDefault.StringDefault;
            _roomFlooringTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion // End of Methods

        #region Class RoomFlooringTypeBaseData

        /// <summary>
        /// Contains a custom-built structure of columns for the RoomFlooringType component.
        /// </summary>
        [Serializable()]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class RoomFlooringTypeBaseData : ComponentCodeData<RoomFlooringTypeBaseData>, ComponentCode.IComponentCodeData
        { 
            public RoomFlooringTypeBaseData() : base(8)
            {
            }
                       
            /// <summary>
            /// Returns the ordinal by name.
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public override int GetColumnIndex(string name)
            {
                int iVal = -1;
                
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        iVal = 0;
                        break;
                    case "ADDDTTM":
                        iVal = 1;
                        break;
                    case "CODE":
                        iVal = 2;
                        break;
                    case "DESCRIPT":
                        iVal = 3;
                        break;
                    case "EFFDATE":
                        iVal = 4;
                        break;
                    case "EXPDATE":
                        iVal = 5;
                        break;
                    case "MODBY":
                        iVal = 6;
                        break;
                    case "MODDTTM":
                        iVal = 7;
                        break;                    
                }

                return iVal;
            }
            
            protected override void Copy(RoomFlooringTypeBaseData from, RoomFlooringTypeBaseData to)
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

            DateTime ComponentCode.IComponentCodeData.ADDDTTM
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

            String ComponentCode.IComponentCodeData.ADDBY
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

            String ComponentCode.IComponentCodeData.MODBY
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

            DateTime ComponentCode.IComponentCodeData.MODDTTM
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

            DateTime ComponentCode.IComponentCodeData.EFFDATE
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

            DateTime ComponentCode.IComponentCodeData.EXPDATE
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

            String ComponentCode.IComponentCodeData.CODE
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

            String ComponentCode.IComponentCodeData.DESCRIPT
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
        #endregion // End of RoomFlooringTypeBaseData
    }
}
