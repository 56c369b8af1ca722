#region Using directives

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Threading;
// *** Imports for "InDataObjectType_FIS_Schema_TOP"

// *** Imports for "InDataObjectType_CUSTOM"

using System.Diagnostics.CodeAnalysis;
// *** Imports for "InDataObjectType_FIS_Schema_BOTTOM"

using Welririx.CDR;

using IApplication = Welririx.CDR.IApplication;
using IValuationSetup = Welririx.CDR.IValuationSetup;
#endregion

namespace Welririx.CDR
{
  [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0" )]
  [Serializable()]
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Module", Justification = "Generated code.")]
  public abstract class ValuationBase : Welririx.Core.Business.Component , IValuationBase
  {
    #region Class Fields declaration (TRIM_START)

    private static object m_SchemaTableSync = new object();
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
    private ValuationBaseData _valuationBase_Data = new ValuationBaseData();
    #endregion Class Fields declaration (TRIM_END)

    // ===============================================================================
    // Constructors
    // ===============================================================================
    #region Constructors (TRIM_START)
    public ValuationBase() : base()
    {
      m_sTableName = "APVLTN";
      KeyColumns.Add( new DBRef(m_sTableName, "APVLTNKEY") );
      // Will set the default values defined in the DataObjectDef.
      SetDefaultValues();
    }
    #endregion Constructors (TRIM_END)

    public ValuationBase(SerializationInfo info, StreamingContext context) : base( info, context )
    {
      m_sTableName = "APVLTN";
      KeyColumns.Add( new DBRef(m_sTableName, "APVLTNKEY") );
      // Will set the default values defined in the DataObjectDef.
      SetDefaultValues();
    }

    // ===============================================================================
    // Methods
    // ===============================================================================


    // ===============================================================================
    // Properties
    // ===============================================================================

    public virtual IApplication Application
    {
      get
      {
        if (CanAutoLoad("APKEY"))
        {
          base.LoadByKey();
        }
        Welririx.Core.Result oResult = null;
        IComponent oChild = null;

        if (_valuationBase_Data.APKEY == NullDefault.IntDefault)
        {
          _valuationBase_Data.APKEY = 1;
          _valuationBase_Data.SetNotNull("APKEY");
        }

        oResult = GetChild("Welririx.CDR.Application", "Application", ref oChild, true);
        if (oResult[0].Code == 30)
        {
          ((IApplicationBase)oChild).ApplicationKey = _valuationBase_Data.APKEY;
        }
        else
        {
          if (oChild != null)
          {
            _valuationBase_Data.APKEY = ((IApplicationBase)oChild).ApplicationKey;
            InternalOnPropertyChanged("APKEY", _valuationBase_Data.APKEY);
          }
        }

        return (IApplication)oChild;
      }
      set
      {
        if (CanAutoLoad("APKEY"))
        {
          base.LoadByKey();
        }
        bool bValueChanged = false;

        if (((value == null) && (_valuationBase_Data.APKEY != NullDefault.IntDefault)) ||
          ((value != null) && (_valuationBase_Data.APKEY != ((IApplicationBase)value).ApplicationKey)))
        {
          _valuationBase_Data.SetDirty("APKEY");
          bValueChanged = true;
        }

        if ((value == null) || (((IApplicationBase)value).ApplicationKey == 0))
        {
          RemoveChild("Welririx.CDR.Application", "Application");
          _valuationBase_Data.APKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Application", "Application", value);
          _valuationBase_Data.APKEY = ((IApplicationBase)value).ApplicationKey;
        }
        _valuationBase_Data.SetNotNull("APKEY");
        if ( bValueChanged )
        {
          InternalOnPropertyChanged("APKEY", _valuationBase_Data.APKEY);
        }
      }
    }

    public virtual double BuildingArea
    {
      get
      {
        if (CanAutoLoad("BLDGAREA"))
        {
          base.LoadByKey();
        }
        return _valuationBase_Data.BLDGAREA;
      }
      set
      {
        if (CanAutoLoad("BLDGAREA"))
        {
          base.LoadByKey();
        }
        bool bValueChanged = false;

        if ( _valuationBase_Data.BLDGAREA != value )
        {
          _valuationBase_Data.SetDirty("BLDGAREA");
          bValueChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _valuationBase_Data.SetNull("BLDGAREA");
          _valuationBase_Data.BLDGAREA = NullDefault.DoubleDefault;
        }
        else
        {
          _valuationBase_Data.SetNotNull("BLDGAREA");
          _valuationBase_Data.BLDGAREA = value;
        }

        if ( bValueChanged )
        {
          InternalOnPropertyChanged("BLDGAREA", _valuationBase_Data.BLDGAREA);
        }
      }
    }

    public virtual decimal CalculatedValuation
    {
      get
      {
        if (CanAutoLoad("CALCVLTN"))
        {
          base.LoadByKey();
        }
        return _valuationBase_Data.CALCVLTN;
      }
      set
      {
        if (CanAutoLoad("CALCVLTN"))
        {
          base.LoadByKey();
        }
        bool bValueChanged = false;

        if ( _valuationBase_Data.CALCVLTN != value )
        {
          _valuationBase_Data.SetDirty("CALCVLTN");
          bValueChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _valuationBase_Data.SetNull("CALCVLTN");
          _valuationBase_Data.CALCVLTN = NullDefault.DecimalDefault;
        }
        else
        {
          _valuationBase_Data.SetNotNull("CALCVLTN");
          _valuationBase_Data.CALCVLTN = Math.Round(value, 4);
        }

        if ( bValueChanged )
        {
          InternalOnPropertyChanged("CALCVLTN", _valuationBase_Data.CALCVLTN);
        }
      }
    }

    public virtual string Comments
    {
      get
      {
        if (CanAutoLoad("COMMENTS"))
        {
          base.LoadByKey();
        }
        return _valuationBase_Data.COMMENTS;
      }
      set
      {
        if (CanAutoLoad("COMMENTS"))
        {
          base.LoadByKey();
        }
        bool bValueChanged = false;

        if ( _valuationBase_Data.COMMENTS != value )
        {
          _valuationBase_Data.SetDirty("COMMENTS");
          bValueChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _valuationBase_Data.SetNull("COMMENTS");
          _valuationBase_Data.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _valuationBase_Data.SetNotNull("COMMENTS");
          _valuationBase_Data.COMMENTS = value;
        }

        if ( bValueChanged )
        {
          InternalOnPropertyChanged("COMMENTS", _valuationBase_Data.COMMENTS);
        }
      }
    }


    public virtual int ValuationKey
    {
      get
      {
        return _valuationBase_Data.APVLTNKEY;
      }
      set
      {
        bool bValueChanged = false;
        bool bKeyChanged = false;

        if (_valuationBase_Data.APVLTNKEY != value)
        {
          _valuationBase_Data.SetDirty("APVLTNKEY");
          bKeyChanged = true;

          IsValid = false;
          IsLoaded = false;
          bValueChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _valuationBase_Data.SetNull("APVLTNKEY");
          _valuationBase_Data.APVLTNKEY = NullDefault.IntDefault;
        }
        else
        {
          _valuationBase_Data.SetNotNull("APVLTNKEY");
          _valuationBase_Data.APVLTNKEY = value;
        }

        if (bValueChanged)
        {
          NotifyParent();
        }

        if (bKeyChanged)
        {
          InternalOnPropertyChanged("APVLTNKEY", _valuationBase_Data.APVLTNKEY);
        }
      }
    }

    public virtual IValuationSetup ValuationSetup
    {
      get
      {
        if (CanAutoLoad("SUVLTNKEY"))
        {
          base.LoadByKey();
        }
        Welririx.Core.Result oResult = null;
        IComponent oChild = null;

        if (_valuationBase_Data.SUVLTNKEY == NullDefault.IntDefault)
        {
          _valuationBase_Data.SUVLTNKEY = 1;
          _valuationBase_Data.SetNotNull("SUVLTNKEY");
        }

        oResult = GetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", ref oChild, true);
        if (oResult[0].Code == 30)
        {
          ((IValuationSetupBase)oChild).ValuationSetupKey = _valuationBase_Data.SUVLTNKEY;
        }
        else
        {
          if (oChild != null)
          {
            _valuationBase_Data.SUVLTNKEY = ((IValuationSetupBase)oChild).ValuationSetupKey;
            InternalOnPropertyChanged("SUVLTNKEY", _valuationBase_Data.SUVLTNKEY);
          }
        }

        return (IValuationSetup)oChild;
      }
      set
      {
        if (CanAutoLoad("SUVLTNKEY"))
        {
          base.LoadByKey();
        }
        bool bValueChanged = false;

        if (((value == null) && (_valuationBase_Data.SUVLTNKEY != NullDefault.IntDefault)) ||
          ((value != null) && (_valuationBase_Data.SUVLTNKEY != ((IValuationSetupBase)value).ValuationSetupKey)))
        {
          _valuationBase_Data.SetDirty("SUVLTNKEY");
          bValueChanged = true;
        }

        if ((value == null) || (((IValuationSetupBase)value).ValuationSetupKey == 0))
        {
          RemoveChild("Welririx.CDR.ValuationSetup", "ValuationSetup");
          _valuationBase_Data.SUVLTNKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", value);
          _valuationBase_Data.SUVLTNKEY = ((IValuationSetupBase)value).ValuationSetupKey;
        }
        _valuationBase_Data.SetNotNull("SUVLTNKEY");
        if ( bValueChanged )
        {
          InternalOnPropertyChanged("SUVLTNKEY", _valuationBase_Data.SUVLTNKEY);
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

    /// <summary>
    /// Provides access to the underlying data for serialization and deserialization
    /// of business objects. All Database fields are provided via this interface.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
    public override IComponentData UnderlyingDataStore
    {
      get {return _valuationBase_Data;}
    }

    // ------------------------------------------------
    // ---------- METHODS --- (not properties) --------
    // ---------- FIS Methods -------------------------

    // FIS_METHOD_(TRIM_START) - InDataObjectType_FIS_Schema_TOP to InDataObjectType_FIS_Schema_BOTTOM
    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      Welririx.Core.Result oRequiredIDResult = Welririx.Core.Result.Success;

      oResult = base.CheckAllRequired();
  

      if (this.Application != null)
      {
        oRequiredIDResult = this.Application.CheckRequiredIDs();
      }
      if (this.Application == null || this.Application.IsNullRec || this.IsNull("APKEY") || !oRequiredIDResult.IsSuccess)
      {
        oResult = oResult.Add(oRequiredIDResult);
        oResult = oResult.Add(new Result(2272000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Application", "Valuation"})));
      }

      
      if (this.IsNull("APVLTNKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Add)
      {
        oResult = oResult.Add(new Result(2272002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ValuationKey", "Valuation"})));
      }

      if (this.ValuationSetup != null)
      {
        oRequiredIDResult = this.ValuationSetup.CheckRequiredIDs();
      }
      if (this.ValuationSetup == null || this.ValuationSetup.IsNullRec || this.IsNull("SUVLTNKEY") || !oRequiredIDResult.IsSuccess)
      {
        oResult = oResult.Add(oRequiredIDResult);
        oResult = oResult.Add(new Result(2272003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ValuationSetup", "Valuation"})));
      }                    
      return(oResult); 
    }
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;

      oResult = base.CheckChildrenInDatabase();

      if (this.Application != null)
      {
        oChildResult = this.Application.CheckInDatabase();
        if (!oChildResult.IsSuccess)
        {
          oResult = oResult.Add(new Welririx.Core.Result(2272001, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Application"})));
          oResult = oResult.Add(oChildResult);
        }
        else
        {
          if (this.IsDirty("APKEY") && !this.Application.IsEffective && this.Application.IsLoaded)
          {
            oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Application"})));
          }
          else
          {
            this.Application = this.Application;  // Call to source the RecLock columns for the Child record.
          }
        }
      }

      if (this.ValuationSetup != null)
      {
        oChildResult = this.ValuationSetup.CheckInDatabase();
        if (!oChildResult.IsSuccess)
        {
          oResult = oResult.Add(new Welririx.Core.Result(2272004, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ValuationSetup"})));
          oResult = oResult.Add(oChildResult);
        }
        else
        {
          if (this.IsDirty("SUVLTNKEY") && !this.ValuationSetup.IsEffective && this.ValuationSetup.IsLoaded)
          {
            oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ValuationSetup"})));
          }
          else
          {
            this.ValuationSetup = this.ValuationSetup;  // Call to source the RecLock columns for the Child record.
          }
        }
      }
      return(oResult);
    }
    // FIS_METHOD_(TRIM_END)

    public override object GetDataValue(string name)
    {
      object oValue = null;
      switch (name.ToUpper())
      {
        case "ADDBY" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.ADDBY;
            break;
          }
        case "ADDDTTM" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.ADDDTTM;
            break;
          }
        case "APKEY" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.APKEY;
            break;
          }
        case "APVLTNKEY" :
          {
            oValue = _valuationBase_Data.APVLTNKEY;
            break;
          }
        case "BLDGAREA" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.BLDGAREA;
            break;
          }
        case "CALCVLTN" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.CALCVLTN;
            break;
          }
        case "COMMENTS" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.COMMENTS;
            break;
          }
        case "COMMENTS_SEARCH" :
          {
            oValue = _valuationBase_Data.COMMENTS_SEARCH;
            break;
          }
        case "MODBY" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.MODBY;
            break;
          }
        case "MODDTTM" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.MODDTTM;
            break;
          }
        case "SUVLTNKEY" :
          {
            if (CanAutoLoad(name))
            {
              base.LoadByKey();
            }
            oValue = _valuationBase_Data.SUVLTNKEY;
            break;
          }
        default :
          {
            oValue = base.GetDataValue(name);
            break;
          }
      }
      return oValue;
    }
    //***** BEGIN: FIS methods *****
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      if (!oFKRelationships.ContainsKey("FK_APVLTN_APKEY1"))
      {
        Welririx.Core.Data.CRelation oRel = new CRelation();
        oRel.Name = "FK_APVLTN_APKEY";
        oRel.FromProdFamAndTable = "CDR." + "APVLTN";
        oRel.FromKey = "APKEY";
        oRel.ToProdFamAndTable = "CDR.AP";
        oRel.ToKey = "APKEY";
        oRel.CommonID = "Valuations";
        
        oFKRelationships.Add("FK_APVLTN_APKEY1", oRel);
      }
      if (!oFKRelationships.ContainsKey("FK_APVLTN_SUVLTNKEY1"))
      {
        Welririx.Core.Data.CRelation oRel = new CRelation();
        oRel.Name = "FK_APVLTN_SUVLTNKEY";
        oRel.FromProdFamAndTable = "CDR." + "APVLTN";
        oRel.FromKey = "SUVLTNKEY";
        oRel.ToProdFamAndTable = "CDR.APSUVLTN";
        oRel.ToKey = "SUVLTNKEY";
        oRel.CommonID = "Valuations";
        
        oFKRelationships.Add("FK_APVLTN_SUVLTNKEY1", oRel);
      }
      return(oResult);
    }
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      if (m_SchemaTable == null)
      {
        bool lockTaken = false;
        try 
        {
          System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockTaken);
          if (m_SchemaTable == null)
          {
            // Now build one of these!
            oTable = new SchemaTable();
            oTable.Name = "APVLTN";
            oTable.Owner = "CDR";
            oTable.CommonID = "Valuation";
            oTable.ProductFamily = "CDR";  
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Valuation";  
            oTable.TableType = Welririx.Core.Data.TableType.UserTable;
            SchemaColumn oCol;
                
            oCol = new SchemaColumn();
            oCol.Name = "ADDBY";
            oCol.CommonID = "AddedBy";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("ADDBY",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "ADDDTTM";
            oCol.CommonID = "AddedDateTime";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "GETDATE()";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("ADDDTTM",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "APKEY";
            oCol.CommonID = "Application";
            oCol.DataType = "I";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "1";
                
            oCol.HasCheckConstraint = false;
            
            oCol.FKey = "CDR.AP";
            oCol.FKeyAsCommonID = "CDR.Application";
                  oCol.FKeyColName = "APKEY";
            oTable.Columns.Add("APKEY",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "BLDGAREA";
            oCol.CommonID = "BuildingArea";
            oCol.DataType = "F";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("BLDGAREA",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "CALCVLTN";
            oCol.CommonID = "CalculatedValuation";
            oCol.DataType = "C";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("CALCVLTN",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "COMMENTS";
            oCol.CommonID = "Comments";
            oCol.DataType = "L";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("COMMENTS",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "COMMENTS_SEARCH";
            oCol.CommonID = "";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 2000;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("COMMENTS_SEARCH",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "MODBY";
            oCol.CommonID = "LastModifiedBy";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("MODBY",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "MODDTTM";
            oCol.CommonID = "LastModifiedDateTime";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oTable.Columns.Add("MODDTTM",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "APVLTNKEY";
            oCol.CommonID = "ValuationKey";
            oCol.DataType = "I";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
                
            oCol.HasCheckConstraint = false;
            
            oCol.Key = "PRIMARY";
            oCol.RefTable = "ZEQ_APVLTN";
            oTable.PrimaryKeyColl.Add("APVLTNKEY");
            oTable.Columns.Add("APVLTNKEY",oCol);
                      
            oCol = new SchemaColumn();
            oCol.Name = "SUVLTNKEY";
            oCol.CommonID = "ValuationSetup";
            oCol.DataType = "I";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "1";
                
            oCol.HasCheckConstraint = false;
            
            oCol.FKey = "CDR.APSUVLTN";
            oCol.FKeyAsCommonID = "CDR.ValuationSetup";
                  oCol.FKeyColName = "SUVLTNKEY";
            oTable.Columns.Add("SUVLTNKEY",oCol);

            m_SchemaTable = oTable;
          }
        } finally
        {
          if (lockTaken)
          {
            System.Threading.Monitor.Exit(m_SchemaTableSync);
          }
        }
        
      }  // if (m_SchemaTable == null)

      
      // We need to load the SchemaTable Reference before we return
      
      oTable = m_SchemaTable;
      

      
      return(oResult);
    }
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);

      if (oResult.IsSuccess)
      {
        oResult = this.AppendParentClassColumnsToSchema(ref oTable);
      }

      return(oResult);
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _valuationBase_Data.ADDBY)
            {
              _valuationBase_Data.SetDirty("ADDBY");
              _valuationBase_Data.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _valuationBase_Data.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("ADDBY");
            }
            else
            {
              _valuationBase_Data.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "ADDDTTM" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _valuationBase_Data.ADDDTTM)
            {
              _valuationBase_Data.SetDirty("ADDDTTM");
              _valuationBase_Data.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _valuationBase_Data.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("ADDDTTM");
            }
            else
            {
              _valuationBase_Data.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "APKEY" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _valuationBase_Data.APKEY)
            {
              _valuationBase_Data.SetDirty("APKEY");
              _valuationBase_Data.APKEY = (int)value;
              InternalOnPropertyChanged("APKEY", _valuationBase_Data.APKEY);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("APKEY");
            }
            else
            {
              _valuationBase_Data.SetNotNull("APKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APVLTNKEY" :
          if (value is int)
          {
            if ((int)value != _valuationBase_Data.APVLTNKEY)
            {
              _valuationBase_Data.SetDirty("APVLTNKEY");
              IsValid = false;
              IsLoaded = false;
              _valuationBase_Data.APVLTNKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APVLTNKEY", _valuationBase_Data.APVLTNKEY);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("APVLTNKEY");
            }
            else
            {
              _valuationBase_Data.SetNotNull("APVLTNKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "BLDGAREA" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is double)
          {
            if ((double)value != _valuationBase_Data.BLDGAREA)
            {
              _valuationBase_Data.SetDirty("BLDGAREA");
              _valuationBase_Data.BLDGAREA = (double)value;
              InternalOnPropertyChanged("BLDGAREA", _valuationBase_Data.BLDGAREA);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("BLDGAREA");
            }
            else
            {
              _valuationBase_Data.SetNotNull("BLDGAREA");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
          }
          break;
        case "CALCVLTN" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is decimal)
          {					
            if ((decimal)value != _valuationBase_Data.CALCVLTN)
            {
              _valuationBase_Data.SetDirty("CALCVLTN");
              _valuationBase_Data.CALCVLTN = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("CALCVLTN", _valuationBase_Data.CALCVLTN);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("CALCVLTN");
            }
            else
            {
              _valuationBase_Data.SetNotNull("CALCVLTN");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
          }
          break;
        case "COMMENTS" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _valuationBase_Data.COMMENTS)
            {
              _valuationBase_Data.SetDirty("COMMENTS");
              _valuationBase_Data.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _valuationBase_Data.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("COMMENTS");
            }
            else
            {
              _valuationBase_Data.SetNotNull("COMMENTS");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "COMMENTS_SEARCH" :
          if (value is string)
          {
            if ((string)value != _valuationBase_Data.COMMENTS_SEARCH)
            {
              _valuationBase_Data.SetDirty("COMMENTS_SEARCH");
              _valuationBase_Data.COMMENTS_SEARCH = (string)value;
              InternalOnPropertyChanged("COMMENTS", _valuationBase_Data.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              _valuationBase_Data.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODBY" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _valuationBase_Data.MODBY)
            {
              _valuationBase_Data.SetDirty("MODBY");
              _valuationBase_Data.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _valuationBase_Data.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("MODBY");
            }
            else
            {
              _valuationBase_Data.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODDTTM" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _valuationBase_Data.MODDTTM)
            {
              _valuationBase_Data.SetDirty("MODDTTM");
              _valuationBase_Data.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _valuationBase_Data.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("MODDTTM");
            }
            else
            {
              _valuationBase_Data.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "SUVLTNKEY" :
          // If any included class does a SetDataValue we don't know what key is set
          // so load this components record first
          if (CanAutoLoad(name))
          {
            base.LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _valuationBase_Data.SUVLTNKEY)
            {
              _valuationBase_Data.SetDirty("SUVLTNKEY");
              _valuationBase_Data.SUVLTNKEY = (int)value;
              InternalOnPropertyChanged("SUVLTNKEY", _valuationBase_Data.SUVLTNKEY);
            }
            if (IsEmptyValue(value))
            {
              _valuationBase_Data.SetNull("SUVLTNKEY");
            }
            else
            {
              _valuationBase_Data.SetNotNull("SUVLTNKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error,
                  LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        default :
          // If you get here, the column name is not a real column name.  Use it to access other Component values
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }
    //***** END: FIS methods *****
    public override void SetDefaultValues()
    {
      _valuationBase_Data.ADDBY = NullDefault.StringDefault;
      _valuationBase_Data.ADDDTTM = NullDefault.DateTimeDefault;
      _valuationBase_Data.APKEY = NullDefault.IntDefault;
      _valuationBase_Data.APVLTNKEY = NullDefault.IntDefault;
      _valuationBase_Data.BLDGAREA = NullDefault.DoubleDefault;
      _valuationBase_Data.CALCVLTN = NullDefault.DecimalDefault;
      _valuationBase_Data.COMMENTS = NullDefault.StringDefault;
      _valuationBase_Data.MODBY = NullDefault.StringDefault;
      _valuationBase_Data.MODDTTM = NullDefault.DateTimeDefault;
      _valuationBase_Data.SUVLTNKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }

    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0" )]
    [Serializable()] //ValuationBase_Data
    public class ValuationBaseData : Welririx.Core.Business.ComponentData<ValuationBaseData>
    {

      public string ADDBY;  //30
      public DateTime ADDDTTM;  //0
      public int APKEY;  //0
      public int APVLTNKEY;  //0
      public double BLDGAREA;  //0
      public decimal CALCVLTN;  //0
      public string COMMENTS;  //0
      public string COMMENTS_SEARCH;  //2000
      public string MODBY;  //30
      public DateTime MODDTTM;  //0
      public int SUVLTNKEY;  //0

      public ValuationBaseData()
        : base(11)
      {
      }
      public override int GetColumnIndex(string name)
      {
        int iIndex = -1;

        switch (name.ToUpper())
        {
        case "ADDBY":
          iIndex = 0;
          break;
        case "ADDDTTM":
          iIndex = 1;
          break;
        case "APKEY":
          iIndex = 2;
          break;
        case "APVLTNKEY":
          iIndex = 3;
          break;
        case "BLDGAREA":
          iIndex = 4;
          break;
        case "CALCVLTN":
          iIndex = 5;
          break;
        case "COMMENTS":
          iIndex = 6;
          break;
        case "COMMENTS_SEARCH":
          iIndex = 7;
          break;
        case "MODBY":
          iIndex = 8;
          break;
        case "MODDTTM":
          iIndex = 9;
          break;
        case "SUVLTNKEY":
          iIndex = 10;
          break;
        default:
          break;
        }

        return iIndex;
      }

      protected override void Copy(ValuationBaseData from, ValuationBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APKEY = from.APKEY;
        to.APVLTNKEY = from.APVLTNKEY;
        to.BLDGAREA = from.BLDGAREA;
        to.CALCVLTN = from.CALCVLTN;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.SUVLTNKEY = from.SUVLTNKEY;
      }
    }
    
  }
}
