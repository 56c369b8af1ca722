using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
    /// IApplicationPropertyCollectionBase -This interface handles property ApplicationProperty
    /// <para>This table contains the properties of an application.</para>
    /// </summary>
    public partial interface IApplicationPropertyCollectionBase : ILinkComponentCollection
	{

		#region DataProperties
		
		/// <summary>
		/// The Application attribute of the ApplicationProperty component
		/// </summary> 
        int Application
        {
            get;
            set;
        }
		
		/// <summary>
		/// The ApplicationPropertyKey attribute of the ApplicationProperty component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        int ApplicationPropertyKey
        {
            get;
            set;
        }
		
		/// <summary>
		/// The Property attribute of the ApplicationProperty component
		/// </summary> 
        int Property
        {
            get;
            set;
        }
		#endregion

    } //End of Interface IApplicationPropertyCollectionBase






	/// <summary>
	/// ApplicationPropertyCollectionBase - This class handles the management of collections of ApplicationProperty
	/// </summary>
	[GeneratedCodeAttribute("Contoso Component Generator Rev 8.4.0.0","8.4.0.0")]
	public class ApplicationPropertyCollectionBase : LinkComponentCollection, IApplicationPropertyCollectionBase
	{

		/// <summary>
        /// _ApplicationPropertyBaseData
		/// </summary>
        private ApplicationPropertyBase.ApplicationPropertyBaseData _applicationPropertyBaseData = new ApplicationPropertyBase.ApplicationPropertyBaseData();

		/// <summary>
		/// Constructor for the ApplicationPropertyCollectionBase class
		/// </summary>
		public ApplicationPropertyCollectionBase() : base()
		{
			m_sTableName = "APPROP";				//Table Name
			KeyColumns.Add(new DBRef(m_sTableName,"APPROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		public ApplicationPropertyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "APPROP";				//Table Name
			KeyColumns.Add(new DBRef(m_sTableName,"APPROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}


		/// <summary>
		/// For internal use only
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.ApplicationProperty" ; }
		}





		/// <summary>
        /// Application property
        /// </summary>
        public virtual int Application
        {
			get
			{
				//Load all data if not loaded
				if (CanAutoLoad("APKEY")) { LoadByKey(); }
				return _applicationPropertyBaseData.APKEY;
			}
            set
            {
				//Load all data if not loaded
				if (CanAutoLoad("APKEY")) { LoadByKey(); }
				bool apKEYChanged = false;
				if(_applicationPropertyBaseData.APKEY != value)
				{
					_applicationPropertyBaseData.SetDirty("APKEY");
					apKEYChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_applicationPropertyBaseData.SetNull("APKEY");
					_applicationPropertyBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationPropertyBaseData.SetNotNull("APKEY");
					_applicationPropertyBaseData.APKEY = value;
				}
				if(apKEYChanged)
				{
					InternalOnPropertyChanged("APKEY", _applicationPropertyBaseData.APKEY);
				}
			}
        }

		/// <summary>
        /// ApplicationPropertyKey property
        /// </summary>
        public virtual int ApplicationPropertyKey
        {
			get
			{
				return _applicationPropertyBaseData.APPROPKEY;				//RetrieveByKey needs no loading
			}
            set
            {
				bool bChangedParentNotificationRequired = false;		//Required for foreign key changes
				bool aPPROPKEYChanged = false;
				if(_applicationPropertyBaseData.APPROPKEY != value)
				{
					_applicationPropertyBaseData.SetDirty("APPROPKEY");
					aPPROPKEYChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChangedParentNotificationRequired = true;
				}
				if(IsEmptyValue(value))
				{
					_applicationPropertyBaseData.SetNull("APPROPKEY");
					_applicationPropertyBaseData.APPROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationPropertyBaseData.SetNotNull("APPROPKEY");
					_applicationPropertyBaseData.APPROPKEY = value;
				}
				if(bChangedParentNotificationRequired) NotifyParent();
				if(aPPROPKEYChanged)
				{
					InternalOnPropertyChanged("APPROPKEY", _applicationPropertyBaseData.APPROPKEY);
				}
			}
        }

		/// <summary>
        /// Property property
        /// </summary>
        public virtual int Property
        {
			get
			{
				//Load all data if not loaded
				if (CanAutoLoad("PROPKEY")) { LoadByKey(); }
				return _applicationPropertyBaseData.PROPKEY;
			}
            set
            {
				//Load all data if not loaded
				if (CanAutoLoad("PROPKEY")) { LoadByKey(); }
				bool pROPKEYChanged = false;
				if(_applicationPropertyBaseData.PROPKEY != value)
				{
					_applicationPropertyBaseData.SetDirty("PROPKEY");
					pROPKEYChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_applicationPropertyBaseData.SetNull("PROPKEY");
					_applicationPropertyBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationPropertyBaseData.SetNotNull("PROPKEY");
					_applicationPropertyBaseData.PROPKEY = value;
				}
				if(pROPKEYChanged)
				{
					InternalOnPropertyChanged("PROPKEY", _applicationPropertyBaseData.PROPKEY);
				}
			}
        }

		/// <summary>
		/// The system license required by this component
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		/// <summary>
		/// Gets the Data in the underlying Collection
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationPropertyBaseData;
			}
		}

		/// <summary>
		/// Get a specified attribute for the ApplicationProperty component
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch(name.ToUpper())
			{
				case "APKEY":
				{
					//Load all data if not loaded
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRet = _applicationPropertyBaseData.APKEY;
					break;
				}
				case "APPROPKEY":
				{
					oRet = _applicationPropertyBaseData.APPROPKEY;
					break;
				}
				case "PROPKEY":
				{
					//Load all data if not loaded
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRet = _applicationPropertyBaseData.PROPKEY;
					break;
				}
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}

	
		/// <summary>
		/// Retrieves the underlying database schema table.
		/// </summary>
		/// <param name="oTable">The underlying database schema table.</param>
		/// <returns>The result of the retrieve action.</returns>
		/// <seealso cref="Welririx.Core.Data.SchemaTable"/>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationPropertyBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the underlying database schema table (instance).
		/// </summary>
		/// <param name="oTable">The underlying database schema table.</param>
		/// <returns>The result of the retrieve action.</returns>
		/// <seealso cref="Welririx.Core.Data.SchemaTable"/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null; //set required to prevent compiler error.
			return ApplicationPropertyBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set a specified attribute for the ApplicationProperty component
		/// </summary>
        public override Result SetDataValue(string name, object value)
		{
			Result cmd = Result.Success;
			switch(name.ToUpper())
			{
				case "APKEY":
				{
					//Load all data if not loaded
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ( (int)value != _applicationPropertyBaseData.APKEY)
						{
							_applicationPropertyBaseData.SetDirty("APKEY");
							_applicationPropertyBaseData.APKEY = (int) value;
							InternalOnPropertyChanged("APKEY", _applicationPropertyBaseData.APKEY);
						}
					if(IsEmptyValue(value)) { _applicationPropertyBaseData.SetNull("APKEY"); }
					else { _applicationPropertyBaseData.SetNotNull("APKEY"); }
					}
					else
					{
						cmd =new Result(28011L ,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APPROPKEY":
				{
					if (value is int)
					{
						if ((int)value != _applicationPropertyBaseData.APPROPKEY)
						{
							_applicationPropertyBaseData.SetDirty("APPROPKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationPropertyBaseData.APPROPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPROPKEY", _applicationPropertyBaseData.APPROPKEY);
						}
					if(IsEmptyValue(value)) { _applicationPropertyBaseData.SetNull("APPROPKEY"); }
					else { _applicationPropertyBaseData.SetNotNull("APPROPKEY"); }
					}
					else
					{
						cmd =new Result(28011L ,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "PROPKEY":
				{
					//Load all data if not loaded
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ( (int)value != _applicationPropertyBaseData.PROPKEY)
						{
							_applicationPropertyBaseData.SetDirty("PROPKEY");
							_applicationPropertyBaseData.PROPKEY = (int) value;
							InternalOnPropertyChanged("PROPKEY", _applicationPropertyBaseData.PROPKEY);
						}
					if(IsEmptyValue(value)) { _applicationPropertyBaseData.SetNull("PROPKEY"); }
					else { _applicationPropertyBaseData.SetNotNull("PROPKEY"); }
					}
					else
					{
						cmd =new Result(28011L ,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				default:
					cmd = base.SetDataValue(name, value);
					break;
			}
			return cmd;
		}

		/// <summary>
		/// Override the default attribute values of the component.
		/// </summary>
		public override void SetDefaultValues()
        {
			_applicationPropertyBaseData.ADDBY = NullDefault.StringDefault;
			_applicationPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationPropertyBaseData.APKEY = NullDefault.IntDefault;
			_applicationPropertyBaseData.APPROPKEY = NullDefault.IntDefault;
			_applicationPropertyBaseData.MODBY = NullDefault.StringDefault;
			_applicationPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationPropertyBaseData.PROPKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
        }

	} //end of class ApplicationPropertyCollectionBase

} //end of namespace Welririx.CDR
