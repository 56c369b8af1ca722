namespace Welririx.CDR {
    using System;
    using Welririx.Core;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    
    /// <summary>
    /// ApplicationGroupLink Component
    /// </summary>
    /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationGroupLinkBase : LinkComponent, IApplicationGroupLinkBase {
        
        /// <summary>
        /// Cached schema information for this component
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Data Store for component's data
        /// </summary>
        private ApplicationGroupLinkBaseData _applicationGroupLinkBaseData = new ApplicationGroupLinkBaseData();
        
        /// <summary>
        /// ApplicationGroupLinkBase constructor
        /// </summary>
        public ApplicationGroupLinkBase() {
            this.m_sTableName = "APGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APGRPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
            this.ParentLinkages.Add(new DBParentLinkage("APGRPKEY", "APGRPKEY", "APGRP"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// ApplicationGroupLinkBase Constructor with SerializationInfo
        /// </summary>
        public ApplicationGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "APGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APGRPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
            this.ParentLinkages.Add(new DBParentLinkage("APGRPKEY", "APGRPKEY", "APGRP"));
            this.SetDefaultValues();
        }
        
        #region Properties
        /// <summary>
        /// APKEY
        ///
        /// Product Line Foreign link. Not null.
        /// <para>Property is Not Nullable</para>
        /// </summary>
        /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
        public virtual IApplication Application {
            get {
                Result iGCReturn = null;
                IComponent theApplication = null;
                if ((this._applicationGroupLinkBaseData.APKEY == NullDefault.IntDefault)) {
                    this._applicationGroupLinkBaseData.APKEY = ((Int32)(1));
                    this._applicationGroupLinkBaseData.SetNotNull("APKEY");
                }
                iGCReturn = this.GetChild("Welririx.CDR.Application", "Application", ref theApplication, true);

                if (iGCReturn[0].Code == 30L) {
                    ((IApplicationBase)(theApplication)).ApplicationKey = this._applicationGroupLinkBaseData.APKEY;
                } else {
                    if ((theApplication != null)) {
                        this._applicationGroupLinkBaseData.APKEY = ((IApplicationBase)(theApplication)).ApplicationKey;
                        InternalOnPropertyChanged("APKEY", this._applicationGroupLinkBaseData.APKEY);
                    }
                }
                return ((IApplication)(theApplication));
            }
            set {
                bool doParentNotify = false;
                bool doNotifyEvent = false;
                if ((((value == null)
                            && (this._applicationGroupLinkBaseData.APKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._applicationGroupLinkBaseData.APKEY != ((IApplicationBase)(value)).ApplicationKey)))) {
                    this._applicationGroupLinkBaseData.SetDirty("APKEY");
                    doNotifyEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    doParentNotify = true;
                }

                if ((value == null) 
                            || (((IApplicationBase)(value)).ApplicationKey == 0)) {
                    this.RemoveChild("Welririx.CDR.Application", "Application");
                    this._applicationGroupLinkBaseData.APKEY = 1;
                } else {
                    this.SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
                    this._applicationGroupLinkBaseData.APKEY = ((IApplicationBase)(value)).ApplicationKey;
                }
                this._applicationGroupLinkBaseData.SetNotNull("APKEY");
                if (doParentNotify) {
                    this.NotifyParent();
                }
                if (doNotifyEvent) {
                    InternalOnPropertyChanged("APKEY", this._applicationGroupLinkBaseData.APKEY);
                }
            }
        }
        
        /// <summary>
        /// APGRPKEY
        ///
        /// Product Line Foreign link. Not null.
        /// <para>Property is Not Nullable</para>
        /// </summary>
        /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
        public virtual IApplicationGroup ApplicationGroup {
            get {
                Result iGCReturn = null;
                IComponent theApplicationGroup = null;
                if ((this._applicationGroupLinkBaseData.APGRPKEY == NullDefault.IntDefault) 
                            && this.IsValidating) {
                    iGCReturn = this.GetChild("Welririx.CDR.ApplicationGroup", "ApplicationGroup", ref theApplicationGroup, false);
                } else {
                    iGCReturn = this.GetChild("Welririx.CDR.ApplicationGroup", "ApplicationGroup", ref theApplicationGroup, true);
                }

                if (iGCReturn[0].Code == 30L) {
                    ((IApplicationGroupBase)(theApplicationGroup)).ApplicationGroupKey = this._applicationGroupLinkBaseData.APGRPKEY;
                } else if ((theApplicationGroup == null)) {
                    if ((this.IsValidating == false)) {
                        this._applicationGroupLinkBaseData.APGRPKEY = NullDefault.IntDefault;
                    }
                } else {
                    this._applicationGroupLinkBaseData.APGRPKEY = ((IApplicationGroupBase)(theApplicationGroup)).ApplicationGroupKey;
                    InternalOnPropertyChanged("APGRPKEY", this._applicationGroupLinkBaseData.APGRPKEY);
                }
                return ((IApplicationGroup)(theApplicationGroup));
            }
            set {
                bool doParentNotify = false;
                bool doNotifyEvent = false;
                if ((((value == null)
                            && (this._applicationGroupLinkBaseData.APGRPKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._applicationGroupLinkBaseData.APGRPKEY != ((IApplicationGroupBase)(value)).ApplicationGroupKey)))) {
                    this._applicationGroupLinkBaseData.SetDirty("APGRPKEY");
                    doNotifyEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    doParentNotify = true;
                }

                if ((value == null) 
                            || (((IApplicationGroupBase)(value)).ApplicationGroupKey == 0)) {
                    this.RemoveChild("Welririx.CDR.ApplicationGroup", "ApplicationGroup");
                    this._applicationGroupLinkBaseData.APGRPKEY = 0;
                    this._applicationGroupLinkBaseData.SetNull("APGRPKEY");
                } else {
                    this.SetChild("Welririx.CDR.ApplicationGroup", "ApplicationGroup", (IComponent)value);
                    this._applicationGroupLinkBaseData.APGRPKEY = ((IApplicationGroupBase)(value)).ApplicationGroupKey;
                    this._applicationGroupLinkBaseData.SetNotNull("APGRPKEY");
                }
                if (doParentNotify) {
                    this.NotifyParent();
                }
                if (doNotifyEvent) {
                    InternalOnPropertyChanged("APGRPKEY", this._applicationGroupLinkBaseData.APGRPKEY);
                }
            }
        }
        #endregion
        
        #region Overridden Methods
        /// <summary>
        /// Gets the ApplicationGroupLink System License
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR";
            }
        }
        
        /// <summary>
        /// UnderlyingData Store
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._applicationGroupLinkBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result returnResult = Result.Success;
            Result objectResult;
            returnResult = base.CheckAllRequired();

            return returnResult;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result returnResult = Result.Success;
            Result objectResult;
            returnResult = base.CheckChildrenInDatabase();
            if ((this.Application != null)) {
                objectResult = this.Application.CheckInDatabase();
                if ((objectResult.IsSuccess == false)) {
                    returnResult = returnResult.Add(new Result(6017001L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidRecord", "Application")));
                    returnResult = returnResult.Add(objectResult);
                } else if ((this.IsDirty("APKEY") && !this.Application.IsEffective && this.Application.IsLoaded)) {
                    returnResult = returnResult.Add(new Result(2029L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorNotEffective", "Application")));
                } else {
                    this.Application = this.Application;
                }
            }
            if ((this.ApplicationGroup != null)) {
                objectResult = this.ApplicationGroup.CheckInDatabase();
                if ((objectResult.IsSuccess == false)) {
                    returnResult = returnResult.Add(new Result(6017000L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationGroup")));
                    returnResult = returnResult.Add(objectResult);
                } else if ((this.IsDirty("APGRPKEY") && !this.ApplicationGroup.IsEffective && this.ApplicationGroup.IsLoaded)) {
                    returnResult = returnResult.Add(new Result(2029L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorNotEffective", "ApplicationGroup")));
                } else {
                    this.ApplicationGroup = this.ApplicationGroup;
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Returns the value of a property given the name
        /// </summary>
        public override Object GetDataValue(string name) {
            Object retVal = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = this._applicationGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = this._applicationGroupLinkBaseData.ADDDTTM;
                    break;
                case "APGRPKEY":
                    retVal = this._applicationGroupLinkBaseData.APGRPKEY;
                    break;
                case "APKEY":
                    retVal = this._applicationGroupLinkBaseData.APKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = this._applicationGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = this._applicationGroupLinkBaseData.MODDTTM;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        
        /// <summary>
        /// Populates the given relation pool with the foreign key relationships of the ApplicationGroupLink class
        /// </summary>
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Result returnResult = Result.Success;
            if ((oFKRelationships.ContainsKey("FK_APGRPLINK_APKEY1") == false)) {
                CRelation rel_APGRPLINK_AP = new CRelation();
                rel_APGRPLINK_AP.Name = "FK_APGRPLINK_APKEY";
                rel_APGRPLINK_AP.FromProdFamAndTable = "CDR.APGRPLINK";
                rel_APGRPLINK_AP.FromKey = "APKEY";
                rel_APGRPLINK_AP.ToProdFamAndTable = "CDR.AP";
                rel_APGRPLINK_AP.ToKey = "APKEY";
                rel_APGRPLINK_AP.CommonID = "ApplicationGroups";
                oFKRelationships.Add("FK_APGRPLINK_APKEY1", rel_APGRPLINK_AP);
            }
            if ((oFKRelationships.ContainsKey("FK_APGRPLINK_APGRPKEY1") == false)) {
                CRelation rel_APGRPLINK_APGRP = new CRelation();
                rel_APGRPLINK_APGRP.Name = "FK_APGRPLINK_APGRPKEY";
                rel_APGRPLINK_APGRP.FromProdFamAndTable = "CDR.APGRPLINK";
                rel_APGRPLINK_APGRP.FromKey = "APGRPKEY";
                rel_APGRPLINK_APGRP.ToProdFamAndTable = "CDR.APGRP";
                rel_APGRPLINK_APGRP.ToKey = "APGRPKEY";
                rel_APGRPLINK_APGRP.CommonID = "Applications";
                oFKRelationships.Add("FK_APGRPLINK_APGRPKEY1", rel_APGRPLINK_APGRP);
            }
            return returnResult;
        }
        
        /// <summary>
        /// Static method for ApplicationGroupLink that returns the schema information for this component
        /// </summary>
        /// <param name="oTable">The output param that contains the SchemaTable object</param>
        /// <returns>Result</returns>
        /// <remarks>
        /// This method can be used in place of the GetImpDef when the schema information must
        /// be queried without instantiating the ApplicationGroupLink component.
        /// </remarks>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result returnResult = Result.Success;
            SchemaColumn objCol;
            #region ApplicationGroupLink.SchemaTable
            if ((ApplicationGroupLinkBase.m_SchemaTable == null)) {
                System.Threading.Monitor.Enter(ApplicationGroupLinkBase.m_SchemaTableSync);
                try {
                    if ((ApplicationGroupLinkBase.m_SchemaTable == null)) {
                        oTable = new SchemaTable(); //new table object
                        oTable.Name = "APGRPLINK";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "ApplicationGroupLink";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.ApplicationGroupLink";
                        oTable.TableType = TableType.Link;

                        #region ADDBY
                        objCol = new SchemaColumn();
                        objCol.Name = "ADDBY";
                        objCol.CommonID = "AddedBy";
                        objCol.DataType = "V";
                        objCol.ParentObject = oTable;
                        objCol.Length = 30;
                        objCol.UseSearchOrder = 0;
                        objCol.ShowSearchOrder = 0;
                        objCol.DefaultValue = "";
                        objCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", objCol);
                        #endregion
                        
                        #region ADDDTTM
                        objCol = new SchemaColumn();
                        objCol.Name = "ADDDTTM";
                        objCol.CommonID = "AddedDateTime";
                        objCol.DataType = "T";
                        objCol.ParentObject = oTable;
                        objCol.Length = 0;
                        objCol.UseSearchOrder = 0;
                        objCol.ShowSearchOrder = 0;
                        objCol.DefaultValue = "GETDATE()";
                        objCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", objCol);
                        #endregion
                        
                        #region APKEY
                        objCol = new SchemaColumn();
                        objCol.Name = "APKEY";
                        objCol.CommonID = "Application";
                        objCol.DataType = "I";
                        objCol.ParentObject = oTable;
                        objCol.Length = 0;
                        objCol.UseSearchOrder = 0;
                        objCol.ShowSearchOrder = 0;
                        objCol.DefaultValue = "";
                        objCol.HasCheckConstraint = false;
                        objCol.FKey = "CDR.AP";
                        objCol.FKeyAsCommonID = "CDR.Application";
                        objCol.FKeyColName = "APKEY";
                        objCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APKEY");
                        oTable.Columns.Add("APKEY", objCol);
                        #endregion
                        
                        #region APGRPKEY
                        objCol = new SchemaColumn();
                        objCol.Name = "APGRPKEY";
                        objCol.CommonID = "ApplicationGroup";
                        objCol.DataType = "I";
                        objCol.ParentObject = oTable;
                        objCol.Length = 0;
                        objCol.UseSearchOrder = 0;
                        objCol.ShowSearchOrder = 0;
                        objCol.DefaultValue = "";
                        objCol.HasCheckConstraint = false;
                        objCol.FKey = "CDR.APGRP";
                        objCol.FKeyAsCommonID = "CDR.ApplicationGroup";
                        objCol.FKeyColName = "APGRPKEY";
                        objCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APGRPKEY");
                        oTable.Columns.Add("APGRPKEY", objCol);
                        #endregion
                        
                        #region MODBY
                        objCol = new SchemaColumn();
                        objCol.Name = "MODBY";
                        objCol.CommonID = "LastModifiedBy";
                        objCol.DataType = "V";
                        objCol.ParentObject = oTable;
                        objCol.Length = 30;
                        objCol.UseSearchOrder = 0;
                        objCol.ShowSearchOrder = 0;
                        objCol.DefaultValue = "";
                        objCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", objCol);
                        #endregion
                        
                        #region MODDTTM
                        objCol = new SchemaColumn();
                        objCol.Name = "MODDTTM";
                        objCol.CommonID = "LastModifiedDateTime";
                        objCol.DataType = "T";
                        objCol.ParentObject = oTable;
                        objCol.Length = 0;
                        objCol.UseSearchOrder = 0;
                        objCol.ShowSearchOrder = 0;
                        objCol.DefaultValue = "";
                        objCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", objCol);
                        #endregion
                        
                        ApplicationGroupLinkBase.m_SchemaTable = oTable;
                    }
                } finally {
                    System.Threading.Monitor.Exit(ApplicationGroupLinkBase.m_SchemaTableSync);
                }
            }
            oTable = ApplicationGroupLinkBase.m_SchemaTable;
            #endregion
            return returnResult;
        }
        
        /// <summary>
        /// Return child collections name for the FK common id provided
        /// </summary>
        /// <param name="sFKCommonID">The FK common id to search for</param>
        /// <returns>The table name that is the FK collection for sFKCommonID, 
        /// or null when there is none.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            switch (sFKCommonID) {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// virtual method for ApplicationGroupLink that returns the schema information for this component
        /// </summary>
        /// <param name="oTable">The output param that contains the SchemaTable object</param>
        /// <returns>Result</returns>
        /// <remarks>
        /// This method can be overriden in product family specific overrides of ApplicationGroupLink
        /// where this method was auto-generated to append a parent class' schema information to this one.
        /// </remarks>
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable) {
            Result returnResult = Result.Success;
            oTable = null;
            returnResult = GetSchemaTable(out oTable);
            if (returnResult.IsSuccess) {
                returnResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return returnResult;
        }
        
        /// <summary>
        /// Sets the value of a property given the name
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            Result retResult = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._applicationGroupLinkBaseData.ADDBY)) {
                            this._applicationGroupLinkBaseData.SetDirty("ADDBY");
                            this._applicationGroupLinkBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", this._applicationGroupLinkBaseData.ADDBY);
                        }
                        
                        if (Component.IsEmptyValue(value)) {
                            this._applicationGroupLinkBaseData.SetNull("ADDBY");
                        } else {
                            this._applicationGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        retResult = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._applicationGroupLinkBaseData.ADDDTTM)) {
                            this._applicationGroupLinkBaseData.SetDirty("ADDDTTM");
                            this._applicationGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", this._applicationGroupLinkBaseData.ADDDTTM);
                        }
                        
                        if (Component.IsEmptyValue(value)) {
                            this._applicationGroupLinkBaseData.SetNull("ADDDTTM");
                        } else {
                            this._applicationGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        retResult = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APGRPKEY":
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != this._applicationGroupLinkBaseData.APGRPKEY)) {
                            this._applicationGroupLinkBaseData.SetDirty("APGRPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._applicationGroupLinkBaseData.APGRPKEY = ((System.Int32)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("APGRPKEY", this._applicationGroupLinkBaseData.APGRPKEY);
                        }
                        
                        if (Component.IsEmptyValue(value)) {
                            this._applicationGroupLinkBaseData.SetNull("APGRPKEY");
                        } else {
                            this._applicationGroupLinkBaseData.SetNotNull("APGRPKEY");
                        }
                    } else {
                        retResult = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APKEY":
                    if ((value is System.Int32)) {
                        if (((System.Int32)(value) != this._applicationGroupLinkBaseData.APKEY)) {
                            this._applicationGroupLinkBaseData.SetDirty("APKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._applicationGroupLinkBaseData.APKEY = ((System.Int32)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("APKEY", this._applicationGroupLinkBaseData.APKEY);
                        }
                        
                        if (Component.IsEmptyValue(value)) {
                            this._applicationGroupLinkBaseData.SetNull("APKEY");
                        } else {
                            this._applicationGroupLinkBaseData.SetNotNull("APKEY");
                        }
                    } else {
                        retResult = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._applicationGroupLinkBaseData.MODBY)) {
                            this._applicationGroupLinkBaseData.SetDirty("MODBY");
                            this._applicationGroupLinkBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", this._applicationGroupLinkBaseData.MODBY);
                        }
                        
                        if (Component.IsEmptyValue(value)) {
                            this._applicationGroupLinkBaseData.SetNull("MODBY");
                        } else {
                            this._applicationGroupLinkBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        retResult = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._applicationGroupLinkBaseData.MODDTTM)) {
                            this._applicationGroupLinkBaseData.SetDirty("MODDTTM");
                            this._applicationGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", this._applicationGroupLinkBaseData.MODDTTM);
                        }
                        
                        if (Component.IsEmptyValue(value)) {
                            this._applicationGroupLinkBaseData.SetNull("MODDTTM");
                        } else {
                            this._applicationGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        retResult = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    retResult = base.SetDataValue(name, value);
                    break;
            }
            return retResult;
        }
        
        /// <summary>
        /// Sets the component's properties to their default values
        /// </summary>
        public override void SetDefaultValues() {
            this._applicationGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._applicationGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._applicationGroupLinkBaseData.APGRPKEY = NullDefault.IntDefault;
            this._applicationGroupLinkBaseData.APKEY = NullDefault.IntDefault;
            this._applicationGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            this._applicationGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
        
        /// <summary>
        /// Custom ApplicationGroupLinkBaseData structure that contains all of the public properties
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationGroupLinkBaseData : ComponentData<ApplicationGroupLinkBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public System.Int32 APGRPKEY;
            
            public System.Int32 APKEY;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            /// <summary>
            /// ApplicationGroupLinkBaseData constructor
            /// </summary>
            public ApplicationGroupLinkBaseData() : 
                    base(6) {
            }

            public override int GetColumnIndex(string name) {
                int retIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        retIndex = 0;
                        break;
                    case "ADDDTTM":
                        retIndex = 1;
                        break;
                    case "APGRPKEY":
                        retIndex = 2;
                        break;
                    case "APKEY":
                        retIndex = 3;
                        break;
                    case "MODBY":
                        retIndex = 4;
                        break;
                    case "MODDTTM":
                        retIndex = 5;
                        break;
                }
                return retIndex;
            }

            protected override void Copy(ApplicationGroupLinkBaseData from, ApplicationGroupLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APGRPKEY = from.APGRPKEY;
                to.APKEY = from.APKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        
        private static Object m_SchemaTableSync = new Object();
    }
    #region ApplicationGroupLink component class
    /// <summary>
    /// ApplicationGroupLink Component Class
    /// </summary>
    /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
    [Serializable()]
    public class ApplicationGroupLink : ApplicationGroupLinkBase, IApplicationGroupLink {
        
        /// <summary>
        /// ApplicationGroupLink constructor
        /// </summary>
        public ApplicationGroupLink() : 
                base() {
        }
        
        /// <summary>
        /// ApplicationGroupLink constructor that accepts SerializationInfo
        /// </summary>
        /// <param name="info">Used for component's serialization</param>
        /// <param name="context">Used for component's serialization</param>
        public ApplicationGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// AddApplicationGroupLink method 
        /// </summary>
        /// <returns><c>Result</c> object</returns>
        /// <seealso cref="CDR.ApplicationGroupLink.Add"/>
        /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
        [System.Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicationGroupLink() {
            Result returnResult = Result.Success;
            returnResult = this.Add();
            return returnResult;
        }
        
        /// <summary>
        /// DeleteApplicationGroupLink method 
        /// </summary>
        /// <returns><c>Result</c> object</returns>
        /// <seealso cref="CDR.ApplicationGroupLink.Delete"/>
        /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
        [System.Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicationGroupLink() {
            Result returnResult = Result.Success;
            returnResult = this.LoadByKey();
            if (returnResult.IsSuccess) {
                returnResult = this.Delete();
            }
            return returnResult;
        }
        
        public bool CheckForDuplicate() {
            Result iGCReturn = Result.Success;
            bool bReturnValue = true;
            IApplicationGroupLink newComponent = ((IApplicationGroupLink)(ServerApplication.NewComponent("Welririx.CDR.ApplicationGroupLink", (IComponent)null, this.UserInfo)));
            if ((newComponent != null)) {
                ((IApplicationBase)(newComponent.Application)).ApplicationKey = ((IApplicationBase)(this.Application)).ApplicationKey;
                ((IApplicationGroupBase)(newComponent.ApplicationGroup)).ApplicationGroupKey = ((IApplicationGroupBase)(this.ApplicationGroup)).ApplicationGroupKey;
                iGCReturn = newComponent.Load();
                if (iGCReturn.IsNoDataFound) {
                    bReturnValue = false;
                }
            }
            return bReturnValue;
        }
        
        /// <summary>
        /// Adds the record to the database within a transaction.
        /// </summary>
        /// <returns>A status object telling if the Add was successful or not</returns>
        /// <seealso cref="CDR.ApplicationGroupLink.Delete"/>
        /// <seealso cref="CDR.ApplicationGroupLink.Update"/>
        /// <CreateDate>10/6/2009 10:16:08 AM</CreateDate>
        public override Result Add() {
            Result returnResult = Result.Success;
            returnResult = this.BeginTransaction("AddApplGrpLink");
            if (returnResult.IsSuccess) {
                try {
                    returnResult = this.AddInternal();
                    if (returnResult.IsSuccess) {
                        returnResult = this.CommitTransaction("AddApplGrpLink");
                    } else {
                        returnResult += this.RollBackTransaction("AddApplGrpLink");
                    }
                }
                catch (System.Exception e) {
                    returnResult += this.RollBackTransaction("AddApplGrpLink");
                    returnResult += new Result(2031L, ResultSeverity.Severe, e);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Saves changed values to the database within a transaction.
        /// </summary>
        /// <returns>A status object telling if the Update was successful or not</returns>
        /// <seealso cref="CDR.ApplicationGroupLink.Add"/>
        /// <seealso cref="CDR.ApplicationGroupLink.Delete"/>
        public override Result Update() {
            Result returnResult = Result.Success;
            returnResult = this.BeginTransaction("UpdateApplGrpLink");
            if (returnResult.IsSuccess) {
                try {
                    returnResult = this.UpdateInternal();
                    if (returnResult.IsSuccess) {
                        returnResult = this.CommitTransaction("UpdateApplGrpLink");
                    } else {
                        returnResult += this.RollBackTransaction("UpdateApplGrpLink");
                    }
                }
                catch (System.Exception e) {
                    returnResult += this.RollBackTransaction("UpdateApplGrpLink");
                    returnResult += new Result(2032L, ResultSeverity.Severe, e);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Deletes the record from the database with the key values defined by the component.
        /// </summary>
        /// <returns>A status object telling if the Delete was successful or not</returns>
        /// <seealso cref="CDR.ApplicationGroupLink.Add"/>
        /// <seealso cref="CDR.ApplicationGroupLink.Update"/>
        public override Result Delete() {
            Result returnResult = Result.Success;
            returnResult = this.BeginTransaction("DeleteApplGrpLink");
            if (returnResult.IsSuccess) {
                try {
                    returnResult = this.DeleteInternal();
                    if (returnResult.IsSuccess) {
                        returnResult = this.CommitTransaction("DeleteApplGrpLink");
                    } else {
                        returnResult += this.RollBackTransaction("DeleteApplGrpLink");
                    }
                }
                catch (System.Exception e) {
                    returnResult += this.RollBackTransaction("DeleteApplGrpLink");
                    returnResult += new Result(2033L, ResultSeverity.Severe, e);
                }
            }
            return returnResult;
        }
    }
    #endregion
}
