/*
 * Binds a component code collection to the PLANCOPYTYPE table keyed by its CODE column and keeps
 * one private PlanCopyTypeBaseData record that backs its own field access. The Code property and
 * the name-based GetDataValue and SetDataValue read and write the CODE field of that record,
 * handling dirty and null flags, validity and change notification; any other name is passed to
 * ComponentCodeCollection. Both constructors set the table, add the key column and reset the
 * record through SetDefaultValues, and UnderlyingDataStore exposes the same record.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>
    /// Collection of PlanCopyTypes.
    /// </summary>
    public class PlanCopyTypeCollectionBase : ComponentCodeCollection, IPlanCopyTypeCollectionBase
    {
        /// <summary>
        /// The single record shared by Code, GetDataValue, SetDataValue, SetDefaultValues and
        /// UnderlyingDataStore; it is not reassigned after construction.
        /// </summary>
        private PlanCopyTypeBase.PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBase.PlanCopyTypeBaseData();

        /// <summary>
        /// Initializes a new instance of <see cref="PlanCopyTypeCollectionBase"/> class.
        /// </summary>
        public PlanCopyTypeCollectionBase() 
        {
            m_sTableName = "PLANCOPYTYPE"; 
            KeyColumns.Add(new DBRef( m_sTableName, "CODE" ));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="PlanCopyTypeCollectionBase"/> class.
        /// </summary>
        public PlanCopyTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context) 
        {
            // The deserialization path repeats the same setup after the base constructor has run,
            // so the table name, key column and default values are in place either way.
            m_sTableName = "PLANCOPYTYPE"; 
            KeyColumns.Add(new DBRef( m_sTableName, "CODE" ));
            SetDefaultValues();
        }

        
        /// <summary>
        /// Gets child moniker information.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.PlanCopyType"; }
        }

        public virtual string Code
        {
			get
            {
                return (_planCopyTypeBaseData.CODE);
            }

			set
            {
                var wasChanged = false;
                var raisePropertyChanged = false;
                // Change is detected against the stored CODE using the raw incoming value, before
                // an empty value is swapped for the string default.
                if (_planCopyTypeBaseData.CODE != value)
                {
                    _planCopyTypeBaseData.SetDirty("CODE");
                    raisePropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    wasChanged = true;
                }

                // Runs whether or not the value changed: a value Component.IsEmptyValue reports as
                // empty is flagged null and stored as NullDefault.StringDefault, anything else is
                // flagged not null and stored as given.
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _planCopyTypeBaseData.SetNull("CODE");
                    _planCopyTypeBaseData.CODE = NullDefault.StringDefault;;
                }
                else
                {
                    _planCopyTypeBaseData.SetNotNull("CODE");
                    _planCopyTypeBaseData.CODE = value;
                }

                // Trace: CODE is "A" and "B" is assigned, so the row is marked dirty, IsValid and
                // IsLoaded become false, the parent is notified and a CODE property change fires
                // with "B"; assigning "A" again skips all of that.
                if (wasChanged == true)
                {
                    NotifyParent();
                }

                if (raisePropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("CODE", _planCopyTypeBaseData.CODE);
                }
            }
        }

		/// <summary>
		/// Gets the system licensee.
		/// </summary>
		public override string SystemLicense {
			get { return "CDR"; }
		}

        /// <summary>
        /// Gets a reference to the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planCopyTypeBaseData;
            }
        }

        /// <summary>
        /// Gets the value of a property from the underlying data store.
        /// </summary>
        public override object GetDataValue(string name) 
        {
            object oValue = null;
            // Names are upper-cased before matching, so "code" and "Code" both read CODE; every
            // other name goes to the base collection.
            switch( name.ToUpper() )
            {    
                case "CODE":
                    oValue = _planCopyTypeBaseData.CODE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Get the schema table.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanCopyTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Get the schema table.
        /// </summary>
        protected override Result GetTheSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return PlanCopyTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of a property from the underlying data store.
        /// </summary>
        public override Result SetDataValue(string name, object value) 
        {

            Result oResult = Result.Success;
            switch( name.ToUpper() )
            {    
			case "CODE":
                    // Only strings are accepted for CODE; a null or any other type leaves the
                    // record untouched and returns error 28011 with a localized message naming the
                    // property, the expected type and the value.
                    if (value is string)
                    {

                        // Unlike the Code setter, a changed value is stored as given even when
                        // empty, and notification runs before the null flag is set.
                        if ( (string)value != _planCopyTypeBaseData.CODE )
                        {
                            _planCopyTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;

                            _planCopyTypeBaseData.CODE = (string)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _planCopyTypeBaseData.CODE);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _planCopyTypeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _planCopyTypeBaseData.SetNotNull("CODE");

                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue"
							, name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Sets default values for properties in the underlying data store.
        /// </summary>
        public override void SetDefaultValues()
        {
            // Resets all eight fields of the record to the NullDefault defaults before the base
            // class sets its own; both constructors call this right after adding the key column.
            _planCopyTypeBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.CODE = NullDefault.StringDefault;
            _planCopyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _planCopyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.MODBY = NullDefault.StringDefault;
            _planCopyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
    }
}
