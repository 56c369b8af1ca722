using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR
{
    /// <summary>
    /// <para>
    ///  ValuationUseGroupCollectionBase.cs
    /// </para>
    /// This file is code-generated.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationUseGroupCollectionBase : ComponentCodeCollection, IValuationUseGroupCollectionBase
	{
		private ValuationUseGroupBase.ValuationUseGroupBaseData _valuationUseGroupBaseData = new ValuationUseGroupBase.ValuationUseGroupBaseData();

		/// <summary>
        ///  ValuationUseGroupCollectionBase constructor.
        /// </summary>
		public ValuationUseGroupCollectionBase()
		{
			m_sTableName = "APUSEGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		/// <summary>
        ///  ValuationUseGroupCollectionBase constructor.
        /// </summary>
		public ValuationUseGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "APUSEGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		/// <summary>
        /// Gets the moniker of the Valuation Use Group child in the collection.
        /// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.ValuationUseGroup";	}
		}
		
		/// <summary>
		///  Default property accessor for the CODE property.
		/// </summary>
		public virtual  string Code
		{
			get { return _valuationUseGroupBaseData.CODE; }
			set
			{

				bool bParentNotify	= false;
				bool bNotify		= false;
				
				if( _valuationUseGroupBaseData.CODE != value )
				{
					_valuationUseGroupBaseData.SetDirty("CODE");
					bNotify = true;
					
					IsValid		= false;
					IsLoaded	= false;
			
					bParentNotify = true;
				}

				if( IsEmptyValue( value ) ) 
				{
					_valuationUseGroupBaseData.SetNull("CODE");
					_valuationUseGroupBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_valuationUseGroupBaseData.SetNotNull("CODE");
					_valuationUseGroupBaseData.CODE = value;
				}

				if (bParentNotify)
				{
					NotifyParent();
				}

				if( bNotify == true )
				{ 
					InternalOnPropertyChanged( "CODE", _valuationUseGroupBaseData.CODE );
				}
				
			}
		}
		
		/// <summary>
		///  System license to which this component belongs.
		/// </summary>
		public override string SystemLicense
		{ 
			get { return "CDR"; }
		}
		
		/// <summary>
		///  UnderlyingDataStore property, returns this components underlying data storer.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _valuationUseGroupBaseData; }
		}

		#region GetDataValue
		/// <summary>
		///  Get basic value type properties by sting name.
		/// </summary>
		/// <param name="name">
		///  Name of the property.
		/// </param>
		/// <returns>
		///  Value of the property.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object Value =null;
			switch( name.ToUpper() )
			{
				case "CODE":
					Value = _valuationUseGroupBaseData.CODE;
					break;

				default:
					Value = base.GetDataValue(name);
					break;
			}

			return Value;
		}
		#endregion GetDataValue

		#region GetSchemaTable
		/// <summary>
		///  Gets the underlying schema information for this component.
		/// </summary>
		/// <param name="oTable">
		///  Table returned with the underlying schema information for this component.
		/// </param>
		/// <returns>
		///  Result containing any errors.
		/// </returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValuationUseGroupBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		///  Gets the underlying schema information for this component.
		/// </summary>
		/// <param name="oTable">
		///  Table containing the component schema.
		/// </param>
		/// <returns>
		///  Result containing any errors.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ValuationUseGroupBase.GetSchemaTable(out oTable);
		}
		#endregion GetSchemaTable

		#region SetDataValue
		/// <summary>
		///  Sets basic value type properties by name.
		/// </summary>
		/// <param name="name">
		///  Name of the property.
		/// </param>
		/// <param name="value">
		///  Value of the property.
		/// </param>
		/// <returns>
		///  Result containing any errors.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result resSet = Result.Success;
			
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _valuationUseGroupBaseData.CODE)
						{
							_valuationUseGroupBaseData.SetDirty("CODE");
							
							IsValid		= false;
							IsLoaded	= false;
							
							_valuationUseGroupBaseData.CODE = (string)value;

							NotifyParent();
					
							InternalOnPropertyChanged( "CODE", _valuationUseGroupBaseData.CODE );
						}
						
						
						if( IsEmptyValue( value ) ) 
						{
							_valuationUseGroupBaseData.SetNull("CODE");
						}
						else
						{
							_valuationUseGroupBaseData.SetNotNull("CODE");
						}
						
					}
					else
					{
						resSet = new Result(28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;

				default:
					resSet = base.SetDataValue(name, value);
					break;
			}

			return resSet;
		}
		#endregion SetDataValue

        #region SetDefaultValues
		/// <summary>
		///  Initializes default values for the bound properties.
		/// </summary>
		public override void SetDefaultValues()
		{			
			_valuationUseGroupBaseData.ADDBY = NullDefault.StringDefault;
			_valuationUseGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationUseGroupBaseData.CODE = NullDefault.StringDefault;
			_valuationUseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationUseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_valuationUseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_valuationUseGroupBaseData.MODBY = NullDefault.StringDefault;
			_valuationUseGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
