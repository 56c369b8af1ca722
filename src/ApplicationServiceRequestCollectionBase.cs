using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// Generated C# object representing an LinkComponent business object
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationServiceRequestCollectionBase : LinkComponentCollection, IApplicationServiceRequestCollectionBase
	{
		
		#region Fields
		/// <summary>
		/// Underlying data members for this collection of type ApplicationServiceRequestBase.ApplicationServiceRequestBaseData
		/// </summary>
		private ApplicationServiceRequestBase.ApplicationServiceRequestBaseData _applicationServiceRequestBaseData = new ApplicationServiceRequestBase.ApplicationServiceRequestBaseData();
		#endregion
		
		#region Constructors
		/// <summary>
		/// Simple constructor
		/// </summary>
		public ApplicationServiceRequestCollectionBase()
		{
			m_sTableName = "APCUST";
			
			this.KeyColumns.Add(new DBRef(m_sTableName,"APCUSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY","AP"));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO","CUSTPROB"));
			
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// Serialization constructor used by the .NET framework
		/// </summary>
		public ApplicationServiceRequestCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "APCUST";
			
			this.KeyColumns.Add(new DBRef(m_sTableName,"APCUSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY","AP"));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO","CUSTPROB"));
			
			SetDefaultValues();
		} // deserialization constructor
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Declaring which the Moniker of its associated ChildCollection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.ApplicationServiceRequest";
			}
		}


		/// <summary>
		/// 
		/// </summary>
		
		public virtual int Application 
		{
			get
			{
				if ( CanAutoLoad("APKEY") ) this.LoadByKey();
				return _applicationServiceRequestBaseData.APKEY;
			}

			set
			{
				if ( CanAutoLoad("APKEY") ) this.LoadByKey();
				System.Boolean valueChanged=false;
				if (_applicationServiceRequestBaseData.APKEY != value) 
				{
					_applicationServiceRequestBaseData.SetDirty("APKEY");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationServiceRequestBaseData.SetNull("APKEY");
					_applicationServiceRequestBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationServiceRequestBaseData.SetNotNull("APKEY");
					_applicationServiceRequestBaseData.APKEY = value;
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("APKEY", _applicationServiceRequestBaseData.APKEY); 
				}
				}
			}	/// <summary>
		/// 
		/// </summary>
		
		public virtual int ServiceRequest 
		{
			get
			{
				if ( CanAutoLoad("SERVNO") ) this.LoadByKey();
				return _applicationServiceRequestBaseData.SERVNO;
			}

			set
			{
				if ( CanAutoLoad("SERVNO") ) this.LoadByKey();
				System.Boolean valueChanged=false;
				if (_applicationServiceRequestBaseData.SERVNO != value) 
				{
					_applicationServiceRequestBaseData.SetDirty("SERVNO");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationServiceRequestBaseData.SetNull("SERVNO");
					_applicationServiceRequestBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_applicationServiceRequestBaseData.SetNotNull("SERVNO");
					_applicationServiceRequestBaseData.SERVNO = value;
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("SERVNO", _applicationServiceRequestBaseData.SERVNO); 
				}
				}
			}	/// <summary>
		/// Key value for a persisted object
		/// </summary>
		
		public virtual int ServiceRequestApplicationKey 
		{
			get
			{
				return _applicationServiceRequestBaseData.APCUSTKEY;
			}

			set
			{
				bool propertyChanged = false;
				bool fieldChanged = false;
				if (_applicationServiceRequestBaseData.APCUSTKEY != value) 
				{
					_applicationServiceRequestBaseData.SetDirty("APCUSTKEY");
					fieldChanged = true;
					IsValid = false;
					IsLoaded = false;					
					propertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationServiceRequestBaseData.SetNull("APCUSTKEY");
					_applicationServiceRequestBaseData.APCUSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationServiceRequestBaseData.SetNotNull("APCUSTKEY");
					_applicationServiceRequestBaseData.APCUSTKEY = value;
				}
				if (propertyChanged)
				{
					NotifyParent();
				}
				if (fieldChanged)
				{
					InternalOnPropertyChanged("APCUSTKEY", _applicationServiceRequestBaseData.APCUSTKEY); 
				}
				}
			}
			/// <summary>
		/// Specify the License associated with this component
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR";
			}
		}

		/// <summary>
		/// Return the data object holding the component's persisted state.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PublicClientVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return  _applicationServiceRequestBaseData;
			}
		}
		#endregion
		
		#region Methods

		/// <summary>
		/// Returns the value of the passed property.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				case "APCUSTKEY": 
					val = _applicationServiceRequestBaseData.APCUSTKEY;
					break;
				case "APKEY": 
					if ( CanAutoLoad(name) ) this.LoadByKey();
					val = _applicationServiceRequestBaseData.APKEY;
					break;
				case "SERVNO": 
					if ( CanAutoLoad(name) ) this.LoadByKey();
					val = _applicationServiceRequestBaseData.SERVNO;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		
		/// <summary>
		/// Returns a <code>Result</code> containing a <code>DataTable</code> in the <code>Return</code> field.
		/// The resulting <code>DataTable</code> has a schema but contains no data rows. This method was designed to
		/// provide a static way to retrieve the table schema and associated parameters from an implemented <code>Component</code>
		/// without needing to instantiate the component.  The reason for wanting this metadata is that it provides valuable
		/// formatting and display information when used in data binding scenarios.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationServiceRequestBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns a <code>Result</code> containing a <code>DataTable</code> in the <code>Return</code> field.
		/// The resulting <code>DataTable</code> has a schema but contains no data rows. This method was designed to
		/// provide a static way to retrieve the table schema and associated parameters from an implemented <code>Component</code>
		/// without needing to instantiate the component.  The reason for wanting this metadata is that it provides valuable
		/// formatting and display information when used in data binding scenarios.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable=null;
			return ApplicationServiceRequestBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the passed value to the passed property name. The Result object will be a failure if the property is not found
		/// or if the value passed cannot be assigned to the specified property.
		/// </summary>
  	    /// <param name="name"></param>
        /// <param name="value"></param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APCUSTKEY": 
				if (value is int)
				{
					if ((int)value != _applicationServiceRequestBaseData.APCUSTKEY) 
					{
						_applicationServiceRequestBaseData.SetDirty("APCUSTKEY");
						IsValid = false;
					IsLoaded = false;					
						_applicationServiceRequestBaseData.APCUSTKEY = (int)value;
						NotifyParent();
						
						InternalOnPropertyChanged("APCUSTKEY", _applicationServiceRequestBaseData.APCUSTKEY); 
					}
					if (Component.IsEmptyValue(value)) 
					{
						_applicationServiceRequestBaseData.SetNull("APCUSTKEY");
					}
					else
					{
						_applicationServiceRequestBaseData.SetNotNull("APCUSTKEY");
					}
				}
				else
				{
					result += new Result(AppServer_ERROR_CODES.INVALID_VALUE_TYPE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				}
					break;
				case "APKEY": 
					if ( CanAutoLoad(name) ) this.LoadByKey();
				if (value is int)
				{
					if ((int)value != _applicationServiceRequestBaseData.APKEY) 
					{
						_applicationServiceRequestBaseData.SetDirty("APKEY");
						_applicationServiceRequestBaseData.APKEY = (int)value;
						
						InternalOnPropertyChanged("APKEY", _applicationServiceRequestBaseData.APKEY); 
					}
					if (Component.IsEmptyValue(value)) 
					{
						_applicationServiceRequestBaseData.SetNull("APKEY");
					}
					else
					{
						_applicationServiceRequestBaseData.SetNotNull("APKEY");
					}
				}
				else
				{
					result += new Result(AppServer_ERROR_CODES.INVALID_VALUE_TYPE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				}
					break;
				case "SERVNO": 
					if ( CanAutoLoad(name) ) this.LoadByKey();
				if (value is int)
				{
					if ((int)value != _applicationServiceRequestBaseData.SERVNO) 
					{
						_applicationServiceRequestBaseData.SetDirty("SERVNO");
						_applicationServiceRequestBaseData.SERVNO = (int)value;
						
						InternalOnPropertyChanged("SERVNO", _applicationServiceRequestBaseData.SERVNO); 
					}
					if (Component.IsEmptyValue(value)) 
					{
						_applicationServiceRequestBaseData.SetNull("SERVNO");
					}
					else
					{
						_applicationServiceRequestBaseData.SetNotNull("SERVNO");
					}
				}
				else
				{
					result += new Result(AppServer_ERROR_CODES.INVALID_VALUE_TYPE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				}
					break;
				default:
					result += base.SetDataValue(name, value);
					break;
			}
			return result;
		}


		/// <summary>
		/// Resets the component's fields to its default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			
			_applicationServiceRequestBaseData.ADDBY = NullDefault.StringDefault;
			
			_applicationServiceRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			_applicationServiceRequestBaseData.APCUSTKEY = NullDefault.IntDefault;
			
			_applicationServiceRequestBaseData.APKEY = NullDefault.IntDefault;
			
			_applicationServiceRequestBaseData.MODBY = NullDefault.StringDefault;
			
			
			_applicationServiceRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			_applicationServiceRequestBaseData.SERVNO = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
		
		#endregion
	}
#pragma warning restore 1591
}
