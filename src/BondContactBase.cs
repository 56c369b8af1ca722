using System;
using System.Data.SqlClient;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;
using Welririx.Core;
using System.Runtime.Serialization;


namespace Welririx.CDR
{
   /// <summary>
   /// Representation of the CDR.BONDCNTC Database table
   /// </summary>
   [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public abstract class   BondContactBase 
      : 
      Component,
      IBondContactBase
   {
      protected static SchemaTable m_SchemaTable;
      private static object m_SchemaTableSync = new object();
      private BondContactBaseData _bondContactBaseData = new BondContactBaseData();

      /// <summary>
      /// Constructor
      /// </summary>
      public BondContactBase() 
         : 
         base()
      {
      
         m_sTableName = "BONDCNTC";
         KeyColumns.Add(new DBRef(m_sTableName, "BONDCNTKEY"));
         ParentLinkages.Add(new DBParentLinkage("BONDKEY","BONDKEY","BOND"));
   
   
         SetDefaultValues();
      }

      public BondContactBase(
            SerializationInfo info,
            StreamingContext context)
         : base(info, context)
      {
      
         m_sTableName = "BONDCNTC";
         KeyColumns.Add(new DBRef(m_sTableName, "BONDCNTKEY"));
         ParentLinkages.Add(new DBParentLinkage("BONDKEY","BONDKEY","BOND"));
   
   
         SetDefaultValues();
      }

      #region public static GetFKRelationships
      
      /// <summary>
      /// Populates the foreign key relationship.
      /// </summary>
      public static Result GetFKRelationships(ref RelationPool oFKRelationships)
      {      
         Result result = Result.Success;
      
         // if the FK relation is not already loaded by my child class
         if (!oFKRelationships.ContainsKey("FK_BONDCNTC_BONDKEY1"))
         {
            CRelation relation0 = new CRelation();
            relation0.Name = "FK_BONDCNTC_BONDKEY";
            relation0.FromProdFamAndTable = "CDR.BONDCNTC";
            relation0.FromKey = "BONDKEY";
            relation0.ToProdFamAndTable = "CDR.BOND";
            relation0.ToKey = "BONDKEY";
            relation0.CommonID = "BondContacts";
            oFKRelationships.Add("FK_BONDCNTC_BONDKEY1", relation0);
         }
         
         // if the FK relation is not already loaded by my child class
         if (!oFKRelationships.ContainsKey("FK_BONDCNTC_CAPACITY1"))
         {
            CRelation relation1 = new CRelation();
            relation1.Name = "FK_BONDCNTC_CAPACITY";
            relation1.FromProdFamAndTable = "CDR.BONDCNTC";
            relation1.FromKey = "CAPACITY";
            relation1.ToProdFamAndTable = "CDR.BONDCNTCCAPACITY";
            relation1.ToKey = "CODE";
            relation1.CommonID = "BondContact";
            oFKRelationships.Add("FK_BONDCNTC_CAPACITY1", relation1);
         }
         
         // if the FK relation is not already loaded by my child class
         if (!oFKRelationships.ContainsKey("FK_BONDCNTC_CNTCTKEY1"))
         {
            CRelation relation2 = new CRelation();
            relation2.Name = "FK_BONDCNTC_CNTCTKEY";
            relation2.FromProdFamAndTable = "CDR.BONDCNTC";
            relation2.FromKey = "CNTCTKEY";
            relation2.ToProdFamAndTable = "Resources.CONTACT";
            relation2.ToKey = "CNTCTKEY";
            relation2.CommonID = "BondContact";
            oFKRelationships.Add("FK_BONDCNTC_CNTCTKEY1", relation2);
         }
         return result;
      }
      #endregion

      #region public static GetSchemaTable
      
      /// <summary>
      /// Gets the schema table.
      /// </summary>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         Result result = Result.Success;
         
         // if no one has loaded this table schema yet
         if (m_SchemaTable == null)
         {
            lock(m_SchemaTableSync)
            {
               // check again - someone may have loaded the schema while I was waiting to get the lock
               if (m_SchemaTable == null)
               {
                  oTable = new SchemaTable();
                  oTable.Name = "BONDCNTC";
                  oTable.Owner = "CDR";
                  oTable.CommonID = "BondContact";
                  oTable.ProductFamily = "CDR";
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.CDR.BondContact";
                  oTable.TableType = TableType.JoinTable;
                  SchemaColumn columnADDBY = new SchemaColumn();
                  columnADDBY.Name = "ADDBY";
                  columnADDBY.CommonID = "AddedBy";
                  columnADDBY.DataType = "V";
                  columnADDBY.ParentObject = oTable;
                  columnADDBY.Length = 30;
                  columnADDBY.UseSearchOrder = 0;
                  columnADDBY.ShowSearchOrder = 0;
                  columnADDBY.DefaultValue = @"";
                  columnADDBY.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", columnADDBY);
                  SchemaColumn columnADDDTTM = new SchemaColumn();
                  columnADDDTTM.Name = "ADDDTTM";
                  columnADDDTTM.CommonID = "AddedDateTime";
                  columnADDDTTM.DataType = "T";
                  columnADDDTTM.ParentObject = oTable;
                  columnADDDTTM.Length = 0;
                  columnADDDTTM.UseSearchOrder = 0;
                  columnADDDTTM.ShowSearchOrder = 0;
                  columnADDDTTM.DefaultValue = @"GETDATE()";
                  columnADDDTTM.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", columnADDDTTM);
                  SchemaColumn columnBONDKEY = new SchemaColumn();
                  columnBONDKEY.Name = "BONDKEY";
                  columnBONDKEY.CommonID = "Bond";
                  columnBONDKEY.DataType = "I";
                  columnBONDKEY.ParentObject = oTable;
                  columnBONDKEY.Length = 0;
                  columnBONDKEY.UseSearchOrder = 0;
                  columnBONDKEY.ShowSearchOrder = 0;
                  columnBONDKEY.DefaultValue = @"1";
                  columnBONDKEY.HasCheckConstraint = false;
                  columnBONDKEY.FKey = "CDR.BOND";
                  columnBONDKEY.FKeyAsCommonID = "CDR.Bond";
                  columnBONDKEY.FKeyColName = "BONDKEY";
                  oTable.Columns.Add("BONDKEY", columnBONDKEY);
                  SchemaColumn columnBONDCNTKEY = new SchemaColumn();
                  columnBONDCNTKEY.Name = "BONDCNTKEY";
                  columnBONDCNTKEY.CommonID = "BondContactKey";
                  columnBONDCNTKEY.DataType = "I";
                  columnBONDCNTKEY.ParentObject = oTable;
                  columnBONDCNTKEY.Length = 0;
                  columnBONDCNTKEY.UseSearchOrder = 0;
                  columnBONDCNTKEY.ShowSearchOrder = 0;
                  columnBONDCNTKEY.DefaultValue = @"";
                  columnBONDCNTKEY.HasCheckConstraint = false;
                  columnBONDCNTKEY.Key = "PRIMARY";
                  columnBONDCNTKEY.RefTable = "ZEQ_BONDCNTC";
                  oTable.PrimaryKeyColl.Add("BONDCNTKEY");
                  oTable.Columns.Add("BONDCNTKEY", columnBONDCNTKEY);
                  SchemaColumn columnCAPACITY = new SchemaColumn();
                  columnCAPACITY.Name = "CAPACITY";
                  columnCAPACITY.CommonID = "Capacity";
                  columnCAPACITY.DataType = "V";
                  columnCAPACITY.ParentObject = oTable;
                  columnCAPACITY.Length = 10;
                  columnCAPACITY.UseSearchOrder = 0;
                  columnCAPACITY.ShowSearchOrder = 0;
                  columnCAPACITY.DefaultValue = @" ";
                  columnCAPACITY.HasCheckConstraint = false;
                  columnCAPACITY.FKey = "CDR.BONDCNTCCAPACITY";
                  columnCAPACITY.FKeyAsCommonID = "CDR.BondContactCapacity";
                  columnCAPACITY.FKeyColName = "CODE";
                  oTable.Columns.Add("CAPACITY", columnCAPACITY);
                  SchemaColumn columnCOMMENTS = new SchemaColumn();
                  columnCOMMENTS.Name = "COMMENTS";
                  columnCOMMENTS.CommonID = "Comments";
                  columnCOMMENTS.DataType = "L";
                  columnCOMMENTS.ParentObject = oTable;
                  columnCOMMENTS.Length = 0;
                  columnCOMMENTS.UseSearchOrder = 0;
                  columnCOMMENTS.ShowSearchOrder = 0;
                  columnCOMMENTS.DefaultValue = @"";
                  columnCOMMENTS.HasCheckConstraint = false;
                  oTable.Columns.Add("COMMENTS", columnCOMMENTS);
                  SchemaColumn columnCOMMENTS_SEARCH = new SchemaColumn();
                  columnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                  columnCOMMENTS_SEARCH.CommonID = "";
                  columnCOMMENTS_SEARCH.DataType = "V";
                  columnCOMMENTS_SEARCH.ParentObject = oTable;
                  columnCOMMENTS_SEARCH.Length = 2000;
                  columnCOMMENTS_SEARCH.UseSearchOrder = 0;
                  columnCOMMENTS_SEARCH.ShowSearchOrder = 0;
                  columnCOMMENTS_SEARCH.DefaultValue = @"";
                  columnCOMMENTS_SEARCH.HasCheckConstraint = false;
                  oTable.Columns.Add("COMMENTS_SEARCH", columnCOMMENTS_SEARCH);
                  SchemaColumn columnCNTCTKEY = new SchemaColumn();
                  columnCNTCTKEY.Name = "CNTCTKEY";
                  columnCNTCTKEY.CommonID = "Contact";
                  columnCNTCTKEY.DataType = "I";
                  columnCNTCTKEY.ParentObject = oTable;
                  columnCNTCTKEY.Length = 0;
                  columnCNTCTKEY.UseSearchOrder = 0;
                  columnCNTCTKEY.ShowSearchOrder = 0;
                  columnCNTCTKEY.DefaultValue = @"1";
                  columnCNTCTKEY.HasCheckConstraint = false;
                  columnCNTCTKEY.FKey = "Resources.CONTACT";
                  columnCNTCTKEY.FKeyAsCommonID = "Resources.Contact";
                  columnCNTCTKEY.FKeyColName = "CNTCTKEY";
                  oTable.Columns.Add("CNTCTKEY", columnCNTCTKEY);
                  SchemaColumn columnMODBY = new SchemaColumn();
                  columnMODBY.Name = "MODBY";
                  columnMODBY.CommonID = "LastModifiedBy";
                  columnMODBY.DataType = "V";
                  columnMODBY.ParentObject = oTable;
                  columnMODBY.Length = 30;
                  columnMODBY.UseSearchOrder = 0;
                  columnMODBY.ShowSearchOrder = 0;
                  columnMODBY.DefaultValue = @"";
                  columnMODBY.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", columnMODBY);
                  SchemaColumn columnMODDTTM = new SchemaColumn();
                  columnMODDTTM.Name = "MODDTTM";
                  columnMODDTTM.CommonID = "LastModifiedDateTime";
                  columnMODDTTM.DataType = "T";
                  columnMODDTTM.ParentObject = oTable;
                  columnMODDTTM.Length = 0;
                  columnMODDTTM.UseSearchOrder = 0;
                  columnMODDTTM.ShowSearchOrder = 0;
                  columnMODDTTM.DefaultValue = @"";
                  columnMODDTTM.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", columnMODDTTM);
                  m_SchemaTable = oTable;
               } // end if (m_SchemaTable == null) - double checked lock
            } // unlock
         } // end if (m_SchemaTable == null)
         oTable = m_SchemaTable;
         return result;
      }
      #endregion
      
      #region public static GetTableNameOfChildCollection
      /// <summary>
      /// Given the CommonID of a foreign key to this table, determine
      /// the name of the database table which contains that foreign key
      /// </summary>
      /// <returns>
      /// if there is no foreign key associated with that commonID, then
      /// null is returned
      /// </returns>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         string result = null;
         switch(sFKCommonID)
         {
         }
         return result;
      }
      #endregion

      /// <summary>
      /// Gets the species of the component
      /// </summary>
      public override string SystemLicense { get { return "CDR"; } }

      [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
      public override IComponentData UnderlyingDataStore
      {
         get { return _bondContactBaseData; }
      }


      #region public Various Dynamic Updated properties 
      public virtual Int32 BondContactKey { 
         get
         {
            return _bondContactBaseData.BONDCNTKEY;
         }
         set
         {
            bool bValueChanged = false;
            bool bNotifyParent = false;
            if (_bondContactBaseData.BONDCNTKEY != value)
            {
               _bondContactBaseData.SetDirty("BONDCNTKEY");
               bNotifyParent = true;
               base.IsValid = false;
               base.IsLoaded = false;
               
               bValueChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _bondContactBaseData.SetNull("BONDCNTKEY");
               _bondContactBaseData.BONDCNTKEY = NullDefault.IntDefault;
            }
            else
            {
               _bondContactBaseData.SetNotNull("BONDCNTKEY");
               _bondContactBaseData.BONDCNTKEY = value;
            }
            // must notify parent after the modification in case nested compare functions
            // in the parent check for dirty children
            if (bNotifyParent)
               NotifyParent();
            if (bValueChanged)
               InternalOnPropertyChanged("BONDCNTKEY", _bondContactBaseData.BONDCNTKEY);
         }
      }

      public virtual IBond Bond { 
         get
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("BONDKEY"))
              LoadByKey();
            #endregion
            Result lookupResult = null;
            IComponent retValue = null;
            if (_bondContactBaseData.BONDKEY == NullDefault.IntDefault)
            {
               _bondContactBaseData.BONDKEY = 1;
               _bondContactBaseData.SetNotNull("BONDKEY");
            }
            
            lookupResult = GetChild("Welririx.CDR.Bond",/*tableName*/"Bond", ref retValue, true/*bLookup*/);
            if (lookupResult[0].Code == (long)MessageCode.ComponentMayNotExist)
            {
               // child does not exist in collection, so populate it with known information
               // about the child
               ((IBondBase)(IBond)retValue).BondKey = _bondContactBaseData.BONDKEY;
            }
            else
            {
               // if old value is not the same as the new, update it
               if (retValue != null)
               {
                  if (_bondContactBaseData.BONDKEY != ((IBondBase)(IBond)retValue).BondKey)
                  {
                     _bondContactBaseData.BONDKEY = ((IBondBase)(IBond)retValue).BondKey;
                     InternalOnPropertyChanged("BONDKEY", _bondContactBaseData.BONDKEY);
                  }
               }
            }return (IBond) retValue;
         }
         set
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("BONDKEY"))
              LoadByKey();
            #endregion
            bool bHasValueChanged = false;
            if (((value == null) && (_bondContactBaseData.BONDKEY != NullDefault.IntDefault))
               || ((value != null) && (_bondContactBaseData.BONDKEY != ((IBondBase)(value)).BondKey)))
            {
               _bondContactBaseData.SetDirty("BONDKEY");
               bHasValueChanged = true;
            }
            if (value == null || ((IBondBase) value).BondKey == 0)
            {
               RemoveChild("Welririx.CDR.Bond", "Bond");
               _bondContactBaseData.BONDKEY = 1;
            }
            else
            {
               SetChild("Welririx.CDR.Bond", "Bond",(IComponent) value);
               _bondContactBaseData.BONDKEY = ((IBondBase)(value)).BondKey;
            }
            _bondContactBaseData.SetNotNull("BONDKEY");
            if (bHasValueChanged == true)
               InternalOnPropertyChanged("BONDKEY", _bondContactBaseData.BONDKEY);
         }
      }

      public virtual IBondContactCapacity Capacity { 
         get
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("CAPACITY"))
              LoadByKey();
            #endregion
            Result lookupResult = null;
            IComponent retValue = null;
            if (_bondContactBaseData.CAPACITY == NullDefault.StringDefault)
            {
               _bondContactBaseData.CAPACITY = " ";
               _bondContactBaseData.SetNotNull("CAPACITY");
            }
            
            lookupResult = GetChild("Welririx.CDR.BondContactCapacity",/*tableName*/"Capacity", ref retValue, true/*bLookup*/);
            if (lookupResult[0].Code == (long)MessageCode.ComponentMayNotExist)
            {
               // child does not exist in collection, so populate it with known information
               // about the child
               ((IComponentCode)(IBondContactCapacity)retValue).Code = _bondContactBaseData.CAPACITY;
            }
            else
            {
               // if old value is not the same as the new, update it
               if (retValue != null)
               {
                  if (_bondContactBaseData.CAPACITY != ((IComponentCode)(IBondContactCapacity)retValue).Code)
                  {
                     _bondContactBaseData.CAPACITY = ((IComponentCode)(IBondContactCapacity)retValue).Code;
                     InternalOnPropertyChanged("CAPACITY", _bondContactBaseData.CAPACITY);
                  }
               }
            }return (IBondContactCapacity) retValue;
         }
         set
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("CAPACITY"))
              LoadByKey();
            #endregion
            bool bHasValueChanged = false;
            if (((value == null) && (_bondContactBaseData.CAPACITY != NullDefault.StringDefault))
               || ((value != null) && (_bondContactBaseData.CAPACITY != ((IComponentCode)(value)).Code)))
            {
               _bondContactBaseData.SetDirty("CAPACITY");
               bHasValueChanged = true;
            }
            if (value == null || ((IComponentCode) value).Code == "")
            {
               RemoveChild("Welririx.CDR.BondContactCapacity", "Capacity");
               _bondContactBaseData.CAPACITY = " ";
            }
            else
            {
               SetChild("Welririx.CDR.BondContactCapacity", "Capacity",(IComponent) value);
               _bondContactBaseData.CAPACITY = ((IComponentCode)(value)).Code;
            }
            _bondContactBaseData.SetNotNull("CAPACITY");
            if (bHasValueChanged == true)
               InternalOnPropertyChanged("CAPACITY", _bondContactBaseData.CAPACITY);
         }
      }

      public virtual Welririx.Resources.IContact Contact { 
         get
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("CNTCTKEY"))
              LoadByKey();
            #endregion
            Result lookupResult = null;
            IComponent retValue = null;
            if (_bondContactBaseData.CNTCTKEY == NullDefault.IntDefault)
            {
               _bondContactBaseData.CNTCTKEY = 1;
               _bondContactBaseData.SetNotNull("CNTCTKEY");
            }
            
            lookupResult = GetChild("Welririx.Resources.Contact",/*tableName*/"Contact", ref retValue, true/*bLookup*/);
            if (lookupResult[0].Code == (long)MessageCode.ComponentMayNotExist)
            {
               // child does not exist in collection, so populate it with known information
               // about the child
               ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)retValue).ContactKey = _bondContactBaseData.CNTCTKEY;
            }
            else
            {
               // if old value is not the same as the new, update it
               if (retValue != null)
               {
                  if (_bondContactBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)retValue).ContactKey)
                  {
                     _bondContactBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)retValue).ContactKey;
                     InternalOnPropertyChanged("CNTCTKEY", _bondContactBaseData.CNTCTKEY);
                  }
               }
            }return (Welririx.Resources.IContact) retValue;
         }
         set
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("CNTCTKEY"))
              LoadByKey();
            #endregion
            bool bHasValueChanged = false;
            if (((value == null) && (_bondContactBaseData.CNTCTKEY != NullDefault.IntDefault))
               || ((value != null) && (_bondContactBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)(value)).ContactKey)))
            {
               _bondContactBaseData.SetDirty("CNTCTKEY");
               bHasValueChanged = true;
            }
            if (value == null || ((Welririx.Resources.IContactBase) value).ContactKey == 0)
            {
               RemoveChild("Welririx.Resources.Contact", "Contact");
               _bondContactBaseData.CNTCTKEY = 1;
            }
            else
            {
               SetChild("Welririx.Resources.Contact", "Contact",(IComponent) value);
               _bondContactBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)(value)).ContactKey;
            }
            _bondContactBaseData.SetNotNull("CNTCTKEY");
            if (bHasValueChanged == true)
               InternalOnPropertyChanged("CNTCTKEY", _bondContactBaseData.CNTCTKEY);
         }
      }

      public virtual String Comments { 
         get
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("COMMENTS"))
              LoadByKey();
            #endregion
            return _bondContactBaseData.COMMENTS;
         }
         set
         {
            #region if properties can be loaded and autoload is on, then loadbykey
            if (CanAutoLoad("COMMENTS"))
              LoadByKey();
            #endregion
            bool bValueChanged = false;
            if (_bondContactBaseData.COMMENTS != value)
            {
               _bondContactBaseData.SetDirty("COMMENTS");
               bValueChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _bondContactBaseData.SetNull("COMMENTS");
               _bondContactBaseData.COMMENTS = NullDefault.StringDefault;
            }
            else
            {
               _bondContactBaseData.SetNotNull("COMMENTS");
               _bondContactBaseData.COMMENTS = value;
            }
            if (bValueChanged)
               InternalOnPropertyChanged("COMMENTS", _bondContactBaseData.COMMENTS);
         }
      }
      #endregion


      #region protected virtual GetTheSchemaTable
      /// <remarks>
      /// This method is used internally to get the Schema that was generated off the database.
      /// </remarks>
      /// <returns>
      /// Result containing a collection of information about the call.
      /// </returns>
      protected override Result 
      GetTheSchemaTable(out SchemaTable oTable)
      {
         Result result = Result.Success;
         oTable = null;
         result = GetSchemaTable(out oTable);
         // if we actually got the table, we append the parent table info to it
         if (result.IsSuccess)
         {
            result = AppendParentClassColumnsToSchema(ref oTable);
         }
         return result;
      }
      #endregion

      #region protected override CheckAllRequired
      /// <remarks>
      /// Each component will check its data to ensure all columns not allowing nulls 
      /// (except for columns with StockProcValue) contain a value.
      /// It will also check any child components in its collections.
      /// </remarks>
      /// <returns>
      /// A synopsis of the results of checking if required components are Not Null.
      /// </returns>
      protected override Result
      CheckAllRequired()
      {
         Result result = Result.Success;
         Result referenceToParentResult = Result.Success;
         result = base.CheckAllRequired();
    
         if (Bond != null)
    		{
             referenceToParentResult = ((IComponent) Bond).CheckRequiredIDs();
         }
 			if(Bond == null || ((IComponent) Bond).IsNullRec || 
         	IsNull("BONDKEY") || 
         	!referenceToParentResult.IsSuccess)
 			{
 			result = result.Add(referenceToParentResult);
 			result = result.Add(new Result((long)MessageCode.ComponentErrorRequired,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","Bond","BondContact")));
 			}
         if(IsNull("BONDCNTKEY") && ComponentStatus != ComponentProcessStatus.AfterDelete)
         {
            result = result.Add(new Result((long)MessageCode.ComponentErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","BondContactKey","BondContact")));
         }
    
         if (Contact != null)
    		{
             referenceToParentResult = ((IComponent) Contact).CheckRequiredIDs();
         }
 			if(Contact == null || ((IComponent) Contact).IsNullRec || 
         	IsNull("CNTCTKEY") || 
         	!referenceToParentResult.IsSuccess)
 			{
 			result = result.Add(referenceToParentResult);
 			result = result.Add(new Result((long)MessageCode.ComponentErrorRequired,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","Contact","BondContact")));
 			}
         return result;
      }
   
      #endregion

      #region protected override CheckChildrenInDatabase()
      
      /// <summary>
      /// Checks the children in database.
      /// </summary>
      protected override Result
      CheckChildrenInDatabase()
      {
         Result result = Result.Success;
         Result refResult = Result.Success;
         result = base.CheckChildrenInDatabase();
         
         if (Bond != null)
         {
            refResult = ((IComponent) Bond).CheckInDatabase();
            if (!refResult.IsSuccess)
  				{
  					result = result.Add(new Result((long)MessageCode.ComponentErrorInvalidRecord,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","Bond")));
                  result = result.Add(refResult);
  				}
            else if ( IsDirty("BONDKEY") && 
                     !((IComponent) Bond).IsEffective && 
                     ((IReadOnlyComponent) Bond).IsLoaded )
  				{
  					// if I have been changed to reference an item which is not in the database yet, use the state of that item
  					// except if it has not been set yet
                  result = result.Add(new Result((long)MessageCode.ComponentErrorNotEffective,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","Bond")));
  				}
            else
  				{
  					// otherwise, use my state
                  Bond = this.Bond;
  				}
         }
       
         
         if (Capacity != null)
         {
            refResult = ((IComponent) Capacity).CheckInDatabase();
            if (!refResult.IsSuccess)
  				{
  					result = result.Add(new Result((long)MessageCode.ComponentErrorInvalidRecord,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","Capacity")));
                  result = result.Add(refResult);
  				}
            else if ( IsDirty("CAPACITY") && 
                     !((IComponent) Capacity).IsEffective && 
                     ((IReadOnlyComponent) Capacity).IsLoaded )
  				{
  					// if I have been changed to reference an item which is not in the database yet, use the state of that item
  					// except if it has not been set yet
                  result = result.Add(new Result((long)MessageCode.ComponentErrorNotEffective,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","Capacity")));
  				}
            else
  				{
  					// otherwise, use my state
                  Capacity = Capacity;
  				}
         }
       
         
         if (Contact != null)
         {
            refResult = ((IComponent) Contact).CheckInDatabase();
            if (!refResult.IsSuccess)
  				{
  					result = result.Add(new Result((long)MessageCode.ComponentErrorInvalidRecord,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","Contact")));
                  result = result.Add(refResult);
  				}
            else if ( IsDirty("CNTCTKEY") && 
                     !((IComponent) Contact).IsEffective && 
                     ((IReadOnlyComponent) Contact).IsLoaded )
  				{
  					// if I have been changed to reference an item which is not in the database yet, use the state of that item
  					// except if it has not been set yet
                  result = result.Add(new Result((long)MessageCode.ComponentErrorNotEffective,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","Contact")));
  				}
            else
  				{
  					// otherwise, use my state
                  Contact = Contact;
  				}
         }
       
      return result;
      }
      #endregion

      #region public override GetDataValue(string name)
      /// <param name="name">One of the values in the DBRefs collection in the Schema of this component</param>
      public override object
      GetDataValue(string name)
      {
         object retValue = null;
         switch (name.ToUpper())
         {
               case "ADDBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.ADDBY;
               break;
               case "ADDDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.ADDDTTM;
               break;
               case "BONDCNTKEY":
               retValue = _bondContactBaseData.BONDCNTKEY;
               break;
               case "BONDKEY":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.BONDKEY;
               break;
               case "CAPACITY":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.CAPACITY;
               break;
               case "CNTCTKEY":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.CNTCTKEY;
               break;
               case "COMMENTS":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.COMMENTS;
               break;
               case "COMMENTS_SEARCH":
               retValue = _bondContactBaseData.COMMENTS_SEARCH;
               break;
               case "MODBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.MODBY;
               break;
               case "MODDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               retValue = _bondContactBaseData.MODDTTM;
               break;
            default:
               retValue = base.GetDataValue(name);
               break;
         }
         return retValue;
      }
      #endregion

      #region public override SetDataValue(string name, object value)
      /// <param name="name">One of the values in the DBRefs collection in the Schema of this component</param>
      public override
      Result     SetDataValue(string name, object value)
      {
         Result result = Result.Success;
         switch (name.ToUpper())
         {
               case "ADDBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.String)
               {
                  if ((string)value != _bondContactBaseData.ADDBY)
                  {
                     _bondContactBaseData.SetDirty("ADDBY");
                     _bondContactBaseData.ADDBY = (string)value;
                     InternalOnPropertyChanged("ADDBY", _bondContactBaseData.ADDBY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("ADDBY");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("ADDBY");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
               }
               break;
               case "ADDDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.DateTime)
               {
                  if ((DateTime)value != _bondContactBaseData.ADDDTTM)
                  {
                     _bondContactBaseData.SetDirty("ADDDTTM");
                     _bondContactBaseData.ADDDTTM = (DateTime)value;
                     InternalOnPropertyChanged("ADDDTTM", _bondContactBaseData.ADDDTTM);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("ADDDTTM");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("ADDDTTM");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
               }
               break;
               case "BONDCNTKEY":
               if (value is System.Int32)
               {
                  if ((int)value != _bondContactBaseData.BONDCNTKEY)
                  {
                     _bondContactBaseData.SetDirty("BONDCNTKEY");
                     base.IsValid = false;
                     base.IsLoaded = false;
               
                     _bondContactBaseData.BONDCNTKEY = (int)value;
                     NotifyParent();
                     InternalOnPropertyChanged("BONDCNTKEY", _bondContactBaseData.BONDCNTKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("BONDCNTKEY");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("BONDCNTKEY");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
               }
               break;
               case "BONDKEY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.Int32)
               {
                  if ((int)value != _bondContactBaseData.BONDKEY)
                  {
                     _bondContactBaseData.SetDirty("BONDKEY");
                     _bondContactBaseData.BONDKEY = (int)value;
                     InternalOnPropertyChanged("BONDKEY", _bondContactBaseData.BONDKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("BONDKEY");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("BONDKEY");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
               }
               break;
               case "CAPACITY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.String)
               {
                  if ((string)value != _bondContactBaseData.CAPACITY)
                  {
                     _bondContactBaseData.SetDirty("CAPACITY");
                     _bondContactBaseData.CAPACITY = (string)value;
                     InternalOnPropertyChanged("CAPACITY", _bondContactBaseData.CAPACITY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("CAPACITY");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("CAPACITY");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
               }
               break;
               case "CNTCTKEY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.Int32)
               {
                  if ((int)value != _bondContactBaseData.CNTCTKEY)
                  {
                     _bondContactBaseData.SetDirty("CNTCTKEY");
                     _bondContactBaseData.CNTCTKEY = (int)value;
                     InternalOnPropertyChanged("CNTCTKEY", _bondContactBaseData.CNTCTKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("CNTCTKEY");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("CNTCTKEY");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
               }
               break;
               case "COMMENTS":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.String)
               {
                  if ((string)value != _bondContactBaseData.COMMENTS)
                  {
                     _bondContactBaseData.SetDirty("COMMENTS");
                     _bondContactBaseData.COMMENTS = (string)value;
                     InternalOnPropertyChanged("COMMENTS", _bondContactBaseData.COMMENTS);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("COMMENTS");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("COMMENTS");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
               }
               break;
               case "COMMENTS_SEARCH":
               if (value is System.String)
               {
                  if ((string)value != _bondContactBaseData.COMMENTS_SEARCH)
                  {
                     _bondContactBaseData.SetDirty("COMMENTS_SEARCH");
                     _bondContactBaseData.COMMENTS_SEARCH = (string)value;
                     InternalOnPropertyChanged("COMMENTS",_bondContactBaseData.COMMENTS);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("COMMENTS_SEARCH");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("COMMENTS_SEARCH");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
               }
               break;
               case "MODBY":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.String)
               {
                  if ((string)value != _bondContactBaseData.MODBY)
                  {
                     _bondContactBaseData.SetDirty("MODBY");
                     _bondContactBaseData.MODBY = (string)value;
                     InternalOnPropertyChanged("MODBY", _bondContactBaseData.MODBY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("MODBY");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("MODBY");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
               }
               break;
               case "MODDTTM":
               if (CanAutoLoad(name))
                  LoadByKey();
               if (value is System.DateTime)
               {
                  if ((DateTime)value != _bondContactBaseData.MODDTTM)
                  {
                     _bondContactBaseData.SetDirty("MODDTTM");
                     _bondContactBaseData.MODDTTM = (DateTime)value;
                     InternalOnPropertyChanged("MODDTTM", _bondContactBaseData.MODDTTM);
                  }
                  if (IsEmptyValue(value))
                  {
                     _bondContactBaseData.SetNull("MODDTTM");
                  }
                  else
                  {
                     _bondContactBaseData.SetNotNull("MODDTTM");
                  }
               }
               else
               {
                  // unexpected type was passed in, return an error
                  result = new Result((long)MessageCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
               }
               break;
            default:
               result = base.SetDataValue(name, value);
               break;
         }
         return result;
      }
      #endregion



      #region public override void SetDefaultValues
      /// <summary>
      /// This method sets all the default values of the columns of the underlying data structure. This method should only be 
      /// called during the construction of a object.
      /// </summary>
      public override void
      SetDefaultValues()
      {
         _bondContactBaseData.ADDBY = NullDefault.StringDefault;
         _bondContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _bondContactBaseData.BONDCNTKEY = NullDefault.IntDefault;
         _bondContactBaseData.BONDKEY = NullDefault.IntDefault;
         _bondContactBaseData.CAPACITY = NullDefault.StringDefault;
         _bondContactBaseData.CNTCTKEY = NullDefault.IntDefault;
         _bondContactBaseData.COMMENTS = NullDefault.StringDefault;
         _bondContactBaseData.MODBY = NullDefault.StringDefault;
         _bondContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
         base.SetDefaultValues();
      }
      #endregion

      #region public class BondContactBaseData
      [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class BondContactBaseData : ComponentData<BondContactBaseData>
      {
			#region Fields and properties
         public string ADDBY;
         public DateTime ADDDTTM;
         public int BONDCNTKEY;
         public int BONDKEY;
         public string CAPACITY;
         public int CNTCTKEY;
         public string COMMENTS;
         public string COMMENTS_SEARCH;
         public string MODBY;
         public DateTime MODDTTM;
			#endregion
			#region Construction and Finalization
         public BondContactBaseData()
            :
            base(10)
            {
            }

			#endregion
			#region Public Methods
			#region public override GetColumnIndex(string name)
      /// <summary>
      /// Quickly returns the ordinal of the column with the given name. Returns -1 if not found.
      /// </summary>
         public override int GetColumnIndex(string name)
         {
            int result = -1;
         switch (name.ToUpper())
            {
                  case "ADDBY":
                   result = 0;
                  break;
                  case "ADDDTTM":
                   result = 1;
                  break;
                  case "BONDCNTKEY":
                   result = 2;
                  break;
                  case "BONDKEY":
                   result = 3;
                  break;
                  case "CAPACITY":
                   result = 4;
                  break;
                  case "CNTCTKEY":
                   result = 5;
                  break;
                  case "COMMENTS":
                   result = 6;
                  break;
                  case "COMMENTS_SEARCH":
                   result = 7;
                  break;
                  case "MODBY":
                   result = 8;
                  break;
                  case "MODDTTM":
                   result = 9;
                  break;               
            default:
               {
                  result = -1;
               }
               break;
            }
            return result;
         }
			#endregion
			#region protected override Copy(BondContactBaseData from, BondContactBaseData to)
         /// <summary>
         /// Copies the <paramref name="from"/> columns to the <paramref name="to"/> columns.
         /// </summary>
         /// <param name="from">the source object data</param>
         /// <param name="to">the destination data structure</param>
         protected override void Copy(BondContactBaseData from, BondContactBaseData to)
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.BONDCNTKEY = from.BONDCNTKEY;
            to.BONDKEY = from.BONDKEY;
            to.CAPACITY = from.CAPACITY;
            to.CNTCTKEY = from.CNTCTKEY;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
         }
			#endregion
			#endregion
      }
      #endregion
   }
}
