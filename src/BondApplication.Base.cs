namespace Welririx.CDR
{
  using System;
  using System.CodeDom.Compiler;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Implementation = Welririx.CDR.BondApplication;
  /// <summary>
  /// The base business class for the Business object named BondApplication.
  /// </summary>
  [GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class BondApplicationBase : Component, IBondApplicationBase
  {

    #region Constructors
    public BondApplicationBase() : base()
    {
      m_sTableName = "BONDAPPL";
      KeyColumns.Add(new DBRef(m_sTableName, "BONDAPPLKEY"));
      ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
      ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY", "BOND"));
      SetDefaultValues();
    }

    public BondApplicationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
      m_sTableName = "BONDAPPL";
      KeyColumns.Add(new DBRef(m_sTableName, "BONDAPPLKEY"));
      ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
      ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY", "BOND"));
      SetDefaultValues();
    }
    #endregion

    #region Declarations
    protected static SchemaTable m_SchemaTable;
    #endregion

    #region Properties
    /// <summary>
    /// Get the child entity named "Application".
    /// </summary>
    public virtual IApplication Application
    {
      get
      {
        if (base.CanAutoLoad("APKEY"))
          LoadByKey();
        Result getResult = null;
        IComponent o = null;
        if (_bondApplicationBaseData.APKEY == NullDefault.IntDefault)
        {
          _bondApplicationBaseData.APKEY = 1;
          _bondApplicationBaseData.SetNotNull("APKEY");
        }
        getResult = GetChild("Welririx.CDR.Application", "Application", ref o, true);
        if (getResult[0].Code == Result.NOTFOUND)
          ((Welririx.CDR.IApplicationBase)(Welririx.CDR.IApplication)o).ApplicationKey = _bondApplicationBaseData.APKEY;
        else if (o != null)
        {
          _bondApplicationBaseData.APKEY = ((Welririx.CDR.IApplicationBase)((Welririx.CDR.IApplication)(o))).ApplicationKey;
          InternalOnPropertyChanged("APKEY", _bondApplicationBaseData.APKEY);
        }
        return (Welririx.CDR.IApplication)o;
      }
      set
      {
        if (base.CanAutoLoad("APKEY"))
          LoadByKey();
        Boolean changed = false;
        if (((value == null) && (_bondApplicationBaseData.APKEY != NullDefault.IntDefault)) || ((value != null) && (_bondApplicationBaseData.APKEY != ((Welririx.CDR.IApplicationBase)value).ApplicationKey)))
        {
          _bondApplicationBaseData.SetDirty("APKEY");
          changed = true;
        }
        if ((value == null) || (((Welririx.CDR.IApplicationBase)value).ApplicationKey == 0))
        {
          RemoveChild("Welririx.CDR.Application", "Application");
          _bondApplicationBaseData.APKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Application", "Application", value);
          _bondApplicationBaseData.APKEY = ((Welririx.CDR.IApplicationBase)value).ApplicationKey;
        }
        _bondApplicationBaseData.SetNotNull("APKEY");
        if (changed)
          InternalOnPropertyChanged("APKEY", _bondApplicationBaseData.APKEY);
      }
    }
    /// <summary>
    /// Get the child entity named "Bond".
    /// </summary>
    public virtual IBond Bond
    {
      get
      {
        if (base.CanAutoLoad("BONDKEY"))
          LoadByKey();
        Result getResult = null;
        IComponent o = null;
        if (_bondApplicationBaseData.BONDKEY == NullDefault.IntDefault)
        {
          _bondApplicationBaseData.BONDKEY = 1;
          _bondApplicationBaseData.SetNotNull("BONDKEY");
        }
        getResult = GetChild("Welririx.CDR.Bond", "Bond", ref o, true);
        if (getResult[0].Code == Result.NOTFOUND)
          ((Welririx.CDR.IBondBase)(Welririx.CDR.IBond)o).BondKey = _bondApplicationBaseData.BONDKEY;
        else if (o != null)
        {
          _bondApplicationBaseData.BONDKEY = ((Welririx.CDR.IBondBase)((Welririx.CDR.IBond)(o))).BondKey;
          InternalOnPropertyChanged("BONDKEY", _bondApplicationBaseData.BONDKEY);
        }
        return (Welririx.CDR.IBond)o;
      }
      set
      {
        if (base.CanAutoLoad("BONDKEY"))
          LoadByKey();
        Boolean changed = false;
        if (((value == null) && (_bondApplicationBaseData.BONDKEY != NullDefault.IntDefault)) || ((value != null) && (_bondApplicationBaseData.BONDKEY != ((Welririx.CDR.IBondBase)value).BondKey)))
        {
          _bondApplicationBaseData.SetDirty("BONDKEY");
          changed = true;
        }
        if ((value == null) || (((Welririx.CDR.IBondBase)value).BondKey == 0))
        {
          RemoveChild("Welririx.CDR.Bond", "Bond");
          _bondApplicationBaseData.BONDKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Bond", "Bond", value);
          _bondApplicationBaseData.BONDKEY = ((Welririx.CDR.IBondBase)value).BondKey;
        }
        _bondApplicationBaseData.SetNotNull("BONDKEY");
        if (changed)
          InternalOnPropertyChanged("BONDKEY", _bondApplicationBaseData.BONDKEY);
      }
    }
    /// <summary>
    /// Get or set the value stored in the BONDAPPLKEY column of the BONDAPPL table. 
    /// </summary>
    /// <value>
    /// This property is required. 
    /// </value>
    public virtual System.Int32 BondApplicationKey
    {
      get
      {
        return _bondApplicationBaseData.BONDAPPLKEY;
      }
      set
      {
        Boolean mustRecalc = false;
        Boolean changed = false;
        if (_bondApplicationBaseData.BONDAPPLKEY != value)
        {
          _bondApplicationBaseData.SetDirty("BONDAPPLKEY");
          changed = true;
          IsValid = false;
          IsLoaded = false;
          mustRecalc = true;
        }
        if (Component.IsEmptyValue(value) == true)
        {
          _bondApplicationBaseData.SetNull("BONDAPPLKEY");
          _bondApplicationBaseData.BONDAPPLKEY = NullDefault.IntDefault;
        }
        else
        {
          _bondApplicationBaseData.SetNotNull("BONDAPPLKEY");
          _bondApplicationBaseData.BONDAPPLKEY = value;
        }
        if (mustRecalc == true)
          NotifyParent();
        if (changed == true)
          InternalOnPropertyChanged("BONDAPPLKEY", _bondApplicationBaseData.BONDAPPLKEY);
      }
    }
    /// <summary>
    /// Get or set the value stored in the COMMENTS column of the BONDAPPL table. 
    /// </summary>
    public virtual System.String Comments
    {
      get
      {
        if (base.CanAutoLoad("COMMENTS"))
          LoadByKey();
        return _bondApplicationBaseData.COMMENTS;
      }
      set
      {
        if (base.CanAutoLoad("COMMENTS"))
          LoadByKey();
        Boolean changed = false;
        if (_bondApplicationBaseData.COMMENTS != value)
        {
          _bondApplicationBaseData.SetDirty("COMMENTS");
          changed = true;
        }
        if (Component.IsEmptyValue(value) == true)
        {
          _bondApplicationBaseData.SetNull("COMMENTS");
          _bondApplicationBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _bondApplicationBaseData.SetNotNull("COMMENTS");
          _bondApplicationBaseData.COMMENTS = value;
        }
        if (changed == true)
          InternalOnPropertyChanged("COMMENTS", _bondApplicationBaseData.COMMENTS);
      }
    }
    public override String SystemLicense
    {
      get
      {
        return "CDR";
      }
    }
    /// <summary>
    /// Provides access to the field and child component data. Should only be used by UI-tier for managing manipulation. Not part of core API. 
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.TIERLOGIC)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _bondApplicationBaseData;
      }
    }
    #endregion

    #region CheckFunctions
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result localResult = Result.Success;
      result = base.CheckAllRequired();
      if (Application != null)
        localResult = Application.CheckRequiredIDs();
      if (Application == null || (Application.IsNullRec) || (IsNull("APKEY")) || !localResult.IsSuccess)
      {
        result = (result.Add(localResult));
        result = (result.Add(new Result(2319000, LoadLocalString("Component_ErrorRequired", "Application", "BondApplication"))));
      }
      if (Bond != null)
        localResult = Bond.CheckRequiredIDs();
      if (Bond == null || (Bond.IsNullRec) || (IsNull("BONDKEY")) || !localResult.IsSuccess)
      {
        result = (result.Add(localResult));
        result = (result.Add(new Result(2319003, LoadLocalString("Component_ErrorRequired", "Bond", "BondApplication"))));
      }
      if (IsNull("BONDAPPLKEY") && ComponentStatus != ComponentProcessStatus.New)
      {
        result = (result.Add(new Result(2319002, LoadLocalString("Component_ErrorRequired", "BondApplicationKey", "BondApplication"))));
      }
      return result;
    }
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result localResult = Result.Success;
      result = base.CheckChildrenInDatabase();
      if (Application != null)
      {
        localResult = Application.CheckInDatabase();
        if (!localResult.IsSuccess)
        {
          result = (result.Add(new Result(2319001, LoadLocalString("Component_ErrorInvalidRecord", "Application"))));
          result = (result.Add(localResult));
        }
        else if (IsDirty("APKEY") && !Application.IsEffective && Application.IsLoaded)
          result = (result.Add(new Result(2029, LoadLocalString("Component_ErrorNotEffective", "Application"))));
        else
          Application = Application;
      }
      if (Bond != null)
      {
        localResult = Bond.CheckInDatabase();
        if (!localResult.IsSuccess)
        {
          result = (result.Add(new Result(2319004, LoadLocalString("Component_ErrorInvalidRecord", "Bond"))));
          result = (result.Add(localResult));
        }
        else if (IsDirty("BONDKEY") && !Bond.IsEffective && Bond.IsLoaded)
          result = (result.Add(new Result(2029, LoadLocalString("Component_ErrorNotEffective", "Bond"))));
        else
          Bond = Bond;
      }
      return result;
    }
    #endregion

    #region GetFunctions
    /// <summary>
    /// Gets the value of the given dataitemname. Returns exception if dataitemname is invalid.
    /// </summary>
    /// <param name="name">
    /// the name of the data item whose value is to be read.
    /// </param>
    /// <returns>
    /// the value of the named data item.
    /// </returns>
    public override System.Object GetDataValue(String name)
    {
      Object val = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.ADDDTTM;
          break;
        case "APKEY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.APKEY;
          break;
        case "BONDAPPLKEY":
          val = _bondApplicationBaseData.BONDAPPLKEY;
          break;
        case "BONDKEY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.BONDKEY;
          break;
        case "COMMENTS":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH":
          val = _bondApplicationBaseData.COMMENTS_SEARCH;
          break;
        case "MODBY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.MODBY;
          break;
        case "MODDTTM":
          if (base.CanAutoLoad(name))
            LoadByKey();
          val = _bondApplicationBaseData.MODDTTM;
          break;
        default:
          {
            val = base.GetDataValue(name);
            break;
          }
      }
      return val;
    }
    /// <summary>
    /// Populates the specified relationship pool with all the FK relationships that exist to this component.
    /// </summary>
    /// <param name="oFKRelationships">
    /// The relationship pool that will be populated.
    /// </param>
    /// <returns>
    /// A Welririx.Core.Result indicating the success or failure of the method.
    /// </returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      if (!oFKRelationships.ContainsKey("FK_BONDAP_APKEY1"))
      {
        CRelation relationFK_BONDAP_APKEY = new CRelation();
        relationFK_BONDAP_APKEY.Name = "FK_BONDAP_APKEY";
        relationFK_BONDAP_APKEY.FromProdFamAndTable = "CDR.BONDAPPL";
        relationFK_BONDAP_APKEY.FromKey = "APKEY";
        relationFK_BONDAP_APKEY.ToProdFamAndTable = "CDR.AP";
        relationFK_BONDAP_APKEY.ToKey = "APKEY";
        relationFK_BONDAP_APKEY.CommonID = "BondApplications";
        oFKRelationships.Add("FK_BONDAP_APKEY1", relationFK_BONDAP_APKEY);
      }
      if (!oFKRelationships.ContainsKey("FK_BONDAP_BONDKEY1"))
      {
        CRelation relationFK_BONDAP_BONDKEY = new CRelation();
        relationFK_BONDAP_BONDKEY.Name = "FK_BONDAP_BONDKEY";
        relationFK_BONDAP_BONDKEY.FromProdFamAndTable = "CDR.BONDAPPL";
        relationFK_BONDAP_BONDKEY.FromKey = "BONDKEY";
        relationFK_BONDAP_BONDKEY.ToProdFamAndTable = "CDR.BOND";
        relationFK_BONDAP_BONDKEY.ToKey = "BONDKEY";
        relationFK_BONDAP_BONDKEY.CommonID = "BondApplications";
        oFKRelationships.Add("FK_BONDAP_BONDKEY1", relationFK_BONDAP_BONDKEY);
      }
      return result;
    }
    /// <summary>
    /// Get the Welririx.Core.Data.SchemaTable for this component.
    /// </summary>
    /// <param name="oTable">
    /// The schema table that has been created (passed as out)
    /// </param>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "BONDAPPL";
            oTable.Owner = "CDR";
            oTable.CommonID = "BondApplication";
            oTable.ProductFamily = "CDR";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.BondApplication";
            oTable.TableType = TableType.Regular;
            SchemaColumn sc_ADDBY = new SchemaColumn();
            sc_ADDBY.Name = "ADDBY";
            sc_ADDBY.CommonID = "AddedBy";
            sc_ADDBY.DataType = @"V";
            sc_ADDBY.ParentObject = oTable;
            sc_ADDBY.Length = 30;
            sc_ADDBY.UseSearchOrder = 0;
            sc_ADDBY.ShowSearchOrder = 0;
            sc_ADDBY.DefaultValue = @"";
            sc_ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", sc_ADDBY);
            SchemaColumn sc_ADDDTTM = new SchemaColumn();
            sc_ADDDTTM.Name = "ADDDTTM";
            sc_ADDDTTM.CommonID = "AddedDateTime";
            sc_ADDDTTM.DataType = @"T";
            sc_ADDDTTM.ParentObject = oTable;
            sc_ADDDTTM.Length = 0;
            sc_ADDDTTM.UseSearchOrder = 0;
            sc_ADDDTTM.ShowSearchOrder = 0;
            sc_ADDDTTM.DefaultValue = @"GETDATE()";
            sc_ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", sc_ADDDTTM);
            SchemaColumn sc_APKEY = new SchemaColumn();
            sc_APKEY.Name = "APKEY";
            sc_APKEY.CommonID = "Application";
            sc_APKEY.DataType = @"I";
            sc_APKEY.ParentObject = oTable;
            sc_APKEY.Length = 0;
            sc_APKEY.UseSearchOrder = 0;
            sc_APKEY.ShowSearchOrder = 0;
            sc_APKEY.DefaultValue = @"1";
            sc_APKEY.HasCheckConstraint = false;
            sc_APKEY.FKey = @"CDR.AP";
            sc_APKEY.FKeyAsCommonID = @"CDR.Application";
            sc_APKEY.FKeyColName = "APKEY";
            oTable.Columns.Add("APKEY", sc_APKEY);
            SchemaColumn sc_BONDKEY = new SchemaColumn();
            sc_BONDKEY.Name = "BONDKEY";
            sc_BONDKEY.CommonID = "Bond";
            sc_BONDKEY.DataType = @"I";
            sc_BONDKEY.ParentObject = oTable;
            sc_BONDKEY.Length = 0;
            sc_BONDKEY.UseSearchOrder = 0;
            sc_BONDKEY.ShowSearchOrder = 0;
            sc_BONDKEY.DefaultValue = @"1";
            sc_BONDKEY.HasCheckConstraint = false;
            sc_BONDKEY.FKey = @"CDR.BOND";
            sc_BONDKEY.FKeyAsCommonID = @"CDR.Bond";
            sc_BONDKEY.FKeyColName = "BONDKEY";
            oTable.Columns.Add("BONDKEY", sc_BONDKEY);
            SchemaColumn sc_BONDAPPLKEY = new SchemaColumn();
            sc_BONDAPPLKEY.Name = "BONDAPPLKEY";
            sc_BONDAPPLKEY.CommonID = "BondApplicationKey";
            sc_BONDAPPLKEY.DataType = @"I";
            sc_BONDAPPLKEY.ParentObject = oTable;
            sc_BONDAPPLKEY.Length = 0;
            sc_BONDAPPLKEY.UseSearchOrder = 0;
            sc_BONDAPPLKEY.ShowSearchOrder = 0;
            sc_BONDAPPLKEY.DefaultValue = @"";
            sc_BONDAPPLKEY.HasCheckConstraint = false;
            sc_BONDAPPLKEY.Key = @"PRIMARY";
            sc_BONDAPPLKEY.RefTable = "ZEQ_BONDAPPL";
            oTable.PrimaryKeyColl.Add("BONDAPPLKEY");
            oTable.Columns.Add("BONDAPPLKEY", sc_BONDAPPLKEY);
            SchemaColumn sc_COMMENTS = new SchemaColumn();
            sc_COMMENTS.Name = "COMMENTS";
            sc_COMMENTS.CommonID = "Comments";
            sc_COMMENTS.DataType = @"L";
            sc_COMMENTS.ParentObject = oTable;
            sc_COMMENTS.Length = 0;
            sc_COMMENTS.UseSearchOrder = 0;
            sc_COMMENTS.ShowSearchOrder = 0;
            sc_COMMENTS.DefaultValue = @"";
            sc_COMMENTS.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", sc_COMMENTS);
            SchemaColumn sc_COMMENTS_SEARCH = new SchemaColumn();
            sc_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
            sc_COMMENTS_SEARCH.CommonID = "";
            sc_COMMENTS_SEARCH.DataType = @"V";
            sc_COMMENTS_SEARCH.ParentObject = oTable;
            sc_COMMENTS_SEARCH.Length = 2000;
            sc_COMMENTS_SEARCH.UseSearchOrder = 0;
            sc_COMMENTS_SEARCH.ShowSearchOrder = 0;
            sc_COMMENTS_SEARCH.DefaultValue = @"";
            sc_COMMENTS_SEARCH.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", sc_COMMENTS_SEARCH);
            SchemaColumn sc_MODBY = new SchemaColumn();
            sc_MODBY.Name = "MODBY";
            sc_MODBY.CommonID = "LastModifiedBy";
            sc_MODBY.DataType = @"V";
            sc_MODBY.ParentObject = oTable;
            sc_MODBY.Length = 30;
            sc_MODBY.UseSearchOrder = 0;
            sc_MODBY.ShowSearchOrder = 0;
            sc_MODBY.DefaultValue = @"";
            sc_MODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", sc_MODBY);
            SchemaColumn sc_MODDTTM = new SchemaColumn();
            sc_MODDTTM.Name = "MODDTTM";
            sc_MODDTTM.CommonID = "LastModifiedDateTime";
            sc_MODDTTM.DataType = @"T";
            sc_MODDTTM.ParentObject = oTable;
            sc_MODDTTM.Length = 0;
            sc_MODDTTM.UseSearchOrder = 0;
            sc_MODDTTM.ShowSearchOrder = 0;
            sc_MODDTTM.DefaultValue = @"";
            sc_MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", sc_MODDTTM);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return result;
    }
    public static String GetTableNameOfChildCollection(String sFKCommonID)
    {
      return null;
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
        result = AppendParentClassColumnsToSchema(ref oTable);
      return result;
    }
    #endregion

    #region ListDataAccess
    #endregion

    #region SetFunctions
    /// <summary>
    /// Sets the value of the given dataitemname. Returns result object that indicates failure is dataitemname is invalid.
    /// </summary>
    /// <param name="name">
    /// the name of the data item whose value is to be set.
    /// </param>
    /// <param name="value">
    /// the value to set the named data item to.
    /// </param>
    /// <returns>
    /// the result object indicating the success or failure of updating the data item.
    /// </returns>
    public override Result SetDataValue(String name, Object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((System.String)value != _bondApplicationBaseData.ADDBY)
            {
              _bondApplicationBaseData.SetDirty("ADDBY");
              _bondApplicationBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _bondApplicationBaseData.ADDBY);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("ADDBY");
            else
              _bondApplicationBaseData.SetNotNull("ADDBY");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "ADDDTTM":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _bondApplicationBaseData.ADDDTTM)
            {
              _bondApplicationBaseData.SetDirty("ADDDTTM");
              _bondApplicationBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _bondApplicationBaseData.ADDDTTM);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("ADDDTTM");
            else
              _bondApplicationBaseData.SetNotNull("ADDDTTM");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          break;
        case "APKEY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is Int32)
          {
            if ((Int32)value != _bondApplicationBaseData.APKEY)
            {
              _bondApplicationBaseData.SetDirty("APKEY");
              _bondApplicationBaseData.APKEY = (Int32)value;
              InternalOnPropertyChanged("APKEY", _bondApplicationBaseData.APKEY);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("APKEY");
            else
              _bondApplicationBaseData.SetNotNull("APKEY");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "BONDAPPLKEY":
          if (value is Int32)
          {
            if ((Int32)value != _bondApplicationBaseData.BONDAPPLKEY)
            {
              _bondApplicationBaseData.SetDirty("BONDAPPLKEY");
              IsValid = false;
              IsLoaded = false;
              _bondApplicationBaseData.BONDAPPLKEY = (Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("BONDAPPLKEY", _bondApplicationBaseData.BONDAPPLKEY);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("BONDAPPLKEY");
            else
              _bondApplicationBaseData.SetNotNull("BONDAPPLKEY");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "BONDKEY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is Int32)
          {
            if ((Int32)value != _bondApplicationBaseData.BONDKEY)
            {
              _bondApplicationBaseData.SetDirty("BONDKEY");
              _bondApplicationBaseData.BONDKEY = (Int32)value;
              InternalOnPropertyChanged("BONDKEY", _bondApplicationBaseData.BONDKEY);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("BONDKEY");
            else
              _bondApplicationBaseData.SetNotNull("BONDKEY");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "COMMENTS":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((System.String)value != _bondApplicationBaseData.COMMENTS)
            {
              _bondApplicationBaseData.SetDirty("COMMENTS");
              _bondApplicationBaseData.COMMENTS = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", _bondApplicationBaseData.COMMENTS);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("COMMENTS");
            else
              _bondApplicationBaseData.SetNotNull("COMMENTS");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "COMMENTS_SEARCH":
          if (value is System.String)
          {
            if ((System.String)value != _bondApplicationBaseData.COMMENTS_SEARCH)
            {
              _bondApplicationBaseData.SetDirty("COMMENTS_SEARCH");
              _bondApplicationBaseData.COMMENTS_SEARCH = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", _bondApplicationBaseData.COMMENTS);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("COMMENTS_SEARCH");
            else
              _bondApplicationBaseData.SetNotNull("COMMENTS_SEARCH");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "MODBY":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((System.String)value != _bondApplicationBaseData.MODBY)
            {
              _bondApplicationBaseData.SetDirty("MODBY");
              _bondApplicationBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _bondApplicationBaseData.MODBY);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("MODBY");
            else
              _bondApplicationBaseData.SetNotNull("MODBY");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "MODDTTM":
          if (base.CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _bondApplicationBaseData.MODDTTM)
            {
              _bondApplicationBaseData.SetDirty("MODDTTM");
              _bondApplicationBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _bondApplicationBaseData.MODDTTM);
            }
            if (Component.IsEmptyValue(value) == true)
              _bondApplicationBaseData.SetNull("MODDTTM");
            else
              _bondApplicationBaseData.SetNotNull("MODDTTM");
          }
          else
            result = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          break;
        default:
          {
            result = base.SetDataValue(name, value);
            break;
          }
      }
      return result;
    }
    /// <summary>
    /// Set all dataitems to their default values.
    /// </summary>
    public override void SetDefaultValues()
    {
      _bondApplicationBaseData.ADDBY = NullDefault.StringDefault;
      _bondApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _bondApplicationBaseData.APKEY = NullDefault.IntDefault;
      _bondApplicationBaseData.BONDAPPLKEY = NullDefault.IntDefault;
      _bondApplicationBaseData.BONDKEY = NullDefault.IntDefault;
      _bondApplicationBaseData.COMMENTS = NullDefault.StringDefault;
      _bondApplicationBaseData.MODBY = NullDefault.StringDefault;
      _bondApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion

    #region Serialization
    #endregion

    #region DataStore
    /// <summary>
    /// The class containing the data for this business object.
    /// </summary>
    [GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
    public class BondApplicationBaseData : ComponentData<BondApplicationBaseData>
    {
      public System.String ADDBY;
      public System.DateTime ADDDTTM;
      public System.Int32 APKEY;
      public System.Int32 BONDAPPLKEY;
      public System.Int32 BONDKEY;
      public System.String COMMENTS;
      public System.String COMMENTS_SEARCH;
      public System.String MODBY;
      public System.DateTime MODDTTM;
      /// <summary>
      /// Instantiates a new instance of the data class stored on the BondApplication business object. 
      /// </summary>
      public BondApplicationBaseData() : base(9)
      {
      }
      public override int GetColumnIndex(String name)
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
          case "APKEY":
            index = 2;
            break;
          case "BONDAPPLKEY":
            index = 3;
            break;
          case "BONDKEY":
            index = 4;
            break;
          case "COMMENTS":
            index = 5;
            break;
          case "COMMENTS_SEARCH":
            index = 6;
            break;
          case "MODBY":
            index = 7;
            break;
          case "MODDTTM":
            index = 8;
            break;
        }
        return index;
      }

      /// <summary>
      /// Copies the source data object into the destination data object.
      /// </summary>
      /// <param name="from">
      /// The object containing the values that are to be copied.
      /// </param>
      /// <param name="to">
      /// The object that the values will be copied to.
      /// </param>
      protected override void Copy(BondApplicationBaseData from, BondApplicationBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APKEY = from.APKEY;
        to.BONDAPPLKEY = from.BONDAPPLKEY;
        to.BONDKEY = from.BONDKEY;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }
    }
    private BondApplicationBaseData _bondApplicationBaseData = new BondApplicationBaseData();
    #endregion

    #region Sync
    private static object m_SchemaTableSync = new object();
    #endregion
  }
}
