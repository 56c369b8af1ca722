namespace Welririx.CDR
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    /// <summary>
    /// The Plan Copy component that has the functionality for loading, finding, reading,
    /// writing, saving and deleting a Plan Copy record. Be it stand alone entity or a
    /// child (or other descendant) of another component, a Plan Copy record can be accessed
    /// and manipulated through the methods contained in this component. This component can
    /// also Export and Import XML data (of schema PlanCopy) to and from a Plan Copy record.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanCopyBase : Welririx.Core.Business.Component, IPlanCopyBase
    {
        #region Private, protected, & internal fields, types and methods
        private PlanCopyBaseData _planCopyBaseData = new PlanCopyBaseData();
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanCopyBaseData : Welririx.Core.Business.ComponentData<PlanCopyBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APKEY;
            public int COMMONPLANCOPY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PLANCOPYKEY;
            
            public PlanCopyBaseData() : 
                    base(7)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "APKEY":
                        columnIndex = 2;
                        break;
                    case "COMMONPLANCOPY":
                        columnIndex = 3;
                        break;
                    case "MODBY":
                        columnIndex = 4;
                        break;
                    case "MODDTTM":
                        columnIndex = 5;
                        break;
                    case "PLANCOPYKEY":
                        columnIndex = 6;
                        break;
                }
                return columnIndex;
            }
            
            protected override void Copy(PlanCopyBaseData from, PlanCopyBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APKEY = from.APKEY;
                to.COMMONPLANCOPY = from.COMMONPLANCOPY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANCOPYKEY = from.PLANCOPYKEY;
            }
        }
        #endregion
        
        /// <summary>
        /// Set some default values and do some other stuff relative to the Plan Copy record
        /// encapsulated by this component. Normally called within a derived class constructor.
        /// </summary>
        public PlanCopyBase()
        {
            m_sTableName = "PLANCOPY";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYKEY"));
            ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor required by the framework in certain circumstances to provide the
        /// ability to serialize a component of this type.
        /// </summary>
        public PlanCopyBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "PLANCOPY";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYKEY"));
            ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Provides access to the underlying data collection for this component. This property
        /// is private and not accessable through the component interface.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planCopyBaseData as IComponentData;
            }
        }
        
        /// <summary>
        /// Gets the child of the specified type for this component and returns a reference
        /// to the interface for that type.
        /// <p><b>Note:</b>In most cases while the return value of this property is a reference
        /// to Core.Business.IApplication it is recommended that the return value be cast
        /// to a reference of Application before making any calls to this object.</p>
        /// </summary>
        public virtual IApplication Application
        {
            get
            {
                if (CanAutoLoad("APKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                IComponent objBase = null;
                // if the required field is null, initialize the related parent key
                // so as not to break any business or data rules
                if ((_planCopyBaseData.APKEY == NullDefault.IntDefault))
                {
                    _planCopyBaseData.APKEY = 1;
                    _planCopyBaseData.SetNotNull("APKEY");
                }
                result = GetChild("Welririx.CDR.Application", "Application", ref objBase, true);
                // if the resulting child does not exist, initialize the child
                // with the required primary key
                if ((result[0].Code == 30))
                {
                    ((IApplicationBase)(objBase)).ApplicationKey = _planCopyBaseData.APKEY;
                }
                // if the resulting child does exist, make sure the child is the
                // one this component is actually linked too
                else if ((objBase != null))
                {
                    _planCopyBaseData.APKEY = ((IApplicationBase)(objBase)).ApplicationKey;
                    InternalOnPropertyChanged("APKEY", _planCopyBaseData.APKEY);
                }
                return (IApplication)(objBase);
            }
            set
            {
                if (CanAutoLoad("APKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                // make sure that a change event is raised
                if (((value == null)  
                            && (_planCopyBaseData.APKEY != NullDefault.IntDefault)) 
                            || ((value != null)  
                            && (_planCopyBaseData.APKEY != ((IApplicationBase)(value)).ApplicationKey)))
                {
                    _planCopyBaseData.SetDirty("APKEY");
                    valueChanged = true;
                }
                // if the value is NULL or has not had a key assigned
                // yet, then initialize with a related parent default
                if ((value == null)  
                            || (((IApplicationBase)(value)).ApplicationKey == 0))
                {
                    RemoveChild("Welririx.CDR.Application", "Application");
                    _planCopyBaseData.APKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Application", "Application", ((IComponent)(value)));
                    _planCopyBaseData.APKEY = ((IApplicationBase)(value)).ApplicationKey;
                }
                _planCopyBaseData.SetNotNull("APKEY");
                if (valueChanged)
                {
                    InternalOnPropertyChanged("APKEY", _planCopyBaseData.APKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets the child of the specified type for this component and returns a reference
        /// to the interface for that type.
        /// <p><b>Note:</b>In most cases while the return value of this property is a reference
        /// to Core.Business.ICommonPlanCopy it is recommended that the return value be cast
        /// to a reference of CommonPlanCopy before making any calls to this object.</p>
        /// </summary>
        public virtual ICommonPlanCopy CommonPlanCopy
        {
            get
            {
                if (CanAutoLoad("COMMONPLANCOPY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                IComponent objBase = null;
                // fetch the component, initializing if necessary
                if (((_planCopyBaseData.COMMONPLANCOPY == NullDefault.IntDefault)  
                            && IsValidating))
                {
                    result = GetChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy", ref objBase, false);
                }
                else
                {
                    result = GetChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy", ref objBase, true);
                }
                // if the resulting child does not exist, initialize the child
                // with the required primary key
                if ((result[0].Code == 30))
                {
                    ((ICommonPlanCopyBase)(objBase)).CommonPlanCopyKey = _planCopyBaseData.COMMONPLANCOPY;
                }
                // if the resulting child does not exist, make sure that the
                // foreign key is nulled out
                else if ((objBase == null))
                {
                    if (!IsValidating)
                    {
                        _planCopyBaseData.COMMONPLANCOPY = NullDefault.IntDefault;
                    }
                }
                // if the resulting child does exist, make sure the child is the
                // one this component is actually linked too
                else
                {
                    _planCopyBaseData.COMMONPLANCOPY = ((ICommonPlanCopyBase)(objBase)).CommonPlanCopyKey;
                    InternalOnPropertyChanged("COMMONPLANCOPY", _planCopyBaseData.COMMONPLANCOPY);
                }
                return (ICommonPlanCopy)(objBase);
            }
            set
            {
                if (CanAutoLoad("COMMONPLANCOPY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                // make sure that a change event is raised
                if (((value == null)  
                            && (_planCopyBaseData.COMMONPLANCOPY != NullDefault.IntDefault)) 
                            || ((value != null)  
                            && (_planCopyBaseData.COMMONPLANCOPY != ((ICommonPlanCopyBase)(value)).CommonPlanCopyKey)))
                {
                    _planCopyBaseData.SetDirty("COMMONPLANCOPY");
                    valueChanged = true;
                }
                // if the value is NULL or has not had a key assigned
                // yet, then initialize the foreign key to show that
                if (((value == null)  
                            || (((ICommonPlanCopyBase)(value)).CommonPlanCopyKey == 0)))
                {
                    RemoveChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy");
                    _planCopyBaseData.COMMONPLANCOPY = 0;
                    _planCopyBaseData.SetNull("COMMONPLANCOPY");
                }
                else
                {
                    SetChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy", ((IComponent)(value)));
                    _planCopyBaseData.COMMONPLANCOPY = ((ICommonPlanCopyBase)(value)).CommonPlanCopyKey;
                    _planCopyBaseData.SetNotNull("COMMONPLANCOPY");
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("COMMONPLANCOPY", _planCopyBaseData.COMMONPLANCOPY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the PlanCopyKey property. The MinValue of this property is 0. The
        /// MaxValue of this property is 2147483647.
        /// 
        /// Maps to the Oracle database column PLANCOPY.PLANCOPYKEY and the Microsoft SQL Server database column
        /// PLANCOPY.PLANCOPYKEY.
        /// </summary>
        public virtual int PlanCopyKey
        {
            get
            {
                return _planCopyBaseData.PLANCOPYKEY;
            }
            set
            {
                bool parentKeyChange = false;
                bool valueChanged = false;
                // make sure a change occurred so we can raise an event
                if ((_planCopyBaseData.PLANCOPYKEY != value))
                {
                    _planCopyBaseData.SetDirty("PLANCOPYKEY");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentKeyChange = true;
                }
                // if an IsEmpty value, mark the underlying data element as 
                // being null. Otherwise take the value and set it as not null.
                if (Component.IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("PLANCOPYKEY");
                    _planCopyBaseData.PLANCOPYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("PLANCOPYKEY");
                    _planCopyBaseData.PLANCOPYKEY = value;
                }
                if (parentKeyChange)
                {
                    NotifyParent();
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("PLANCOPYKEY", _planCopyBaseData.PLANCOPYKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets the product family enforced by the License Manager to access the methods and
        /// properties of this class. Does not affect component behavior.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }
        
        /// <summary>
        /// Retrieves a data value from the data component after first ensuring the data value
        /// has been loaded by calling LoadByKey.
        /// </summary>
        /// <param name="name">Database column name.</param>
        /// <returns>A data value (could be a primitive value or a composite type).</returns>
        public override object GetDataValue(string name)
        {
            object dataValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _planCopyBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _planCopyBaseData.ADDDTTM;
                    break;
                case "APKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _planCopyBaseData.APKEY;
                    break;
                case "COMMONPLANCOPY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _planCopyBaseData.COMMONPLANCOPY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _planCopyBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _planCopyBaseData.MODDTTM;
                    break;
                case "PLANCOPYKEY":
                    dataValue = _planCopyBaseData.PLANCOPYKEY;
                    break;
                default:
                    dataValue = base.GetDataValue(name);
                    break;
            }
            return dataValue;
        }
        
        /// <summary>
        /// Performs a check to ensure that all required data elements are filled in. Adds
        /// additional result codes if the subclass fails to satisfy the check.
        /// </summary>
        /// <returns>Result value containing succes or failure info.</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        /// <summary>
        /// Will check to see if child components already exist in the database. Used by CheckBusinessRules.
        /// Adds additional result codes if the subclass fails to satisfy the check.
        /// </summary>
        /// <returns>Result value containing succes or failure info.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result returnResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.Application != null))
            {
                returnResult = ((IComponent)(this.Application)).CheckInDatabase();
                if (!returnResult.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(4778000, ((ResultSeverity)(64)), LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "Application"})));
                    result = result.Add(returnResult);
                }
                else if ((IsDirty("APKEY")  
                            && ((((IComponent)(this.Application)).IsEffective == false)  
                            && ((IReadOnlyComponent)(this.Application)).IsLoaded)))
                {
                    result = result.Add(new Welririx.Core.Result(2029, ((ResultSeverity)(64)), LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "Application"})));
                }
                else
                {
                    this.Application = this.Application;
                }
            }
            if ((this.CommonPlanCopy != null))
            {
                returnResult = ((IComponent)(this.CommonPlanCopy)).CheckInDatabase();
                if (!returnResult.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(4778001, ((ResultSeverity)(64)), LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "CommonPlanCopy"})));
                    result = result.Add(returnResult);
                }
                else if ((IsDirty("COMMONPLANCOPY")  
                            && ((((IComponent)(this.CommonPlanCopy)).IsEffective == false)  
                            && ((IReadOnlyComponent)(this.CommonPlanCopy)).IsLoaded)))
                {
                    result = result.Add(new Welririx.Core.Result(2029, ((ResultSeverity)(64)), LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "CommonPlanCopy"})));
                }
                else
                {
                    this.CommonPlanCopy = this.CommonPlanCopy;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Return the Moniker, Table or Column information for a given Foreign Key Relationship
        /// </summary>
        /// <param name="oFKRelationships">Foreign Key Relationships</param>
        /// <returns>A result indicating success or failure</returns>
        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (oFKRelationships.ContainsKey("FK_PLANCOPY_APP1") == false)
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_PLANCOPY_APP";
                oRel.FromProdFamAndTable = "CDR.PLANCOPY";
                oRel.FromKey = "APKEY";
                oRel.ToProdFamAndTable = "CDR.AP";
                oRel.ToKey = "APKEY";
                oRel.CommonID = "PlanCopies";
                oFKRelationships.Add("FK_PLANCOPY_APP1", oRel);
            }
            if (oFKRelationships.ContainsKey("PLANCOPYCOMMONPC1") == false)
            {
                CRelation oRel = new CRelation();
                oRel.Name = "PLANCOPYCOMMONPC";
                oRel.FromProdFamAndTable = "CDR.PLANCOPY";
                oRel.FromKey = "COMMONPLANCOPY";
                oRel.ToProdFamAndTable = "CDR.COMMONPLANCOPY";
                oRel.ToKey = "COMMONPLANCOPYKEY";
                oRel.CommonID = "CommonPlanCopy";
                oFKRelationships.Add("PLANCOPYCOMMONPC1", oRel);
            }
            return result;
        }
        
        /// <summary>
        /// Sets a schema table to be the schema table for this component.
        /// </summary>
        /// <param name="oTable">reference variable that will hold the newly created schema table object</param>
        /// <returns>A result indicating success or failure.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Returns a schema table object describing this component's columns and properties
        /// </summary>
        /// <param name="oTable">Schema table object being returned</param>
        /// <returns>A result indicating success or failure.</returns>
        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            SchemaColumn column;
            if ((m_SchemaTable == null))
            {
                lock (m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANCOPY";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "PlanCopy";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.PlanCopy";
                        oTable.TableType = TableType.Transaction;
                        column = new SchemaColumn();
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
                        column.Name = "APKEY";
                        column.CommonID = "Application";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.AP";
                        column.FKeyAsCommonID = "CDR.Application";
                        column.FKeyColName = "APKEY";
                        oTable.Columns.Add("APKEY", column);
                        column = new SchemaColumn();
                        column.Name = "COMMONPLANCOPY";
                        column.CommonID = "CommonPlanCopy";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.COMMONPLANCOPY";
                        column.FKeyAsCommonID = "CDR.CommonPlanCopy";
                        column.FKeyColName = "COMMONPLANCOPYKEY";
                        oTable.Columns.Add("COMMONPLANCOPY", column);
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
                        column = new SchemaColumn();
                        column.Name = "PLANCOPYKEY";
                        column.CommonID = "PlanCopyKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = ((short)(0));
                        column.UseSearchOrder = ((short)(0));
                        column.ShowSearchOrder = ((short)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_PLANCOPY";
                        oTable.PrimaryKeyColl.Add("PLANCOPYKEY");
                        oTable.Columns.Add("PLANCOPYKEY", column);
                        m_SchemaTable = oTable;
                    };
                };
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>
        /// Returns the name of the table associated with the specified foreign key (if supported
        /// by the component), otherwise the return value is null.
        /// </summary>
        /// <param name="sFKCommonID">Foreign Key to be interrogated</param>
        /// <returns>String value or null.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        /// <summary>
        /// Sets a data value with the specified name to the specified underlying data.
        /// </summary>
        /// <param name="name">Database column name.</param>
        /// <param name="value">An object (normally a Primitive type).</param>
        /// <returns>A result indicating success or failure.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // do not want to change the case of the name as this would 
            // mess up the referenced ZPROPERTY name
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((((string)(value)) != _planCopyBaseData.ADDBY))
                        {
                            _planCopyBaseData.SetDirty("ADDBY");
                            _planCopyBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _planCopyBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((((DateTime)(value)) != _planCopyBaseData.ADDDTTM))
                        {
                            _planCopyBaseData.SetDirty("ADDDTTM");
                            _planCopyBaseData.ADDDTTM = ((DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _planCopyBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)}));
                    }
                    break;
                case "APKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((((int)(value)) != _planCopyBaseData.APKEY))
                        {
                            _planCopyBaseData.SetDirty("APKEY");
                            _planCopyBaseData.APKEY = ((int)(value));
                            InternalOnPropertyChanged("APKEY", _planCopyBaseData.APKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("APKEY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("APKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            Convert.ToString(value)}));
                    }
                    break;
                case "COMMONPLANCOPY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((((int)(value)) != _planCopyBaseData.COMMONPLANCOPY))
                        {
                            _planCopyBaseData.SetDirty("COMMONPLANCOPY");
                            _planCopyBaseData.COMMONPLANCOPY = ((int)(value));
                            InternalOnPropertyChanged("COMMONPLANCOPY", _planCopyBaseData.COMMONPLANCOPY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("COMMONPLANCOPY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("COMMONPLANCOPY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((((string)(value)) != _planCopyBaseData.MODBY))
                        {
                            _planCopyBaseData.SetDirty("MODBY");
                            _planCopyBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _planCopyBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((((DateTime)(value)) != _planCopyBaseData.MODDTTM))
                        {
                            _planCopyBaseData.SetDirty("MODDTTM");
                            _planCopyBaseData.MODDTTM = ((DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _planCopyBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)}));
                    }
                    break;
                case "PLANCOPYKEY":
                    if (value is int)
                    {
                        if ((((int)(value)) != _planCopyBaseData.PLANCOPYKEY))
                        {
                            _planCopyBaseData.SetDirty("PLANCOPYKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planCopyBaseData.PLANCOPYKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("PLANCOPYKEY", _planCopyBaseData.PLANCOPYKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("PLANCOPYKEY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("PLANCOPYKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ((ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the default values for the underlying data
        /// </summary>
        public override void SetDefaultValues()
        {
            _planCopyBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.APKEY = NullDefault.IntDefault;
            _planCopyBaseData.COMMONPLANCOPY = NullDefault.IntDefault;
            _planCopyBaseData.MODBY = NullDefault.StringDefault;
            _planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.PLANCOPYKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
