using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Data;
using System;
using System.Runtime.Serialization;
using System.Xml.XPath;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	///  Class:			CommonPlanCopyCollectionBase
	///  Description:	This class is a collection of ICommonPlanCopy objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class CommonPlanCopyCollectionBase : ComponentCollection, ICommonPlanCopyCollectionBase
	{
		#region	Member Variables
    
		/// <summary>
		/// Data class instance to encapsulate the underlying data store for this component.
		/// </summary>
		private CommonPlanCopyBase.CommonPlanCopyBaseData _commonPlanCopyBaseData = new CommonPlanCopyBase.CommonPlanCopyBaseData();    
		#endregion

		#region Constructors

		/// <summary>
		/// Class:			CommonPlanCopyCollectionBase
		/// Function:		Parameterless Constructor
		/// Description:	This is the public constructor for Parameterless of class CommonPlanCopyCollectionBase.	
		/// Inputs:			None
		/// Returns:		Nothing
		/// </summary>
		public CommonPlanCopyCollectionBase() 
		{
			m_sTableName = "COMMONPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "COMMONPLANCOPYKEY"));
			SetDefaultValues();
		}    // End of Parameterless Constructor
        
        /// <summary>
        /// Class:			CommonPlanCopyCollectionBase
        /// Function:	    Serialisation Constructor
        /// Description:    This constructor is for the serialization methods (Remoting/ASP.NET)
        /// Inputs:		    SerializationInfo, StreamingContext
        /// Returns:		Nothing
        /// </summary>
        public CommonPlanCopyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// CR 11.01.02.2006 - Moniker must in done in this constructor
			m_sTableName = "COMMONPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "COMMONPLANCOPYKEY"));
			// CR 11.01.02.2006 - End

			SetDefaultValues();
		}    // End of Serialization Constructor

		#endregion

		#region Local Helper Functions
		/// <summary>
		/// Function:		ChildMoniker
		/// Description:	This returns the moniker for the child objects of the collection.
		/// </summary>
		/// <returns>string - The moniker for the child object</returns>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.CommonPlanCopy";
			}
		}	// End of ChildMoniker
		#endregion
        
		#region Properties
		
		/// <summary>
		/// Function:		CommonPlanCopyKey
		/// Description:	Gets/sets the value for CommonPlanCopyKey
		/// </summary>
		/// <returns>The key of a PlanCopy (copy). It identifies an individual copy on the PlanCopy table.</returns>
		public virtual int CommonPlanCopyKey
		{
			get
			{
				return _commonPlanCopyBaseData.COMMONPLANCOPYKEY;
			}
			set
			{
				// CR 2.11.2005 - Collection parent object will update the value
				bool bNotifyParent = false;
				bool bPropChanged = false;
				if(_commonPlanCopyBaseData.COMMONPLANCOPYKEY != value)
				{
					_commonPlanCopyBaseData.SetDirty("COMMONPLANCOPYKEY");
					bPropChanged = true;
					// Invalidate the component only if the key column value has changed.
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if(IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("COMMONPLANCOPYKEY");
					_commonPlanCopyBaseData.COMMONPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("COMMONPLANCOPYKEY");
					_commonPlanCopyBaseData.COMMONPLANCOPYKEY =  value;
				}
				if(bNotifyParent)
				{
					NotifyParent();
				}				
				if(bPropChanged == true)
				{
					base.InternalOnPropertyChanged("COMMONPLANCOPYKEY", _commonPlanCopyBaseData.COMMONPLANCOPYKEY);
				}
			}
		}	// End of public virtual int CommonPlanCopyKey

		/// <summary>
		/// Function:		PlanCopyType
		/// Description:	Gets/sets the value for PlanCopyType
		/// </summary>
		/// <returns>An identifier of the type of Plan Copy.</returns>
		public virtual string PlanCopyType
		{
			get
			{
				if(CanAutoLoad("PLANCOPYTYPE")) 
					LoadByKey();
				return _commonPlanCopyBaseData.PLANCOPYTYPE;
			}
			set
			{
				if(CanAutoLoad("PLANCOPYTYPE")) 
					LoadByKey();
				bool bPropChanged = false;
				if(_commonPlanCopyBaseData.PLANCOPYTYPE != value)
				{
					_commonPlanCopyBaseData.SetDirty("PLANCOPYTYPE");
					bPropChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("PLANCOPYTYPE");
					_commonPlanCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("PLANCOPYTYPE");
					_commonPlanCopyBaseData.PLANCOPYTYPE =  value;
				}
				if(bPropChanged == true)
				{
					base.InternalOnPropertyChanged("PLANCOPYTYPE", _commonPlanCopyBaseData.PLANCOPYTYPE);
				}
			}
		}	// End of public virtual string PlanCopyType

		/// <summary>
		/// Function:		Reviewer
		/// Description:	Gets/sets the value for Reviewer
		/// </summary>
		/// <returns>This is the user defined identifier for the EMPLOYEE</returns>
		public virtual string Reviewer
		{
			get
			{
				if(CanAutoLoad("REVIEWER")) 
					LoadByKey();
				return _commonPlanCopyBaseData.REVIEWER;
			}
			set
			{
				if(CanAutoLoad("REVIEWER")) 
					LoadByKey();
				bool bPropChanged = false;
				if(_commonPlanCopyBaseData.REVIEWER != value)
				{
					_commonPlanCopyBaseData.SetDirty("REVIEWER");
					bPropChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("REVIEWER");
					_commonPlanCopyBaseData.REVIEWER = NullDefault.StringDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("REVIEWER");
					_commonPlanCopyBaseData.REVIEWER =  value;
				}
				if(bPropChanged == true)
				{
					base.InternalOnPropertyChanged("REVIEWER", _commonPlanCopyBaseData.REVIEWER);
				}
			}
		}	// End of public virtual string Reviewer

        /// <summary>
        /// Function:    SystemLicense
        /// Description: Gets the license of the object.
        /// </summary>
        /// <returns>The license of the object.</returns>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }	// End of SystemLicense
        #endregion

		#region Common Functions
		/// <summary>
		/// Function:		UnderlyingDataStore
		/// Description:	Gets the data store this component is using for persistency
		/// </summary>
		/// <returns>IComponentData - The underlying data store</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Level1)]
		public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _commonPlanCopyBaseData;
            }
        }	// End of UnderlyingDataStore

		/// <summary>
		/// Function:		GetDataValue
		/// Description:	Calls the property to get the value of a given parameter
		/// </summary>
		/// <returns>Object - The value of the parameter</returns>
		public override object GetDataValue(string name) 
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "COMMONPLANCOPYKEY":
					result = _commonPlanCopyBaseData.COMMONPLANCOPYKEY;
					break;
				case "PLANCOPYTYPE":
					if(CanAutoLoad(name)) 
						LoadByKey();
					result = _commonPlanCopyBaseData.PLANCOPYTYPE;
					break;
				case "REVIEWER":
					if(CanAutoLoad(name)) 
						LoadByKey();
					result = _commonPlanCopyBaseData.REVIEWER;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}	// End of GetDataValue
        
		/// <summary>
		/// Function:		GetSchemaTable
		/// Description:	This function returns SchemaTable for this business component.	
		/// Inputs:			None
		/// Returns:		Result object with status of the load process.
		/// </summary>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return CommonPlanCopyBase.GetSchemaTable(out oTable);
		}	// End of GetSchemaTable

		/// <summary>
		/// Class:			CommonPlanCopyCollectionBase
		/// Function:		GetTheSchemaTable
		/// Description:	Gets Schema Table for this component.
		/// Inputs:			None
		/// Returns:		Result - Success/Fail
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CommonPlanCopyBase.GetSchemaTable(out oTable);	// Schema Table should return Global Business Component.
		}	// End of GetTheSchemaTable

		/// <summary>
		/// Function:		SetDataValue
		/// Description:	Calls the property to set the value of a given parameter
		/// Inputs:			Name of the parameter and associated value
		/// Returns:		Result object with status of SetDataValue process.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			// This is the result returned by the method
			Result resultReturn = Result.Success;

			// Parse each data member and call the appropriate function
			switch(name.ToUpper())
			{
				case "COMMONPLANCOPYKEY":
					// If correct data type
					if(value is Int32)
					{
						// CR 2.11.2005 - Collection parent object will update the value
						// Only if different
						if((int)value != _commonPlanCopyBaseData.COMMONPLANCOPYKEY)
						{
							_commonPlanCopyBaseData.SetDirty("COMMONPLANCOPYKEY");
							// Invalidate the component only if the key column value has changed.
							IsValid = false;
							IsLoaded = false;
							_commonPlanCopyBaseData.COMMONPLANCOPYKEY = (int)value;
							NotifyParent();
							base.InternalOnPropertyChanged("COMMONPLANCOPYKEY", _commonPlanCopyBaseData.COMMONPLANCOPYKEY);
						}
						if(IsEmptyValue(value))
						{
							_commonPlanCopyBaseData.SetNull("COMMONPLANCOPYKEY");
						}
						else
						{
							_commonPlanCopyBaseData.SetNotNull("COMMONPLANCOPYKEY");
						}
					}
					else
					{
						resultReturn = new Result(LibraryMessages.COMPONENT_ERROR_INVALID_VALUE, name, "System.Int32", Convert.ToString(value));
					}
					break;
				case "PLANCOPYTYPE":
					if (CanAutoLoad(name)) 
						LoadByKey();
				// If correct data type
					if(value is String)
					{
						// CR 2.11.2005 - Collection parent object will update the value
						// Only if different
						if((string)value != _commonPlanCopyBaseData.PLANCOPYTYPE)
						{
							_commonPlanCopyBaseData.SetDirty("PLANCOPYTYPE");
							_commonPlanCopyBaseData.PLANCOPYTYPE = (string)value;
							base.InternalOnPropertyChanged("PLANCOPYTYPE", _commonPlanCopyBaseData.PLANCOPYTYPE);
						}
						if(IsEmptyValue(value))
						{
							_commonPlanCopyBaseData.SetNull("PLANCOPYTYPE");
						}
						else
						{
							_commonPlanCopyBaseData.SetNotNull("PLANCOPYTYPE");
						}
					}
					else
					{
						resultReturn = new Result(LibraryMessages.COMPONENT_ERROR_INVALID_VALUE, name, "System.String", Convert.ToString(value));
					}
					break;
				case "REVIEWER":
					if (CanAutoLoad(name)) 
						LoadByKey();
				// If correct data type
					if(value is String)
					{
						// CR 2.11.2005 - Collection parent object will update the value
						// Only if different
						if((string)value != _commonPlanCopyBaseData.REVIEWER)
						{
							_commonPlanCopyBaseData.SetDirty("REVIEWER");
							_commonPlanCopyBaseData.REVIEWER = (string)value;
							base.InternalOnPropertyChanged("REVIEWER", _commonPlanCopyBaseData.REVIEWER);
						}
						if(IsEmptyValue(value))
						{
							_commonPlanCopyBaseData.SetNull("REVIEWER");
						}
						else
						{
							_commonPlanCopyBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						resultReturn = new Result(LibraryMessages.COMPONENT_ERROR_INVALID_VALUE, name, "System.String", Convert.ToString(value));
					}
					break;
				default:
					resultReturn = base.SetDataValue(name, value);		// Set the base data store
					break;
			}
			
			return resultReturn;
		}	// End of SetDataValue
        
		/// <summary>
		/// Function:		SetDefaultValues
		/// Description:	This function sets default values for this business component.	
		/// </summary>
		public override void SetDefaultValues()
		{
			// Default values for all columns should be set here.
			// This will make sure that no uninitialised values remain in the data storage object.
			_commonPlanCopyBaseData.ADDBY = NullDefault.StringDefault;
			_commonPlanCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.COMMONPLANCOPYKEY = NullDefault.IntDefault;
			_commonPlanCopyBaseData.CONTACTKEY = NullDefault.IntDefault;
			_commonPlanCopyBaseData.COPYID = NullDefault.StringDefault;
			_commonPlanCopyBaseData.COPYNO = NullDefault.IntDefault;
			_commonPlanCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
			_commonPlanCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
			_commonPlanCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
			_commonPlanCopyBaseData.MODBY = NullDefault.StringDefault;
			_commonPlanCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.OUTSOURCE = NullDefault.StringDefault;
			_commonPlanCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
			_commonPlanCopyBaseData.REVIEWER = NullDefault.StringDefault;
			_commonPlanCopyBaseData.VERSION = NullDefault.StringDefault;
			// the default values for the base class are set.
			base.SetDefaultValues();
		}	// End of SetDefaultValues
		#endregion
	}	// End of class
}	// End of namespace
