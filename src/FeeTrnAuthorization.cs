using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Welririx.CDR
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class FeeTrnAuthorizationBase : Welririx.Core.ComponentCode, IFeeTrnAuthorizationBase
,Welririx.Core.Business.IComponentCode
,Welririx.Core.Business.IComponent
,Welririx.Core.Business.INonValidateComponent
,Welririx.Core.Business.IReadOnlyComponent
,System.IDisposable
,System.Xml.Serialization.IXmlSerializable
,Welririx.Core.Business.ITransactable
,Welririx.Core.Business.IStateManager
  {
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync= new object();
    private FeeTrnAuthorizationBaseData _feeTrnAuthorizationBaseData = new FeeTrnAuthorizationBaseData();
    
    public FeeTrnAuthorizationBase()
    {
        Init("APTRNAUTH", "FeeTrnAuthorization", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
        _componentCodeData = _feeTrnAuthorizationBaseData;
        SetDefaultValues();
    }
  
    public FeeTrnAuthorizationBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        Init("APTRNAUTH", "FeeTrnAuthorization", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
        _componentCodeData = _feeTrnAuthorizationBaseData;
        SetDefaultValues();
    }
  
    
    public override bool IsEffective
    {
      get
      {
        if ((((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault)|| (this.ExpireDate.Date >= System.DateTime.Now.Date))&& ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault)|| (this.EffectiveDate.Date <= System.DateTime.Now.Date))))
        {
          return true;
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
    
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _feeTrnAuthorizationBaseData;
      }
    }
    
    
    /// <summary>
    /// This method checks that all required fields are initialized.
    /// It is very useful when you want to update record but you dont
    /// want to get the database error like ORA-00xx column cannot be null.
    /// </summary>
    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      oResult = base.CheckAllRequired();
      return oResult;
    }
    
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      oResult = base.CheckChildrenInDatabase();
      return oResult;
    }
    
    public override object GetDataValue(string name)
    {
      object oRet = null;
      
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.ADDDTTM;
          break;
        case "CODE":
          oRet = _feeTrnAuthorizationBaseData.CODE;
          break;
        case "DESCRIPT":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.DESCRIPT;
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.EXPDATE;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oRet = _feeTrnAuthorizationBaseData.MODDTTM;
          break;
        default:
          oRet = base.GetDataValue(name);
          break;
      }
      return oRet;
    }
    
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      return oResult;
    }
    
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name = "APTRNAUTH";
            oTable.Owner = "CDR";
            oTable.CommonID = "FeeTrnAuthorization";
            oTable.ProductFamily = "CDR";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.FeeTrnAuthorization";
            oTable.TableType = Welririx.Core.Data.TableType.Code;
            Welririx.Core.Data.SchemaColumn oCol;
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "ADDBY";
            oCol.CommonID = "AddedBy";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "ADDDTTM";
            oCol.CommonID = "AddedDateTime";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "GETDATE()";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "CODE";
            oCol.CommonID = "Code";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 10;
            oCol.UseSearchOrder = 1;
            oCol.ShowSearchOrder = 1;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oCol.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add("CODE", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "DESCRIPT";
            oCol.CommonID = "Description";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 300;
            oCol.UseSearchOrder = 2;
            oCol.ShowSearchOrder = 2;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "EFFDATE";
            oCol.CommonID = "EffectiveDate";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 3;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "EXPDATE";
            oCol.CommonID = "ExpireDate";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 4;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "MODBY";
            oCol.CommonID = "LastModifiedBy";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name = "MODDTTM";
            oCol.CommonID = "LastModifiedDateTime";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oCol);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
    }
    
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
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
      return oResult;
    }
    
    /// <param name="name">The column name</param>
    /// <param name="value">The value of the column</param>
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _feeTrnAuthorizationBaseData.ADDBY)
            {
              _feeTrnAuthorizationBaseData.SetDirty("ADDBY");
              _feeTrnAuthorizationBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _feeTrnAuthorizationBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("ADDBY");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("ADDBY");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _feeTrnAuthorizationBaseData.ADDDTTM)
            {
              _feeTrnAuthorizationBaseData.SetDirty("ADDDTTM");
              _feeTrnAuthorizationBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _feeTrnAuthorizationBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("ADDDTTM");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
          break;
        case "CODE":
          if (value is System.String)
          {
            if ((string)value != _feeTrnAuthorizationBaseData.CODE)
            {
              _feeTrnAuthorizationBaseData.SetDirty("CODE");
              this.IsValid = false;
              this.IsLoaded = false;
              _feeTrnAuthorizationBaseData.CODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", _feeTrnAuthorizationBaseData.CODE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("CODE");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("CODE");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
          break;
        case "DESCRIPT":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _feeTrnAuthorizationBaseData.DESCRIPT)
            {
              _feeTrnAuthorizationBaseData.SetDirty("DESCRIPT");
              _feeTrnAuthorizationBaseData.DESCRIPT = (string)value;
              InternalOnPropertyChanged("DESCRIPT", _feeTrnAuthorizationBaseData.DESCRIPT);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("DESCRIPT");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("DESCRIPT");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _feeTrnAuthorizationBaseData.EFFDATE)
            {
              _feeTrnAuthorizationBaseData.SetDirty("EFFDATE");
              _feeTrnAuthorizationBaseData.EFFDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EFFDATE", _feeTrnAuthorizationBaseData.EFFDATE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("EFFDATE");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("EFFDATE");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _feeTrnAuthorizationBaseData.EXPDATE)
            {
              _feeTrnAuthorizationBaseData.SetDirty("EXPDATE");
              _feeTrnAuthorizationBaseData.EXPDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EXPDATE", _feeTrnAuthorizationBaseData.EXPDATE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("EXPDATE");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("EXPDATE");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _feeTrnAuthorizationBaseData.MODBY)
            {
              _feeTrnAuthorizationBaseData.SetDirty("MODBY");
              _feeTrnAuthorizationBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _feeTrnAuthorizationBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("MODBY");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("MODBY");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _feeTrnAuthorizationBaseData.MODDTTM)
            {
              _feeTrnAuthorizationBaseData.SetDirty("MODDTTM");
              _feeTrnAuthorizationBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _feeTrnAuthorizationBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull("MODDTTM");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull("MODDTTM");
            }
            break;
          }
          oResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }
    
    public override void SetDefaultValues()
    {
      _feeTrnAuthorizationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _feeTrnAuthorizationBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _feeTrnAuthorizationBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _feeTrnAuthorizationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public class FeeTrnAuthorizationBaseData : ComponentCodeData<FeeTrnAuthorizationBaseData>, Welririx.Core.ComponentCode.IComponentCodeData, Welririx.Core.Business.IComponentData, Welririx.Core.Business.IOriginator<Welririx.Core.Business.ComponentDataMemento>
    {
      public FeeTrnAuthorizationBaseData() : base(8) 
      {
      }
      
      public override int GetColumnIndex(string name)
      {
        int iRet = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            iRet = 0;
            break;
          case "ADDDTTM":
            iRet = 1;
            break;
          case "CODE":
            iRet = 2;
            break;
          case "DESCRIPT":
            iRet = 3;
            break;
          case "EFFDATE":
            iRet = 4;
            break;
          case "EXPDATE":
            iRet = 5;
            break;
          case "MODBY":
            iRet = 6;
            break;
          case "MODDTTM":
            iRet = 7;
            break;
        }
        return iRet;
      }
      
      protected override void Copy(FeeTrnAuthorizationBaseData from, FeeTrnAuthorizationBaseData to)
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
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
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
      
      string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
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
      
      string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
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
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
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
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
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
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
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
      
      string Welririx.Core.ComponentCode.IComponentCodeData.CODE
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
      
      string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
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
    }
  }
  
  [System.Serializable]
  public class FeeTrnAuthorization: FeeTrnAuthorizationBase, IFeeTrnAuthorization, IFeeTrnAuthorizationBase
,Welririx.Core.Business.IComponentCode
,Welririx.Core.Business.IComponent
,Welririx.Core.Business.INonValidateComponent
,Welririx.Core.Business.IReadOnlyComponent
,System.IDisposable
,System.Xml.Serialization.IXmlSerializable
,Welririx.Core.Business.ITransactable
,Welririx.Core.Business.IStateManager
  {
    
    public FeeTrnAuthorization()
    {
    }
    
    public FeeTrnAuthorization(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
    
    
    public override Welririx.Core.Result Add()
    {
      Welririx.Core.Result oRet = Welririx.Core.Result.Success;
      oRet = BeginTransaction("A_1014_3294");
      if (oRet.IsSuccess)
      {
        try
        {
          oRet = AddInternal();
          if (oRet.IsSuccess)
          {
            oRet = CommitTransaction("A_1014_3294");
          }
          else
          {
            oRet += RollBackTransaction("A_1014_3294");
          }
        }
        catch (System.Exception oEx)
        {
          oRet += RollBackTransaction("A_1014_3294");
          oRet += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Error, oEx);
        }
      }
      return oRet;  
    }
    
    
    
    public override Welririx.Core.Result Update()
    {
      Welririx.Core.Result oRet = Welririx.Core.Result.Success;
      oRet = BeginTransaction("U_1014_3294");
      if (oRet.IsSuccess)
      {
        try
        {
          oRet = UpdateInternal();
          if (oRet.IsSuccess)
          {
            oRet = CommitTransaction("U_1014_3294");
          }
          else
          {
            oRet += RollBackTransaction("U_1014_3294");
          }
        }
        catch (System.Exception oEx)
        {
          oRet += RollBackTransaction("U_1014_3294");
          oRet += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Error, oEx);
        }
      }
      return oRet;
    }
    
    
    
    public override Welririx.Core.Result Delete()
    {
      Welririx.Core.Result oRet = Welririx.Core.Result.Success;
      oRet = BeginTransaction("D_1014_3294");
      if (oRet.IsSuccess)
      {
        try
        {
          oRet = DeleteInternal();
          if (oRet.IsSuccess)
          {
            oRet = CommitTransaction("D_1014_3294");
          }
          else
          {
            oRet += RollBackTransaction("D_1014_3294");
          }
        }
        catch (System.Exception oEx)
        {
          oRet += RollBackTransaction("D_1014_3294");
          oRet += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Error, oEx);
        }
      }
      return oRet;
    }
    
  }
}
