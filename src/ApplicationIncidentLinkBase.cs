namespace Welririx.CDR
{
  using System;
  using System.Runtime.Serialization;
  
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  
  using Welririx.Incident;
  using System.CodeDom.Compiler;

  [Serializable]
  [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ApplicationIncidentLinkBase : LinkComponent, IComponent,
                                                      IReadOnlyComponent, INonValidateComponent,
                                                      IApplicationIncidentLinkBase, ILinkComponent
  {
    protected static SchemaTable m_SchemaTable;
    private static Object m_SchemaTableSync = new Object();

    [Serializable]
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationIncidentLinkBaseData : ComponentData<ApplicationIncidentLinkBaseData>
    {
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.ADDBY. 
      /// </summary>
      public string ADDBY;
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.ADDDTTM. 
      /// </summary>
      public DateTime ADDDTTM;
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.APPLICATION. 

      /// </summary>
      public int APPLICATION;
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.APPLINCIDKEY. 
      /// </summary>
      public int APPLINCIDKEY;
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.INCIDENT. 

      /// </summary>
      public int INCIDENT;
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.MODBY. 
      /// </summary>
      public string MODBY;
      /// <summary>
      /// Property to interface with Data, 
      /// based on database column APINCDLNK.MODDTTM. 
      /// </summary>
      public DateTime MODDTTM;
      /// <summary>
      /// Create a new instance of the ApplicationIncidentLinkBaseData class.
      /// </summary>
      public ApplicationIncidentLinkBaseData() : base(7) { }
  
      public override int GetColumnIndex (string name) 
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
          case "APPLICATION":
          returnValue = 2;
          break;
          case "APPLINCIDKEY":
          returnValue = 3;
          break;
          case "INCIDENT":
          returnValue = 4;
          break;
          case "MODBY":

          returnValue = 5;
          break;
          case "MODDTTM":
          returnValue = 6;
          break;
        }
        return returnValue;
      }
  
      protected override void Copy (ApplicationIncidentLinkBaseData from, ApplicationIncidentLinkBaseData to)
      {
          to.ADDBY = from.ADDBY;
          to.ADDDTTM = from.ADDDTTM;
          to.APPLICATION = from.APPLICATION;
          to.APPLINCIDKEY = from.APPLINCIDKEY;
          to.INCIDENT = from.INCIDENT;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
       }
    }
  
    private ApplicationIncidentLinkBaseData _applicationIncidentLinkBaseData = new ApplicationIncidentLinkBaseData();

    /// <summary>
    /// Create a new instance of the ApplicationIncidentLinkBase class.
    /// </summary>
    public ApplicationIncidentLinkBase() 
    {
      this.m_sTableName = "APINCDLNK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLINCIDKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APPLICATION"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "INCIDENT"));
      this.ParentLinkages.Add(new DBParentLinkage("APPLICATION", "APKEY", "AP"));
      this.ParentLinkages.Add(new DBParentLinkage("INCIDENT"   , "INCKEY", "INCDNT"));
      SetDefaultValues();
    }
      
    public ApplicationIncidentLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_sTableName = "APINCDLNK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLINCIDKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APPLICATION"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "INCIDENT"));
      this.ParentLinkages.Add(new DBParentLinkage("APPLICATION", "APKEY", "AP"));
      this.ParentLinkages.Add(new DBParentLinkage("INCIDENT"   , "INCKEY", "INCDNT"));
      SetDefaultValues();
    }


    /// <summary>
    /// The Application object.
    /// </summary>
    public virtual IApplication Application
    {
      get
      {
        if (CanAutoLoad("APPLICATION"))
        {
          LoadByKey();
        }
        Result          res    = null;
        IComponent      comp   = null;

        if (_applicationIncidentLinkBaseData.APPLICATION == NullDefault.IntDefault)
        {
          _applicationIncidentLinkBaseData.APPLICATION = 1;
          _applicationIncidentLinkBaseData.SetNotNull("APPLICATION");
        }

        res = GetChild("Welririx.CDR.Application", "Application", ref comp, true);


        if (res[0].Code == 30)
        {
          ((IApplicationBase)(comp)).ApplicationKey = _applicationIncidentLinkBaseData.APPLICATION;
        }
        else if (comp != null)
        {
          _applicationIncidentLinkBaseData.APPLICATION = ((IApplicationBase)(comp)).ApplicationKey;
          InternalOnPropertyChanged("APPLICATION", _applicationIncidentLinkBaseData.APPLICATION);
        }
    
        return (IApplication) comp;
      }
      set
      {
        if (CanAutoLoad("APPLICATION"))
        {
          LoadByKey();
        }
        bool notify = false;;
        if ((value == null && _applicationIncidentLinkBaseData.APPLICATION != NullDefault.IntDefault) || (value != null && _applicationIncidentLinkBaseData.APPLICATION != ((IApplicationBase)value).ApplicationKey))
        {
          _applicationIncidentLinkBaseData.SetDirty("APPLICATION");
          notify = true;
          this.IsValid = false;
                if (IsEmptyValue(value))
                {
                    this.ApplIncidentKey = NullDefault.IntDefault;
                }
        }
        if (value == null ||
          ((IApplicationBase)value).ApplicationKey == 0)
        {
          RemoveChild("Welririx.CDR.Application", "Application");
          _applicationIncidentLinkBaseData.APPLICATION = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
          _applicationIncidentLinkBaseData.APPLICATION = ((IApplicationBase)value).ApplicationKey;
        }
        _applicationIncidentLinkBaseData.SetNotNull("APPLICATION");
        if (notify )
        {
          InternalOnPropertyChanged("APPLICATION", _applicationIncidentLinkBaseData.APPLICATION);
        }
      }
    }

    /// <summary>
    /// Property to interface with Data, 
    /// based on database column APINCDLNK.APPLINCIDKEY. 
    /// </summary>

    public virtual int ApplIncidentKey
    {
      get
      {
        return _applicationIncidentLinkBaseData.APPLINCIDKEY;
      }
      set
      {
        bool notifyParent = false;
        bool notify = false;
        if (_applicationIncidentLinkBaseData.APPLINCIDKEY != value)
        {
          _applicationIncidentLinkBaseData.SetDirty("APPLINCIDKEY");
          notify = true;
          this.IsValid = false;
          this.IsLoaded = false;
          notifyParent = true;
          
        }
        if (IsEmptyValue(value))
        {
          _applicationIncidentLinkBaseData.SetNull("APPLINCIDKEY");
          _applicationIncidentLinkBaseData.APPLINCIDKEY = NullDefault.IntDefault;
        }
        else
        {
          _applicationIncidentLinkBaseData.SetNotNull("APPLINCIDKEY");
          _applicationIncidentLinkBaseData.APPLINCIDKEY = value;
        }
        if (notifyParent)
                {
                    NotifyParent();
                }
        if (notify)
        {
          InternalOnPropertyChanged("APPLINCIDKEY", _applicationIncidentLinkBaseData.APPLINCIDKEY) ;
        }
      }
    }
    
    /// <summary>
    /// The Incident object.
    /// </summary>

    public virtual IIncident Incident
    {
      get
      {
        if (CanAutoLoad("INCIDENT"))
        {
          LoadByKey();
        }
        Result          res    = null;
        IComponent      comp   = null;

        if (_applicationIncidentLinkBaseData.INCIDENT == NullDefault.IntDefault)
        {
          _applicationIncidentLinkBaseData.INCIDENT = 1;
          _applicationIncidentLinkBaseData.SetNotNull("INCIDENT");
        }

        res = GetChild("Welririx.Incident.Incident", "Incident", ref comp, true);


        if (res[0].Code == 30)
        {
          ((IIncidentBase)(comp)).IncidentKey = _applicationIncidentLinkBaseData.INCIDENT;
        }
        else if (comp != null)
        {
          _applicationIncidentLinkBaseData.INCIDENT = ((IIncidentBase)(comp)).IncidentKey;
          InternalOnPropertyChanged("INCIDENT", _applicationIncidentLinkBaseData.INCIDENT);
        }
    
        return (IIncident) comp;
      }
      set
      {
        if (CanAutoLoad("INCIDENT"))
        {
          LoadByKey();
        }
        bool notify = false;;
        if ((value == null && _applicationIncidentLinkBaseData.INCIDENT != NullDefault.IntDefault) || (value != null && _applicationIncidentLinkBaseData.INCIDENT != ((IIncidentBase)value).IncidentKey))
        {
          _applicationIncidentLinkBaseData.SetDirty("INCIDENT");
          notify = true;
          this.IsValid = false;
                if (IsEmptyValue(value))
                {
                    this.ApplIncidentKey = NullDefault.IntDefault;
                }
        }
        if (value == null ||
          ((IIncidentBase)value).IncidentKey == 0)
        {
          RemoveChild("Welririx.Incident.Incident", "Incident");
          _applicationIncidentLinkBaseData.INCIDENT = 1;
        }
        else
        {
          SetChild("Welririx.Incident.Incident", "Incident", (IComponent)value);
          _applicationIncidentLinkBaseData.INCIDENT = ((IIncidentBase)value).IncidentKey;
        }
        _applicationIncidentLinkBaseData.SetNotNull("INCIDENT");
        if (notify )
        {
          InternalOnPropertyChanged("INCIDENT", _applicationIncidentLinkBaseData.INCIDENT);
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
    
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.FullVisibility)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _applicationIncidentLinkBaseData;
      }
    }
    
    /// <summary>
    /// Checks that all required properties have values.
    /// Normally called before persisting to the database.
    /// </summary>
    /// <returns>A Result object containing error Results for any 
    /// required properties that do not have values.</returns>
    protected override Result CheckAllRequired()
    {
      Result         res    = Result.Success;
      Result         tRes   = Result.Success;

      res = base.CheckAllRequired();

        if (IsNull("APPLINCIDKEY") && ComponentStatus != ComponentProcessStatus.LoadInProgress)
        {
          // Required property not set
          res = res.Add(new Result(9502001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplIncidentKey", "ApplicationIncidentLink")));
        }

      return res;
    }
    
    protected override Result CheckChildrenInDatabase()
    {
      Result res = Result.Success;
      Result keyRes = Result.Success;

      res = base.CheckChildrenInDatabase();

      // Check each child object if it is loaded or dirty
      if (this.Application != null)
      {
        keyRes = this.Application.CheckInDatabase();
        if (! keyRes.IsSuccess)
        {
          res = res.Add(new Result(9502000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Application")));
          res = res.Add(keyRes);
        }
        else if (IsDirty("APPLICATION") && !this.Application.IsEffective && this.Application.IsLoaded)
        {
          res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Application")));
        }
        else
        {
          this.Application = this.Application;
        }
      }
      if (this.Incident != null)
      {
        keyRes = this.Incident.CheckInDatabase();
        if (! keyRes.IsSuccess)
        {
          res = res.Add(new Result(9502002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Incident")));
          res = res.Add(keyRes);
        }
        else if (IsDirty("INCIDENT") && !this.Incident.IsEffective && this.Incident.IsLoaded)
        {
          res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Incident")));
        }
        else
        {
          this.Incident = this.Incident;
        }
      }
      return res;
    }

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
          returnValue = _applicationIncidentLinkBaseData.ADDBY;
          break;

        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _applicationIncidentLinkBaseData.ADDDTTM;
          break;

        case "APPLICATION":
          // If this is a FK decode we need to autoload the parent.
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _applicationIncidentLinkBaseData.APPLICATION;
          break;

        case "APPLINCIDKEY":
          returnValue = _applicationIncidentLinkBaseData.APPLINCIDKEY;
          break;

        case "INCIDENT":
          // If this is a FK decode we need to autoload the parent.
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _applicationIncidentLinkBaseData.INCIDENT;
          break;

        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _applicationIncidentLinkBaseData.MODBY;
          break;

        case "MODDTTM":
          if (CanAutoLoad(name))
          {
           LoadByKey();
          }
          returnValue = _applicationIncidentLinkBaseData.MODDTTM;
          break;

        default:
          returnValue = base.GetDataValue(name);
          break;
      }
      return returnValue;
    }
    
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      if (!oFKRelationships.ContainsKey("INCAPP_FK1")) {
        CRelation rc = new CRelation();
        rc.Name = "INCAPP_FK";
        rc.FromProdFamAndTable = "CDR.APINCDLNK";
        rc.FromKey = "APPLICATION";
        rc.ToProdFamAndTable = "CDR.AP";
        rc.ToKey = "APKEY";
        rc.CommonID = "IncApplications";
        oFKRelationships.Add("INCAPP_FK1", rc);
      }
      if (!oFKRelationships.ContainsKey("APPINCIDENTS_FK1")) {
        CRelation rc = new CRelation();
        rc.Name = "APPINCIDENTS_FK";
        rc.FromProdFamAndTable = "CDR.APINCDLNK";
        rc.FromKey = "INCIDENT";
        rc.ToProdFamAndTable = "Incident.INCDNT";
        rc.ToKey = "INCKEY";
        rc.CommonID = "AppIncidents";
        oFKRelationships.Add("APPINCIDENTS_FK1", rc);
      }
      return result;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success; 
      if (m_SchemaTable == null)
      {
        lock( m_SchemaTableSync )
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "APINCDLNK";
            oTable.Owner = "CDR";
            oTable.CommonID = "ApplicationIncidentLink";
            oTable.ProductFamily = "CDR";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.ApplicationIncidentLink";
            oTable.TableType = TableType.ApplicationData;
            SchemaColumn newCol0 = new SchemaColumn();
            newCol0.Name = "ADDBY";
            newCol0.CommonID = "AddedBy";
            newCol0.DataType = "V";
            newCol0.ParentObject = oTable;
            newCol0.Length = 30;
            newCol0.UseSearchOrder = 0;
            newCol0.ShowSearchOrder = 0;

            newCol0.DefaultValue = "";
            newCol0.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", newCol0);

            SchemaColumn newCol1 = new SchemaColumn();
            newCol1.Name = "ADDDTTM";
            newCol1.CommonID = "AddedDateTime";
            newCol1.DataType = "T";
            newCol1.ParentObject = oTable;
            newCol1.Length = 0;
            newCol1.UseSearchOrder = 0;
            newCol1.ShowSearchOrder = 0;

            newCol1.DefaultValue = "GETDATE()";
            newCol1.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", newCol1);

            SchemaColumn newCol2 = new SchemaColumn();
            newCol2.Name = "APPLICATION";
            newCol2.CommonID = "Application";
            newCol2.DataType = "I";
            newCol2.ParentObject = oTable;
            newCol2.Length = 0;
            newCol2.UseSearchOrder = 0;
            newCol2.ShowSearchOrder = 0;

            newCol2.DefaultValue = "1";
            newCol2.HasCheckConstraint = false;
            newCol2.FKey = "CDR.AP";
            newCol2.FKeyAsCommonID = "CDR.Application";
            newCol2.FKeyColName = "APKEY";

            newCol2.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add( "Application" );
            oTable.Columns.Add("APPLICATION", newCol2);

            SchemaColumn newCol3 = new SchemaColumn();
            newCol3.Name = "APPLINCIDKEY";
            newCol3.CommonID = "ApplIncidentKey";
            newCol3.DataType = "I";
            newCol3.ParentObject = oTable;
            newCol3.Length = 0;
            newCol3.UseSearchOrder = 0;
            newCol3.ShowSearchOrder = 0;

            newCol3.DefaultValue = "1";
            newCol3.HasCheckConstraint = false;

            newCol3.Key = "PRIMARY";
            newCol3.RefTable = "ZEQ_APINCDLNK";
            oTable.PrimaryKeyColl.Add("APPLINCIDKEY");
            oTable.Columns.Add("APPLINCIDKEY", newCol3);

            SchemaColumn newCol4 = new SchemaColumn();
            newCol4.Name = "INCIDENT";
            newCol4.CommonID = "Incident";
            newCol4.DataType = "I";
            newCol4.ParentObject = oTable;
            newCol4.Length = 0;
            newCol4.UseSearchOrder = 0;
            newCol4.ShowSearchOrder = 0;

            newCol4.DefaultValue = "1";
            newCol4.HasCheckConstraint = false;
            newCol4.FKey = "Incident.INCDNT";
            newCol4.FKeyAsCommonID = "Incident.Incident";
            newCol4.FKeyColName = "INCKEY";

            newCol4.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add( "Incident" );
            oTable.Columns.Add("INCIDENT", newCol4);

            SchemaColumn newCol5 = new SchemaColumn();
            newCol5.Name = "MODBY";
            newCol5.CommonID = "LastModifiedBy";
            newCol5.DataType = "V";
            newCol5.ParentObject = oTable;
            newCol5.Length = 30;
            newCol5.UseSearchOrder = 0;
            newCol5.ShowSearchOrder = 0;

            newCol5.DefaultValue = "";
            newCol5.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", newCol5);

            SchemaColumn newCol6 = new SchemaColumn();
            newCol6.Name = "MODDTTM";
            newCol6.CommonID = "LastModifiedDateTime";
            newCol6.DataType = "T";
            newCol6.ParentObject = oTable;
            newCol6.Length = 0;
            newCol6.UseSearchOrder = 0;
            newCol6.ShowSearchOrder = 0;

            newCol6.DefaultValue = "";
            newCol6.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", newCol6);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return result;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      switch(sFKCommonID)
      {
        default : 
          return null;
      }
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      
      result = GetSchemaTable(out (oTable));
      if (result.IsSuccess) {
        result = this.AppendParentClassColumnsToSchema(ref oTable);
      }
      return result;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result returnResult = Result.Success;
      switch ( name.ToUpper() )
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
           LoadByKey();
          }

          if (value is string)
          {
            if ( (string)value != _applicationIncidentLinkBaseData.ADDBY)
            {
              _applicationIncidentLinkBaseData.SetDirty("ADDBY");
              _applicationIncidentLinkBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _applicationIncidentLinkBaseData.ADDBY);
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("ADDBY");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("ADDBY");
          }

          break;

        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
           LoadByKey();
          }

          if (value is DateTime)
          {
            if ( (DateTime)value != _applicationIncidentLinkBaseData.ADDDTTM)
            {
              _applicationIncidentLinkBaseData.SetDirty("ADDDTTM");
              _applicationIncidentLinkBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _applicationIncidentLinkBaseData.ADDDTTM);
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("ADDDTTM");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("ADDDTTM");
          }

          break;

        case "APPLICATION":

          if (CanAutoLoad(name))
          {
           LoadByKey();
          }

          if (value is int)
          {
            if ( (int)value != _applicationIncidentLinkBaseData.APPLICATION)
            {
              _applicationIncidentLinkBaseData.SetDirty("APPLICATION");
              this.IsValid = false;
              _applicationIncidentLinkBaseData.APPLICATION = (int)value;
              InternalOnPropertyChanged("APPLICATION", _applicationIncidentLinkBaseData.APPLICATION);
                    if (IsEmptyValue(value))
                    {
                        this.SetDataValue("APPLINCIDKEY", NullDefault.IntDefault);
                    }
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("APPLICATION");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("APPLICATION");
          }

          break;

        case "APPLINCIDKEY":
          if (value is int)
          {
            if ( (int)value != _applicationIncidentLinkBaseData.APPLINCIDKEY)
            {
              _applicationIncidentLinkBaseData.SetDirty("APPLINCIDKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _applicationIncidentLinkBaseData.APPLINCIDKEY = (int)value;
                NotifyParent();
              InternalOnPropertyChanged("APPLINCIDKEY", _applicationIncidentLinkBaseData.APPLINCIDKEY);
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("APPLINCIDKEY");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("APPLINCIDKEY");
          }

          break;

        case "INCIDENT":

          if (CanAutoLoad(name))
          {
           LoadByKey();
          }

          if (value is int)
          {
            if ( (int)value != _applicationIncidentLinkBaseData.INCIDENT)
            {
              _applicationIncidentLinkBaseData.SetDirty("INCIDENT");
              this.IsValid = false;
              _applicationIncidentLinkBaseData.INCIDENT = (int)value;
              InternalOnPropertyChanged("INCIDENT", _applicationIncidentLinkBaseData.INCIDENT);
                    if (IsEmptyValue(value))
                    {
                        this.SetDataValue("APPLINCIDKEY", NullDefault.IntDefault);
                    }
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("INCIDENT");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("INCIDENT");
          }

          break;

        case "MODBY":
          if (CanAutoLoad(name))
          {
           LoadByKey();
          }

          if (value is string)
          {
            if ( (string)value != _applicationIncidentLinkBaseData.MODBY)
            {
              _applicationIncidentLinkBaseData.SetDirty("MODBY");
              _applicationIncidentLinkBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _applicationIncidentLinkBaseData.MODBY);
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("MODBY");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("MODBY");
          }

          break;

        case "MODDTTM":
          if (CanAutoLoad(name))
          {
           LoadByKey();
          }

          if (value is DateTime)
          {
            if ( (DateTime)value != _applicationIncidentLinkBaseData.MODDTTM)
            {
              _applicationIncidentLinkBaseData.SetDirty("MODDTTM");
              _applicationIncidentLinkBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _applicationIncidentLinkBaseData.MODDTTM);
            }
          }
          else
          {
            returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }

          if (IsEmptyValue(value))
          {
            _applicationIncidentLinkBaseData.SetNull("MODDTTM");
          }
          else
          {
            _applicationIncidentLinkBaseData.SetNotNull("MODDTTM");
          }

          break;

        default:
          returnResult = base.SetDataValue(name, value);
          break;
      }

      return returnResult;
    }

    public override void SetDefaultValues()
    {
      _applicationIncidentLinkBaseData.ADDBY = NullDefault.StringDefault;
      _applicationIncidentLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _applicationIncidentLinkBaseData.APPLICATION = NullDefault.IntDefault;
      _applicationIncidentLinkBaseData.APPLINCIDKEY = 1;
      _applicationIncidentLinkBaseData.INCIDENT = NullDefault.IntDefault;
      _applicationIncidentLinkBaseData.MODBY = NullDefault.StringDefault;
      _applicationIncidentLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  }
}
