using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Moniker = Welririx.CDR.BillGenerationRunLog;


namespace Welririx.CDR {
/// <summary>
/// A generated Component representing a BillGenerationRunLogBase.<br />
/// <br />
/// <b>Description</b><br />
/// Apscheduler Run History.<br />
/// <br />
/// <b>Designer's Note</b><br />
/// The BillGenerationRunLogBase is the main generation database for the
///  APSCHRUN table.<br />
/// </summary>

[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class BillGenerationRunLogBase: Welririx.Core.Business.Component, IBillGenerationRunLogBase
{


        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class BillGenerationRunLogBaseData:ComponentData<BillGenerationRunLogBase.BillGenerationRunLogBaseData>
        {
            public BillGenerationRunLogBaseData():base(15){}

            public string ADDBY;
            public System.DateTime ADDDTTM;
            public System.DateTime BILLDT;
            public System.DateTime DELDT;
            public System.DateTime DUEDT;
            public int RUNKEY;
            public int SCHMKEY;
            public string BILLMEMO;
            public string MODBY;
            public System.DateTime MODDTTM;
            public System.DateTime RUNDT;
            public System.DateTime DELDTTO;
            public int REVERSEKEY;
            public System.DateTime COMPDTTM;
            public string RUNTYPE;

            protected override void Copy(BillGenerationRunLogBase.BillGenerationRunLogBaseData from, BillGenerationRunLogBase.BillGenerationRunLogBaseData to)
            {
                to.ADDBY  = from.ADDBY;
                to.ADDDTTM  = from.ADDDTTM;
                to.BILLDT  = from.BILLDT;
                to.DELDT  = from.DELDT;
                to.DUEDT  = from.DUEDT;
                to.RUNKEY  = from.RUNKEY;
                to.SCHMKEY  = from.SCHMKEY;
                to.BILLMEMO  = from.BILLMEMO;
                to.MODBY  = from.MODBY;
                to.MODDTTM  = from.MODDTTM;
                to.RUNDT  = from.RUNDT;
                to.DELDTTO  = from.DELDTTO;
                to.REVERSEKEY  = from.REVERSEKEY;
                to.COMPDTTM  = from.COMPDTTM;
                to.RUNTYPE  = from.RUNTYPE;
            }

            public override int GetColumnIndex(string name) 
            {
                switch (name.ToUpper())
                {
                    case "ADDBY" :
                        return 0;
                    case "ADDDTTM" :
                        return 1;
                    case "BILLDT" :
                        return 2;
                    case "BILLMEMO" :
                        return 3;
                    case "COMPDTTM" :
                        return 4;
                    case "DELDT" :
                        return 5;
                    case "DELDTTO" :
                        return 6;
                    case "DUEDT" :
                        return 7;
                    case "MODBY" :
                        return 8;
                    case "MODDTTM" :
                        return 9;
                    case "REVERSEKEY" :
                        return 10;
                    case "RUNDT" :
                        return 11;
                    case "RUNKEY" :
                        return 12;
                    case "RUNTYPE" :
                        return 13;
                    case "SCHMKEY" :
                        return 14;
                }
                return (-1);
            }
        }

    public BillGenerationRunLogBase()
{
    m_sTableName = "APSCHRUN";
    this.KeyColumns.Add(new DBRef(m_sTableName,"RUNKEY"));
    this.SetDefaultValues();
}

public override void SetDefaultValues()
{
    _billGenerationRunLogBaseData.ADDBY= NullDefault.StringDefault;
    _billGenerationRunLogBaseData.ADDDTTM= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.BILLDT= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.DELDT= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.DUEDT= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.RUNKEY= NullDefault.IntDefault;
    _billGenerationRunLogBaseData.SCHMKEY= NullDefault.IntDefault;
    _billGenerationRunLogBaseData.BILLMEMO= NullDefault.StringDefault;
    _billGenerationRunLogBaseData.MODBY= NullDefault.StringDefault;
    _billGenerationRunLogBaseData.MODDTTM= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.RUNDT= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.DELDTTO= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.REVERSEKEY= NullDefault.IntDefault;
    _billGenerationRunLogBaseData.COMPDTTM= NullDefault.DateTimeDefault;
    _billGenerationRunLogBaseData.RUNTYPE= NullDefault.StringDefault;
    base.SetDefaultValues();
}





static protected SchemaTable m_SchemaTable;

static private object m_SchemaTableSync = new object();

public static string GetTableNameOfChildCollection(string sFKCommonID)
{
    return null;
}

public static Result GetSchemaTable(out SchemaTable oTable)
{
    Result oResult = Result.Success;
    if (m_SchemaTable == null)
    {
        lock(m_SchemaTableSync)
        {
            if (m_SchemaTable == null)
            {
                oTable = new SchemaTable();
                oTable.Name = "APSCHRUN";
                oTable.Owner = "CDR";
                oTable.CommonID = "BillGenerationRunLog";
                oTable.ProductFamily = "CDR";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.CDR.BillGenerationRunLog";
                oTable.TableType = TableType.Table;
                SchemaColumn iCADDBY;
                iCADDBY = new SchemaColumn();
                iCADDBY.Name = "ADDBY";
                iCADDBY.CommonID = "AddedBy";
                iCADDBY.DataType = "V";
                iCADDBY.ParentObject = oTable;
                iCADDBY.Length = 30;
                iCADDBY.UseSearchOrder = 0;
                iCADDBY.ShowSearchOrder = 0;
                iCADDBY.DefaultValue= "";
                iCADDBY.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY", iCADDBY);

                SchemaColumn iCADDDTTM;
                iCADDDTTM = new SchemaColumn();
                iCADDDTTM.Name = "ADDDTTM";
                iCADDDTTM.CommonID = "AddedDateTime";
                iCADDDTTM.DataType = "T";
                iCADDDTTM.ParentObject = oTable;
                iCADDDTTM.Length = 0;
                iCADDDTTM.UseSearchOrder = 0;
                iCADDDTTM.ShowSearchOrder = 0;
                iCADDDTTM.DefaultValue= "GETDATE()";
                iCADDDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM", iCADDDTTM);

                SchemaColumn iCBILLDT;
                iCBILLDT = new SchemaColumn();
                iCBILLDT.Name = "BILLDT";
                iCBILLDT.CommonID = "BillDate";
                iCBILLDT.DataType = "T";
                iCBILLDT.ParentObject = oTable;
                iCBILLDT.Length = 0;
                iCBILLDT.UseSearchOrder = 0;
                iCBILLDT.ShowSearchOrder = 0;
                iCBILLDT.DefaultValue= "";
                iCBILLDT.HasCheckConstraint = false;
                oTable.Columns.Add("BILLDT", iCBILLDT);

                SchemaColumn iCDELDT;
                iCDELDT = new SchemaColumn();
                iCDELDT.Name = "DELDT";
                iCDELDT.CommonID = "BillDelinquencyDate";
                iCDELDT.DataType = "T";
                iCDELDT.ParentObject = oTable;
                iCDELDT.Length = 0;
                iCDELDT.UseSearchOrder = 0;
                iCDELDT.ShowSearchOrder = 0;
                iCDELDT.DefaultValue= "";
                iCDELDT.HasCheckConstraint = false;
                oTable.Columns.Add("DELDT", iCDELDT);

                SchemaColumn iCDUEDT;
                iCDUEDT = new SchemaColumn();
                iCDUEDT.Name = "DUEDT";
                iCDUEDT.CommonID = "BillDueDate";
                iCDUEDT.DataType = "T";
                iCDUEDT.ParentObject = oTable;
                iCDUEDT.Length = 0;
                iCDUEDT.UseSearchOrder = 0;
                iCDUEDT.ShowSearchOrder = 0;
                iCDUEDT.DefaultValue= "";
                iCDUEDT.HasCheckConstraint = false;
                oTable.Columns.Add("DUEDT", iCDUEDT);

                SchemaColumn iCRUNKEY;
                iCRUNKEY = new SchemaColumn();
                iCRUNKEY.Name = "RUNKEY";
                iCRUNKEY.CommonID = "BillGenerationRunNumber";
                iCRUNKEY.DataType = "I";
                iCRUNKEY.ParentObject = oTable;
                iCRUNKEY.Length = 0;
                iCRUNKEY.UseSearchOrder = 0;
                iCRUNKEY.ShowSearchOrder = 0;
                iCRUNKEY.DefaultValue= "";
                iCRUNKEY.HasCheckConstraint = false;
                iCRUNKEY.Key = "PRIMARY";
                iCRUNKEY.RefTable = "ZEQ_APSCHRUN";
                oTable.PrimaryKeyColl.Add("RUNKEY");
                oTable.Columns.Add("RUNKEY", iCRUNKEY);

                SchemaColumn iCSCHMKEY;
                iCSCHMKEY = new SchemaColumn();
                iCSCHMKEY.Name = "SCHMKEY";
                iCSCHMKEY.CommonID = "BillGenerationScheme";
                iCSCHMKEY.DataType = "I";
                iCSCHMKEY.ParentObject = oTable;
                iCSCHMKEY.Length = 0;
                iCSCHMKEY.UseSearchOrder = 0;
                iCSCHMKEY.ShowSearchOrder = 0;
                iCSCHMKEY.DefaultValue= "";
                iCSCHMKEY.HasCheckConstraint = false;
                oTable.Columns.Add("SCHMKEY", iCSCHMKEY);

                SchemaColumn iCBILLMEMO;
                iCBILLMEMO = new SchemaColumn();
                iCBILLMEMO.Name = "BILLMEMO";
                iCBILLMEMO.CommonID = "BillMemo";
                iCBILLMEMO.DataType = "V";
                iCBILLMEMO.ParentObject = oTable;
                iCBILLMEMO.Length = 30;
                iCBILLMEMO.UseSearchOrder = 0;
                iCBILLMEMO.ShowSearchOrder = 0;
                iCBILLMEMO.DefaultValue= "";
                iCBILLMEMO.HasCheckConstraint = false;
                oTable.Columns.Add("BILLMEMO", iCBILLMEMO);

                SchemaColumn iCMODBY;
                iCMODBY = new SchemaColumn();
                iCMODBY.Name = "MODBY";
                iCMODBY.CommonID = "LastModifiedBy";
                iCMODBY.DataType = "V";
                iCMODBY.ParentObject = oTable;
                iCMODBY.Length = 30;
                iCMODBY.UseSearchOrder = 0;
                iCMODBY.ShowSearchOrder = 0;
                iCMODBY.DefaultValue= "";
                iCMODBY.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY", iCMODBY);

                SchemaColumn iCMODDTTM;
                iCMODDTTM = new SchemaColumn();
                iCMODDTTM.Name = "MODDTTM";
                iCMODDTTM.CommonID = "LastModifiedDateTime";
                iCMODDTTM.DataType = "T";
                iCMODDTTM.ParentObject = oTable;
                iCMODDTTM.Length = 0;
                iCMODDTTM.UseSearchOrder = 0;
                iCMODDTTM.ShowSearchOrder = 0;
                iCMODDTTM.DefaultValue= "";
                iCMODDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM", iCMODDTTM);

                SchemaColumn iCRUNDT;
                iCRUNDT = new SchemaColumn();
                iCRUNDT.Name = "RUNDT";
                iCRUNDT.CommonID = "PenaltyRunDate";
                iCRUNDT.DataType = "T";
                iCRUNDT.ParentObject = oTable;
                iCRUNDT.Length = 0;
                iCRUNDT.UseSearchOrder = 0;
                iCRUNDT.ShowSearchOrder = 0;
                iCRUNDT.DefaultValue= "";
                iCRUNDT.HasCheckConstraint = false;
                oTable.Columns.Add("RUNDT", iCRUNDT);

                SchemaColumn iCDELDTTO;
                iCDELDTTO = new SchemaColumn();
                iCDELDTTO.Name = "DELDTTO";
                iCDELDTTO.CommonID = "PenaltyRunToDelinqDate";
                iCDELDTTO.DataType = "T";
                iCDELDTTO.ParentObject = oTable;
                iCDELDTTO.Length = 0;
                iCDELDTTO.UseSearchOrder = 0;
                iCDELDTTO.ShowSearchOrder = 0;
                iCDELDTTO.DefaultValue= "";
                iCDELDTTO.HasCheckConstraint = false;
                oTable.Columns.Add("DELDTTO", iCDELDTTO);

                SchemaColumn iCREVERSEKEY;
                iCREVERSEKEY = new SchemaColumn();
                iCREVERSEKEY.Name = "REVERSEKEY";
                iCREVERSEKEY.CommonID = "ReversingPenaltyRun";
                iCREVERSEKEY.DataType = "I";
                iCREVERSEKEY.ParentObject = oTable;
                iCREVERSEKEY.Length = 0;
                iCREVERSEKEY.UseSearchOrder = 0;
                iCREVERSEKEY.ShowSearchOrder = 0;
                iCREVERSEKEY.DefaultValue= "1";
                iCREVERSEKEY.HasCheckConstraint = false;
                iCREVERSEKEY.FKey = "CDR.APSCHRUN";
                iCREVERSEKEY.FKeyAsCommonID = "CDR.BillGenerationRunLog";
                iCREVERSEKEY.FKeyColName = "RUNKEY";
                oTable.Columns.Add("REVERSEKEY", iCREVERSEKEY);

                SchemaColumn iCCOMPDTTM;
                iCCOMPDTTM = new SchemaColumn();
                iCCOMPDTTM.Name = "COMPDTTM";
                iCCOMPDTTM.CommonID = "RunCompletedDateTime";
                iCCOMPDTTM.DataType = "T";
                iCCOMPDTTM.ParentObject = oTable;
                iCCOMPDTTM.Length = 0;
                iCCOMPDTTM.UseSearchOrder = 0;
                iCCOMPDTTM.ShowSearchOrder = 0;
                iCCOMPDTTM.DefaultValue= "";
                iCCOMPDTTM.HasCheckConstraint = false;
                oTable.Columns.Add("COMPDTTM", iCCOMPDTTM);

                SchemaColumn iCRUNTYPE;
                iCRUNTYPE = new SchemaColumn();
                iCRUNTYPE.Name = "RUNTYPE";
                iCRUNTYPE.CommonID = "RunType";
                iCRUNTYPE.DataType = "V";
                iCRUNTYPE.ParentObject = oTable;
                iCRUNTYPE.Length = 1;
                iCRUNTYPE.UseSearchOrder = 0;
                iCRUNTYPE.ShowSearchOrder = 0;
                iCRUNTYPE.DefaultValue= "";
                iCRUNTYPE.HasCheckConstraint = false;
                oTable.Columns.Add("RUNTYPE", iCRUNTYPE);

                m_SchemaTable = oTable;
            }
        }
    }
    oTable = m_SchemaTable;
    return oResult;
}

public static Result GetFKRelationships(ref RelationPool oFKRelationships)
{
    Result oResult = Result.Success;
    if (!oFKRelationships.ContainsKey("FK_APSCHRUN_REVERSEKEY1"))
    {
        Welririx.Core.Data.CRelation iCFK_APSCHRUN_REVERSEKEY = new Welririx.Core.Data.CRelation();
        iCFK_APSCHRUN_REVERSEKEY.Name = "FK_APSCHRUN_REVERSEKEY";
        iCFK_APSCHRUN_REVERSEKEY.FromProdFamAndTable = "CDR.APSCHRUN";
        iCFK_APSCHRUN_REVERSEKEY.FromKey = "REVERSEKEY";
        iCFK_APSCHRUN_REVERSEKEY.ToProdFamAndTable = "CDR.APSCHRUN";
        iCFK_APSCHRUN_REVERSEKEY.ToKey = "RUNKEY";
        iCFK_APSCHRUN_REVERSEKEY.CommonID = "BillGenerationRunLogs";
        oFKRelationships.Add("FK_APSCHRUN_REVERSEKEY1", iCFK_APSCHRUN_REVERSEKEY);
    }

    return oResult;
}

protected override Result GetTheSchemaTable(out SchemaTable oTable)
{
    Result oResult = Result.Success;

    oTable = null;

    oResult = GetSchemaTable(out oTable);
    if (oResult.IsSuccess)
    {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
    }

    return oResult;
}

[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
public override IComponentData UnderlyingDataStore
{
    get { return _billGenerationRunLogBaseData; }
}

private BillGenerationRunLogBaseData _billGenerationRunLogBaseData = new BillGenerationRunLogBaseData();


public virtual System.DateTime BillDate
{
    get 
    {
       if (CanAutoLoad("BILLDT")) LoadByKey();
        return _billGenerationRunLogBaseData.BILLDT;
    }
    set 
    {
        if (CanAutoLoad("BILLDT")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.BILLDT  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("BILLDT");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("BILLDT");
            _billGenerationRunLogBaseData.BILLDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("BILLDT");
            _billGenerationRunLogBaseData.BILLDT = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("BILLDT", _billGenerationRunLogBaseData.BILLDT);
        }
    }
}



public virtual System.DateTime BillDelinquencyDate
{
    get 
    {
       if (CanAutoLoad("DELDT")) LoadByKey();
        return _billGenerationRunLogBaseData.DELDT;
    }
    set 
    {
        if (CanAutoLoad("DELDT")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.DELDT  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("DELDT");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("DELDT");
            _billGenerationRunLogBaseData.DELDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("DELDT");
            _billGenerationRunLogBaseData.DELDT = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("DELDT", _billGenerationRunLogBaseData.DELDT);
        }
    }
}



public virtual System.DateTime BillDueDate
{
    get 
    {
       if (CanAutoLoad("DUEDT")) LoadByKey();
        return _billGenerationRunLogBaseData.DUEDT;
    }
    set 
    {
        if (CanAutoLoad("DUEDT")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.DUEDT  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("DUEDT");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("DUEDT");
            _billGenerationRunLogBaseData.DUEDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("DUEDT");
            _billGenerationRunLogBaseData.DUEDT = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("DUEDT", _billGenerationRunLogBaseData.DUEDT);
        }
    }
}



public virtual int BillGenerationRunNumber
{
    get 
    {
        return _billGenerationRunLogBaseData.RUNKEY;
    }
    set 
    {
        bool bNotify = false;
        bool bChanged = false;

        if(_billGenerationRunLogBaseData.RUNKEY  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("RUNKEY");
            bChanged = true;
            IsValid = false;
            IsLoaded = false;
            bNotify = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("RUNKEY");
            _billGenerationRunLogBaseData.RUNKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("RUNKEY");
            _billGenerationRunLogBaseData.RUNKEY = value;
        }
        if (bNotify)
        {
            NotifyParent();
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("RUNKEY", _billGenerationRunLogBaseData.RUNKEY);
        }
    }
}



public virtual int BillGenerationScheme
{
    get 
    {
       if (CanAutoLoad("SCHMKEY")) LoadByKey();
        return _billGenerationRunLogBaseData.SCHMKEY;
    }
    set 
    {
        if (CanAutoLoad("SCHMKEY")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.SCHMKEY  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("SCHMKEY");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("SCHMKEY");
            _billGenerationRunLogBaseData.SCHMKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("SCHMKEY");
            _billGenerationRunLogBaseData.SCHMKEY = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("SCHMKEY", _billGenerationRunLogBaseData.SCHMKEY);
        }
    }
}



public virtual string BillMemo
{
    get 
    {
       if (CanAutoLoad("BILLMEMO")) LoadByKey();
        return _billGenerationRunLogBaseData.BILLMEMO;
    }
    set 
    {
        if (CanAutoLoad("BILLMEMO")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.BILLMEMO  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("BILLMEMO");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("BILLMEMO");
            _billGenerationRunLogBaseData.BILLMEMO = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("BILLMEMO");
            _billGenerationRunLogBaseData.BILLMEMO = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("BILLMEMO", _billGenerationRunLogBaseData.BILLMEMO);
        }
    }
}



public virtual System.DateTime PenaltyRunDate
{
    get 
    {
       if (CanAutoLoad("RUNDT")) LoadByKey();
        return _billGenerationRunLogBaseData.RUNDT;
    }
    set 
    {
        if (CanAutoLoad("RUNDT")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.RUNDT  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("RUNDT");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("RUNDT");
            _billGenerationRunLogBaseData.RUNDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("RUNDT");
            _billGenerationRunLogBaseData.RUNDT = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("RUNDT", _billGenerationRunLogBaseData.RUNDT);
        }
    }
}



public virtual System.DateTime PenaltyRunToDelinqDate
{
    get 
    {
       if (CanAutoLoad("DELDTTO")) LoadByKey();
        return _billGenerationRunLogBaseData.DELDTTO;
    }
    set 
    {
        if (CanAutoLoad("DELDTTO")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.DELDTTO  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("DELDTTO");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("DELDTTO");
            _billGenerationRunLogBaseData.DELDTTO = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("DELDTTO");
            _billGenerationRunLogBaseData.DELDTTO = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("DELDTTO", _billGenerationRunLogBaseData.DELDTTO);
        }
    }
}



public virtual Welririx.CDR.IBillGenerationRunLog ReversingPenaltyRun
{
    get 
    {
       if (CanAutoLoad("REVERSEKEY")) LoadByKey();

        //if REVERSEKEY is null, need to initialize null record
        if (_billGenerationRunLogBaseData.REVERSEKEY == NullDefault.IntDefault)
        {        
            _billGenerationRunLogBaseData.REVERSEKEY = 1;
            _billGenerationRunLogBaseData.SetNotNull("REVERSEKEY");
        }
        Welririx.Core.Business.IComponent child = null; Result oChildResult = Result.Success;

        oChildResult = GetChild("Welririx.CDR.BillGenerationRunLog", "ReversingPenaltyRun", ref child, true);
        if (oChildResult[0].Code == 30L)
        {
            ((Welririx.CDR.IBillGenerationRunLogBase)(child)).BillGenerationRunNumber = _billGenerationRunLogBaseData.REVERSEKEY;
        }
        else if(child != null)
        {
            _billGenerationRunLogBaseData.REVERSEKEY = ((Welririx.CDR.IBillGenerationRunLogBase)(child)).BillGenerationRunNumber;
            this.InternalOnPropertyChanged("REVERSEKEY", _billGenerationRunLogBaseData.REVERSEKEY);
        }
        return (Welririx.CDR.IBillGenerationRunLog)child;
    }
    set 
    {
        if (CanAutoLoad("REVERSEKEY")) LoadByKey();

        bool bChanged = false;

        if((value == null && _billGenerationRunLogBaseData.REVERSEKEY != NullDefault.IntDefault) ||
           (value != null && _billGenerationRunLogBaseData.REVERSEKEY != ((Welririx.CDR.IBillGenerationRunLogBase)(value)).BillGenerationRunNumber))
        {
            _billGenerationRunLogBaseData.SetDirty("REVERSEKEY");
            bChanged = true;
        }
        if ((value == null) || (((Welririx.CDR.IBillGenerationRunLogBase)(value)).BillGenerationRunNumber == 0))
        {
            RemoveChild("Welririx.CDR.BillGenerationRunLog", "ReversingPenaltyRun");

            _billGenerationRunLogBaseData.REVERSEKEY = 1;
        }
        else
        {
            SetChild("Welririx.CDR.BillGenerationRunLog", "ReversingPenaltyRun", (Welririx.Core.Business.IComponent)value);

            _billGenerationRunLogBaseData.REVERSEKEY = ((Welririx.CDR.IBillGenerationRunLogBase)(value)).BillGenerationRunNumber;
        }
        _billGenerationRunLogBaseData.SetNotNull("REVERSEKEY");
        if (bChanged)
        {
            this.InternalOnPropertyChanged("REVERSEKEY", _billGenerationRunLogBaseData.REVERSEKEY);
        }
    }
}



public virtual System.DateTime RunCompletedDateTime
{
    get 
    {
       if (CanAutoLoad("COMPDTTM")) LoadByKey();
        return _billGenerationRunLogBaseData.COMPDTTM;
    }
    set 
    {
        if (CanAutoLoad("COMPDTTM")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.COMPDTTM  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("COMPDTTM");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("COMPDTTM");
            _billGenerationRunLogBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("COMPDTTM");
            _billGenerationRunLogBaseData.COMPDTTM = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("COMPDTTM", _billGenerationRunLogBaseData.COMPDTTM);
        }
    }
}



public virtual string RunType
{
    get 
    {
       if (CanAutoLoad("RUNTYPE")) LoadByKey();
        return _billGenerationRunLogBaseData.RUNTYPE;
    }
    set 
    {
        if (CanAutoLoad("RUNTYPE")) LoadByKey();

        bool bChanged = false;

        if(_billGenerationRunLogBaseData.RUNTYPE  != value)
        {
            _billGenerationRunLogBaseData.SetDirty("RUNTYPE");
            bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
            _billGenerationRunLogBaseData.SetNull("RUNTYPE");
            _billGenerationRunLogBaseData.RUNTYPE = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
            _billGenerationRunLogBaseData.SetNotNull("RUNTYPE");
            _billGenerationRunLogBaseData.RUNTYPE = value;
        }
        if (bChanged)
        {
            this.InternalOnPropertyChanged("RUNTYPE", _billGenerationRunLogBaseData.RUNTYPE);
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




protected override Result CheckAllRequired()
{
    Result oResult = Result.Success;
    Result oSubResult = Result.Success;

    oResult = base.CheckAllRequired();

    if (IsNull("RUNKEY") && ComponentStatus!=Welririx.Core.Data.ComponentProcessStatus.Insert)
    {
        oResult = oResult.Add(new Result(1615001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new String[]{"BillGenerationRunNumber","BillGenerationRunLog"})));
    }
    if (IsNull("RUNTYPE"))
    {
        oResult = oResult.Add(new Result(1615002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new String[]{"RunType","BillGenerationRunLog"})));
    }
    return oResult;
}


protected override Result CheckChildrenInDatabase()
{
    Result oResult = Result.Success;
    Result oSubResult1 = Result.Success;

    oResult = base.CheckChildrenInDatabase();

    if (ReversingPenaltyRun != null) 
    {
        oSubResult1 = ((Welririx.Core.Business.IComponent)ReversingPenaltyRun).CheckInDatabase();
        if(!oSubResult1.IsSuccess)
        {
            oResult = oResult.Add(new Result(1615000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new String[]{"ReversingPenaltyRun"})));

            oResult = oResult.Add(oSubResult1);
        }
        else if(IsDirty("REVERSEKEY") && !((Welririx.Core.Business.IComponent)ReversingPenaltyRun).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ReversingPenaltyRun).IsLoaded)
        {
            oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new String[]{"ReversingPenaltyRun"})));
        }
        else
        {
            ReversingPenaltyRun = ReversingPenaltyRun;
        }
    }
    return oResult;
}


public override object GetDataValue(string name)
{
    object oValue = null;
    switch (name.ToUpper())
    {
        case "ADDBY" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.ADDBY;
        break;
        case "ADDDTTM" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.ADDDTTM;
        break;
        case "BILLDT" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.BILLDT;
        break;
        case "DELDT" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.DELDT;
        break;
        case "DUEDT" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.DUEDT;
        break;
        case "RUNKEY" :
            oValue = _billGenerationRunLogBaseData.RUNKEY;
        break;
        case "SCHMKEY" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.SCHMKEY;
        break;
        case "BILLMEMO" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.BILLMEMO;
        break;
        case "MODBY" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.MODBY;
        break;
        case "MODDTTM" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.MODDTTM;
        break;
        case "RUNDT" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.RUNDT;
        break;
        case "DELDTTO" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.DELDTTO;
        break;
        case "REVERSEKEY" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.REVERSEKEY;
        break;
        case "COMPDTTM" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.COMPDTTM;
        break;
        case "RUNTYPE" :
            if (CanAutoLoad(name)) LoadByKey();
            oValue = _billGenerationRunLogBaseData.RUNTYPE;
        break;
        default:
            oValue = base.GetDataValue(name);
        break;
    }
    return oValue;
}


public override Result SetDataValue(string name, object value)
{
    Result oResult = Result.Success;
    switch (name.ToUpper())
    {
        case "ADDBY" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is string)
            {
                if((string)value != _billGenerationRunLogBaseData.ADDBY)
                {
                    _billGenerationRunLogBaseData.SetDirty("ADDBY");
                    
                    _billGenerationRunLogBaseData.ADDBY = (string) value;
                    this.InternalOnPropertyChanged("ADDBY", _billGenerationRunLogBaseData.ADDBY);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("ADDBY");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("ADDBY");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.String", System.Convert.ToString(value)}));
            }
        break;
        case "ADDDTTM" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.ADDDTTM)
                {
                    _billGenerationRunLogBaseData.SetDirty("ADDDTTM");
                    
                    _billGenerationRunLogBaseData.ADDDTTM = (System.DateTime) value;
                    this.InternalOnPropertyChanged("ADDDTTM", _billGenerationRunLogBaseData.ADDDTTM);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("ADDDTTM");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("ADDDTTM");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "BILLDT" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.BILLDT)
                {
                    _billGenerationRunLogBaseData.SetDirty("BILLDT");
                    
                    _billGenerationRunLogBaseData.BILLDT = (System.DateTime) value;
                    this.InternalOnPropertyChanged("BILLDT", _billGenerationRunLogBaseData.BILLDT);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("BILLDT");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("BILLDT");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "DELDT" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.DELDT)
                {
                    _billGenerationRunLogBaseData.SetDirty("DELDT");
                    
                    _billGenerationRunLogBaseData.DELDT = (System.DateTime) value;
                    this.InternalOnPropertyChanged("DELDT", _billGenerationRunLogBaseData.DELDT);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("DELDT");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("DELDT");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "DUEDT" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.DUEDT)
                {
                    _billGenerationRunLogBaseData.SetDirty("DUEDT");
                    
                    _billGenerationRunLogBaseData.DUEDT = (System.DateTime) value;
                    this.InternalOnPropertyChanged("DUEDT", _billGenerationRunLogBaseData.DUEDT);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("DUEDT");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("DUEDT");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "RUNKEY" :
            if (value is int)
            {
                if((int) value != _billGenerationRunLogBaseData.RUNKEY)
                {
                    _billGenerationRunLogBaseData.SetDirty("RUNKEY");
                    IsValid = false;
                    IsLoaded = false;
                    _billGenerationRunLogBaseData.RUNKEY = (int) value;
                    NotifyParent();
                    this.InternalOnPropertyChanged("RUNKEY", _billGenerationRunLogBaseData.RUNKEY);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("RUNKEY");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("RUNKEY");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.Int32", System.Convert.ToString(value)}));
            }
        break;
        case "SCHMKEY" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is int)
            {
                if((int) value != _billGenerationRunLogBaseData.SCHMKEY)
                {
                    _billGenerationRunLogBaseData.SetDirty("SCHMKEY");
                    
                    _billGenerationRunLogBaseData.SCHMKEY = (int) value;
                    this.InternalOnPropertyChanged("SCHMKEY", _billGenerationRunLogBaseData.SCHMKEY);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("SCHMKEY");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("SCHMKEY");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.Int32", System.Convert.ToString(value)}));
            }
        break;
        case "BILLMEMO" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is string)
            {
                if((string)value != _billGenerationRunLogBaseData.BILLMEMO)
                {
                    _billGenerationRunLogBaseData.SetDirty("BILLMEMO");
                    
                    _billGenerationRunLogBaseData.BILLMEMO = (string) value;
                    this.InternalOnPropertyChanged("BILLMEMO", _billGenerationRunLogBaseData.BILLMEMO);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("BILLMEMO");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("BILLMEMO");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.String", System.Convert.ToString(value)}));
            }
        break;
        case "MODBY" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is string)
            {
                if((string)value != _billGenerationRunLogBaseData.MODBY)
                {
                    _billGenerationRunLogBaseData.SetDirty("MODBY");
                    
                    _billGenerationRunLogBaseData.MODBY = (string) value;
                    this.InternalOnPropertyChanged("MODBY", _billGenerationRunLogBaseData.MODBY);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("MODBY");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("MODBY");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.String", System.Convert.ToString(value)}));
            }
        break;
        case "MODDTTM" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.MODDTTM)
                {
                    _billGenerationRunLogBaseData.SetDirty("MODDTTM");
                    
                    _billGenerationRunLogBaseData.MODDTTM = (System.DateTime) value;
                    this.InternalOnPropertyChanged("MODDTTM", _billGenerationRunLogBaseData.MODDTTM);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("MODDTTM");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("MODDTTM");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "RUNDT" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.RUNDT)
                {
                    _billGenerationRunLogBaseData.SetDirty("RUNDT");
                    
                    _billGenerationRunLogBaseData.RUNDT = (System.DateTime) value;
                    this.InternalOnPropertyChanged("RUNDT", _billGenerationRunLogBaseData.RUNDT);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("RUNDT");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("RUNDT");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "DELDTTO" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.DELDTTO)
                {
                    _billGenerationRunLogBaseData.SetDirty("DELDTTO");
                    
                    _billGenerationRunLogBaseData.DELDTTO = (System.DateTime) value;
                    this.InternalOnPropertyChanged("DELDTTO", _billGenerationRunLogBaseData.DELDTTO);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("DELDTTO");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("DELDTTO");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "REVERSEKEY" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is int)
            {
                if((int) value != _billGenerationRunLogBaseData.REVERSEKEY)
                {
                    _billGenerationRunLogBaseData.SetDirty("REVERSEKEY");
                    
                    _billGenerationRunLogBaseData.REVERSEKEY = (int) value;
                    this.InternalOnPropertyChanged("REVERSEKEY", _billGenerationRunLogBaseData.REVERSEKEY);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("REVERSEKEY");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("REVERSEKEY");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.Int32", System.Convert.ToString(value)}));
            }
        break;
        case "COMPDTTM" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
                if((System.DateTime) value != _billGenerationRunLogBaseData.COMPDTTM)
                {
                    _billGenerationRunLogBaseData.SetDirty("COMPDTTM");
                    
                    _billGenerationRunLogBaseData.COMPDTTM = (System.DateTime) value;
                    this.InternalOnPropertyChanged("COMPDTTM", _billGenerationRunLogBaseData.COMPDTTM);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("COMPDTTM");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("COMPDTTM");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.DateTime", System.Convert.ToString(value)}));
            }
        break;
        case "RUNTYPE" :
            if (CanAutoLoad(name)) LoadByKey();
            if (value is string)
            {
                if((string)value != _billGenerationRunLogBaseData.RUNTYPE)
                {
                    _billGenerationRunLogBaseData.SetDirty("RUNTYPE");
                    
                    _billGenerationRunLogBaseData.RUNTYPE = (string) value;
                    this.InternalOnPropertyChanged("RUNTYPE", _billGenerationRunLogBaseData.RUNTYPE);
                }
                if (Component.IsEmptyValue(value))
                {
                    _billGenerationRunLogBaseData.SetNull("RUNTYPE");
                }
                else
                {
                    _billGenerationRunLogBaseData.SetNotNull("RUNTYPE");
                }
            }
            else
            {
                oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new String[]{name,"System.String", System.Convert.ToString(value)}));
            }
        break;
        default:
            oResult = base.SetDataValue(name, value);
        break;
    }
    return oResult;
}

public BillGenerationRunLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
{

    m_sTableName = "APSCHRUN";
    this.KeyColumns.Add(new DBRef(m_sTableName,"RUNKEY"));
    SetDefaultValues();

}
}
}
