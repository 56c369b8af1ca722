namespace Welririx.CDR
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data.SqlTypes;
  using System.Runtime.Serialization;
  using System.Security.Permissions;
  using System.Xml.Serialization;
  
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  
  using Welririx.Core.Attributes;


  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class FeeRateTableCalculationDetailBase : Component, IFeeRateTableCalculationDetailBase
  {
    protected static SchemaTable m_SchemaTable;
 
    private static object m_SchemaTableSync = new object();

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FeeRateTableCalculationDetailBaseData : ComponentData<FeeRateTableCalculationDetailBase.FeeRateTableCalculationDetailBaseData>
    {
      public System.String ADDBY;
      public System.DateTime ADDDTTM;
      public System.Int32 APFEEKEY;
      public System.DateTime CALCULATIONDATETIME;
      public System.Int64 CALCULATIONDETAILKEY;
      public System.Int32 FEERATETABLECALCULATIONDETAKEY;
      public System.Int32 FEETYPEVERSIONKEY;
      public System.String MODBY;
      public System.DateTime MODDTTM;
      public System.DateTime RATETABLEEFFDATE;
      public System.String WASMINCHARGEAPPLIED;
      public FeeRateTableCalculationDetailBaseData() : base(11) { }

      public override Int32 GetColumnIndex(String name)
      {
        Int32 index = -1;

        switch (name.ToUpper())
        {
          case "ADDBY":
            index = 0;
            break;
          case "ADDDTTM":
            index = 1;
            break;
          case "APFEEKEY":
            index = 2;
            break;
          case "CALCULATIONDATETIME":
            index = 3;
            break;
          case "CALCULATIONDETAILKEY":
            index = 4;
            break;
          case "FEERATETABLECALCULATIONDETAKEY":
            index = 5;
            break;
          case "FEETYPEVERSIONKEY":
            index = 6;
            break;
          case "MODBY":
            index = 7;
            break;
          case "MODDTTM":
            index = 8;
            break;
          case "RATETABLEEFFDATE":
            index = 9;
            break;
          case "WASMINCHARGEAPPLIED":
            index = 10;
            break;
        }
        return index;
      }

      protected override void Copy(FeeRateTableCalculationDetailBase.FeeRateTableCalculationDetailBaseData from, FeeRateTableCalculationDetailBase.FeeRateTableCalculationDetailBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APFEEKEY = from.APFEEKEY;
        to.CALCULATIONDATETIME = from.CALCULATIONDATETIME;
        to.CALCULATIONDETAILKEY = from.CALCULATIONDETAILKEY;
        to.FEERATETABLECALCULATIONDETAKEY = from.FEERATETABLECALCULATIONDETAKEY;
        to.FEETYPEVERSIONKEY = from.FEETYPEVERSIONKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.RATETABLEEFFDATE = from.RATETABLEEFFDATE;
        to.WASMINCHARGEAPPLIED = from.WASMINCHARGEAPPLIED;
      }
    }

    private FeeRateTableCalculationDetailBaseData _feeRateTableCalculationDetailBaseData = new FeeRateTableCalculationDetailBaseData();

    public
    FeeRateTableCalculationDetailBase()
    {
      m_sTableName = "FeeRateTableCalculationDetail";

      KeyColumns.Add(new DBRef(m_sTableName, "FEERATETABLECALCULATIONDETAKEY"));
      ParentLinkages.Add(new DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));

      SetDefaultValues();
    }

    public
    FeeRateTableCalculationDetailBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "FeeRateTableCalculationDetail";

      KeyColumns.Add(new DBRef(m_sTableName, "FEERATETABLECALCULATIONDETAKEY"));
      ParentLinkages.Add(new DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));

      SetDefaultValues();
    }

    #region Properties and Methods

    public virtual  System.DateTime CalculationDateTime
    {
      get
      {
        if (CanAutoLoad("CALCULATIONDATETIME"))
          LoadByKey();

        return _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME;
      }
      set
      {
        if (CanAutoLoad("CALCULATIONDATETIME"))
          LoadByKey();

        Boolean isPropertyChanged = false;

        if (_feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME != value)
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("CALCULATIONDATETIME");
          isPropertyChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _feeRateTableCalculationDetailBaseData.SetNull("CALCULATIONDATETIME");
          _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME = NullDefault.DateTimeDefault;
        }
        else
        {
          _feeRateTableCalculationDetailBaseData.SetNotNull("CALCULATIONDATETIME");
          _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME = value;
        }

        if (isPropertyChanged)
          InternalOnPropertyChanged("CALCULATIONDATETIME", _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME);
      }
    }
    public virtual  Welririx.Resources.RateTable.ICalculationDetail CalculationDetail
    {
      get
      {
        if (CanAutoLoad("CALCULATIONDETAILKEY"))
          LoadByKey();

        Result result = null;
        IComponent childComponent = null;

        if (_feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY == NullDefault.LongDefault)
        {
          _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = 1;
          _feeRateTableCalculationDetailBaseData.SetNotNull("CALCULATIONDETAILKEY");
        }

        result = GetChild("Welririx.Resources.RateTable.CalculationDetail", "CalculationDetail", ref childComponent, true);
        if (result[0].Code == 30)
        {
          ((Welririx.Resources.RateTable.ICalculationDetailBase)((Welririx.Resources.RateTable.ICalculationDetail)childComponent)).CalculationDetailKey = _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY;
        }
        else if (childComponent != null)
        {
          _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = ((Welririx.Resources.RateTable.ICalculationDetailBase)((Welririx.Resources.RateTable.ICalculationDetail)childComponent)).CalculationDetailKey;
          InternalOnPropertyChanged("CALCULATIONDETAILKEY", _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY);
        }

        return (Welririx.Resources.RateTable.ICalculationDetail)childComponent;
      }
      set
      {
        if (CanAutoLoad("CALCULATIONDETAILKEY"))
          LoadByKey();

        Boolean isPropertyChanged = false;

        if (((value == null && _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY != NullDefault.LongDefault) || (value != null && _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY != value.CalculationDetailKey)))
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("CALCULATIONDETAILKEY");
          isPropertyChanged = true;
        }

        if (value == null || value.CalculationDetailKey == 0)
        {
          RemoveChild("Welririx.Resources.RateTable.CalculationDetail", "CalculationDetail");
          _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = 1;
        }
        else
        {
          SetChild("Welririx.Resources.RateTable.CalculationDetail", "CalculationDetail", value);
          _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = value.CalculationDetailKey;
        }

        _feeRateTableCalculationDetailBaseData.SetNotNull("CALCULATIONDETAILKEY");

        if (isPropertyChanged)
          InternalOnPropertyChanged("CALCULATIONDETAILKEY", _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY);
      }
    }
    public virtual  Welririx.CDR.IFee Fee
    {
      get
      {
        if (CanAutoLoad("APFEEKEY"))
          LoadByKey();

        Result result = null;
        IComponent childComponent = null;

        if (_feeRateTableCalculationDetailBaseData.APFEEKEY == NullDefault.IntDefault)
        {
          _feeRateTableCalculationDetailBaseData.APFEEKEY = 1;
          _feeRateTableCalculationDetailBaseData.SetNotNull("APFEEKEY");
        }

        result = GetChild("Welririx.CDR.Fee", "Fee", ref childComponent, true);
        if (result[0].Code == 30)
        {
          ((IFeeBase)((IFee)childComponent)).ApplicationFeeKey = _feeRateTableCalculationDetailBaseData.APFEEKEY;
        }
        else if (childComponent != null)
        {
          _feeRateTableCalculationDetailBaseData.APFEEKEY = ((IFeeBase)((IFee)childComponent)).ApplicationFeeKey;
          InternalOnPropertyChanged("APFEEKEY", _feeRateTableCalculationDetailBaseData.APFEEKEY);
        }

        return (IFee)childComponent;
      }
      set
      {
        if (CanAutoLoad("APFEEKEY"))
          LoadByKey();

        Boolean isPropertyChanged = false;

        if (((value == null && _feeRateTableCalculationDetailBaseData.APFEEKEY != NullDefault.IntDefault) || (value != null && _feeRateTableCalculationDetailBaseData.APFEEKEY != value.ApplicationFeeKey)))
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("APFEEKEY");
          isPropertyChanged = true;
        }

        if (value == null || value.ApplicationFeeKey == 0)
        {
          RemoveChild("Welririx.CDR.Fee", "Fee");
          _feeRateTableCalculationDetailBaseData.APFEEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Fee", "Fee", value);
          _feeRateTableCalculationDetailBaseData.APFEEKEY = value.ApplicationFeeKey;
        }

        _feeRateTableCalculationDetailBaseData.SetNotNull("APFEEKEY");

        if (isPropertyChanged)
          InternalOnPropertyChanged("APFEEKEY", _feeRateTableCalculationDetailBaseData.APFEEKEY);
      }
    }
    public virtual  System.Int32 FeeRateTableCalculationDetailKey
    {
      get
      {
        return _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY;
      }
      set
      {
        Boolean isParentStale = false;
        Boolean isPropertyChanged = false;

        if (_feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY != value)
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("FEERATETABLECALCULATIONDETAKEY");
          isPropertyChanged = true;
        		IsValid = false;
        		IsLoaded = false;
          isParentStale = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _feeRateTableCalculationDetailBaseData.SetNull("FEERATETABLECALCULATIONDETAKEY");
          _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = NullDefault.IntDefault;
        }
        else
        {
          _feeRateTableCalculationDetailBaseData.SetNotNull("FEERATETABLECALCULATIONDETAKEY");
          _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = value;
        }

				if (isParentStale)
					NotifyParent();
  
        if (isPropertyChanged)
          InternalOnPropertyChanged("FEERATETABLECALCULATIONDETAKEY", _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY);
      }
    }

    public virtual  Welririx.CDR.IFeeTypeVersion FeeTypeVersion
    {
      get
      {
        if (CanAutoLoad("FEETYPEVERSIONKEY"))
          LoadByKey();

        Result result = null;
        IComponent childComponent = null;

        if (_feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY == NullDefault.IntDefault)
        {
          _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = 1;
          _feeRateTableCalculationDetailBaseData.SetNotNull("FEETYPEVERSIONKEY");
        }

        result = GetChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", ref childComponent, true);
        if (result[0].Code == 30)
        {
          ((IFeeTypeVersionBase)((IFeeTypeVersion)childComponent)).FeeTypeVersionKey = _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY;
        }
        else if (childComponent != null)
        {
          _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = ((IFeeTypeVersionBase)((IFeeTypeVersion)childComponent)).FeeTypeVersionKey;
          InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY);
        }

        return (IFeeTypeVersion)childComponent;
      }
      set
      {
        if (CanAutoLoad("FEETYPEVERSIONKEY"))
          LoadByKey();

        Boolean isPropertyChanged = false;

        if (((value == null && _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY != NullDefault.IntDefault) || (value != null && _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY != value.FeeTypeVersionKey)))
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("FEETYPEVERSIONKEY");
          isPropertyChanged = true;
        }

        if (value == null || value.FeeTypeVersionKey == 0)
        {
          RemoveChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion");
          _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", value);
          _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = value.FeeTypeVersionKey;
        }

        _feeRateTableCalculationDetailBaseData.SetNotNull("FEETYPEVERSIONKEY");

        if (isPropertyChanged)
          InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY);
      }
    }
    public virtual  System.DateTime RateTableEffectiveDate
    {
      get
      {
        if (CanAutoLoad("RATETABLEEFFDATE"))
          LoadByKey();

        return _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE;
      }
      set
      {
        if (CanAutoLoad("RATETABLEEFFDATE"))
          LoadByKey();

        Boolean isPropertyChanged = false;

        if (_feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE != value)
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("RATETABLEEFFDATE");
          isPropertyChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _feeRateTableCalculationDetailBaseData.SetNull("RATETABLEEFFDATE");
          _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _feeRateTableCalculationDetailBaseData.SetNotNull("RATETABLEEFFDATE");
          _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE = value;
        }

        if (isPropertyChanged)
          InternalOnPropertyChanged("RATETABLEEFFDATE", _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE);
      }
    }
    public virtual  System.Boolean WasMinimumChargeApplied
    {
      get
      {
        if (CanAutoLoad("WASMINCHARGEAPPLIED"))
          LoadByKey();

        return _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED == "Y";
      }
      set
      {
        if (CanAutoLoad("WASMINCHARGEAPPLIED"))
          LoadByKey();

        Boolean isPropertyChanged = false;

        if (_feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED != (value ? "Y" : "N"))
        {
          _feeRateTableCalculationDetailBaseData.SetDirty("WASMINCHARGEAPPLIED");
          isPropertyChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _feeRateTableCalculationDetailBaseData.SetNull("WASMINCHARGEAPPLIED");
          _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED = "N";
        }
        else
        {
          _feeRateTableCalculationDetailBaseData.SetNotNull("WASMINCHARGEAPPLIED");
          _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED = value ? "Y" : "N";
        }

        if (isPropertyChanged)
          InternalOnPropertyChanged("WASMINCHARGEAPPLIED", _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED);
      }
    }
    #endregion

    public override String SystemLicense
    {
      get
      {
        return "CDR";
      }
    }
     
    [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _feeRateTableCalculationDetailBaseData;
      }
    }

    protected override Result CheckAllRequired()
    {
      Result resultFinal = Result.Success;
	  Result localResult = Result.Success;

      resultFinal = base.CheckAllRequired();

      return resultFinal;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result resultFinal = Result.Success;
      Result localResult = Result.Success;

      resultFinal = base.CheckChildrenInDatabase();

      if (CalculationDetail != null)
      {
        localResult = ((IComponent)CalculationDetail).CheckInDatabase();
        if (!localResult.IsSuccess)
        {
          resultFinal = resultFinal.Add(new Result(3492001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "CalculationDetail")));
          resultFinal = resultFinal.Add(localResult);
        }
        else if (IsDirty("CALCULATIONDETAILKEY") && !((IComponent)CalculationDetail).IsEffective && ((IReadOnlyComponent)CalculationDetail).IsLoaded)
          resultFinal = resultFinal.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "CalculationDetail")));
        else
          CalculationDetail = CalculationDetail;
      }


      if (Fee != null)
      {
        localResult = ((IComponent)Fee).CheckInDatabase();
        if (!localResult.IsSuccess)
        {
          resultFinal = resultFinal.Add(new Result(3492000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Fee")));
          resultFinal = resultFinal.Add(localResult);
        }
        else if (IsDirty("APFEEKEY") && !((IComponent)Fee).IsEffective && ((IReadOnlyComponent)Fee).IsLoaded)
          resultFinal = resultFinal.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Fee")));
        else
          Fee = Fee;
      }


      if (FeeTypeVersion != null)
      {
        localResult = ((IComponent)FeeTypeVersion).CheckInDatabase();
        if (!localResult.IsSuccess)
        {
          resultFinal = resultFinal.Add(new Result(3492002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "FeeTypeVersion")));
          resultFinal = resultFinal.Add(localResult);
        }
        else if (IsDirty("FEETYPEVERSIONKEY") && !((IComponent)FeeTypeVersion).IsEffective && ((IReadOnlyComponent)FeeTypeVersion).IsLoaded)
          resultFinal = resultFinal.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "FeeTypeVersion")));
        else
          FeeTypeVersion = FeeTypeVersion;
      }


      return resultFinal;
    }

    public override Object GetDataValue(String name)
    {
      Object returnValue = null;

      switch (name.ToUpper())
      {

        case "ADDBY" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.ADDBY;
          break;
        case "ADDDTTM" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.ADDDTTM;
          break;
        case "APFEEKEY" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.APFEEKEY;
          break;
        case "CALCULATIONDATETIME" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME;
          break;
        case "CALCULATIONDETAILKEY" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY;
          break;
        case "FEERATETABLECALCULATIONDETAKEY" :
          returnValue = _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY;
          break;
        case "FEETYPEVERSIONKEY" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY;
          break;
        case "MODBY" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.MODBY;
          break;
        case "MODDTTM" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.MODDTTM;
          break;
        case "RATETABLEEFFDATE" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE;
          break;
        case "WASMINCHARGEAPPLIED" :
          if (CanAutoLoad(name))
            LoadByKey();

          returnValue = _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED;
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
      if (!oFKRelationships.ContainsKey("FK_FEERTCALCDTL_CALCDTLKEY1"))
      {
        CRelation rel0 = new CRelation();
        rel0.Name = "FK_FEERTCALCDTL_CALCDTLKEY";
        rel0.FromProdFamAndTable = "CDR.FeeRateTableCalculationDetail";
        rel0.FromKey = "CALCULATIONDETAILKEY";
        rel0.ToProdFamAndTable = "Resources.RateTable.CalculationDetail";
        rel0.ToKey = "CALCULATIONDETAILKEY";
        rel0.CommonID = "FeeRateTableCalculationDetails";

        oFKRelationships.Add("FK_FEERTCALCDTL_CALCDTLKEY1", rel0);
      }
      if (!oFKRelationships.ContainsKey("FK_FEERTCALCDTL_APFEEKEY1"))
      {
        CRelation rel1 = new CRelation();
        rel1.Name = "FK_FEERTCALCDTL_APFEEKEY";
        rel1.FromProdFamAndTable = "CDR.FeeRateTableCalculationDetail";
        rel1.FromKey = "APFEEKEY";
        rel1.ToProdFamAndTable = "CDR.APFEE";
        rel1.ToKey = "APFEEKEY";
        rel1.CommonID = "FeeRateTableCalculationDetails";

        oFKRelationships.Add("FK_FEERTCALCDTL_APFEEKEY1", rel1);
      }
      if (!oFKRelationships.ContainsKey("FK_FEERTCALCDTL_FEETYPEVERKEY1"))
      {
        CRelation rel2 = new CRelation();
        rel2.Name = "FK_FEERTCALCDTL_FEETYPEVERKEY";
        rel2.FromProdFamAndTable = "CDR.FeeRateTableCalculationDetail";
        rel2.FromKey = "FEETYPEVERSIONKEY";
        rel2.ToProdFamAndTable = "CDR.FEETYPEVERSION";
        rel2.ToKey = "FEETYPEVERSIONKEY";
        rel2.CommonID = "FeeRateTableCalculationDetails";

        oFKRelationships.Add("FK_FEERTCALCDTL_FEETYPEVERKEY1", rel2);
      }
      return result;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
        lock (m_SchemaTableSync)
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "FeeRateTableCalculationDetail";
 
            oTable.Owner = "CDR";
            oTable.CommonID = "FeeRateTableCalculationDetail";
            oTable.ProductFamily = "CDR";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.FeeRateTableCalculationDetail";
            oTable.TableType = TableType.Standard;

            SchemaColumn column0 = new SchemaColumn();
                column0.Name = "ADDBY";
                column0.CommonID = "AddedBy";
                column0.DataType = "V";
                column0.ParentObject = oTable;
                column0.Length = 30;
                column0.UseSearchOrder = 0;
                column0.ShowSearchOrder = 0;
                column0.DefaultValue = "";
                column0.HasCheckConstraint = false;

            oTable.Columns.Add("ADDBY", column0);
            SchemaColumn column1 = new SchemaColumn();
                column1.Name = "ADDDTTM";
                column1.CommonID = "AddedDateTime";
                column1.DataType = "T";
                column1.ParentObject = oTable;
                column1.Length = 0;
                column1.UseSearchOrder = 0;
                column1.ShowSearchOrder = 0;
                column1.DefaultValue = "GETDATE()";
                column1.HasCheckConstraint = false;

            oTable.Columns.Add("ADDDTTM", column1);
            SchemaColumn column2 = new SchemaColumn();
                column2.Name = "CALCULATIONDATETIME";
                column2.CommonID = "CalculationDateTime";
                column2.DataType = "T";
                column2.ParentObject = oTable;
                column2.Length = 0;
                column2.UseSearchOrder = 0;
                column2.ShowSearchOrder = 0;
                column2.DefaultValue = "";
                column2.HasCheckConstraint = false;

            oTable.Columns.Add("CALCULATIONDATETIME", column2);
            SchemaColumn column3 = new SchemaColumn();
                column3.Name = "CALCULATIONDETAILKEY";
                column3.CommonID = "CalculationDetail";
                column3.DataType = "G";
                column3.ParentObject = oTable;
                column3.Length = 0;
                column3.UseSearchOrder = 0;
                column3.ShowSearchOrder = 0;
                column3.DefaultValue = "1";
                column3.HasCheckConstraint = false;
                column3.FKey = "Resources.RateTable.CalculationDetail";
                column3.FKeyAsCommonID = "Resources.RateTable.CalculationDetail";
                column3.FKeyColName = "CALCULATIONDETAILKEY";

            oTable.Columns.Add("CALCULATIONDETAILKEY", column3);
            SchemaColumn column4 = new SchemaColumn();
                column4.Name = "APFEEKEY";
                column4.CommonID = "Fee";
                column4.DataType = "I";
                column4.ParentObject = oTable;
                column4.Length = 0;
                column4.UseSearchOrder = 0;
                column4.ShowSearchOrder = 0;
                column4.DefaultValue = "1";
                column4.HasCheckConstraint = false;
                column4.FKey = "CDR.APFEE";
                column4.FKeyAsCommonID = "CDR.Fee";
                column4.FKeyColName = "APFEEKEY";

            oTable.Columns.Add("APFEEKEY", column4);
            SchemaColumn column5 = new SchemaColumn();
                column5.Name = "FEERATETABLECALCULATIONDETAKEY";
                column5.CommonID = "FeeRateTableCalculationDetailKey";
                column5.DataType = "I";
                column5.ParentObject = oTable;
                column5.Length = 0;
                column5.UseSearchOrder = 0;
                column5.ShowSearchOrder = 0;
                column5.DefaultValue = "";
                column5.HasCheckConstraint = false;
        column5.Key = "PRIMARY";
            column5.RefTable = "ZEQ_FeeRateTableCalculationDet";
            oTable.PrimaryKeyColl.Add("FEERATETABLECALCULATIONDETAKEY");

            oTable.Columns.Add("FEERATETABLECALCULATIONDETAKEY", column5);
            SchemaColumn column6 = new SchemaColumn();
                column6.Name = "FEETYPEVERSIONKEY";
                column6.CommonID = "FeeTypeVersion";
                column6.DataType = "I";
                column6.ParentObject = oTable;
                column6.Length = 0;
                column6.UseSearchOrder = 0;
                column6.ShowSearchOrder = 0;
                column6.DefaultValue = "1";
                column6.HasCheckConstraint = false;
                column6.FKey = "CDR.FEETYPEVERSION";
                column6.FKeyAsCommonID = "CDR.FeeTypeVersion";
                column6.FKeyColName = "FEETYPEVERSIONKEY";

            oTable.Columns.Add("FEETYPEVERSIONKEY", column6);
            SchemaColumn column7 = new SchemaColumn();
                column7.Name = "MODBY";
                column7.CommonID = "LastModifiedBy";
                column7.DataType = "V";
                column7.ParentObject = oTable;
                column7.Length = 30;
                column7.UseSearchOrder = 0;
                column7.ShowSearchOrder = 0;
                column7.DefaultValue = "";
                column7.HasCheckConstraint = false;

            oTable.Columns.Add("MODBY", column7);
            SchemaColumn column8 = new SchemaColumn();
                column8.Name = "MODDTTM";
                column8.CommonID = "LastModifiedDateTime";
                column8.DataType = "T";
                column8.ParentObject = oTable;
                column8.Length = 0;
                column8.UseSearchOrder = 0;
                column8.ShowSearchOrder = 0;
                column8.DefaultValue = "";
                column8.HasCheckConstraint = false;

            oTable.Columns.Add("MODDTTM", column8);
            SchemaColumn column9 = new SchemaColumn();
                column9.Name = "RATETABLEEFFDATE";
                column9.CommonID = "RateTableEffectiveDate";
                column9.DataType = "T";
                column9.ParentObject = oTable;
                column9.Length = 0;
                column9.UseSearchOrder = 0;
                column9.ShowSearchOrder = 0;
                column9.DefaultValue = "";
                column9.HasCheckConstraint = false;

            oTable.Columns.Add("RATETABLEEFFDATE", column9);
            SchemaColumn column10 = new SchemaColumn();
                column10.Name = "WASMINCHARGEAPPLIED";
                column10.CommonID = "WasMinimumChargeApplied";
                column10.DataType = "V";
                column10.ParentObject = oTable;
                column10.Length = 1;
                column10.UseSearchOrder = 0;
                column10.ShowSearchOrder = 0;
                column10.DefaultValue = "";
                column10.HasCheckConstraint = true;

            oTable.Columns.Add("WASMINCHARGEAPPLIED", column10);

            m_SchemaTable = oTable;
          }

      oTable = m_SchemaTable;
      return result;
    }

    public static String GetTableNameOfChildCollection(String sFKCommonID)
    {
      switch (sFKCommonID)
      {
        default:
          return null;
      }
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

    public override Result SetDataValue(String name, Object value)
    {
      Result returnValue = Result.Success;

      switch (name.ToUpper())
      {

        case "ADDBY" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is String )
          {
            if ((String)value != _feeRateTableCalculationDetailBaseData.ADDBY)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("ADDBY");
              _feeRateTableCalculationDetailBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _feeRateTableCalculationDetailBaseData.ADDBY);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("ADDBY");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("ADDBY");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "ADDDTTM" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is DateTime )
          {
            if ((DateTime)value != _feeRateTableCalculationDetailBaseData.ADDDTTM)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("ADDDTTM");
              _feeRateTableCalculationDetailBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _feeRateTableCalculationDetailBaseData.ADDDTTM);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("ADDDTTM");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("ADDDTTM");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          break;
        case "APFEEKEY" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is Int32 )
          {
            if ((Int32)value != _feeRateTableCalculationDetailBaseData.APFEEKEY)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("APFEEKEY");
              _feeRateTableCalculationDetailBaseData.APFEEKEY = (System.Int32)value;
              InternalOnPropertyChanged("APFEEKEY", _feeRateTableCalculationDetailBaseData.APFEEKEY);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("APFEEKEY");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("APFEEKEY");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "CALCULATIONDATETIME" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is DateTime )
          {
            if ((DateTime)value != _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("CALCULATIONDATETIME");
              _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME = (System.DateTime)value;
              InternalOnPropertyChanged("CALCULATIONDATETIME", _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("CALCULATIONDATETIME");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("CALCULATIONDATETIME");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          break;
        case "CALCULATIONDETAILKEY" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is Int64 )
          {
            if ((Int64)value != _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("CALCULATIONDETAILKEY");
              _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = (System.Int64)value;
              InternalOnPropertyChanged("CALCULATIONDETAILKEY", _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("CALCULATIONDETAILKEY");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("CALCULATIONDETAILKEY");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int64", Convert.ToString(value)));
          break;
        case "FEERATETABLECALCULATIONDETAKEY" :
          if (value is Int32 )
          {
            if ((Int32)value != _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("FEERATETABLECALCULATIONDETAKEY");
            			IsValid = false;
            			IsLoaded = false;
              _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = (System.Int32)value;
        NotifyParent();
              InternalOnPropertyChanged("FEERATETABLECALCULATIONDETAKEY", _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("FEERATETABLECALCULATIONDETAKEY");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("FEERATETABLECALCULATIONDETAKEY");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "FEETYPEVERSIONKEY" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is Int32 )
          {
            if ((Int32)value != _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("FEETYPEVERSIONKEY");
              _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = (System.Int32)value;
              InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("FEETYPEVERSIONKEY");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("FEETYPEVERSIONKEY");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "MODBY" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is String )
          {
            if ((String)value != _feeRateTableCalculationDetailBaseData.MODBY)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("MODBY");
              _feeRateTableCalculationDetailBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _feeRateTableCalculationDetailBaseData.MODBY);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("MODBY");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("MODBY");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        case "MODDTTM" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is DateTime )
          {
            if ((DateTime)value != _feeRateTableCalculationDetailBaseData.MODDTTM)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("MODDTTM");
              _feeRateTableCalculationDetailBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _feeRateTableCalculationDetailBaseData.MODDTTM);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("MODDTTM");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("MODDTTM");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          break;
        case "RATETABLEEFFDATE" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is DateTime )
          {
            if ((DateTime)value != _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("RATETABLEEFFDATE");
              _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE = (System.DateTime)value;
              InternalOnPropertyChanged("RATETABLEEFFDATE", _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("RATETABLEEFFDATE");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("RATETABLEEFFDATE");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          break;
        case "WASMINCHARGEAPPLIED" :
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is String )
          {
            if ((String)value != _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED)
            {
              _feeRateTableCalculationDetailBaseData.SetDirty("WASMINCHARGEAPPLIED");
              _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED = (System.String)value;
              InternalOnPropertyChanged("WASMINCHARGEAPPLIED", _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED);
            }
            if (Component.IsEmptyValue(value))
              _feeRateTableCalculationDetailBaseData.SetNull("WASMINCHARGEAPPLIED");
            else
              _feeRateTableCalculationDetailBaseData.SetNotNull("WASMINCHARGEAPPLIED");
          }
          else
            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          break;
        default:
          returnValue = base.SetDataValue(name, value);
          break;
      }
      
      return returnValue;
    }

    public override void SetDefaultValues()
    {
      _feeRateTableCalculationDetailBaseData.ADDBY = NullDefault.StringDefault;
      _feeRateTableCalculationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _feeRateTableCalculationDetailBaseData.APFEEKEY = NullDefault.IntDefault;
      _feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME = NullDefault.DateTimeDefault;
      _feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = NullDefault.LongDefault;
      _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = NullDefault.IntDefault;
      _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
      _feeRateTableCalculationDetailBaseData.MODBY = NullDefault.StringDefault;
      _feeRateTableCalculationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE = NullDefault.DateTimeDefault;
      _feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED = NullDefault.StringDefault;

      base.SetDefaultValues();
    }
  }
}
