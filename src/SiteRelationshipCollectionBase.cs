using System;
using System.Data.SqlClient;
using System.Runtime;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR 
{
	#region SiteRelationshipCollectionBase
	/// <summary>
	/// This class is a collection of SiteRelationship components, and is implemented 
	/// by the class <see cref="SiteRelationshipCollection">SiteRelationshipCollection</see>. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]

	public class SiteRelationshipCollectionBase : ComponentCodeCollection, ISiteRelationshipCollectionBase
	{
		#region Member variables

		SiteRelationshipBase.SiteRelationshipBaseData _siteRelationshipBaseData = 
			new SiteRelationshipBase.SiteRelationshipBaseData();
	#endregion

		#region Constructor / Destructor

		public SiteRelationshipCollectionBase()
		{ 
			m_sTableName = "SITERELATIONSHIP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor that is required for serialization.
		/// </summary>
		public SiteRelationshipCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SITERELATIONSHIP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			this.SetDefaultValues();
		}

		#endregion

		#region Internal / Private Methods

		protected override string ChildMoniker 
		{
			get 
			{
				return("Welririx.CDR.SiteRelationship"); 
			}
		}

		#endregion

		#region Public Properties
		public virtual System.String Code 
		{
			get 
			{
				return _siteRelationshipBaseData.CODE;
			}
			set 
			{
				bool bFireChangedEvent = false;
				bool bNotifyParent = false;
				if (_siteRelationshipBaseData.CODE != value)
				{
					_siteRelationshipBaseData.SetDirty("CODE");
					bFireChangedEvent = true;
					this.IsValid = false;
					//Make sure the component is reloaded on next access
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{ 
					_siteRelationshipBaseData.SetNull("CODE");
					_siteRelationshipBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_siteRelationshipBaseData.SetNotNull("CODE");
					_siteRelationshipBaseData.CODE = value;  //Local data immediately reflects change
				}
				if (bNotifyParent) //force notification exactly once no matter how many columns changed
					this.NotifyParent();
				if (bFireChangedEvent)
					this.InternalOnPropertyChanged("CODE", _siteRelationshipBaseData.CODE);
			}
		}
		public override string SystemLicense
		{ 
			get 
			{
				return("CDR");
			}
		}

		#endregion

		#region ISiteRelationshipCollectionBase Implementation
		/// <summary>
		///Returns the internal data store of this component, which is
		///loaded programmatically after init but before load is called.
		///This allows the component class to have direct data field
		///access with no reflection.
		///NOTE: is it typed as IComponentData because it's already overriding
		///another base class member of that type.  This minimizes the number
		///of changed signatures propagated to subclasses.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Normal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _siteRelationshipBaseData;
			}
		}
		#endregion
		#region Data retrieval methods


		/// <summary>
		///Returns an object containing the value of the requested field, where
		///name is the column name in all caps.  If the field does not exist in
		///the component, the base class lookup is used.
		///</summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{			
				case "CODE":
					oValue = _siteRelationshipBaseData.CODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
		
			return(oValue);
		}

		/// <summary>
		///Retrieves the schema definition from the database, if it has not
		///already been loaded and cached.  
		/// </summary>
		/// <returns>Success, or some other code with more specific information
		/// if a non-successful return is generated.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return(SiteRelationshipBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		///Retrieves the schema definition from the database, if it has not
		///already been loaded and cached.  
		/// </summary>
		/// <returns>Success, or some other code with more specific information
		/// if a non-successful return is generated.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return( SiteRelationshipBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		///Sets a field value in the component by modifying the data and
		///setting the dirty flag.  Implements IComponent.SetDataValue for
		///indirect field access.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is System.String)
					{
						if ((string)value != _siteRelationshipBaseData.CODE)
						{
							_siteRelationshipBaseData.SetDirty("CODE");
							this.IsValid = false;
							//Make sure the component is reloaded on next access
							this.IsLoaded = false;
							//Local data immediately reflects change
							_siteRelationshipBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _siteRelationshipBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_siteRelationshipBaseData.SetNull("CODE");
						else
							_siteRelationshipBaseData.SetNotNull("CODE");
					}
					else
					{
						res = new Result(28011L, 
						ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new String[] {name, 
						"System.String", 
						Convert.ToString(value)}));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return(res);
		}

		
		#endregion
		
		#region Overridden & Hidden Methods
		
		/// <summary>
		/// Initialize empty or empty-equivalent component state.
		/// </summary>
		public override void SetDefaultValues()
		{
			_siteRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_siteRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_siteRelationshipBaseData.CODE = NullDefault.StringDefault;
			_siteRelationshipBaseData.DESCRIPT = NullDefault.StringDefault;
			_siteRelationshipBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_siteRelationshipBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_siteRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_siteRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
			#endregion
		}
	#endregion
}
