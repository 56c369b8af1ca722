using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;




namespace Welririx.CDR
{
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationGroupBase : Welririx.Core.Business.Component, IApplicationGroupBase

	{
    protected static SchemaTable m_SchemaTable;

    private static object m_SchemaTableSync = new object();

    private ApplicationGroupBaseData _applicationGroupBaseData
       = new ApplicationGroupBaseData();


		public ApplicationGroupBase() : base()
		{
      // Set required values 
      this.m_sTableName = "APGRP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APGRPKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APGRPNAME"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CDRPRODFAMILY"));

      // Set default values
      this.SetDefaultValues();
    }

    
		public ApplicationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
      // Set required values 
      this.m_sTableName = "APGRP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APGRPKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APGRPNAME"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CDRPRODFAMILY"));

      // Set default values
      this.SetDefaultValues();
    }

    public virtual int ApplicationGroupKey
    {
      get
      {
        return _applicationGroupBaseData.APGRPKEY;
      }
      set
      {
      bool Notify = false;
                              bool Changed = false;
			
        if (_applicationGroupBaseData.APGRPKEY != value)   
        {    
          _applicationGroupBaseData.SetDirty("APGRPKEY");
          Changed = true;
                                    
          this.IsValid = false;
         this.IsLoaded = false;
         Notify = true;
         }

        if (Welririx.Core.Business.Component.IsEmptyValue(value))   
        {
          _applicationGroupBaseData.SetNull("APGRPKEY");
          _applicationGroupBaseData.APGRPKEY
            = Welririx.Core.Business.NullDefault.IntDefault;
        } 
        else        
        {
          _applicationGroupBaseData.SetNotNull("APGRPKEY");
          _applicationGroupBaseData.APGRPKEY
            = value;
        }
        
if (Notify)
				{
					this.NotifyParent();
				}
         
        if (Changed == true)        
        {
          // Notify chain if any
          base.InternalOnPropertyChanged("APGRPKEY", _applicationGroupBaseData.APGRPKEY);
        }
      }
    }
    public virtual string ApplicationGroupName
    {
      get
      {
                  if (this.CanAutoLoad("APGRPNAME"))          
         {           
           this.LoadByKey();          
         }          
        return _applicationGroupBaseData.APGRPNAME;
      }
      set
      {
                  if (this.CanAutoLoad("APGRPNAME"))          
         {           
           this.LoadByKey();          
         }          
        bool Changed = false;
        if (_applicationGroupBaseData.APGRPNAME != value)   
        {    
          _applicationGroupBaseData.SetDirty("APGRPNAME");
          Changed = true;
                                    
          this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
           {
             this.ApplicationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
           }
				}

        if (Welririx.Core.Business.Component.IsEmptyValue(value))   
        {
          _applicationGroupBaseData.SetNull("APGRPNAME");
          _applicationGroupBaseData.APGRPNAME
            = Welririx.Core.Business.NullDefault.StringDefault;
        } 
        else        
        {
          _applicationGroupBaseData.SetNotNull("APGRPNAME");
          _applicationGroupBaseData.APGRPNAME
            = value;
        }
        
        if (Changed == true)        
        {
          // Notify chain if any
          base.InternalOnPropertyChanged("APGRPNAME", _applicationGroupBaseData.APGRPNAME);
        }
      }
    }
	// Child collections

    public virtual IApplicationGroupLinkCollection Applications
    {
      get
      {
        IComponent oComponent;
				Result result = this.GetChild("Welririx.CDR.ApplicationGroupLinkCollection", "Applications", out oComponent);
				if (result[0].Code == 30L)
				{
					((IApplicationGroupLinkCollectionBase)oComponent).ApplicationGroup = _applicationGroupBaseData.APGRPKEY;
	 			}
				
        return (IApplicationGroupLinkCollection)oComponent;
      }
    }

    public virtual CDRProductFamily CDRProductFamily
    {
      get
      {
                  if (this.CanAutoLoad("CDRPRODFAMILY"))          
         {           
           this.LoadByKey();          
         }          
        return (Welririx.CDR.CDRProductFamily)_applicationGroupBaseData.CDRPRODFAMILY;
      }
      set
      {
        bool Changed = false;
                              if (this.CanAutoLoad("CDRPRODFAMILY"))          
         {           
           this.LoadByKey();          
         }          
        if (_applicationGroupBaseData.CDRPRODFAMILY != (int)value)   
        {    
          _applicationGroupBaseData.SetDirty("CDRPRODFAMILY");
          Changed = true;
                                    
          this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
           {
             this.ApplicationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
           }
				}

        if (value == Welririx.CDR.CDRProductFamily.NullValue)   
        {
          _applicationGroupBaseData.SetNull("CDRPRODFAMILY");
          _applicationGroupBaseData.CDRPRODFAMILY
            = Welririx.Core.Business.NullDefault.IntDefault;
        } 
        else        
        {
          _applicationGroupBaseData.SetNotNull("CDRPRODFAMILY");
          _applicationGroupBaseData.CDRPRODFAMILY
            = (int)value;
        }
        
        if (Changed == true)        
        {
          // Notify chain if any
          base.InternalOnPropertyChanged("CDRPRODFAMILY", _applicationGroupBaseData.CDRPRODFAMILY);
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
    
  [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationGroupBaseData;
			}
		}


 
		/* 
    Function: CheckAllRequired
    Arguments: None
    Return Type: Result
    Description: This function checks if all required fields of this component ar set.
    */
    protected override Result CheckAllRequired()
		{
			Result validateResult = Result.Success;

			validateResult = base.CheckAllRequired();

			return validateResult;
		}

		/*
		Method Name: CheckChildrenInDatabase
		Arguments: None
		Return Value: None
		Functional Description: This function ensures that all the children of this component 
		and its children, if any, are set to the correct information if their information was 
		derived from their parent. 
		*/
		protected override Result CheckChildrenInDatabase()
		{
			Result validateResult = Result.Success;

			validateResult = base.CheckChildrenInDatabase();

			return validateResult;
		}


		/* 
    Function: GetDataValue
    Arguments: name
    Return Type: Data value
    Description: This function returns the value of the data member whose name is given by the input parameter.
    */
    public override object GetDataValue(string name)
		{
			object oTemp = null;

			switch (name.ToUpper())
			{
        case "ADDBY":
          if (this.CanAutoLoad(name))
           {
             this.LoadByKey();
           }
          oTemp = _applicationGroupBaseData.ADDBY;
        break;
		
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
           {
             this.LoadByKey();
           }
          oTemp = _applicationGroupBaseData.ADDDTTM;
        break;
		
				case "APGRPKEY":
				oTemp = _applicationGroupBaseData.APGRPKEY;
				break;
		
        case "APGRPNAME":
          if (this.CanAutoLoad(name))
           {
             this.LoadByKey();
           }
          oTemp = _applicationGroupBaseData.APGRPNAME;
        break;
		
        case "CDRPRODFAMILY":
          if (this.CanAutoLoad(name))
           {
             this.LoadByKey();
           }
          oTemp = _applicationGroupBaseData.CDRPRODFAMILY;
        break;
		
        case "MODBY":
          if (this.CanAutoLoad(name))
           {
             this.LoadByKey();
           }
          oTemp = _applicationGroupBaseData.MODBY;
        break;
		
        case "MODDTTM":
          if (this.CanAutoLoad(name))
           {
             this.LoadByKey();
           }
          oTemp = _applicationGroupBaseData.MODDTTM;
        break;
		
				default:
				oTemp = base.GetDataValue(name);
				break;
			}			
			return oTemp;

		}


		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;


			return result;
		}

		/* 
		@Function: GetSchemaTable
		@Return Type: Result
		@Arguments: out SchemaTable
		@Description: This function  constructs the schema table
		*/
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
						oTable.Name = "APGRP";
						oTable.Owner = "CDR";
						oTable.CommonID = "ApplicationGroup";
						oTable.ProductFamily = "CDR";                      
            
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.ApplicationGroup";
						oTable.TableType = Welririx.Core.Data.TableType.Master;
					  SchemaColumn oSchemaColumnADDBY = new SchemaColumn();
						oSchemaColumnADDBY.Name                = "ADDBY";
						oSchemaColumnADDBY.CommonID            = "AddedBy";
						oSchemaColumnADDBY.DataType            = "V";
						oSchemaColumnADDBY.ParentObject = oTable;
						oSchemaColumnADDBY.Length              = 30;
						oSchemaColumnADDBY.UseSearchOrder      = 0;
						oSchemaColumnADDBY.ShowSearchOrder     = 0;
						oSchemaColumnADDBY.DefaultValue    = "";
						oSchemaColumnADDBY.HasCheckConstraint  = false;

						oTable.Columns.Add("ADDBY", oSchemaColumnADDBY);


					  SchemaColumn oSchemaColumnADDDTTM = new SchemaColumn();
						oSchemaColumnADDDTTM.Name                = "ADDDTTM";
						oSchemaColumnADDDTTM.CommonID            = "AddedDateTime";
						oSchemaColumnADDDTTM.DataType            = "T";
						oSchemaColumnADDDTTM.ParentObject = oTable;
						oSchemaColumnADDDTTM.Length              = 0;
						oSchemaColumnADDDTTM.UseSearchOrder      = 0;
						oSchemaColumnADDDTTM.ShowSearchOrder     = 0;
						oSchemaColumnADDDTTM.DefaultValue    = "GETDATE()";
						oSchemaColumnADDDTTM.HasCheckConstraint  = false;

						oTable.Columns.Add("ADDDTTM", oSchemaColumnADDDTTM);


					  SchemaColumn oSchemaColumnAPGRPKEY = new SchemaColumn();
						oSchemaColumnAPGRPKEY.Name                = "APGRPKEY";
						oSchemaColumnAPGRPKEY.CommonID            = "ApplicationGroupKey";
						oSchemaColumnAPGRPKEY.DataType            = "I";
						oSchemaColumnAPGRPKEY.ParentObject = oTable;
						oSchemaColumnAPGRPKEY.Length              = 0;
						oSchemaColumnAPGRPKEY.UseSearchOrder      = 0;
						oSchemaColumnAPGRPKEY.ShowSearchOrder     = 0;
						oSchemaColumnAPGRPKEY.DefaultValue    = "";
						oSchemaColumnAPGRPKEY.HasCheckConstraint  = false;
						oSchemaColumnAPGRPKEY.Key              = "PRIMARY";
						oSchemaColumnAPGRPKEY.RefTable         = "ZEQ_APGRP";
						oTable.PrimaryKeyColl.Add("APGRPKEY");
						oTable.Columns.Add("APGRPKEY", oSchemaColumnAPGRPKEY);


					  SchemaColumn oSchemaColumnAPGRPNAME = new SchemaColumn();
						oSchemaColumnAPGRPNAME.Name                = "APGRPNAME";
						oSchemaColumnAPGRPNAME.CommonID            = "ApplicationGroupName";
						oSchemaColumnAPGRPNAME.DataType            = "V";
						oSchemaColumnAPGRPNAME.ParentObject = oTable;
						oSchemaColumnAPGRPNAME.Length              = 50;
						oSchemaColumnAPGRPNAME.UseSearchOrder      = 0;
						oSchemaColumnAPGRPNAME.ShowSearchOrder     = 0;
						oSchemaColumnAPGRPNAME.DefaultValue    = "";
						oSchemaColumnAPGRPNAME.HasCheckConstraint  = false;
						oSchemaColumnAPGRPNAME.Key              = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationGroupName");
						oTable.Columns.Add("APGRPNAME", oSchemaColumnAPGRPNAME);


					  SchemaColumn oSchemaColumnCDRPRODFAMILY = new SchemaColumn();
						oSchemaColumnCDRPRODFAMILY.Name                = "CDRPRODFAMILY";
						oSchemaColumnCDRPRODFAMILY.CommonID            = "CDRProductFamily";
						oSchemaColumnCDRPRODFAMILY.DataType            = "I";
						oSchemaColumnCDRPRODFAMILY.ParentObject = oTable;
						oSchemaColumnCDRPRODFAMILY.Length              = 0;
						oSchemaColumnCDRPRODFAMILY.UseSearchOrder      = 0;
						oSchemaColumnCDRPRODFAMILY.ShowSearchOrder     = 0;
						oSchemaColumnCDRPRODFAMILY.DefaultValue    = "7";
						oSchemaColumnCDRPRODFAMILY.HasCheckConstraint  = true;
						oSchemaColumnCDRPRODFAMILY.Key              = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CDRProductFamily");
						oTable.Columns.Add("CDRPRODFAMILY", oSchemaColumnCDRPRODFAMILY);


					  SchemaColumn oSchemaColumnMODBY = new SchemaColumn();
						oSchemaColumnMODBY.Name                = "MODBY";
						oSchemaColumnMODBY.CommonID            = "LastModifiedBy";
						oSchemaColumnMODBY.DataType            = "V";
						oSchemaColumnMODBY.ParentObject = oTable;
						oSchemaColumnMODBY.Length              = 30;
						oSchemaColumnMODBY.UseSearchOrder      = 0;
						oSchemaColumnMODBY.ShowSearchOrder     = 0;
						oSchemaColumnMODBY.DefaultValue    = "";
						oSchemaColumnMODBY.HasCheckConstraint  = false;

						oTable.Columns.Add("MODBY", oSchemaColumnMODBY);


					  SchemaColumn oSchemaColumnMODDTTM = new SchemaColumn();
						oSchemaColumnMODDTTM.Name                = "MODDTTM";
						oSchemaColumnMODDTTM.CommonID            = "LastModifiedDateTime";
						oSchemaColumnMODDTTM.DataType            = "T";
						oSchemaColumnMODDTTM.ParentObject = oTable;
						oSchemaColumnMODDTTM.Length              = 0;
						oSchemaColumnMODDTTM.UseSearchOrder      = 0;
						oSchemaColumnMODDTTM.ShowSearchOrder     = 0;
						oSchemaColumnMODDTTM.DefaultValue    = "";
						oSchemaColumnMODDTTM.HasCheckConstraint  = false;

						oTable.Columns.Add("MODDTTM", oSchemaColumnMODDTTM);


						m_SchemaTable = oTable;
					}
				}	
			}
			oTable = m_SchemaTable;
			return result;
		}
		// Child tables
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Applications") == 0)
			{
				return "CDR.ApplicationGroupLink";
			}
			return null;
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			// Get the child schema table
			oTable = null;
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/* 
		Function: SetDataValue
		Arguments: name, value
		Return Type: Result
		Description: This function sets the value of the data member whose name is given 
		by the input parameter to the input value.
		*/
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
        case "ADDBY":
					if (this.CanAutoLoad(name))
				   {
						 this.LoadByKey();
				   }
					if (value is string)
					{
            if ((string) value != _applicationGroupBaseData.ADDBY)
            {
               _applicationGroupBaseData.SetDirty("ADDBY");

              _applicationGroupBaseData.ADDBY = (string) value;

					    
              this.InternalOnPropertyChanged("ADDBY", _applicationGroupBaseData.ADDBY);
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("ADDBY");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("ADDBY");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.String", 
										System.Convert.ToString(value) 
							}));
					}
        break;
		
        case "ADDDTTM":
					if (this.CanAutoLoad(name))
				   {
						 this.LoadByKey();
				   }
					if (value is System.DateTime)
					{
            if ((System.DateTime) value != _applicationGroupBaseData.ADDDTTM)
            {
               _applicationGroupBaseData.SetDirty("ADDDTTM");

              _applicationGroupBaseData.ADDDTTM = (System.DateTime) value;

					    
              this.InternalOnPropertyChanged("ADDDTTM", _applicationGroupBaseData.ADDDTTM);
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("ADDDTTM");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.DateTime", 
										System.Convert.ToString(value) 
							}));
					}
        break;
		
				case "APGRPKEY":
					if (value is int)
					{
            if ((int) value != _applicationGroupBaseData.APGRPKEY)
            {
               _applicationGroupBaseData.SetDirty("APGRPKEY");
               this.IsValid = false;
              this.IsLoaded = false;

              _applicationGroupBaseData.APGRPKEY = (int) value;
 
					     this.NotifyParent();

              this.InternalOnPropertyChanged("APGRPKEY", _applicationGroupBaseData.APGRPKEY);
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("APGRPKEY");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("APGRPKEY");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.Int32", 
										System.Convert.ToString(value) 
							}));
					}
					break;
		
        case "APGRPNAME":
					if (this.CanAutoLoad(name))
				   {
						 this.LoadByKey();
				   }
					if (value is string)
					{
            if ((string) value != _applicationGroupBaseData.APGRPNAME)
            {
               _applicationGroupBaseData.SetDirty("APGRPNAME");
               this.IsValid = false;

              _applicationGroupBaseData.APGRPNAME = (string) value;

					    
              this.InternalOnPropertyChanged("APGRPNAME", _applicationGroupBaseData.APGRPNAME);
                           if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                              this.SetDataValue("APGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("APGRPNAME");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("APGRPNAME");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.String", 
										System.Convert.ToString(value) 
							}));
					}
        break;
		
        case "CDRPRODFAMILY":
					if (this.CanAutoLoad(name))
				   {
						 this.LoadByKey();
				   }
					if (value is Welririx.CDR.CDRProductFamily)
					{
						this.SetProperty("CDRProductFamily", (Welririx.CDR.CDRProductFamily) value);
					}
					else if (value is int)
					{
            if ((int) value != _applicationGroupBaseData.CDRPRODFAMILY)
            {
               _applicationGroupBaseData.SetDirty("CDRPRODFAMILY");
               this.IsValid = false;

              _applicationGroupBaseData.CDRPRODFAMILY = (int) value;

					    
              this.InternalOnPropertyChanged("CDRPRODFAMILY", _applicationGroupBaseData.CDRPRODFAMILY);
                           if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                              this.SetDataValue("APGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("CDRPRODFAMILY");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("CDRPRODFAMILY");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.Int32", 
										System.Convert.ToString(value) 
							}));
					}
        break;
		
        case "MODBY":
					if (this.CanAutoLoad(name))
				   {
						 this.LoadByKey();
				   }
					if (value is string)
					{
            if ((string) value != _applicationGroupBaseData.MODBY)
            {
               _applicationGroupBaseData.SetDirty("MODBY");

              _applicationGroupBaseData.MODBY = (string) value;

					    
              this.InternalOnPropertyChanged("MODBY", _applicationGroupBaseData.MODBY);
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("MODBY");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("MODBY");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.String", 
										System.Convert.ToString(value) 
							}));
					}
        break;
		
        case "MODDTTM":
					if (this.CanAutoLoad(name))
				   {
						 this.LoadByKey();
				   }
					if (value is System.DateTime)
					{
            if ((System.DateTime) value != _applicationGroupBaseData.MODDTTM)
            {
               _applicationGroupBaseData.SetDirty("MODDTTM");

              _applicationGroupBaseData.MODDTTM = (System.DateTime) value;

					    
              this.InternalOnPropertyChanged("MODDTTM", _applicationGroupBaseData.MODDTTM);
			    }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _applicationGroupBaseData.SetNull("MODDTTM");
            }
            else
            {
              _applicationGroupBaseData.SetNotNull("MODDTTM");
            }
					}
					else
					{
						result = new Result (
							28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", 
							new string[]
							{
										name.ToString(),
										"System.DateTime", 
										System.Convert.ToString(value) 
							}));
					}
        break;
		
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/* 
		Function: SetDefaultValues
		Arguments: None
		Return Type: none
		Description: This function initializes this component's business 
		data member variables to default values. 
		*/
		public override void SetDefaultValues()
		{
			_applicationGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationGroupBaseData.APGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationGroupBaseData.APGRPNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationGroupBaseData.CDRPRODFAMILY = 7;
			_applicationGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class ApplicationGroupBaseData : ComponentData<ApplicationGroupBaseData>
    
  {
    public string ADDBY;
    public System.DateTime ADDDTTM;
    public int  APGRPKEY;
    public string APGRPNAME;
    public int CDRPRODFAMILY;
    public string MODBY;
    public System.DateTime MODDTTM;
    
    public ApplicationGroupBaseData()
       : base(7)
    {
    }

		public override int GetColumnIndex(string name)
		{
			int retVal = -1;
			switch (name.ToUpper())
			{
    case "ADDBY":
        retVal = 0;
      break;
		
    case "ADDDTTM":
        retVal = 1;
      break;
		
			case "APGRPKEY":
				retVal = 2;
				break;
			
    case "APGRPNAME":
        retVal = 3;
      break;
		
    case "CDRPRODFAMILY":
        retVal = 4;
      break;
		
    case "MODBY":
        retVal = 5;
      break;
		
    case "MODDTTM":
        retVal = 6;
      break;
		
			}
			return retVal;
		}

    protected override void Copy(ApplicationGroupBaseData from, ApplicationGroupBaseData to)
    {
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.APGRPKEY = from.APGRPKEY;
      to.APGRPNAME = from.APGRPNAME;
      to.CDRPRODFAMILY = from.CDRPRODFAMILY;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
    }

	}

	}



} // END namespace Welririx.CDR
