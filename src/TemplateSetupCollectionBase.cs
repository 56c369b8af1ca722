using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR
{
	/// <summary>
	/// This class is used for creation, deletion, updation and retrieval of multiple Template Setup object. It derives from following class(es):
	///   * Welririx.Core.Business.ComponentCollection - This is an abstract Component implementation that all collections must inherit from.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class TemplateSetupCollectionBase :  Welririx.Core.Business.ComponentCollection, ITemplateSetupCollectionBase 
	{

		private TemplateSetupBase.TemplateSetupBaseData _templateSetupBaseData = new TemplateSetupBase.TemplateSetupBaseData();
		

		/// <summary> 
		/// Constructor
		/// </summary>
		public TemplateSetupCollectionBase(): base()
		{
			// set the table name for collection
			m_sTableName = "APSUSYS";

			// all tables get a primary keycolumn
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "CDRPRODFAMILY"));



						// Call SetDefaultValues to override this object's data 
						//  with defaults.
			SetDefaultValues();

		}
		/// <summary> 
		/// Constructor
		/// </summary>
		public TemplateSetupCollectionBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			// set the table name for collection
			m_sTableName = "APSUSYS";
						// all tables get a primary keycolumn
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "CDRPRODFAMILY"));

						
			// Call SetDefaultValues to override this object's data 
			//  with defaults.
			SetDefaultValues();
		}
		/// <summary>
		///   This property specifies the child moniker.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.TemplateSetup";
			}
		}
		/// <summary>
		///  This property represents the CDR Product Family of Template Setup object.
		/// </summary>
		public virtual int CDRProductFamily 
		{
			get 
			{
				return _templateSetupBaseData.CDRPRODFAMILY;
			}
			set 
			{
				bool notifyParent = false;
                var notify = false;
				if (_templateSetupBaseData.CDRPRODFAMILY != value)
				{
					_templateSetupBaseData.SetDirty("CDRPRODFAMILY");
					notify = true;
					//  if the property changes invalidate the object...
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					_templateSetupBaseData.SetNull("CDRPRODFAMILY");
					_templateSetupBaseData.CDRPRODFAMILY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_templateSetupBaseData.SetNotNull("CDRPRODFAMILY");
					_templateSetupBaseData.CDRPRODFAMILY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (notify)
				{
					InternalOnPropertyChanged( "CDRPRODFAMILY", _templateSetupBaseData.CDRPRODFAMILY );
				}
			}
		}

		/// <summary>
		/// This property represents the name of the license product for which this component is designed for.
		///  If this component is a part of the data store for another object, this license will be used to 
		///  determine if that object can be accessed by the user.
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
				return "CDR";
			}
		}
		/// <summary>
		/// This property represents is the data component which holds the underlying data.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{
			get 
			{
				return _templateSetupBaseData;
			}
		}

		/// <summary>
		/// This method is used to retrieves the Template Setup data.
		/// </summary>
		/// <param name="name">A reference to the name of the property for which data has to be returned.</param>
		/// <returns>
		///  An object with the requested Template Setup data.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			// Switch the local value of this instance based on the external
			//  name of the data property passed in.
			switch (name.ToUpper()) 
			{

				case "CDRPRODFAMILY":
				{
					returnValue = _templateSetupBaseData.CDRPRODFAMILY;
					break;			
				}

				default:
					returnValue = base.GetDataValue(name);
					break;

			}
			return returnValue;
		}


		/// <summary>  
		/// This method is used to retrieve the schema table for the Template Setup.
		/// </summary>
		/// <param name="oTable">This is an out parameter of the type SchemaTable, which on sucessfull completion contains a valid schema table for the 
		/// Template Setup.</param>
		/// <returns>
		/// A Result object indicating whether the sub routine has been completed successfully/unsuccessfully.
		/// </returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return TemplateSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>  
		/// This method is used to retrieve the schema table for the Template Setup.
		/// </summary>
		/// <param name="oTable">This is an out parameter of the type SchemaTable, which on sucessfull completion contains a valid schema table for the 
		/// Template Setup.</param>
		/// <returns>
		/// A Result object indicating whether the sub routine has been completed successfully/unsuccessfully.
		/// </returns>
		protected override Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return TemplateSetupBase.GetSchemaTable( out  oTable);
		}
	
		/// <summary>
		/// This method is used to set the Template Setup data.
		/// </summary>
		/// <param name="name">A reference to the name of the property for which data has to be returned.</param>
		/// <param name="value">An object with the Template Setup date which needs to be set.</param>
		/// <returns>
		/// Result is a structure that encapsulates the result of an operation. This class cannot be inherited and is primarily used to provide an Error Code for the 
		/// failure of an operations and has a Severity as well as a long Error Code.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result localResult = Result.Success;

			switch (name.ToUpper()) 
			{

				case "CDRPRODFAMILY":
					if (value is CDRProductFamily)
					{
						SetProperty("CDRProductFamily", value);
						break;
					}
					if (value is int)
					{
						if ( (int) value != _templateSetupBaseData.CDRPRODFAMILY )
						{
							_templateSetupBaseData.SetDirty("CDRPRODFAMILY");
 							// if the property changes invalidate the object...
							IsValid = false;
							IsLoaded = false;
							_templateSetupBaseData.CDRPRODFAMILY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("CDRPRODFAMILY", _templateSetupBaseData.CDRPRODFAMILY );
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_templateSetupBaseData.SetNull("CDRPRODFAMILY");
						}
						else 
						{
							_templateSetupBaseData.SetNotNull("CDRPRODFAMILY");
						}
					}
					else 
					{
						localResult = new Result(28011, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32" , Convert.ToString(value) ));

					}
					break;

				default:
					localResult = base.SetDataValue(name,value);
					break;
			}
			return localResult;
		}

		public override void SetDefaultValues()
		{
			_templateSetupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_templateSetupBaseData.AUTOCON = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.CASHBGTNOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_templateSetupBaseData.CDRPRODFAMILY = 0;
			_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_templateSetupBaseData.OVERBGTNOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.PROPERTYOPTION = Welririx.Core.Business.NullDefault.IntDefault;
			_templateSetupBaseData.REVBGTNOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_templateSetupBaseData.RNDBGTNOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_templateSetupBaseData.SHOWASSET = "Y";
			_templateSetupBaseData.STARTTAB = Welririx.Core.Business.NullDefault.ShortDefault;
			_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues();
		}


	}
}
