using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization ;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Codegen Rev 8.4.0.0", "8.4.0.0")]
   public abstract class JournalSetupBase : Component, IJournalSetupBase
   {   
      #region SchemaTable (from schema)
      protected static SchemaTable m_SchemaTable =null;
      private static readonly object m_SchemaTableSync = new object();
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         Result result  = Result.Success;
         
         if(m_SchemaTable == null)
         {
            lock(m_SchemaTableSync)
            {
               if(m_SchemaTable == null)
               {
                  oTable                       = new SchemaTable();
                  oTable.Name                  = "CDRJOURNALSETUP";
                  oTable.Owner                 = "CDR";
                  oTable.CommonID              = "JournalSetup";
                  oTable.ProductFamily         = "CDR";
                  oTable.HasNullRec            = true ;
                  oTable.Moniker               = "Welririx.CDR.JournalSetup";
                  oTable.TableType             = TableType.CDRBased;
   
                  
                     
                  //Column:"Added By"
                  SchemaColumn scADDBY = new SchemaColumn();
                  scADDBY.Name                 = "ADDBY";
                  scADDBY.CommonID             = "AddedBy";
                  scADDBY.DataType             = "V";
                  scADDBY.ParentObject         = oTable;
                  scADDBY.Length               = 30;
                  scADDBY.UseSearchOrder       = 0;
                  scADDBY.ShowSearchOrder      = 0;
                  scADDBY.DefaultValue         = "";
                  scADDBY.HasCheckConstraint   = false;
                  oTable.Columns.Add("ADDBY", scADDBY);
                     
                  //Column:"Added On Date"
                  SchemaColumn scADDDTTM = new SchemaColumn();
                  scADDDTTM.Name                 = "ADDDTTM";
                  scADDDTTM.CommonID             = "AddedDateTime";
                  scADDDTTM.DataType             = "T";
                  scADDDTTM.ParentObject         = oTable;
                  scADDDTTM.Length               = 0;
                  scADDDTTM.UseSearchOrder       = 0;
                  scADDDTTM.ShowSearchOrder      = 0;
                  scADDDTTM.DefaultValue         = "GETDATE()";
                  scADDDTTM.HasCheckConstraint   = false;
                  oTable.Columns.Add("ADDDTTM", scADDDTTM);
                     
                  //Column:"Credit Budget Number Formula"
                  SchemaColumn scCRBGTNOFRMLA = new SchemaColumn();
                  scCRBGTNOFRMLA.Name                  = "CRBGTNOFRMLA";
                  scCRBGTNOFRMLA.CommonID              = "CreditBudgetNumberFormula";
                  scCRBGTNOFRMLA.DataType              = "I";
                  scCRBGTNOFRMLA.ParentObject          = oTable;
                  scCRBGTNOFRMLA.Length                = 0;
                  scCRBGTNOFRMLA.UseSearchOrder        = 0;
                  scCRBGTNOFRMLA.ShowSearchOrder       = 0;
                  scCRBGTNOFRMLA.DefaultValue          = "1";
                  scCRBGTNOFRMLA.HasCheckConstraint    = false;
                  scCRBGTNOFRMLA.FKey                  = "Core.EVENTHANDLER";
                  scCRBGTNOFRMLA.FKeyAsCommonID        = "Core.EventHandler";
                  scCRBGTNOFRMLA.FKeyColName           = "HANDLERKEY";
                  oTable.Columns.Add("CRBGTNOFRMLA", scCRBGTNOFRMLA);
                     
                  //Column:"Debit Budget Number Formula"
                  SchemaColumn scDEBGTNOFRMLA = new SchemaColumn();
                  scDEBGTNOFRMLA.Name                  = "DEBGTNOFRMLA";
                  scDEBGTNOFRMLA.CommonID              = "DebitBudgetNumberFormula";
                  scDEBGTNOFRMLA.DataType              = "I";
                  scDEBGTNOFRMLA.ParentObject          = oTable;
                  scDEBGTNOFRMLA.Length                = 0;
                  scDEBGTNOFRMLA.UseSearchOrder        = 0;
                  scDEBGTNOFRMLA.ShowSearchOrder       = 0;
                  scDEBGTNOFRMLA.DefaultValue          = "1";
                  scDEBGTNOFRMLA.HasCheckConstraint    = false;
                  scDEBGTNOFRMLA.FKey                  = "Core.EVENTHANDLER";
                  scDEBGTNOFRMLA.FKeyAsCommonID        = "Core.EventHandler";
                  scDEBGTNOFRMLA.FKeyColName           = "HANDLERKEY";
                  oTable.Columns.Add("DEBGTNOFRMLA", scDEBGTNOFRMLA);
                     
                  //Column:"CDR Fee Transaction Type"
                  SchemaColumn scFEETRNTYPE = new SchemaColumn();
                  scFEETRNTYPE.Name                  = "FEETRNTYPE";
                  scFEETRNTYPE.CommonID              = "FeeTransactionType";
                  scFEETRNTYPE.DataType              = "S";
                  scFEETRNTYPE.ParentObject          = oTable;
                  scFEETRNTYPE.Length                = 0;
                  scFEETRNTYPE.UseSearchOrder        = 0;
                  scFEETRNTYPE.ShowSearchOrder       = 0;
                  scFEETRNTYPE.DefaultValue          = "";
                  scFEETRNTYPE.HasCheckConstraint    = true;
                  oTable.Columns.Add("FEETRNTYPE", scFEETRNTYPE);
     
                  //Column:"Journal Setup Key"                                
                  SchemaColumn scJOURNALSETUPKEY = new SchemaColumn();
                  scJOURNALSETUPKEY.Name                 = "JOURNALSETUPKEY";
                  scJOURNALSETUPKEY.CommonID             = "JournalSetupKey";
                  scJOURNALSETUPKEY.DataType             = "I";
                  scJOURNALSETUPKEY.ParentObject         = oTable;
                  scJOURNALSETUPKEY.Length               = 0;
                  scJOURNALSETUPKEY.UseSearchOrder       = 0;
                  scJOURNALSETUPKEY.ShowSearchOrder      = 0;
                  scJOURNALSETUPKEY.DefaultValue         = "";
                  scJOURNALSETUPKEY.HasCheckConstraint   = false;
                  scJOURNALSETUPKEY.Key                  = "PRIMARY";
                  scJOURNALSETUPKEY.RefTable             = "ZEQ_CDRJOURNALSETUP";
                  oTable.PrimaryKeyColl.Add(scJOURNALSETUPKEY.Name);
                  oTable.Columns.Add("JOURNALSETUPKEY", scJOURNALSETUPKEY);
                     
                  //Column:"Last Modified By"
                  SchemaColumn scMODBY = new SchemaColumn();
                  scMODBY.Name                 = "MODBY";
                  scMODBY.CommonID             = "LastModifiedBy";
                  scMODBY.DataType             = "V";
                  scMODBY.ParentObject         = oTable;
                  scMODBY.Length               = 30;
                  scMODBY.UseSearchOrder       = 0;
                  scMODBY.ShowSearchOrder      = 0;
                  scMODBY.DefaultValue         = "";
                  scMODBY.HasCheckConstraint   = false;
                  oTable.Columns.Add("MODBY", scMODBY);
                     
                  //Column:"Last Modified On Date"
                  SchemaColumn scMODDTTM = new SchemaColumn();
                  scMODDTTM.Name                 = "MODDTTM";
                  scMODDTTM.CommonID             = "LastModifiedDateTime";
                  scMODDTTM.DataType             = "T";
                  scMODDTTM.ParentObject         = oTable;
                  scMODDTTM.Length               = 0;
                  scMODDTTM.UseSearchOrder       = 0;
                  scMODDTTM.ShowSearchOrder      = 0;
                  scMODDTTM.DefaultValue         = "";
                  scMODDTTM.HasCheckConstraint   = false;
                  oTable.Columns.Add("MODDTTM", scMODDTTM);
                  m_SchemaTable                = oTable;

               }
            }
         }
         oTable = m_SchemaTable;
         return result;
      }


      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         Result result = Result.Success;

         oTable = null;

         result = GetSchemaTable(out oTable);
         if(result.IsSuccess)
         {
            result = AppendParentClassColumnsToSchema(ref oTable);
         }
         return result;
      }

      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         return null;
      }
      #endregion

     
      #region Data
      private JournalSetupBaseData _journalSetupBaseData = new JournalSetupBaseData();

      [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Codegen Rev 8.4.0.0", "8.4.0.0")]
      public class JournalSetupBaseData : ComponentData<JournalSetupBaseData>
      {   
         
         #region Data Fields
         public string ADDBY;
         public DateTime ADDDTTM;
         public int CRBGTNOFRMLA;
         public int DEBGTNOFRMLA;
         public short FEETRNTYPE;
         public int JOURNALSETUPKEY;
         public string MODBY;
         public DateTime MODDTTM;
         #endregion
         
         public JournalSetupBaseData() : base (8) 
         {                    
         }

         public override int GetColumnIndex(string name)
         {
            int columnIndex = -1;
            switch(name.ToUpper())
            {
               case "ADDBY":
                  columnIndex = 0;
                  break;

               case "ADDDTTM":
                  columnIndex = 1;
                  break;

               case "CRBGTNOFRMLA":
                  columnIndex = 2;
                  break;

               case "DEBGTNOFRMLA":
                  columnIndex = 3;
                  break;

               case "FEETRNTYPE":
                  columnIndex = 4;
                  break;

               case "JOURNALSETUPKEY":
                  columnIndex = 5;
                  break;

               case "MODBY":
                  columnIndex = 6;
                  break;

               case "MODDTTM":
                  columnIndex = 7;
                  break;
            }

            return columnIndex;
         }
         protected override void Copy(JournalSetupBaseData from, JournalSetupBaseData to)
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.CRBGTNOFRMLA = from.CRBGTNOFRMLA;
            to.DEBGTNOFRMLA = from.DEBGTNOFRMLA;
            to.FEETRNTYPE = from.FEETRNTYPE;
            to.JOURNALSETUPKEY = from.JOURNALSETUPKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
         }

         
      }
      #endregion
      
      #region Constructor
      public JournalSetupBase(): base()
      {
         m_sTableName      = "CDRJOURNALSETUP";
         KeyColumns.Add(new DBRef(m_sTableName, "JOURNALSETUPKEY"));

         SetDefaultValues();
      }

       public JournalSetupBase(SerializationInfo info, StreamingContext context)
          : base(info, context)
       {
          m_sTableName = "CDRJOURNALSETUP";
          KeyColumns.Add(new DBRef(m_sTableName, "JOURNALSETUPKEY"));
          SetDefaultValues();
       }
      #endregion
      
      
      #region Public Properties
      
      /// <summary>
      /// Credit Budget Number Formula
      /// </summary>
      public virtual Welririx.Core.IEventHandler CreditBudgetNumberFormula
      {
         get
         { 
            if (CanAutoLoad("CRBGTNOFRMLA"))
            {
               // Load the database value if not already loaded.
               LoadByKey();
            }
            // Create contained component.
            Result childResult       = null;
            IComponent childComp     = null;   
            if(_journalSetupBaseData.CRBGTNOFRMLA == NullDefault.IntDefault)
            {
               // One of the keys is not set, so we will set it to it's default.
               // We cannot create a contained component when one of it's keys is not set to a valid value.
               _journalSetupBaseData.CRBGTNOFRMLA = 1;
               _journalSetupBaseData.SetNotNull("CRBGTNOFRMLA");

            }

            
            childResult = base.GetChild("Welririx.Core.EventHandler", "CreditBudgetNumberFormula", ref childComp, true);
            if(childResult[0].Code == CoreResultCodes.Component_ErrorNoChildKeys)
            {
               ((IEventHandler)childComp).HandlerKey = _journalSetupBaseData.CRBGTNOFRMLA;
            }
            else if(childComp != null)
            {
               _journalSetupBaseData.CRBGTNOFRMLA = ((IEventHandler)childComp).HandlerKey;
               InternalOnPropertyChanged("CRBGTNOFRMLA", _journalSetupBaseData.CRBGTNOFRMLA);
            }
            return (Welririx.Core.IEventHandler)childComp;
            
         }
         set
         {            
            // Load the database value if not already loaded.
            if (CanAutoLoad("CRBGTNOFRMLA"))
            {
               LoadByKey();
            }
            bool raiseEvent = false;
            if(((value == null) && (_journalSetupBaseData.CRBGTNOFRMLA != NullDefault.IntDefault))
            ||  ((value != null) && (_journalSetupBaseData.CRBGTNOFRMLA != ((IEventHandler)value).HandlerKey)))
            {            
               _journalSetupBaseData.SetDirty("CRBGTNOFRMLA");           
               raiseEvent = true;
            }
            if(value == null || ((IEventHandler)value).HandlerKey == 0)
            {
               // Remove existing component.
               base.RemoveChild("Welririx.Core.EventHandler", "CreditBudgetNumberFormula");

               // Store the value without creating the component.
               _journalSetupBaseData.CRBGTNOFRMLA = 1;

            }               
            else
            {
               // Add the component as the new child. 
               base.SetChild("Welririx.Core.EventHandler", "CreditBudgetNumberFormula", (IComponent) value);

               // Store the value
               _journalSetupBaseData.CRBGTNOFRMLA = ((IEventHandler)value).HandlerKey;
            }

            _journalSetupBaseData.SetNotNull("CRBGTNOFRMLA");

            if(raiseEvent)
            {
               InternalOnPropertyChanged("CRBGTNOFRMLA", _journalSetupBaseData.CRBGTNOFRMLA);
            }
         }
      }

      /// <summary>
      /// Debit Budget Number Formula
      /// </summary>
      public virtual Welririx.Core.IEventHandler DebitBudgetNumberFormula
      {
         get
         { 
            if (CanAutoLoad("DEBGTNOFRMLA"))
            {
               // Load the database value if not already loaded.
               LoadByKey();
            }
            // Create contained component.
            Result childResult       = null;
            IComponent childComp     = null;   
            if(_journalSetupBaseData.DEBGTNOFRMLA == NullDefault.IntDefault)
            {
               // One of the keys is not set, so we will set it to it's default.
               // We cannot create a contained component when one of it's keys is not set to a valid value.
               _journalSetupBaseData.DEBGTNOFRMLA = 1;
               _journalSetupBaseData.SetNotNull("DEBGTNOFRMLA");

            }

            
            childResult = base.GetChild("Welririx.Core.EventHandler", "DebitBudgetNumberFormula", ref childComp, true);
            if(childResult[0].Code == CoreResultCodes.Component_ErrorNoChildKeys)
            {
               ((IEventHandler)childComp).HandlerKey = _journalSetupBaseData.DEBGTNOFRMLA;
            }
            else if(childComp != null)
            {
               _journalSetupBaseData.DEBGTNOFRMLA = ((IEventHandler)childComp).HandlerKey;
               InternalOnPropertyChanged("DEBGTNOFRMLA", _journalSetupBaseData.DEBGTNOFRMLA);
            }
            return (Welririx.Core.IEventHandler)childComp;
            
         }
         set
         {            
            // Load the database value if not already loaded.
            if (CanAutoLoad("DEBGTNOFRMLA"))
            {
               LoadByKey();
            }
            bool raiseEvent = false;
            if(((value == null) && (_journalSetupBaseData.DEBGTNOFRMLA != NullDefault.IntDefault))
            ||  ((value != null) && (_journalSetupBaseData.DEBGTNOFRMLA != ((IEventHandler)value).HandlerKey)))
            {            
               _journalSetupBaseData.SetDirty("DEBGTNOFRMLA");           
               raiseEvent = true;
            }
            if(value == null || ((IEventHandler)value).HandlerKey == 0)
            {
               // Remove existing component.
               base.RemoveChild("Welririx.Core.EventHandler", "DebitBudgetNumberFormula");

               // Store the value without creating the component.
               _journalSetupBaseData.DEBGTNOFRMLA = 1;

            }               
            else
            {
               // Add the component as the new child. 
               base.SetChild("Welririx.Core.EventHandler", "DebitBudgetNumberFormula", (IComponent) value);

               // Store the value
               _journalSetupBaseData.DEBGTNOFRMLA = ((IEventHandler)value).HandlerKey;
            }

            _journalSetupBaseData.SetNotNull("DEBGTNOFRMLA");

            if(raiseEvent)
            {
               InternalOnPropertyChanged("DEBGTNOFRMLA", _journalSetupBaseData.DEBGTNOFRMLA);
            }
         }
      }

      /// <summary>
      /// CDR Fee Transaction Type
      /// </summary>
      public virtual CDRFeeTransactionType FeeTransactionType
      {
         get
         { 
            if (CanAutoLoad("FEETRNTYPE"))
            {
               // Load the database value if not already loaded.
               LoadByKey();
            }
            return (CDRFeeTransactionType) _journalSetupBaseData.FEETRNTYPE;
         }
         set
         { 
            bool raiseEvent = false;
            // Load the database value if not already loaded.
            if (CanAutoLoad("FEETRNTYPE"))
            {
              LoadByKey();
            }

            if(_journalSetupBaseData.FEETRNTYPE != (short) value)
            {
               _journalSetupBaseData.SetDirty("FEETRNTYPE");
               raiseEvent = true;
            }

            if ((CDRFeeTransactionType) value == 0)
            {
               _journalSetupBaseData.SetNull("FEETRNTYPE");
               _journalSetupBaseData.FEETRNTYPE = NullDefault.ShortDefault; 
            }
            else
            {             
               _journalSetupBaseData.SetNotNull("FEETRNTYPE");
               _journalSetupBaseData.FEETRNTYPE = (short) value;
            }

            if(raiseEvent)
            {
              InternalOnPropertyChanged("FEETRNTYPE", _journalSetupBaseData.FEETRNTYPE);
            }      
         }
      }

      /// <summary>
      /// Journal Setup Key
      /// </summary>
      public virtual int JournalSetupKey
      {
         get
         { 
            return _journalSetupBaseData.JOURNALSETUPKEY;
         }
         set
         { 
            bool raiseEvent       = false;
            bool raiseDirtyEvent  = false;

            if(_journalSetupBaseData.JOURNALSETUPKEY != value)
            {
               _journalSetupBaseData.SetDirty("JOURNALSETUPKEY");
               raiseDirtyEvent   = true;
               this.IsValid      = false;
               this.IsLoaded     = false;
               raiseEvent        = true;
            }

            if(IsEmptyValue(value))
            {
               _journalSetupBaseData.SetNull("JOURNALSETUPKEY");               
               _journalSetupBaseData.JOURNALSETUPKEY = NullDefault.IntDefault; 
            }
            else
            {             
               _journalSetupBaseData.SetNotNull("JOURNALSETUPKEY");
               _journalSetupBaseData.JOURNALSETUPKEY = value;
            }
            if(raiseEvent)
            {
               NotifyParent();
            }  
            if(raiseDirtyEvent)
            {
              InternalOnPropertyChanged("JOURNALSETUPKEY", _journalSetupBaseData.JOURNALSETUPKEY);
            }      
         }
      }
      #endregion
      #region Public Overrides

  		[ClientVisibility(ClientVisibility.VisibilityLevel.DisplayAndIntegrationOnly)]			
      public override IComponentData UnderlyingDataStore
			{
				get{					
					return _journalSetupBaseData;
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
         Result         result         = Result.Success;
         
         result = base.CheckAllRequired();
          
         
         return result;
      }
      protected override Result CheckChildrenInDatabase()
      {
         Result result = Result.Success;
         Result childResult = Result.Success;
         result = base.CheckChildrenInDatabase();
         if(CreditBudgetNumberFormula != null)
         {
            childResult = CreditBudgetNumberFormula.CheckInDatabase();
            
            if (!childResult.IsSuccess)
            {
               result = result.Add(new Result(345891620224975L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CreditBudgetNumberFormula")));
               result = result.Add(childResult);
            }
            else if(IsDirty("CRBGTNOFRMLA") && !CreditBudgetNumberFormula.IsEffective && ((IReadOnlyComponent)CreditBudgetNumberFormula).IsLoaded)
            {
               result = result.Add(new Result((long)CoreResultCodes.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CreditBudgetNumberFormula")));
            }
            else
            {
					CreditBudgetNumberFormula = CreditBudgetNumberFormula;
            }
         }
         if(DebitBudgetNumberFormula != null)
         {
            childResult = DebitBudgetNumberFormula.CheckInDatabase();
            
            if (!childResult.IsSuccess)
            {
               result = result.Add(new Result(345891620224976L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DebitBudgetNumberFormula")));
               result = result.Add(childResult);
            }
            else if(IsDirty("DEBGTNOFRMLA") && !DebitBudgetNumberFormula.IsEffective && ((IReadOnlyComponent)DebitBudgetNumberFormula).IsLoaded)
            {
               result = result.Add(new Result((long)CoreResultCodes.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DebitBudgetNumberFormula")));
            }
            else
            {
					DebitBudgetNumberFormula = DebitBudgetNumberFormula;
            }
         }
         return result;
      }
      
      /// <summary>
      /// Returns the Value of the Data held by the <see cref="JournalSetupBase"/> using name.
      /// </summary>
      /// <param name="name">Column Name</param>
      public override object GetDataValue(string name)
      {
         object result = null;
         switch(name.ToUpper())
         {
            case "ADDBY":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.ADDBY;
               break;

            case "ADDDTTM":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.ADDDTTM;
               break;

            case "CRBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.CRBGTNOFRMLA;
               break;

            case "DEBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.DEBGTNOFRMLA;
               break;

            case "FEETRNTYPE":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.FEETRNTYPE;
               break;

            case "JOURNALSETUPKEY":
               result = _journalSetupBaseData.JOURNALSETUPKEY;
               break;

            case "MODBY":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.MODBY;
               break;

            case "MODDTTM":
               if (CanAutoLoad(name))
               {
                  // Load the database value if not already loaded.
                  LoadByKey();
               }
               result = _journalSetupBaseData.MODDTTM;
               break;

            default:
               result = base.GetDataValue(name);
               break;
         }
         return result;
      }
      
      /// <summary>
      /// Sets the DataValue held by the <see cref="JournalSetupBase"/> using name and value.
      /// </summary>
      /// <param name="name">Column Name</param>
      /// <param name="value">Parameter value object</param>
      public override Result SetDataValue(string name, object value)
      {
         Result result = Result.Success;
         switch(name.ToUpper())
         {
            case "ADDBY":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is string)
               {                  
                  if((string) value != _journalSetupBaseData.ADDBY)
                  {
                     _journalSetupBaseData.SetDirty("ADDBY");
                     _journalSetupBaseData.ADDBY = (string) value;
                     InternalOnPropertyChanged("ADDBY", _journalSetupBaseData.ADDBY);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("ADDBY");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("ADDBY");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
               }
               break;
            case "ADDDTTM":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is DateTime)
               {                  
                  if((DateTime) value != _journalSetupBaseData.ADDDTTM)
                  {
                     _journalSetupBaseData.SetDirty("ADDDTTM");
                     _journalSetupBaseData.ADDDTTM = (DateTime) value;
                     InternalOnPropertyChanged("ADDDTTM", _journalSetupBaseData.ADDDTTM);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("ADDDTTM");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("ADDDTTM");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
               }
               break;
            case "CRBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is int)
               {                  
                  if((int) value != _journalSetupBaseData.CRBGTNOFRMLA)
                  {
                     _journalSetupBaseData.SetDirty("CRBGTNOFRMLA");
                     _journalSetupBaseData.CRBGTNOFRMLA = (int) value;
                     InternalOnPropertyChanged("CRBGTNOFRMLA", _journalSetupBaseData.CRBGTNOFRMLA);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("CRBGTNOFRMLA");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("CRBGTNOFRMLA");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               }
               break;
            case "DEBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is int)
               {                  
                  if((int) value != _journalSetupBaseData.DEBGTNOFRMLA)
                  {
                     _journalSetupBaseData.SetDirty("DEBGTNOFRMLA");
                     _journalSetupBaseData.DEBGTNOFRMLA = (int) value;
                     InternalOnPropertyChanged("DEBGTNOFRMLA", _journalSetupBaseData.DEBGTNOFRMLA);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("DEBGTNOFRMLA");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("DEBGTNOFRMLA");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               }
               break;
            case "FEETRNTYPE":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is CDRFeeTransactionType)
               {
                  SetProperty("FeeTransactionType", value);
               }
               else if (value is short) 
               {
                  if((short) value != _journalSetupBaseData.FEETRNTYPE)
                  {
                     _journalSetupBaseData.SetDirty("FEETRNTYPE");
                     _journalSetupBaseData.FEETRNTYPE = (short) value;
                     InternalOnPropertyChanged("FEETRNTYPE", _journalSetupBaseData.FEETRNTYPE);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("FEETRNTYPE");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("FEETRNTYPE");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
               }
               break;
            case "JOURNALSETUPKEY":
               if (value is int)
               {
                  if((int) value != _journalSetupBaseData.JOURNALSETUPKEY)
                  {
                     _journalSetupBaseData.SetDirty("JOURNALSETUPKEY");
                     this.IsValid      = false;
                     this.IsLoaded     = false;
                     _journalSetupBaseData.JOURNALSETUPKEY = (int) value;
                     NotifyParent();
                     InternalOnPropertyChanged("JOURNALSETUPKEY", _journalSetupBaseData.JOURNALSETUPKEY);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("JOURNALSETUPKEY");                     
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("JOURNALSETUPKEY");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               }
               break;
            case "MODBY":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is string)
               {                  
                  if((string) value != _journalSetupBaseData.MODBY)
                  {
                     _journalSetupBaseData.SetDirty("MODBY");
                     _journalSetupBaseData.MODBY = (string) value;
                     InternalOnPropertyChanged("MODBY", _journalSetupBaseData.MODBY);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("MODBY");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("MODBY");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
               }
               break;
            case "MODDTTM":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is DateTime)
               {                  
                  if((DateTime) value != _journalSetupBaseData.MODDTTM)
                  {
                     _journalSetupBaseData.SetDirty("MODDTTM");
                     _journalSetupBaseData.MODDTTM = (DateTime) value;
                     InternalOnPropertyChanged("MODDTTM", _journalSetupBaseData.MODDTTM);
                  }
                  if(IsEmptyValue(value))
                  {
                     _journalSetupBaseData.SetNull("MODDTTM");
                  }
                  else
                  {
                     _journalSetupBaseData.SetNotNull("MODDTTM");
                  }
               }
               else
               {
                  result = new Result((long)CoreResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
               }
               break;
            default:
               result =  base.SetDataValue(name, value);
               break;
         }
         return result;
      }
      
       public static Result GetFKRelationships(ref RelationPool oFKRelationships)
      {
         Result result  = Result.Success;
         if (!oFKRelationships.ContainsKey("FK_CDRJOUNCREDIT1"))
          {
             CRelation fKRelation = new CRelation();
             fKRelation.Name = "FK_CDRJOUNCREDIT";
             
             #region Populate Properties
             {
                fKRelation.FromProdFamAndTable   = "CDR.CDRJOURNALSETUP";
                fKRelation.FromKey = "CRBGTNOFRMLA";
                fKRelation.ToProdFamAndTable   = "Core.EVENTHANDLER";
                fKRelation.ToKey = "HANDLERKEY";
                fKRelation.CommonID = "FK_CDRJOUNCREDIT";
             }
             #endregion
             oFKRelationships.Add("FK_CDRJOUNCREDIT1", fKRelation);
          }
          if (!oFKRelationships.ContainsKey("FK_CDRJOUNDEBIT1"))
          {
             CRelation fKRelation = new CRelation();
             fKRelation.Name = "FK_CDRJOUNDEBIT";
             
             #region Populate Properties
             {
                fKRelation.FromProdFamAndTable   = "CDR.CDRJOURNALSETUP";
                fKRelation.FromKey = "DEBGTNOFRMLA";
                fKRelation.ToProdFamAndTable   = "Core.EVENTHANDLER";
                fKRelation.ToKey = "HANDLERKEY";
                fKRelation.CommonID = "FK_CDRJOUNDEBIT";
             }
             #endregion
             oFKRelationships.Add("FK_CDRJOUNDEBIT1", fKRelation);
          }
         return result;
      }
      
      /// <summary>
      /// Specifies this <see cref="JournalSetupBase"/> Object's default values (if any)
      /// </summary>
      public override void SetDefaultValues()
      {
         
         _journalSetupBaseData.ADDBY = NullDefault.StringDefault;
         _journalSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _journalSetupBaseData.CRBGTNOFRMLA = NullDefault.IntDefault;
         _journalSetupBaseData.DEBGTNOFRMLA = NullDefault.IntDefault;
         _journalSetupBaseData.FEETRNTYPE = NullDefault.ShortDefault;
         _journalSetupBaseData.JOURNALSETUPKEY = NullDefault.IntDefault;
         _journalSetupBaseData.MODBY = NullDefault.StringDefault;
         _journalSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;

         base.SetDefaultValues();
      }
      #endregion 
   } // class
} // namespace
