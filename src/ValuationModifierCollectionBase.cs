using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// A collection of ValuationModifier components.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class is the base collection class for the <see cref="ValuationModifierBase" /> component class. It is generally recommended  that you use the <see cref="ValuationModifierCollection"/> class in your applications.
	/// </para>
	/// </remarks>
	/// <seealso cref="ValuationModifierBase" />
	/// <seealso cref="ValuationModifierCollection" />
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class ValuationModifierCollectionBase : ComponentCodeCollection, IValuationModifierCollectionBase
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the collections information.
		/// </summary>
		private ValuationModifierBase.ValuationModifierBaseData _valuationModifierBaseData = new ValuationModifierBase.ValuationModifierBaseData();
		
		#endregion

        #region Component Initialization code

		/// <summary>
		/// Creates a new instance of the ValuationModifierCollection class.
		/// </summary>
		public ValuationModifierCollectionBase()
		{
			this.m_sTableName = "APSUMOD";
			this.KeyColumns.Add (new DBRef (this.m_sTableName, "CODE"));

			SetDefaultValues ();
		}

        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        public ValuationModifierCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			this.m_sTableName = "APSUMOD";
			this.KeyColumns.Add (new DBRef (this.m_sTableName, "CODE"));

			SetDefaultValues ();

        }

		#endregion

		#region Data Access Methods

		#region Load Methods

		/// <summary>
		/// Gets the moniker of the items that this collection represents
		/// </summary>
        protected override string ChildMoniker { get { return "Welririx.CDR.ValuationModifier"; } }

		#endregion

		/// <summary>
		/// Gets the schema table of the underlying table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>Returns a Result Object with any error or informational messages.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValuationModifierBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ValuationModifierBase.GetSchemaTable(out oTable);
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// Defines the value of Code for this instance of the collection.
		/// </summary>
		/// <value>Type: String
		/// <para>A user-defined category code for grouping and classifying modifiers.</para></value>
        public virtual System.String Code
		{
			get
			{
				return _valuationModifierBaseData.CODE;
			}
			set
			{
				bool bParentNotify = false;
				bool bIndicateChange = false;

				if (_valuationModifierBaseData.CODE != value)
				{
					_valuationModifierBaseData.SetDirty ("CODE");
					bIndicateChange = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationModifierBaseData.SetNull ("CODE");
					_valuationModifierBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_valuationModifierBaseData.SetNotNull ("CODE");
					_valuationModifierBaseData.CODE = value;
				}

				// If we modified this data field then we must notify this 
				// components parent (if we have one).
				if (bParentNotify)
				{
					NotifyParent();
				}

				if (bIndicateChange)
				{
					InternalOnPropertyChanged ("CODE", _valuationModifierBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Gets the license of the component that this collection represents
		/// </summary>
		public override string SystemLicense { get { return "CDR"; } }

        /// <summary>
        /// Gets the underlying data object from the underlying data store
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _valuationModifierBaseData;
            }
        }

        /// <summary>
        /// Return the value of the field specified by the name passed in, in the form of an object, of
        /// what ever type the field is.
        /// </summary>
        /// <param name="name">The name of the field.
        /// <para>It must match the SCHEMA definition for what the field is called.
        /// (e.g:  WorkOrder.JOBID, the name would be "JOBID")
        /// it is not case sensitive.</para></param>
        /// <returns>Returns object containing value of the field or null if not found.</returns>		
        public override object GetDataValue(string name)
        {
            object oVal = null;
            switch (name.ToUpper())
            {
				case "CODE":
					oVal = _valuationModifierBaseData.CODE;
					break;
				default:
					oVal = base.GetDataValue(name);
					break;
            }
            return oVal;
        }

        /// <summary>
        /// Set an object of any type to the specified value for the field given.
        /// Use GetDataType to get the type which needs to be used with this method.
        /// </summary>
        /// <param name="name">The Name of the field to be set.
        /// <para>It must match the SCHEMA definition for what the field is called.</para>
        /// (e.g:  WorkOrder.JOBID, the name would be "JOBID".  Not case sensitive). </param>
        /// <param name="value">The new value of the dataField specified.
        /// <para>The value must be the type specified by the GetDataType method.</para></param>
        /// <returns>Returns a Result Object with any error or informational messages.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
				case "CODE":
					if (value is System.String)
					{
						if ((string) value != _valuationModifierBaseData.CODE)
						{
							_valuationModifierBaseData.SetDirty ("CODE");
							IsValid = false;
							IsLoaded = false;
							_valuationModifierBaseData.CODE = (String) value;
							NotifyParent();
							InternalOnPropertyChanged ("CODE", _valuationModifierBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_valuationModifierBaseData.SetNull ("CODE");
						}
						else
						{
							_valuationModifierBaseData.SetNotNull ("CODE");
						}
						break;
					}
					else
					{
						oResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (System.String).ToString(), Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
            }
            return oResult;
        }

		/// <summary>
		/// Method to specify the "missing list entry" values for this object
		/// </summary> 
		public override void SetDefaultValues() 
		{
			_valuationModifierBaseData.ADDBY = NullDefault.StringDefault;
			_valuationModifierBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.CODE = NullDefault.StringDefault;
			_valuationModifierBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationModifierBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationModifierBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.MODBY = NullDefault.StringDefault;
			_valuationModifierBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationModifierBaseData.MODIFIER = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		#endregion
		
    }

}
