#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion // Using directives

namespace Welririx.CDR
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationAccountChangeLogBase : Component, IApplicationAccountChangeLogBase
	{
		private static object m_SchemaTableSync = new Object();
		protected static SchemaTable m_SchemaTable;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public  class  ApplicationAccountChangeLogBaseData : ComponentData<ApplicationAccountChangeLogBaseData>
    {
      public  int  ACCTCHANGETRANSFERTYPE;
      public  string  ADDBY;
      public  DateTime  ADDDTTM;
      public  int  APBILLACCTCHNGLOGKEY;
      public  int  APKEY;
      public  string  COMMENTS;
      public  int  FROMBILLACCTKEY;
      public  string  MODBY;
      public  DateTime  MODDTTM;
      public  int  TOBILLACCTKEY;
      public  string  XFERTRNFLAG;

      public  ApplicationAccountChangeLogBaseData() : base( 11 ) 
      {
      }

      public  override int GetColumnIndex( string name )
      {
        int retVal = -1;
        switch ( name.ToUpper() )
        {
          case "ACCTCHANGETRANSFERTYPE":
          {
            retVal = 0;
            break;
          }
          case "ADDBY":
          {
            retVal = 1;
            break;
          }
          case "ADDDTTM":
          {
            retVal = 2;
            break;
          }
          case "APBILLACCTCHNGLOGKEY":
          {
            retVal = 3;
            break;
          }
          case "APKEY":
          {
            retVal = 4;
            break;
          }
          case "COMMENTS":
          {
            retVal = 5;
            break;
          }
          case "FROMBILLACCTKEY":
          {
            retVal = 6;
            break;
          }
          case "MODBY":
          {
            retVal = 7;
            break;
          }
          case "MODDTTM":
          {
            retVal = 8;
            break;
          }
          case "TOBILLACCTKEY":
          {
            retVal = 9;
            break;
          }
          case "XFERTRNFLAG":
          {
            retVal = 10;
            break;
          }
        }        
        
        return ( retVal );
      }

      protected  override void Copy( ApplicationAccountChangeLogBaseData from, ApplicationAccountChangeLogBaseData to  )
      {
        to.ACCTCHANGETRANSFERTYPE = from.ACCTCHANGETRANSFERTYPE;
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
        to.APKEY = from.APKEY;
        to.COMMENTS = from.COMMENTS;
        to.FROMBILLACCTKEY = from.FROMBILLACCTKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.TOBILLACCTKEY = from.TOBILLACCTKEY;
        to.XFERTRNFLAG = from.XFERTRNFLAG;        
      }         
    }

		private ApplicationAccountChangeLogBaseData _applicationAccountChangeLogBaseData = new ApplicationAccountChangeLogBaseData();

		public  ApplicationAccountChangeLogBase()
		{
			m_sTableName = "APBILLACCTCHNGLOG";

			// Add the database key columns for this table
			KeyColumns.Add( new DBRef( m_sTableName, "APBILLACCTCHNGLOGKEY" ) );

			SetDefaultValues();
		}

		public ApplicationAccountChangeLogBase(SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "APBILLACCTCHNGLOG";

			// Add the database key columns for this table
			KeyColumns.Add( new DBRef( m_sTableName, "APBILLACCTCHNGLOGKEY" ) );
			SetDefaultValues();
		}

		public  virtual BillingAccountChangeTransferType AccountChangeTransferType
		{
			get
			{
				if( CanAutoLoad( "ACCTCHANGETRANSFERTYPE" ) )
				{
					LoadByKey();
				}
				return (BillingAccountChangeTransferType)_applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE;
			}

			set
			{
        bool changed = false;
				if( CanAutoLoad( "ACCTCHANGETRANSFERTYPE" ) )
				{
					LoadByKey();
				}
        if ( _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE != (int)value )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "ACCTCHANGETRANSFERTYPE" );
          changed = true;
        }        
        if ( value == default( BillingAccountChangeTransferType ) )
        {  
          _applicationAccountChangeLogBaseData.SetNull( "ACCTCHANGETRANSFERTYPE" );
          _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE = NullDefault.IntDefault;        
        }
        else
        {          
          _applicationAccountChangeLogBaseData.SetNotNull( "ACCTCHANGETRANSFERTYPE" );
          _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE = (int)value;                  
        }        
        if ( changed )
        {
          InternalOnPropertyChanged( "ACCTCHANGETRANSFERTYPE", _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE );
        }        
        				
			}
		}

		public  virtual IApplication Application
		{
			get
			{
				if( CanAutoLoad( "APKEY" ) )
				{
					LoadByKey();
				}
				Result rslt = null;				
				IComponent child = null;
        //If getting a null database key, assume we are effectively creating a new component				
        if ( _applicationAccountChangeLogBaseData.APKEY == NullDefault.IntDefault )
        {
          _applicationAccountChangeLogBaseData.APKEY = 1;
          _applicationAccountChangeLogBaseData.SetNotNull( "APKEY" );
        }
				rslt = GetChild("Welririx.CDR.Application", "Application", ref child, true);

        if ( rslt[0].Code == 30 )
        {
          ((IApplicationBase)child).ApplicationKey = _applicationAccountChangeLogBaseData.APKEY;          
        }
        else
        {          
          if (child != null)
          {
            _applicationAccountChangeLogBaseData.APKEY = ((IApplicationBase)child).ApplicationKey;
            InternalOnPropertyChanged( "APKEY", _applicationAccountChangeLogBaseData.APKEY );
          }
        }        
        
				return (IApplication)child;				
			}
      
			set
			{
				if( CanAutoLoad( "APKEY" ) )
				{
					LoadByKey();
				}
        bool changed = false;												
        if ( ( value == null && _applicationAccountChangeLogBaseData.APKEY != NullDefault.IntDefault ) ||
          ( value != null && _applicationAccountChangeLogBaseData.APKEY != ((IApplicationBase)value).ApplicationKey ) )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "APKEY" );
          changed = true;
        }
        if ( value == null || ((IApplicationBase)value).ApplicationKey == 0 )
        {
          RemoveChild( "Welririx.CDR.Application", "Application" );
          _applicationAccountChangeLogBaseData.APKEY = 1;
        }
        else
        {                    
          SetChild( "Welririx.CDR.Application", "Application", value );
          _applicationAccountChangeLogBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;                  
        }                
        _applicationAccountChangeLogBaseData.SetNotNull( "APKEY" );        
        if ( changed )
        {
          InternalOnPropertyChanged( "APKEY", _applicationAccountChangeLogBaseData.APKEY );
        }        
				
			}
   
		}

    public  virtual  int  ApplicationAccountChangeLogKey
		{
			get
			{        
        return _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY;        				
			}

			set
			{
        bool changed = false;
        bool reset   = false;				
        if ( _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY != value )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "APBILLACCTCHNGLOGKEY" );
          reset = true;
          IsValid = false; // invalidate the business rules
          IsLoaded = false; // set our flag to allow autoload
          changed = true;
        }        
        if ( IsEmptyValue( value ) )
        {          
          _applicationAccountChangeLogBaseData.SetNull( "APBILLACCTCHNGLOGKEY" );
          _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
        }
        else
        {          
          _applicationAccountChangeLogBaseData.SetNotNull( "APBILLACCTCHNGLOGKEY" );
          _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = value;          
        }        
        if ( changed )
        {
          NotifyParent();
        }        
        
        if ( reset )
        {
          InternalOnPropertyChanged( "APBILLACCTCHNGLOGKEY", _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY );
        }        
        				
			}
		}

    public  virtual  string  Comments
		{
			get
			{
				if( CanAutoLoad( "COMMENTS" ) )
				{
					LoadByKey();
				}
				return _applicationAccountChangeLogBaseData.COMMENTS;				
			}

			set
			{
				if( CanAutoLoad( "COMMENTS" ) )
				{
					LoadByKey();
				}
        bool changed = false;
        if ( _applicationAccountChangeLogBaseData.COMMENTS != value )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "COMMENTS" );
          changed = true;
        }        
        if ( IsEmptyValue( value ) )
        {  
          _applicationAccountChangeLogBaseData.SetNull( "COMMENTS" );
          _applicationAccountChangeLogBaseData.COMMENTS = NullDefault.StringDefault;        
        }
        else
        {          
          _applicationAccountChangeLogBaseData.SetNotNull( "COMMENTS" );
          _applicationAccountChangeLogBaseData.COMMENTS = value;                  
        }        
        if ( changed )
        {
          InternalOnPropertyChanged( "COMMENTS", _applicationAccountChangeLogBaseData.COMMENTS );
        }        
        				
			}
		}

    public  virtual  int  FromBillingAccountKey
		{
			get
			{
				if( CanAutoLoad( "FROMBILLACCTKEY" ) )
				{
					LoadByKey();
				}
				return _applicationAccountChangeLogBaseData.FROMBILLACCTKEY;				
			}

			set
			{
				if( CanAutoLoad( "FROMBILLACCTKEY" ) )
				{
					LoadByKey();
				}
        bool changed = false;
        if ( _applicationAccountChangeLogBaseData.FROMBILLACCTKEY != value )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "FROMBILLACCTKEY" );
          changed = true;
        }        
        if ( IsEmptyValue( value ) )
        {  
          _applicationAccountChangeLogBaseData.SetNull( "FROMBILLACCTKEY" );
          _applicationAccountChangeLogBaseData.FROMBILLACCTKEY = NullDefault.IntDefault;        
        }
        else
        {          
          _applicationAccountChangeLogBaseData.SetNotNull( "FROMBILLACCTKEY" );
          _applicationAccountChangeLogBaseData.FROMBILLACCTKEY = value;                  
        }        
        if ( changed )
        {
          InternalOnPropertyChanged( "FROMBILLACCTKEY", _applicationAccountChangeLogBaseData.FROMBILLACCTKEY );
        }        
        				
			}
		}

    public  virtual  int  ToBillingAccountKey
		{
			get
			{
				if( CanAutoLoad( "TOBILLACCTKEY" ) )
				{
					LoadByKey();
				}
				return _applicationAccountChangeLogBaseData.TOBILLACCTKEY;				
			}

			set
			{
				if( CanAutoLoad( "TOBILLACCTKEY" ) )
				{
					LoadByKey();
				}
        bool changed = false;
        if ( _applicationAccountChangeLogBaseData.TOBILLACCTKEY != value )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "TOBILLACCTKEY" );
          changed = true;
        }        
        if ( IsEmptyValue( value ) )
        {  
          _applicationAccountChangeLogBaseData.SetNull( "TOBILLACCTKEY" );
          _applicationAccountChangeLogBaseData.TOBILLACCTKEY = NullDefault.IntDefault;        
        }
        else
        {          
          _applicationAccountChangeLogBaseData.SetNotNull( "TOBILLACCTKEY" );
          _applicationAccountChangeLogBaseData.TOBILLACCTKEY = value;                  
        }        
        if ( changed )
        {
          InternalOnPropertyChanged( "TOBILLACCTKEY", _applicationAccountChangeLogBaseData.TOBILLACCTKEY );
        }        
        				
			}
		}

    public  virtual  bool  WereTransactionsTransferred
		{
			get
			{
				if( CanAutoLoad( "XFERTRNFLAG" ) )
				{
					LoadByKey();
				}
				return _applicationAccountChangeLogBaseData.XFERTRNFLAG == "Y";				
			}

			set
			{
				if( CanAutoLoad( "XFERTRNFLAG" ) )
				{
					LoadByKey();
				}
        bool changed = false;
        if ( _applicationAccountChangeLogBaseData.XFERTRNFLAG != ( value ? "Y" : "N" ) )
        {
          _applicationAccountChangeLogBaseData.SetDirty( "XFERTRNFLAG" );
          changed = true;
        }        
        if ( IsEmptyValue( value ) )
        {  
          _applicationAccountChangeLogBaseData.SetNull( "XFERTRNFLAG" );
          _applicationAccountChangeLogBaseData.XFERTRNFLAG = "N";        
        }
        else
        {          
          _applicationAccountChangeLogBaseData.SetNotNull( "XFERTRNFLAG" );
          _applicationAccountChangeLogBaseData.XFERTRNFLAG = value ? "Y" : "N";                  
        }        
        if ( changed )
        {
          InternalOnPropertyChanged( "XFERTRNFLAG", _applicationAccountChangeLogBaseData.XFERTRNFLAG );
        }        
        				
			}
		}
    
		public  override  string SystemLicense
		{
			get
			{
				return  "CDR";
			}
		}

		[ClientVisibility( ClientVisibility.VisibilityLevel.Properties )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationAccountChangeLogBaseData;
			}
		}
    
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckAllRequired();

      if ( Application != null )
      {
        childResult = ((IComponent)Application).CheckRequiredIDs();
      }      
      if ( Application == null || ((IComponent)Application).IsNullRec || IsNull( "APKEY" ) || !childResult.IsSuccess )
      {
        result = result.Add( childResult );
        result = result.Add( new Result( MessageCode.RequiredAssociationComponentsMissing, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorRequired"), "Application", "ApplicationAccountChangeLog" ) ) );
      }
    
      if (IsNull( "TOBILLACCTKEY" ) )
      {
        result = result.Add( new Result( MessageCode.RequiredColumnIsMissing, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorRequired"), "ToBillingAccountKey", "ApplicationAccountChangeLog" ) ) );
      }    
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();

      if ( Application != null )
      {
        childResult = ((IComponent)Application).CheckInDatabase();

        if ( !childResult.IsSuccess )
        {
          result = result.Add( new Result( MessageCode.RequiredAssociationComponentCannotBeFound, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidRecord"), "Application" ) ) );
          result = result.Add( childResult );
        }        
        else if ( IsDirty( "APKEY" ) && !((IComponent)Application).IsEffective && ((IReadOnlyComponent)Application).IsLoaded )
        {
          result = result.Add( new Result( MessageCode.ChildIsNotEffective, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorNotEffective"), "Application" ) ) );
        }        
        else
        {          
          Application = Application;
        }
      }
  
			return result;
		}

		public  override  object GetDataValue( string name )
		{		
			object retValue = null;
			switch( name.ToUpper() )
			{
        case "ACCTCHANGETRANSFERTYPE":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE;
          break;        
        case "ADDBY":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.ADDDTTM;
          break;
        case "APBILLACCTCHNGLOGKEY":
          retValue = _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY;
          break;
        case "APKEY":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.APKEY;
          break;        
        case "COMMENTS":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.COMMENTS;
          break;        
        case "FROMBILLACCTKEY":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.FROMBILLACCTKEY;
          break;
        case "MODBY":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.MODBY;
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.MODDTTM;
          break;
        case "TOBILLACCTKEY":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.TOBILLACCTKEY;
          break;        
        case "XFERTRNFLAG":
          if( CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          retValue = _applicationAccountChangeLogBaseData.XFERTRNFLAG;
          break;        
				default:
					retValue = base.GetDataValue( name );					
					break;
			}			
			return( retValue );
		}

		public  static  Result GetFKRelationships( ref  RelationPool oFKRelationships )
		{
			Result result = Result.Success;
			if ( !oFKRelationships.ContainsKey( "FK_APBILLACCTCHNGLOG_APKEY1" ) )
			{
				CRelation objRelation = new CRelation();
				objRelation.Name = "FK_APBILLACCTCHNGLOG_APKEY";
				objRelation.FromProdFamAndTable = "CDR.APBILLACCTCHNGLOG";
				objRelation.FromKey = "APKEY";
				objRelation.ToProdFamAndTable = "CDR.AP";
				objRelation.ToKey = "APKEY";
				objRelation.CommonID = "ApplicationAccountChangeLogs";
				oFKRelationships.Add( "FK_APBILLACCTCHNGLOG_APKEY1", objRelation );
			}
			return( result );
		}

		public static  Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// if the cache is null then create the cache
      if ( m_SchemaTable == null )
      {
		    lock ( m_SchemaTableSync )
		    {
          if ( m_SchemaTable == null )
          {
			      oTable = new SchemaTable();
			      oTable.Name = "APBILLACCTCHNGLOG";
			      oTable.Owner = "CDR";
			      oTable.CommonID = "ApplicationAccountChangeLog";
			      oTable.ProductFamily = "CDR";
			      oTable.HasNullRec = true;
			      oTable.Moniker = "Welririx.CDR.ApplicationAccountChangeLog";
			      oTable.TableType = TableType.BusinessComponent;

			      SchemaColumn schemaACCTCHANGETRANSFERTYPE = new SchemaColumn();
			      schemaACCTCHANGETRANSFERTYPE.Name = "ACCTCHANGETRANSFERTYPE";
			      schemaACCTCHANGETRANSFERTYPE.CommonID = "AccountChangeTransferType";
			      schemaACCTCHANGETRANSFERTYPE.DataType = "I";
			      schemaACCTCHANGETRANSFERTYPE.ParentObject = oTable;
			      schemaACCTCHANGETRANSFERTYPE.Length = 0;
			      schemaACCTCHANGETRANSFERTYPE.UseSearchOrder = 0;
			      schemaACCTCHANGETRANSFERTYPE.ShowSearchOrder = 0;
			      schemaACCTCHANGETRANSFERTYPE.DefaultValue = "";
			      schemaACCTCHANGETRANSFERTYPE.HasCheckConstraint = true;
			      oTable.Columns.Add("ACCTCHANGETRANSFERTYPE", schemaACCTCHANGETRANSFERTYPE);

			      SchemaColumn schemaADDBY = new SchemaColumn();
			      schemaADDBY.Name = "ADDBY";
			      schemaADDBY.CommonID = "AddedBy";
			      schemaADDBY.DataType = "V";
			      schemaADDBY.ParentObject = oTable;
			      schemaADDBY.Length = 30;
			      schemaADDBY.UseSearchOrder = 0;
			      schemaADDBY.ShowSearchOrder = 0;
			      schemaADDBY.DefaultValue = "";
			      schemaADDBY.HasCheckConstraint = false;
			      oTable.Columns.Add("ADDBY", schemaADDBY);

			      SchemaColumn schemaADDDTTM = new SchemaColumn();
			      schemaADDDTTM.Name = "ADDDTTM";
			      schemaADDDTTM.CommonID = "AddedDateTime";
			      schemaADDDTTM.DataType = "T";
			      schemaADDDTTM.ParentObject = oTable;
			      schemaADDDTTM.Length = 0;
			      schemaADDDTTM.UseSearchOrder = 0;
			      schemaADDDTTM.ShowSearchOrder = 0;
			      schemaADDDTTM.DefaultValue = "GETDATE()";
			      schemaADDDTTM.HasCheckConstraint = false;
			      oTable.Columns.Add("ADDDTTM", schemaADDDTTM);

			      SchemaColumn schemaAPKEY = new SchemaColumn();
			      schemaAPKEY.Name = "APKEY";
			      schemaAPKEY.CommonID = "Application";
			      schemaAPKEY.DataType = "I";
			      schemaAPKEY.ParentObject = oTable;
			      schemaAPKEY.Length = 0;
			      schemaAPKEY.UseSearchOrder = 0;
			      schemaAPKEY.ShowSearchOrder = 0;
			      schemaAPKEY.DefaultValue = "1";
			      schemaAPKEY.HasCheckConstraint = false;
			      schemaAPKEY.FKey = "CDR.AP";
			      schemaAPKEY.FKeyAsCommonID = "CDR.Application";
			      schemaAPKEY.FKeyColName = "APKEY";
			      oTable.Columns.Add("APKEY", schemaAPKEY);

			      SchemaColumn schemaAPBILLACCTCHNGLOGKEY = new SchemaColumn();
			      schemaAPBILLACCTCHNGLOGKEY.Name = "APBILLACCTCHNGLOGKEY";
			      schemaAPBILLACCTCHNGLOGKEY.CommonID = "ApplicationAccountChangeLogKey";
			      schemaAPBILLACCTCHNGLOGKEY.DataType = "I";
			      schemaAPBILLACCTCHNGLOGKEY.ParentObject = oTable;
			      schemaAPBILLACCTCHNGLOGKEY.Length = 0;
			      schemaAPBILLACCTCHNGLOGKEY.UseSearchOrder = 0;
			      schemaAPBILLACCTCHNGLOGKEY.ShowSearchOrder = 0;
			      schemaAPBILLACCTCHNGLOGKEY.DefaultValue = "";
			      schemaAPBILLACCTCHNGLOGKEY.HasCheckConstraint = false;
			      schemaAPBILLACCTCHNGLOGKEY.Key = "PRIMARY";
			      schemaAPBILLACCTCHNGLOGKEY.RefTable = "ZEQ_APBILLACCTCHNGLOG";
			      oTable.PrimaryKeyColl.Add("APBILLACCTCHNGLOGKEY");
			      oTable.Columns.Add("APBILLACCTCHNGLOGKEY", schemaAPBILLACCTCHNGLOGKEY);

			      SchemaColumn schemaCOMMENTS = new SchemaColumn();
			      schemaCOMMENTS.Name = "COMMENTS";
			      schemaCOMMENTS.CommonID = "Comments";
			      schemaCOMMENTS.DataType = "N";
			      schemaCOMMENTS.ParentObject = oTable;
			      schemaCOMMENTS.Length = 0;
			      schemaCOMMENTS.UseSearchOrder = 0;
			      schemaCOMMENTS.ShowSearchOrder = 0;
			      schemaCOMMENTS.DefaultValue = "";
			      schemaCOMMENTS.HasCheckConstraint = false;
			      oTable.Columns.Add("COMMENTS", schemaCOMMENTS);

			      SchemaColumn schemaFROMBILLACCTKEY = new SchemaColumn();
			      schemaFROMBILLACCTKEY.Name = "FROMBILLACCTKEY";
			      schemaFROMBILLACCTKEY.CommonID = "FromBillingAccountKey";
			      schemaFROMBILLACCTKEY.DataType = "I";
			      schemaFROMBILLACCTKEY.ParentObject = oTable;
			      schemaFROMBILLACCTKEY.Length = 0;
			      schemaFROMBILLACCTKEY.UseSearchOrder = 0;
			      schemaFROMBILLACCTKEY.ShowSearchOrder = 0;
			      schemaFROMBILLACCTKEY.DefaultValue = "1";
			      schemaFROMBILLACCTKEY.HasCheckConstraint = false;
			      oTable.Columns.Add("FROMBILLACCTKEY", schemaFROMBILLACCTKEY);

			      SchemaColumn schemaMODBY = new SchemaColumn();
			      schemaMODBY.Name = "MODBY";
			      schemaMODBY.CommonID = "LastModifiedBy";
			      schemaMODBY.DataType = "V";
			      schemaMODBY.ParentObject = oTable;
			      schemaMODBY.Length = 30;
			      schemaMODBY.UseSearchOrder = 0;
			      schemaMODBY.ShowSearchOrder = 0;
			      schemaMODBY.DefaultValue = "";
			      schemaMODBY.HasCheckConstraint = false;
			      oTable.Columns.Add("MODBY", schemaMODBY);

			      SchemaColumn schemaMODDTTM = new SchemaColumn();
			      schemaMODDTTM.Name = "MODDTTM";
			      schemaMODDTTM.CommonID = "LastModifiedDateTime";
			      schemaMODDTTM.DataType = "T";
			      schemaMODDTTM.ParentObject = oTable;
			      schemaMODDTTM.Length = 0;
			      schemaMODDTTM.UseSearchOrder = 0;
			      schemaMODDTTM.ShowSearchOrder = 0;
			      schemaMODDTTM.DefaultValue = "";
			      schemaMODDTTM.HasCheckConstraint = false;
			      oTable.Columns.Add("MODDTTM", schemaMODDTTM);

			      SchemaColumn schemaTOBILLACCTKEY = new SchemaColumn();
			      schemaTOBILLACCTKEY.Name = "TOBILLACCTKEY";
			      schemaTOBILLACCTKEY.CommonID = "ToBillingAccountKey";
			      schemaTOBILLACCTKEY.DataType = "I";
			      schemaTOBILLACCTKEY.ParentObject = oTable;
			      schemaTOBILLACCTKEY.Length = 0;
			      schemaTOBILLACCTKEY.UseSearchOrder = 0;
			      schemaTOBILLACCTKEY.ShowSearchOrder = 0;
			      schemaTOBILLACCTKEY.DefaultValue = "1";
			      schemaTOBILLACCTKEY.HasCheckConstraint = false;
			      oTable.Columns.Add("TOBILLACCTKEY", schemaTOBILLACCTKEY);

			      SchemaColumn schemaXFERTRNFLAG = new SchemaColumn();
			      schemaXFERTRNFLAG.Name = "XFERTRNFLAG";
			      schemaXFERTRNFLAG.CommonID = "WereTransactionsTransferred";
			      schemaXFERTRNFLAG.DataType = "V";
			      schemaXFERTRNFLAG.ParentObject = oTable;
			      schemaXFERTRNFLAG.Length = 1;
			      schemaXFERTRNFLAG.UseSearchOrder = 0;
			      schemaXFERTRNFLAG.ShowSearchOrder = 0;
			      schemaXFERTRNFLAG.DefaultValue = "N";
			      schemaXFERTRNFLAG.HasCheckConstraint = true;
			      oTable.Columns.Add("XFERTRNFLAG", schemaXFERTRNFLAG);

            m_SchemaTable = oTable;
          }
        }
		  }

		  oTable = m_SchemaTable;

		  return(result);
		}

		public  static string GetTableNameOfChildCollection(string sFKCommonID)
		{
      string retVal = null;		  		  
      
      return( retVal );
		}

		protected  override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}

    public  override  Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch( name.ToUpper() )
			{
        case "ACCTCHANGETRANSFERTYPE":
        {
          if( CanAutoLoad( "ACCTCHANGETRANSFERTYPE" ) )
          {
            LoadByKey();
          }
          if ( value is BillingAccountChangeTransferType )
          {
            SetProperty("AccountChangeTransferType", value );
          }
          else  if ( value is int )
          {
        
            if ( (int)value != _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "ACCTCHANGETRANSFERTYPE" );        
              _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE = (int)value;
              InternalOnPropertyChanged( "ACCTCHANGETRANSFERTYPE", _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "ACCTCHANGETRANSFERTYPE" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "ACCTCHANGETRANSFERTYPE" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "ADDBY":
        {
          if( CanAutoLoad( "ADDBY" ) )
          {
            LoadByKey();
          }
          if ( value is string )
          {
        
            if ( (string)value != _applicationAccountChangeLogBaseData.ADDBY )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "ADDBY" );        
              _applicationAccountChangeLogBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged( "ADDBY", _applicationAccountChangeLogBaseData.ADDBY );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "ADDBY" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "ADDBY" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "ADDDTTM":
        {
          if( CanAutoLoad( "ADDDTTM" ) )
          {
            LoadByKey();
          }
          if ( value is DateTime )
          {
        
            if ( (DateTime)value != _applicationAccountChangeLogBaseData.ADDDTTM )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "ADDDTTM" );        
              _applicationAccountChangeLogBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged( "ADDDTTM", _applicationAccountChangeLogBaseData.ADDDTTM );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "ADDDTTM" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "ADDDTTM" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.DateTime", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "APBILLACCTCHNGLOGKEY":
        {
		        
          if ( value is int )
          {
        
            if ( (int)value != _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "APBILLACCTCHNGLOGKEY" );        
  		        IsValid = false; // invalidate the business rules
              IsLoaded = false; // set our flag to allow autoload
              _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged( "APBILLACCTCHNGLOGKEY", _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "APBILLACCTCHNGLOGKEY" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "APBILLACCTCHNGLOGKEY" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "APKEY":
        {
          if( CanAutoLoad( "APKEY" ) )
          {
            LoadByKey();
          }
          if ( value is int )
          {
        
            if ( (int)value != _applicationAccountChangeLogBaseData.APKEY )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "APKEY" );        
              _applicationAccountChangeLogBaseData.APKEY = (int)value;
              InternalOnPropertyChanged( "APKEY", _applicationAccountChangeLogBaseData.APKEY );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "APKEY" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "APKEY" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "COMMENTS":
        {
          if( CanAutoLoad( "COMMENTS" ) )
          {
            LoadByKey();
          }
          if ( value is string )
          {
        
            if ( (string)value != _applicationAccountChangeLogBaseData.COMMENTS )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "COMMENTS" );        
              _applicationAccountChangeLogBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged( "COMMENTS", _applicationAccountChangeLogBaseData.COMMENTS );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "COMMENTS" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "COMMENTS" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "FROMBILLACCTKEY":
        {
          if( CanAutoLoad( "FROMBILLACCTKEY" ) )
          {
            LoadByKey();
          }
          if ( value is int )
          {
        
            if ( (int)value != _applicationAccountChangeLogBaseData.FROMBILLACCTKEY )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "FROMBILLACCTKEY" );        
              _applicationAccountChangeLogBaseData.FROMBILLACCTKEY = (int)value;
              InternalOnPropertyChanged( "FROMBILLACCTKEY", _applicationAccountChangeLogBaseData.FROMBILLACCTKEY );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "FROMBILLACCTKEY" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "FROMBILLACCTKEY" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "MODBY":
        {
          if( CanAutoLoad( "MODBY" ) )
          {
            LoadByKey();
          }
          if ( value is string )
          {
        
            if ( (string)value != _applicationAccountChangeLogBaseData.MODBY )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "MODBY" );        
              _applicationAccountChangeLogBaseData.MODBY = (string)value;
              InternalOnPropertyChanged( "MODBY", _applicationAccountChangeLogBaseData.MODBY );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "MODBY" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "MODBY" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "MODDTTM":
        {
          if( CanAutoLoad( "MODDTTM" ) )
          {
            LoadByKey();
          }
          if ( value is DateTime )
          {
        
            if ( (DateTime)value != _applicationAccountChangeLogBaseData.MODDTTM )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "MODDTTM" );        
              _applicationAccountChangeLogBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged( "MODDTTM", _applicationAccountChangeLogBaseData.MODDTTM );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "MODDTTM" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "MODDTTM" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.DateTime", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "TOBILLACCTKEY":
        {
          if( CanAutoLoad( "TOBILLACCTKEY" ) )
          {
            LoadByKey();
          }
          if ( value is int )
          {
        
            if ( (int)value != _applicationAccountChangeLogBaseData.TOBILLACCTKEY )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "TOBILLACCTKEY" );        
              _applicationAccountChangeLogBaseData.TOBILLACCTKEY = (int)value;
              InternalOnPropertyChanged( "TOBILLACCTKEY", _applicationAccountChangeLogBaseData.TOBILLACCTKEY );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "TOBILLACCTKEY" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "TOBILLACCTKEY" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString( value ) ) );          
          }          
          break;
        }
        case "XFERTRNFLAG":
        {
          if( CanAutoLoad( "XFERTRNFLAG" ) )
          {
            LoadByKey();
          }
          if ( value is string )
          {
        
            if ( (string)value != _applicationAccountChangeLogBaseData.XFERTRNFLAG )
            {          
              _applicationAccountChangeLogBaseData.SetDirty( "XFERTRNFLAG" );        
              _applicationAccountChangeLogBaseData.XFERTRNFLAG = (string)value;
              InternalOnPropertyChanged( "XFERTRNFLAG", _applicationAccountChangeLogBaseData.XFERTRNFLAG );                    
            }                                                    
            if ( Component.IsEmptyValue( value ) )
            {                        
              _applicationAccountChangeLogBaseData.SetNull( "XFERTRNFLAG" );        
            }
            else
            {              
              _applicationAccountChangeLogBaseData.SetNotNull( "XFERTRNFLAG" );        
            }                                                
          }
          else
          {
            result = new Result( MessageCode.ValueTypeIsInvalid, ResultSeverity.Error, String.Format( LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString( value ) ) );          
          }          
          break;
        }
				default:
					result = base.SetDataValue( name, value );					
					break;
			}			
			return( result );						
		}

		public  override  void SetDefaultValues()
		{        
      _applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE = NullDefault.IntDefault;
      _applicationAccountChangeLogBaseData.ADDBY = NullDefault.StringDefault;
      _applicationAccountChangeLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
      _applicationAccountChangeLogBaseData.APKEY = NullDefault.IntDefault;
      _applicationAccountChangeLogBaseData.COMMENTS = NullDefault.StringDefault;
      _applicationAccountChangeLogBaseData.FROMBILLACCTKEY = 1;
      _applicationAccountChangeLogBaseData.MODBY = NullDefault.StringDefault;
      _applicationAccountChangeLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _applicationAccountChangeLogBaseData.TOBILLACCTKEY = 1;
      _applicationAccountChangeLogBaseData.XFERTRNFLAG = "N";      			
			base.SetDefaultValues();
		}
	}
}
