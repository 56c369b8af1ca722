using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;
using Welririx.CDR;

namespace Welririx.CDR 
{
    /// <summary>
    /// This is a generated file. Please do not modify this file.
    /// To make modifications, you can modify the partner file, ApplicationServiceRequest.cs.
    /// </summary>
    [GeneratedCode("Contoso Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationServiceRequestBase : Welririx.Core.Business.LinkComponent, IApplicationServiceRequestBase 
    {
        /// <summary>[INTERNAL USE ONLY] Cached table schema shared by all instances of this class</summary>
        protected static SchemaTable m_SchemaTable;
        private ApplicationServiceRequestBaseData _applicationServiceRequestBaseData = new ApplicationServiceRequestBaseData();

        /// <summary>[INTERNAL USE ONLY] A public constructor that should only be called through the framework</summary>
        public ApplicationServiceRequestBase()
        {
            m_sTableName = "APCUST";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APCUSTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP")); 
            this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB")); 
            this.SetDefaultValues();
        }

        /// <summary>[INTERNAL USE ONLY] Deserialization Constructor</summary>
        public ApplicationServiceRequestBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            m_sTableName = "APCUST";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APCUSTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP")); 
            this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB")); 
            this.SetDefaultValues();
        }

        #region Aggregations and Associations
        /// <summary>[INTERNAL USE ONLY] Returns the Application parent container</summary>
        public virtual IApplication Application
        {
            get
             {
                if (CanAutoLoad("APKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if(this._applicationServiceRequestBaseData.APKEY == NullDefault.IntDefault)
                {
                     this._applicationServiceRequestBaseData.APKEY = 1;
                     this._applicationServiceRequestBaseData.SetNotNull("APKEY");
                }
                oResult = GetChild("Welririx.CDR.Application", "Application", ref oComponent, true);
                if(oResult[0].Code == Result.NoChildComponent)
                {
                    ((IApplicationBase)((IApplication)oComponent)).ApplicationKey = this._applicationServiceRequestBaseData.APKEY;
                }
                else
                {
                    if(oComponent != null)
                    {
                        this._applicationServiceRequestBaseData.APKEY = ((IApplicationBase)((IApplication)oComponent)).ApplicationKey;
                        this.InternalOnPropertyChanged("APKEY", this._applicationServiceRequestBaseData.APKEY);
                    }
                }
                return ((IApplication)oComponent);
            }
            set
            {
                if (CanAutoLoad("APKEY"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
                if ((value == null && this._applicationServiceRequestBaseData.APKEY != NullDefault.IntDefault) || (value != null && this._applicationServiceRequestBaseData.APKEY != ((IApplicationBase)(value)).ApplicationKey))
                {
                    this._applicationServiceRequestBaseData.SetDirty("APKEY");
                    bIsDirty = true;
                }
                if (value == null || ((IApplicationBase)(value)).ApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Application", "Application");
                    this._applicationServiceRequestBaseData.APKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Application", "Application", ((IComponent)(value)));
                    this._applicationServiceRequestBaseData.APKEY = ((IApplicationBase)(value)).ApplicationKey;
                }
                this._applicationServiceRequestBaseData.SetNotNull("APKEY");
                if (bIsDirty)
                {
                    this.InternalOnPropertyChanged("APKEY", this._applicationServiceRequestBaseData.APKEY);
                }
            }
        }
        /// <summary>[INTERNAL USE ONLY] Returns the ServiceRequest parent container</summary>
        public virtual Welririx.CRM.IServiceRequest ServiceRequest
        {
            get
             {
                if (CanAutoLoad("SERVNO"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if(this._applicationServiceRequestBaseData.SERVNO == NullDefault.IntDefault)
                {
                     this._applicationServiceRequestBaseData.SERVNO = 1;
                     this._applicationServiceRequestBaseData.SetNotNull("SERVNO");
                }
                oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oComponent, true);
                if(oResult[0].Code == Result.NoChildComponent)
                {
                    ((Welririx.CRM.IServiceRequestBase)((Welririx.CRM.IServiceRequest)oComponent)).ServiceRequestNumber = this._applicationServiceRequestBaseData.SERVNO;
                }
                else
                {
                    if(oComponent != null)
                    {
                        this._applicationServiceRequestBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)((Welririx.CRM.IServiceRequest)oComponent)).ServiceRequestNumber;
                        this.InternalOnPropertyChanged("SERVNO", this._applicationServiceRequestBaseData.SERVNO);
                    }
                }
                return ((Welririx.CRM.IServiceRequest)oComponent);
            }
            set
            {
                if (CanAutoLoad("SERVNO"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
                if ((value == null && this._applicationServiceRequestBaseData.SERVNO != NullDefault.IntDefault) || (value != null && this._applicationServiceRequestBaseData.SERVNO != ((Welririx.CRM.IServiceRequestBase)(value)).ServiceRequestNumber))
                {
                    this._applicationServiceRequestBaseData.SetDirty("SERVNO");
                    bIsDirty = true;
                }
                if (value == null || ((Welririx.CRM.IServiceRequestBase)(value)).ServiceRequestNumber == 0)
                {
                    RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
                    this._applicationServiceRequestBaseData.SERVNO = 1;
                }
                else
                {
                    SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ((IComponent)(value)));
                    this._applicationServiceRequestBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)(value)).ServiceRequestNumber;
                }
                this._applicationServiceRequestBaseData.SetNotNull("SERVNO");
                if (bIsDirty)
                {
                    this.InternalOnPropertyChanged("SERVNO", this._applicationServiceRequestBaseData.SERVNO);
                }
            }
        }
        #endregion

        #region Business Properties and Methods
        /// <summary>[INTERNAL USE ONLY] Gets and Sets the value of the ServiceRequestApplicationKey property</summary>
        public virtual int ServiceRequestApplicationKey
        {
            get
            {
                return this._applicationServiceRequestBaseData.APCUSTKEY;
            }
            set
            {
                bool bIsModified = false;
                bool bIsDirty = false;
                if (this._applicationServiceRequestBaseData.APCUSTKEY != value) {
                    this._applicationServiceRequestBaseData.SetDirty("APCUSTKEY");
                    bIsDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bIsModified = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._applicationServiceRequestBaseData.SetNull("APCUSTKEY");
                    this._applicationServiceRequestBaseData.APCUSTKEY = NullDefault.IntDefault;
                }
                else {
                    this._applicationServiceRequestBaseData.SetNotNull("APCUSTKEY");
                    this._applicationServiceRequestBaseData.APCUSTKEY = value;
                }
                if (bIsModified) {
                    NotifyParent();
                }
                if (bIsDirty) {
                    this.InternalOnPropertyChanged("APCUSTKEY", this._applicationServiceRequestBaseData.APCUSTKEY);
                }
            }
        }
		#endregion

        /// <summary>[INTERNAL USE ONLY] System license of this component</summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }

        #region Component Overrides
        /// <summary>[INTERNAL USE ONLY] The underlying data store of the component (Dataset, XmlDoc, Hashtable, etc).</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DoNotAllow)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationServiceRequestBaseData;
            }
        }

        /// <summary>[INTERNAL USE ONLY] Check to make sure that all the properties marked as required has values so the record can be saved to database</summary>
        /// <returns>An aggregated Result object containing the result of the validation</returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oCompResult = Result.Success;
            oResult = base.CheckAllRequired();
            if(this.Application != null)
            {
                oCompResult = ((IComponent)this.Application).CheckRequiredIDs();
            }
            
            if(((IComponent)this.Application).IsNullRec || this.IsNull("APKEY") || !oCompResult.IsSuccess)
            {
                oResult = oResult.Add(oCompResult);
                oResult = oResult.Add(new Result(2381001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"Application", "ApplicationServiceRequest"})) );
            }
            if(this.ServiceRequest != null)
            {
                oCompResult = ((IComponent)this.ServiceRequest).CheckRequiredIDs();
            }
            
            if(((IComponent)this.ServiceRequest).IsNullRec || this.IsNull("SERVNO") || !oCompResult.IsSuccess)
            {
                oResult = oResult.Add(oCompResult);
                oResult = oResult.Add(new Result(2381003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"ServiceRequest", "ApplicationServiceRequest"})) );
            }
            
            if(this.IsNull("APCUSTKEY") && this.ComponentStatus != ComponentProcessStatus.System) 
            {
                oResult = oResult.Add(new Result(2381000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"ServiceRequestApplicationKey", "ApplicationServiceRequest"})));
            }
            return oResult;
        }           
        /// <summary>[INTERNAL USE ONLY] Checks to see that all associations or aggregations of this component exist in the database</summary>
        /// <returns>An aggregated Result object containing the result of the validation</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oCompResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if(this.Application != null)
            {
                oCompResult = ((IComponent)this.Application).CheckInDatabase();
                if(!oCompResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(2381002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Application"})));
                    oResult = oResult.Add(oCompResult);
                }
                else
                {
                    /* bug 114217: use an arbitrary unrelated property to check effectiveness of parent object */
                    if(this.IsDirty("APKEY") && !((IComponent)this.Application).IsEffective && ((IReadOnlyComponent)this.Application).IsLoaded)
                    {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Application"})));
                    }
                    else
                    {
                        this.Application = this.Application;
                    }
                }
            }
            if(this.ServiceRequest != null)
            {
                oCompResult = ((IComponent)this.ServiceRequest).CheckInDatabase();
                if(!oCompResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(2381004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ServiceRequest"})));
                    oResult = oResult.Add(oCompResult);
                }
                else
                {
                    /* bug 114217: use an arbitrary unrelated property to check effectiveness of parent object */
                    if(this.IsDirty("SERVNO") && !((IComponent)this.ServiceRequest).IsEffective && ((IReadOnlyComponent)this.ServiceRequest).IsLoaded)
                    {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ServiceRequest"})));
                    }
                    else
                    {
                        this.ServiceRequest = this.ServiceRequest;
                    }
                }
            }
            return oResult;
        }
        /// <summary>[INTERNAL USE ONLY] Returns underlying data value of specified property name</summary>
        /// <param name="name">Name of the property to retrieve value from</param>
        /// <returns>Underlying object value of the specified property</returns>
        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                     if (CanAutoLoad(name)) LoadByKey();
					val = this._applicationServiceRequestBaseData.ADDBY;
                     break;
                case "ADDDTTM":
                     if (CanAutoLoad(name)) LoadByKey();
					val = this._applicationServiceRequestBaseData.ADDDTTM;
                     break;
                case "APCUSTKEY":
                     val = this._applicationServiceRequestBaseData.APCUSTKEY;
                     break;
                case "APKEY":
                     if (CanAutoLoad(name)) LoadByKey();
					val = this._applicationServiceRequestBaseData.APKEY;
                     break;
                case "MODBY":
                     if (CanAutoLoad(name)) LoadByKey();
					val = this._applicationServiceRequestBaseData.MODBY;
                     break;
                case "MODDTTM":
                     if (CanAutoLoad(name)) LoadByKey();
					val = this._applicationServiceRequestBaseData.MODDTTM;
                     break;
                case "SERVNO":
                     if (CanAutoLoad(name)) LoadByKey();
					val = this._applicationServiceRequestBaseData.SERVNO;
                     break;
                default:
                     val = base.GetDataValue(name);
                     break;
            }
            return val;
        }
        
        #region Database Access
        /// <summary>[INTERNAL USE ONLY] Initialize self's relationship collection with all contraints that has self's table as the foreign key</summary>
        /// <param name="oFKRelationships">Self's Foreign key Relationship Collection to be constructed</param>
        /// <returns>Result object indicating the result of the operation</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
             Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_APCUST_APKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_APCUST_APKEY";
                oRelation.FromProdFamAndTable = "CDR.APCUST";
                oRelation.FromKey = "APKEY";
                oRelation.ToProdFamAndTable = "CDR.AP";
                oRelation.ToKey = "APKEY";
                oRelation.CommonID = "AppServiceRequests";
                oFKRelationships.Add("FK_APCUST_APKEY1", oRelation);               
            }
            if (!oFKRelationships.ContainsKey("FK_APCUST_SERVNO1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_APCUST_SERVNO";
                oRelation.FromProdFamAndTable = "CDR.APCUST";
                oRelation.FromKey = "SERVNO";
                oRelation.ToProdFamAndTable = "CRM.CUSTPROB";
                oRelation.ToKey = "SERVNO";
                oRelation.CommonID = "ServReqApplications";
                oFKRelationships.Add("FK_APCUST_SERVNO1", oRelation);               
            }
            return oResult;
        }
        /// <summary>[INTERNAL USE ONLY] Constructs the table schema for this class</summary>
        /// <param name="oTable">The SchemaTable object to be constructed</param>
        /// <returns>A Result object indicating the result of the operation</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "APCUST";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "ApplicationServiceRequest";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.ApplicationServiceRequest";
                        oTable.TableType = Welririx.Core.Data.TableType.Link;
                        
                        SchemaColumn oADDBYColumn = new SchemaColumn();
                        oADDBYColumn.Name = "ADDBY";
                        oADDBYColumn.CommonID = "AddedBy";
                        oADDBYColumn.DataType = "V";
                        oADDBYColumn.ParentObject = oTable;
                        oADDBYColumn.Length = (System.Int16)30;
                        oADDBYColumn.UseSearchOrder = (System.Int16)0;
                        oADDBYColumn.ShowSearchOrder = (System.Int16)0;
                        oADDBYColumn.DefaultValue = "";
                        oADDBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBYColumn);

                        SchemaColumn oADDDTTMColumn = new SchemaColumn();
                        oADDDTTMColumn.Name = "ADDDTTM";
                        oADDDTTMColumn.CommonID = "AddedDateTime";
                        oADDDTTMColumn.DataType = "T";
                        oADDDTTMColumn.ParentObject = oTable;
                        oADDDTTMColumn.Length = (System.Int16)0;
                        oADDDTTMColumn.UseSearchOrder = (System.Int16)0;
                        oADDDTTMColumn.ShowSearchOrder = (System.Int16)0;
                        oADDDTTMColumn.DefaultValue = "GETDATE()";
                        oADDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTMColumn);

                        SchemaColumn oAPKEYColumn = new SchemaColumn();
                        oAPKEYColumn.Name = "APKEY";
                        oAPKEYColumn.CommonID = "Application";
                        oAPKEYColumn.DataType = "I";
                        oAPKEYColumn.ParentObject = oTable;
                        oAPKEYColumn.Length = (System.Int16)0;
                        oAPKEYColumn.UseSearchOrder = (System.Int16)0;
                        oAPKEYColumn.ShowSearchOrder = (System.Int16)0;
                        oAPKEYColumn.DefaultValue = "1";
                        oAPKEYColumn.HasCheckConstraint = false;
                        oAPKEYColumn.FKey = "CDR.AP";
                        oAPKEYColumn.FKeyAsCommonID = "CDR.Application";
                        oAPKEYColumn.FKeyColName = "APKEY";
                        oTable.Columns.Add("APKEY", oAPKEYColumn);

                        SchemaColumn oMODBYColumn = new SchemaColumn();
                        oMODBYColumn.Name = "MODBY";
                        oMODBYColumn.CommonID = "LastModifiedBy";
                        oMODBYColumn.DataType = "V";
                        oMODBYColumn.ParentObject = oTable;
                        oMODBYColumn.Length = (System.Int16)30;
                        oMODBYColumn.UseSearchOrder = (System.Int16)0;
                        oMODBYColumn.ShowSearchOrder = (System.Int16)0;
                        oMODBYColumn.DefaultValue = "";
                        oMODBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBYColumn);

                        SchemaColumn oMODDTTMColumn = new SchemaColumn();
                        oMODDTTMColumn.Name = "MODDTTM";
                        oMODDTTMColumn.CommonID = "LastModifiedDateTime";
                        oMODDTTMColumn.DataType = "T";
                        oMODDTTMColumn.ParentObject = oTable;
                        oMODDTTMColumn.Length = (System.Int16)0;
                        oMODDTTMColumn.UseSearchOrder = (System.Int16)0;
                        oMODDTTMColumn.ShowSearchOrder = (System.Int16)0;
                        oMODDTTMColumn.DefaultValue = "";
                        oMODDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTMColumn);

                        SchemaColumn oSERVNOColumn = new SchemaColumn();
                        oSERVNOColumn.Name = "SERVNO";
                        oSERVNOColumn.CommonID = "ServiceRequest";
                        oSERVNOColumn.DataType = "I";
                        oSERVNOColumn.ParentObject = oTable;
                        oSERVNOColumn.Length = (System.Int16)0;
                        oSERVNOColumn.UseSearchOrder = (System.Int16)0;
                        oSERVNOColumn.ShowSearchOrder = (System.Int16)0;
                        oSERVNOColumn.DefaultValue = "1";
                        oSERVNOColumn.HasCheckConstraint = false;
                        oSERVNOColumn.FKey = "CRM.CUSTPROB";
                        oSERVNOColumn.FKeyAsCommonID = "CRM.ServiceRequest";
                        oSERVNOColumn.FKeyColName = "SERVNO";
                        oTable.Columns.Add("SERVNO", oSERVNOColumn);

                        SchemaColumn oAPCUSTKEYColumn = new SchemaColumn();
                         oAPCUSTKEYColumn.Name = "APCUSTKEY";
                        oAPCUSTKEYColumn.CommonID = "ServiceRequestApplicationKey";
                        oAPCUSTKEYColumn.DataType = "I";
                        oAPCUSTKEYColumn.ParentObject = oTable;
                        oAPCUSTKEYColumn.Length = (System.Int16)0;
                        oAPCUSTKEYColumn.UseSearchOrder = (System.Int16)0;
                        oAPCUSTKEYColumn.ShowSearchOrder = (System.Int16)0;
                        oAPCUSTKEYColumn.DefaultValue = "";
                        oAPCUSTKEYColumn.HasCheckConstraint = false;
                        oAPCUSTKEYColumn.Key = "PRIMARY";
                        oAPCUSTKEYColumn.RefTable = "ZEQ_APCUST";
                        oTable.PrimaryKeyColl.Add("APCUSTKEY");
                        oTable.Columns.Add("APCUSTKEY", oAPCUSTKEYColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }   
        /// <summary>[INTERNAL USE ONLY] Finds a Child Object (Part of aggregation and Shared aggregation only) of this component that is participating in the specified foreign key constraint</summary>
        /// <param name="sFKCommonID">FKCommonID to search for</param>
        /// <returns>Name of the Child Table of the specified foreign key constraint</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>[INTERNAL USE ONLY] Constructs the table schema for this class</summary>
        /// <param name="oTable">The SchemaTable object to be constructed</param>
        /// <returns>A Result object indicating the result of the operation</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = ApplicationServiceRequestBase.GetSchemaTable(out oTable);
            if(oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        #endregion
        /// <summary>[INTERNAL USE ONLY] Sets the value of the specified property name</summary>
        /// <param name="name">Name of the property for the value to set in</param>
        /// <param name="value">The value to set the property to</param>
        /// <returns>Result object indicating the result of the operation</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                     if (CanAutoLoad(name)) LoadByKey();
                     if (value is System.String)
                     {
                        if ((System.String)value != this._applicationServiceRequestBaseData.ADDBY) 
                        {
                            this._applicationServiceRequestBaseData.SetDirty("ADDBY");
                            this._applicationServiceRequestBaseData.ADDBY = (System.String)value;
                            this.InternalOnPropertyChanged("ADDBY", this._applicationServiceRequestBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("ADDBY");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                     }
                     break;
                case "ADDDTTM":
                     if (CanAutoLoad(name)) LoadByKey();
                     if (value is System.DateTime)
                     {
                        if ((System.DateTime)value != this._applicationServiceRequestBaseData.ADDDTTM) 
                        {
                            this._applicationServiceRequestBaseData.SetDirty("ADDDTTM");
                            this._applicationServiceRequestBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._applicationServiceRequestBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("ADDDTTM");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                     }
                     break;
                case "APCUSTKEY":
                     if (value is System.Int32)
                     {
                         if ((System.Int32)value != this._applicationServiceRequestBaseData.APCUSTKEY) 
                         {
                            this._applicationServiceRequestBaseData.SetDirty("APCUSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._applicationServiceRequestBaseData.APCUSTKEY = (System.Int32)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("APCUSTKEY", this._applicationServiceRequestBaseData.APCUSTKEY);
                         }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("APCUSTKEY");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("APCUSTKEY");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                     }
                     break;
                case "APKEY":
                     if (CanAutoLoad(name)) LoadByKey();
                     if (value is System.Int32)
                     {
                        if ((System.Int32)value != this._applicationServiceRequestBaseData.APKEY) 
                        {
                            this._applicationServiceRequestBaseData.SetDirty("APKEY");
                            this._applicationServiceRequestBaseData.APKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("APKEY", this._applicationServiceRequestBaseData.APKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("APKEY");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("APKEY");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                     }
                     break;
                case "MODBY":
                     if (CanAutoLoad(name)) LoadByKey();
                     if (value is System.String)
                     {
                        if ((System.String)value != this._applicationServiceRequestBaseData.MODBY) 
                        {
                            this._applicationServiceRequestBaseData.SetDirty("MODBY");
                            this._applicationServiceRequestBaseData.MODBY = (System.String)value;
                            this.InternalOnPropertyChanged("MODBY", this._applicationServiceRequestBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("MODBY");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                     }
                     break;
                case "MODDTTM":
                     if (CanAutoLoad(name)) LoadByKey();
                     if (value is System.DateTime)
                     {
                        if ((System.DateTime)value != this._applicationServiceRequestBaseData.MODDTTM) 
                        {
                            this._applicationServiceRequestBaseData.SetDirty("MODDTTM");
                            this._applicationServiceRequestBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._applicationServiceRequestBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("MODDTTM");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                     }
                     break;
                case "SERVNO":
                     if (CanAutoLoad(name)) LoadByKey();
                     if (value is System.Int32)
                     {
                        if ((System.Int32)value != this._applicationServiceRequestBaseData.SERVNO) 
                        {
                            this._applicationServiceRequestBaseData.SetDirty("SERVNO");
                            this._applicationServiceRequestBaseData.SERVNO = (System.Int32)value;
                            this.InternalOnPropertyChanged("SERVNO", this._applicationServiceRequestBaseData.SERVNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._applicationServiceRequestBaseData.SetNull("SERVNO");
                        }
                        else
                        {
                            this._applicationServiceRequestBaseData.SetNotNull("SERVNO");
                        }
                     }
                     else
                     {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                     }
                     break;
                 default:
                     oResult = base.SetDataValue(name, value);    
                     break;
            }
            return oResult;
        }
        /// <summary>[INTERNAL USE ONLY] Called when the component is created, sets the component's properties with their default values</summary>
        public override void SetDefaultValues()
        {
        this._applicationServiceRequestBaseData.ADDBY = NullDefault.StringDefault;
        this._applicationServiceRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        this._applicationServiceRequestBaseData.APCUSTKEY = NullDefault.IntDefault;
        this._applicationServiceRequestBaseData.APKEY = NullDefault.IntDefault;
        this._applicationServiceRequestBaseData.MODBY = NullDefault.StringDefault;
        this._applicationServiceRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
        this._applicationServiceRequestBaseData.SERVNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        private static object m_SchemaTableSync = new object();
        #endregion

        #region Component Data
        /// <summary>[INTERNAL USE ONLY] A Dataset-like structure for ApplicationServiceRequest's underlying data structure</summary>
        [GeneratedCode("Contoso Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]        
        public class ApplicationServiceRequestBaseData : ComponentData<ApplicationServiceRequestBase.ApplicationServiceRequestBaseData>
        {
            /// <summary>[INTERNAL USE ONLY] Constructor</summary>
            public ApplicationServiceRequestBaseData() : base(7)
            {
            }
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APCUSTKEY;
            public int APKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int SERVNO;
            /// <summary>[INTERNAL USE ONLY] This method gets the Array index for the specified member name</summary>
            /// <param name="name">Property whose value to get</param>
            /// <returns>The index of the property member</returns>
            public override int GetColumnIndex(string name)
            {
                int iPos = -1;
                switch (name.ToUpper()) 
                {
                        case "ADDBY": iPos = 0; break;
                        case "ADDDTTM": iPos = 1; break;
                        case "APCUSTKEY": iPos = 2; break;
                        case "APKEY": iPos = 3; break;
                        case "MODBY": iPos = 4; break;
                        case "MODDTTM": iPos = 5; break;
                        case "SERVNO": iPos = 6; break;
                }
                return iPos;
            }
            /// <summary>[INTERNAL USE ONLY] Copies the struct content from one struct to another</summary>
            /// <param name="from">The struct to copy from</param>
            /// <param name="to">The struct to copy to</param>
            protected override void Copy(ApplicationServiceRequestBaseData from, ApplicationServiceRequestBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APCUSTKEY = from.APCUSTKEY;
                to.APKEY = from.APKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SERVNO = from.SERVNO;
            }
        }
        #endregion
    }
}
