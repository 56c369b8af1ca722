namespace Welririx.CDR
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources.RateTable;
    using System;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// This is the base type definition of the <see cref="Welririx.CDR.FeeTypeVersionBase" /> class.
    /// </summary>
    /// <remarks>
    /// Represents a single record in the <i>CDR.FEETYPEVERSION</i> database table.
    /// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeTypeVersionBase : Component, IFeeTypeVersionBase
    {
        private FeeTypeVersionBase.FeeTypeVersionBaseData _feeTypeVersionBaseData = new FeeTypeVersionBase.FeeTypeVersionBaseData();
        
        /// <summary>
        /// Cached schema definition shared by all instances.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Guards creation of the cached schema definition.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FeeTypeVersionBase() : 
                base()
        {
            m_sTableName = "FEETYPEVERSION";
            KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEVERSIONKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "EFFDATE"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));

            ParentLinkages.Add(new DBParentLinkage("FEETYPEKEY", "FEETYPEKEY", "FEETYPE"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        public FeeTypeVersionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "FEETYPEVERSION";
            KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEVERSIONKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "EFFDATE"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));

            ParentLinkages.Add(new DBParentLinkage("FEETYPEKEY", "FEETYPEKEY", "FEETYPE"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column EFFDATE of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column EFFDATE of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column EFFDATE of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column EFFDATE of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual System.DateTime EffectiveDate
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("EFFDATE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return _feeTypeVersionBaseData.EFFDATE;
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("EFFDATE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.EFFDATE != value)
                {
                    _feeTypeVersionBaseData.SetDirty("EFFDATE");
                    originalValueChanged = true;

                    // This is a corner case that occurs because FeeTypeVersionKey is stored
                    // in a component that uses the IDColumns mechanism to uniquely identify
                    // a record in the database, rather than using a synthetic unique key like
                    // most records for which IDColumns is unnecessary. When the FeeTypeVersionKey
                    // field is part of the key, then setting it to null requires setting it to
                    // null in the underlying data, thus destroying the internal representation
                    // of the primary key, thus making the record into a non-existent record. In
                    // an attempt to prevent this situation, we mark this component as invalid
                    // so that the user gets proper feedback when attempting to save, rather than
                    // potentially unpredictable errors that might occur when attempting to save
                    // when the data underlying a primary key has gone to its null state, which is
                    // an invalid state.
                    this.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.FeeTypeVersionKey = NullDefault.IntDefault;
                    }
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("EFFDATE");
                    _feeTypeVersionBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("EFFDATE");
                    _feeTypeVersionBaseData.EFFDATE = value;
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("EFFDATE", _feeTypeVersionBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column FEETYPEKEY of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column FEETYPEKEY of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column FEETYPEKEY of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column FEETYPEKEY of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        public virtual IFeeType FeeType
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("FEETYPEKEY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                Result result = null;
                IComponent childComponent = null;
                if (_feeTypeVersionBaseData.FEETYPEKEY == NullDefault.IntDefault)
                {
                    _feeTypeVersionBaseData.FEETYPEKEY = 1;
                    _feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");
                }
                result = base.GetChild("Welririx.CDR.FeeType", "FeeType", ref childComponent, true);

                if (result[0].Code == Welririx.Core.ResultCode.UnregisteredChild)
                {
                    // Typically occurrences of the UnregisteredChild result occur when the child component has
                    // not been instantiated before the parent component attempts to load it to check its
                    // primary reference for nullness. In this case, the child takes its key from this record.
                    ((IFeeType)childComponent).FeeTypeKey = _feeTypeVersionBaseData.FEETYPEKEY;
                }
                else if (childComponent != null)
                {
                    _feeTypeVersionBaseData.FEETYPEKEY = ((IFeeTypeBase)childComponent).FeeTypeKey;
                    this.InternalOnPropertyChanged("FEETYPEKEY", _feeTypeVersionBaseData.FEETYPEKEY);
                }

                return ((IFeeType)(childComponent));
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("FEETYPEKEY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (((value == null)
                            && (_feeTypeVersionBaseData.FEETYPEKEY != NullDefault.IntDefault)) 
                            || ((value != null)
                            && (_feeTypeVersionBaseData.FEETYPEKEY != value.FeeTypeKey)))
                {
                    _feeTypeVersionBaseData.SetDirty("FEETYPEKEY");
                    originalValueChanged = true;

                    // This is a corner case that occurs because FeeTypeVersionKey is stored
                    // in a component that uses the IDColumns mechanism to uniquely identify
                    // a record in the database, rather than using a synthetic unique key like
                    // most records for which IDColumns is unnecessary. When the FeeTypeVersionKey
                    // field is part of the key, then setting it to null requires setting it to
                    // null in the underlying data, thus destroying the internal representation
                    // of the primary key, thus making the record into a non-existent record. In
                    // an attempt to prevent this situation, we mark this component as invalid
                    // so that the user gets proper feedback when attempting to save, rather than
                    // potentially unpredictable errors that might occur when attempting to save
                    // when the data underlying a primary key has gone to its null state, which is
                    // an invalid state.
                    this.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.FeeTypeVersionKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (value.FeeTypeKey == 0))
                {
                    base.RemoveChild("Welririx.CDR.FeeType", "FeeType");
                    _feeTypeVersionBaseData.FEETYPEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.FeeType", "FeeType", value);
                    _feeTypeVersionBaseData.FEETYPEKEY = value.FeeTypeKey; 
                }
                _feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("FEETYPEKEY", _feeTypeVersionBaseData.FEETYPEKEY);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column FEETYPEVERSIONKEY of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column FEETYPEVERSIONKEY of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column FEETYPEVERSIONKEY of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column FEETYPEVERSIONKEY of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual int FeeTypeVersionKey
        {
            get
            {
                return _feeTypeVersionBaseData.FEETYPEVERSIONKEY;
            }
            set
            {
                bool parentNotifyNeeded = false;
                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.FEETYPEVERSIONKEY != value)
                {
                    _feeTypeVersionBaseData.SetDirty("FEETYPEVERSIONKEY");
                    originalValueChanged = true;

                    // This is a corner case that occurs because FeeTypeVersionKey is stored
                    // in a component that uses the IDColumns mechanism to uniquely identify
                    // a record in the database, rather than using a synthetic unique key like
                    // most records for which IDColumns is unnecessary. When the FeeTypeVersionKey
                    // field is part of the key, then its value can't be changed once loaded
                    // without also changing the Load status of the component and also destroying
                    // the internal representation of the primary key, thus making the record
                    // into a non-existent record unless the parent component is then re-notified.
                    this.IsValid = false;
                    this.IsLoaded = false;
                    parentNotifyNeeded = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("FEETYPEVERSIONKEY");
                    _feeTypeVersionBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("FEETYPEVERSIONKEY");
                    _feeTypeVersionBaseData.FEETYPEVERSIONKEY = value;
                }
                if (parentNotifyNeeded)
                {
                    base.NotifyParent();
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeTypeVersionBaseData.FEETYPEVERSIONKEY);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column MAXFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column MAXFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column MAXFEEAMT of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column MAXFEEAMT of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual decimal MaximumFeeAmount
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MAXFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return _feeTypeVersionBaseData.MAXFEEAMT;
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MAXFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.MAXFEEAMT != value)
                {
                    _feeTypeVersionBaseData.SetDirty("MAXFEEAMT");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("MAXFEEAMT");
                    _feeTypeVersionBaseData.MAXFEEAMT = NullDefault.DecimalDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("MAXFEEAMT");
                    _feeTypeVersionBaseData.MAXFEEAMT = Math.Round(value, 4);
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("MAXFEEAMT", _feeTypeVersionBaseData.MAXFEEAMT);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column MINBALANCE of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column MINBALANCE of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column MINBALANCE of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column MINBALANCE of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual decimal MinimumBalance
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINBALANCE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return _feeTypeVersionBaseData.MINBALANCE;
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINBALANCE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.MINBALANCE != value)
                {
                    _feeTypeVersionBaseData.SetDirty("MINBALANCE");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("MINBALANCE");
                    _feeTypeVersionBaseData.MINBALANCE = NullDefault.DecimalDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("MINBALANCE");
                    _feeTypeVersionBaseData.MINBALANCE = Math.Round(value, 4);
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("MINBALANCE", _feeTypeVersionBaseData.MINBALANCE);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column MINBALANCECALCTYPE of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column MINBALANCECALCTYPE of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column MINBALANCECALCTYPE of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column MINBALANCECALCTYPE of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINBALANCECALCTYPE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return (CDRFeeMinBalanceCalcType)(_feeTypeVersionBaseData.MINBALANCECALCTYPE);
            }
            set
            {
                bool originalValueChanged = false;

                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINBALANCECALCTYPE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                if (_feeTypeVersionBaseData.MINBALANCECALCTYPE != ((int)(value)))
                {
                    _feeTypeVersionBaseData.SetDirty("MINBALANCECALCTYPE");
                    originalValueChanged = true;
                }
                if (value == CDRFeeMinBalanceCalcType.NoCalculation)
                { 	
                    _feeTypeVersionBaseData.SetNull("MINBALANCECALCTYPE");
                    _feeTypeVersionBaseData.MINBALANCECALCTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("MINBALANCECALCTYPE");
                    _feeTypeVersionBaseData.MINBALANCECALCTYPE = ((int)(value));
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("MINBALANCECALCTYPE", _feeTypeVersionBaseData.MINBALANCECALCTYPE);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column MINBALANCEFRMLA of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column MINBALANCEFRMLA of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column MINBALANCEFRMLA of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column MINBALANCEFRMLA of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        public virtual Welririx.Core.IEventHandler MinimumBalanceFormula
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINBALANCEFRMLA"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                Result result = null;
                IComponent childComponent = null;
                if (_feeTypeVersionBaseData.MINBALANCEFRMLA == NullDefault.IntDefault)
                {
                    _feeTypeVersionBaseData.MINBALANCEFRMLA = 1;
                    _feeTypeVersionBaseData.SetNotNull("MINBALANCEFRMLA");
                }
                result = base.GetChild("Welririx.Core.EventHandler", "MinimumBalanceFormula", ref childComponent, true);

                if (result[0].Code == Welririx.Core.ResultCode.UnregisteredChild)
                {
                    // Typically occurrences of the UnregisteredChild result occur when the child component has
                    // not been instantiated before the parent component attempts to load it to check its
                    // primary reference for nullness. In this case, the child takes its key from this record.
                    ((Welririx.Core.IEventHandler)(childComponent)).HandlerKey = _feeTypeVersionBaseData.MINBALANCEFRMLA;
                }
                else if (childComponent != null)
                {
                    _feeTypeVersionBaseData.MINBALANCEFRMLA = ((Welririx.Core.IEventHandlerBase)(childComponent)).HandlerKey;
                    this.InternalOnPropertyChanged("MINBALANCEFRMLA", _feeTypeVersionBaseData.MINBALANCEFRMLA);
                }

                return ((Welririx.Core.IEventHandler)(childComponent));
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINBALANCEFRMLA"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (((value == null)
                            && (_feeTypeVersionBaseData.MINBALANCEFRMLA != NullDefault.IntDefault)) 
                            || ((value != null)
                            && (_feeTypeVersionBaseData.MINBALANCEFRMLA != value.HandlerKey)))
                {
                    _feeTypeVersionBaseData.SetDirty("MINBALANCEFRMLA");
                    originalValueChanged = true;
                }
                if ((value == null) || (value.HandlerKey == 0))
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "MinimumBalanceFormula");
                    _feeTypeVersionBaseData.MINBALANCEFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler", "MinimumBalanceFormula", value);
                    _feeTypeVersionBaseData.MINBALANCEFRMLA = value.HandlerKey; 
                }
                _feeTypeVersionBaseData.SetNotNull("MINBALANCEFRMLA");

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("MINBALANCEFRMLA", _feeTypeVersionBaseData.MINBALANCEFRMLA);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column MINFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column MINFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column MINFEEAMT of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column MINFEEAMT of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual decimal MinimumFeeAmount
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return _feeTypeVersionBaseData.MINFEEAMT;
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("MINFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.MINFEEAMT != value)
                {
                    _feeTypeVersionBaseData.SetDirty("MINFEEAMT");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("MINFEEAMT");
                    _feeTypeVersionBaseData.MINFEEAMT = NullDefault.DecimalDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("MINFEEAMT");
                    _feeTypeVersionBaseData.MINFEEAMT = Math.Round(value, 4);
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("MINFEEAMT", _feeTypeVersionBaseData.MINFEEAMT);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column QTY of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column QTY of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column QTY of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column QTY of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual double Quantity
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("QTY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return _feeTypeVersionBaseData.QTY;
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("QTY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.QTY != value)
                {
                    _feeTypeVersionBaseData.SetDirty("QTY");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("QTY");
                    _feeTypeVersionBaseData.QTY = NullDefault.DoubleDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("QTY");
                    _feeTypeVersionBaseData.QTY = value;
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("QTY", _feeTypeVersionBaseData.QTY);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column QUANTITYCALCTYPE of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column QUANTITYCALCTYPE of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column QUANTITYCALCTYPE of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column QUANTITYCALCTYPE of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual CDRFeeQuantityCalcType QuantityCalculationType
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("QUANTITYCALCTYPE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return (CDRFeeQuantityCalcType)(_feeTypeVersionBaseData.QUANTITYCALCTYPE);
            }
            set
            {
                bool originalValueChanged = false;

                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("QUANTITYCALCTYPE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                if (_feeTypeVersionBaseData.QUANTITYCALCTYPE != ((int)(value)))
                {
                    _feeTypeVersionBaseData.SetDirty("QUANTITYCALCTYPE");
                    originalValueChanged = true;
                }
                if (value == CDRFeeQuantityCalcType.NoCalculation)
                { 	
                    _feeTypeVersionBaseData.SetNull("QUANTITYCALCTYPE");
                    _feeTypeVersionBaseData.QUANTITYCALCTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("QUANTITYCALCTYPE");
                    _feeTypeVersionBaseData.QUANTITYCALCTYPE = ((int)(value));
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("QUANTITYCALCTYPE", _feeTypeVersionBaseData.QUANTITYCALCTYPE);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column QTYFRMLA of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column QTYFRMLA of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column QTYFRMLA of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column QTYFRMLA of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        public virtual Welririx.Core.IEventHandler QuantityFormula
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("QTYFRMLA"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                Result result = null;
                IComponent childComponent = null;
                if (_feeTypeVersionBaseData.QTYFRMLA == NullDefault.IntDefault)
                {
                    _feeTypeVersionBaseData.QTYFRMLA = 1;
                    _feeTypeVersionBaseData.SetNotNull("QTYFRMLA");
                }
                result = base.GetChild("Welririx.Core.EventHandler", "QuantityFormula", ref childComponent, true);

                if (result[0].Code == Welririx.Core.ResultCode.UnregisteredChild)
                {
                    // Typically occurrences of the UnregisteredChild result occur when the child component has
                    // not been instantiated before the parent component attempts to load it to check its
                    // primary reference for nullness. In this case, the child takes its key from this record.
                    ((Welririx.Core.IEventHandler)(childComponent)).HandlerKey = _feeTypeVersionBaseData.QTYFRMLA;
                }
                else if (childComponent != null)
                {
                    _feeTypeVersionBaseData.QTYFRMLA = ((Welririx.Core.IEventHandlerBase)(childComponent)).HandlerKey;
                    this.InternalOnPropertyChanged("QTYFRMLA", _feeTypeVersionBaseData.QTYFRMLA);
                }

                return ((Welririx.Core.IEventHandler)(childComponent));
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("QTYFRMLA"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (((value == null)
                            && (_feeTypeVersionBaseData.QTYFRMLA != NullDefault.IntDefault)) 
                            || ((value != null)
                            && (_feeTypeVersionBaseData.QTYFRMLA != value.HandlerKey)))
                {
                    _feeTypeVersionBaseData.SetDirty("QTYFRMLA");
                    originalValueChanged = true;
                }
                if ((value == null) || (value.HandlerKey == 0))
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "QuantityFormula");
                    _feeTypeVersionBaseData.QTYFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler", "QuantityFormula", value);
                    _feeTypeVersionBaseData.QTYFRMLA = value.HandlerKey; 
                }
                _feeTypeVersionBaseData.SetNotNull("QTYFRMLA");

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("QTYFRMLA", _feeTypeVersionBaseData.QTYFRMLA);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column USEMAXFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column USEMAXFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column USEMAXFEEAMT of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column USEMAXFEEAMT of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual bool UseMaximumFeeAmount
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("USEMAXFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return (_feeTypeVersionBaseData.USEMAXFEEAMT == "Y");
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("USEMAXFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.USEMAXFEEAMT != (value ? "Y" : "N"))
                {
                    _feeTypeVersionBaseData.SetDirty("USEMAXFEEAMT");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("USEMAXFEEAMT");
                    _feeTypeVersionBaseData.USEMAXFEEAMT = "N";
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("USEMAXFEEAMT");
                    _feeTypeVersionBaseData.USEMAXFEEAMT = value ? "Y" : "N";
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("USEMAXFEEAMT", _feeTypeVersionBaseData.USEMAXFEEAMT);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column USEMINFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column USEMINFEEAMT of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column USEMINFEEAMT of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column USEMINFEEAMT of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual bool UseMinimumFeeAmount
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("USEMINFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return (_feeTypeVersionBaseData.USEMINFEEAMT == "Y");
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("USEMINFEEAMT"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.USEMINFEEAMT != (value ? "Y" : "N"))
                {
                    _feeTypeVersionBaseData.SetDirty("USEMINFEEAMT");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("USEMINFEEAMT");
                    _feeTypeVersionBaseData.USEMINFEEAMT = "N";
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("USEMINFEEAMT");
                    _feeTypeVersionBaseData.USEMINFEEAMT = value ? "Y" : "N";
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("USEMINFEEAMT", _feeTypeVersionBaseData.USEMINFEEAMT);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column VALUE of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column VALUE of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column VALUE of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column VALUE of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual double Value
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return _feeTypeVersionBaseData.VALUE;
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (_feeTypeVersionBaseData.VALUE != value)
                {
                    _feeTypeVersionBaseData.SetDirty("VALUE");
                    originalValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                { 	
                    _feeTypeVersionBaseData.SetNull("VALUE");
                    _feeTypeVersionBaseData.VALUE = NullDefault.DoubleDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("VALUE");
                    _feeTypeVersionBaseData.VALUE = value;
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("VALUE", _feeTypeVersionBaseData.VALUE);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column VALUECALCTYPE of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column VALUECALCTYPE of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column VALUECALCTYPE of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column VALUECALCTYPE of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual CDRFeeValueCalcType ValueCalculationType
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUECALCTYPE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                return (CDRFeeValueCalcType)(_feeTypeVersionBaseData.VALUECALCTYPE);
            }
            set
            {
                bool originalValueChanged = false;

                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUECALCTYPE"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                if (_feeTypeVersionBaseData.VALUECALCTYPE != ((int)(value)))
                {
                    _feeTypeVersionBaseData.SetDirty("VALUECALCTYPE");
                    originalValueChanged = true;
                }
                if (value == CDRFeeValueCalcType.NoCalculation)
                { 	
                    _feeTypeVersionBaseData.SetNull("VALUECALCTYPE");
                    _feeTypeVersionBaseData.VALUECALCTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeVersionBaseData.SetNotNull("VALUECALCTYPE");
                    _feeTypeVersionBaseData.VALUECALCTYPE = ((int)(value));
                }

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("VALUECALCTYPE", _feeTypeVersionBaseData.VALUECALCTYPE);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column VALUEFRMLA of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column VALUEFRMLA of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column VALUEFRMLA of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column VALUEFRMLA of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        public virtual Welririx.Core.IEventHandler ValueFormula
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUEFRMLA"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                Result result = null;
                IComponent childComponent = null;
                if (_feeTypeVersionBaseData.VALUEFRMLA == NullDefault.IntDefault)
                {
                    _feeTypeVersionBaseData.VALUEFRMLA = 1;
                    _feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");
                }
                result = base.GetChild("Welririx.Core.EventHandler", "ValueFormula", ref childComponent, true);

                if (result[0].Code == Welririx.Core.ResultCode.UnregisteredChild)
                {
                    // Typically occurrences of the UnregisteredChild result occur when the child component has
                    // not been instantiated before the parent component attempts to load it to check its
                    // primary reference for nullness. In this case, the child takes its key from this record.
                    ((Welririx.Core.IEventHandler)(childComponent)).HandlerKey = _feeTypeVersionBaseData.VALUEFRMLA;
                }
                else if (childComponent != null)
                {
                    _feeTypeVersionBaseData.VALUEFRMLA = ((Welririx.Core.IEventHandlerBase)(childComponent)).HandlerKey;
                    this.InternalOnPropertyChanged("VALUEFRMLA", _feeTypeVersionBaseData.VALUEFRMLA);
                }

                return ((Welririx.Core.IEventHandler)(childComponent));
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUEFRMLA"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (((value == null)
                            && (_feeTypeVersionBaseData.VALUEFRMLA != NullDefault.IntDefault)) 
                            || ((value != null)
                            && (_feeTypeVersionBaseData.VALUEFRMLA != value.HandlerKey)))
                {
                    _feeTypeVersionBaseData.SetDirty("VALUEFRMLA");
                    originalValueChanged = true;
                }
                if ((value == null) || (value.HandlerKey == 0))
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "ValueFormula");
                    _feeTypeVersionBaseData.VALUEFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler", "ValueFormula", value);
                    _feeTypeVersionBaseData.VALUEFRMLA = value.HandlerKey; 
                }
                _feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("VALUEFRMLA", _feeTypeVersionBaseData.VALUEFRMLA);
                }
            }
        }
        
        /// <summary>
        /// The Value Rate Code.
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column VALUERATECODEKEY of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column VALUERATECODEKEY of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column VALUERATECODEKEY of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column VALUERATECODEKEY of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        public virtual Welririx.Resources.RateTable.IRateCode ValueRateCode
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUERATECODEKEY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                Result result = null;
                IComponent childComponent = null;
                if (_feeTypeVersionBaseData.VALUERATECODEKEY == NullDefault.IntDefault)
                {
                    _feeTypeVersionBaseData.VALUERATECODEKEY = 1;
                    _feeTypeVersionBaseData.SetNotNull("VALUERATECODEKEY");
                }
                result = base.GetChild("Welririx.Resources.RateTable.RateCode", "ValueRateCode", ref childComponent, true);

                if (result[0].Code == Welririx.Core.ResultCode.UnregisteredChild)
                {
                    // Typically occurrences of the UnregisteredChild result occur when the child component has
                    // not been instantiated before the parent component attempts to load it to check its
                    // primary reference for nullness. In this case, the child takes its key from this record.
                    ((Welririx.Resources.RateTable.IRateCode)(childComponent)).RateCodeKey = _feeTypeVersionBaseData.VALUERATECODEKEY;
                }
                else if (childComponent != null)
                {
                    _feeTypeVersionBaseData.VALUERATECODEKEY = ((Welririx.Resources.RateTable.IRateCodeBase)(childComponent)).RateCodeKey;
                    this.InternalOnPropertyChanged("VALUERATECODEKEY", _feeTypeVersionBaseData.VALUERATECODEKEY);
                }

                return ((Welririx.Resources.RateTable.IRateCode)(childComponent));
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUERATECODEKEY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (((value == null)
                            && (_feeTypeVersionBaseData.VALUERATECODEKEY != NullDefault.IntDefault)) 
                            || ((value != null)
                            && (_feeTypeVersionBaseData.VALUERATECODEKEY != value.RateCodeKey)))
                {
                    _feeTypeVersionBaseData.SetDirty("VALUERATECODEKEY");
                    originalValueChanged = true;
                }
                if ((value == null) || (value.RateCodeKey == 0))
                {
                    base.RemoveChild("Welririx.Resources.RateTable.RateCode", "ValueRateCode");
                    _feeTypeVersionBaseData.VALUERATECODEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Resources.RateTable.RateCode", "ValueRateCode", value);
                    _feeTypeVersionBaseData.VALUERATECODEKEY = value.RateCodeKey; 
                }
                _feeTypeVersionBaseData.SetNotNull("VALUERATECODEKEY");

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("VALUERATECODEKEY", _feeTypeVersionBaseData.VALUERATECODEKEY);
                }
            }
        }
        
        /// <summary>
        /// The set accessor of this property requires the following access levels:<para>
        /// </para><para>
        /// SELECT permission on column VALUERATETBLFRMLAKEY of table CDR.FEETYPEVERSION;</para><para>
        /// INSERT permission on column VALUERATETBLFRMLAKEY of table CDR.FEETYPEVERSION;</para><para>
        /// UPDATE permission on column VALUERATETBLFRMLAKEY of table CDR.FEETYPEVERSION.</para><para>
        /// </para><para>
        /// The get accessor of this property requires the following access levels:</para><para>
        /// </para><para>
        /// SELECT permission on column VALUERATETBLFRMLAKEY of table CDR.FEETYPEVERSION.</para>
        /// </summary>
        /// <exception cref="DBConcurrencyException">
        /// DBConcurrencyException is thrown if an attempt to lazy-load this property fails because this property is in a record that does not exist in the database, OR because this property is in a record which has been modified outside the current context, and thus is no longer in synch with the database.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException" />
        /// <exception cref="ComponentDataException">
        /// ComponentDataException is thrown if there is a problem accessing the underlying data for an Attribute marked with the DBColumn attribute.
        /// </exception>
        public virtual Welririx.Core.IEventHandler ValueRateTableFormula
        {
            get
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUERATETBLFRMLAKEY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                Result result = null;
                IComponent childComponent = null;
                if (_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY == NullDefault.IntDefault)
                {
                    _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = 1;
                    _feeTypeVersionBaseData.SetNotNull("VALUERATETBLFRMLAKEY");
                }
                result = base.GetChild("Welririx.Core.EventHandler", "ValueRateTableFormula", ref childComponent, true);

                if (result[0].Code == Welririx.Core.ResultCode.UnregisteredChild)
                {
                    // Typically occurrences of the UnregisteredChild result occur when the child component has
                    // not been instantiated before the parent component attempts to load it to check its
                    // primary reference for nullness. In this case, the child takes its key from this record.
                    ((Welririx.Core.IEventHandler)(childComponent)).HandlerKey = _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY;
                }
                else if (childComponent != null)
                {
                    _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = ((Welririx.Core.IEventHandlerBase)(childComponent)).HandlerKey;
                    this.InternalOnPropertyChanged("VALUERATETBLFRMLAKEY", _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY);
                }

                return ((Welririx.Core.IEventHandler)(childComponent));
            }
            set
            {
                // Check to see if this value can be lazy-loaded...
                if (this.CanAutoLoad("VALUERATETBLFRMLAKEY"))
                { 
                    // ...and if it can, load it.
                    this.LoadByKey();
                }

                bool originalValueChanged = false;

                if (((value == null)
                            && (_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY != NullDefault.IntDefault)) 
                            || ((value != null)
                            && (_feeTypeVersionBaseData.VALUERATETBLFRMLAKEY != value.HandlerKey)))
                {
                    _feeTypeVersionBaseData.SetDirty("VALUERATETBLFRMLAKEY");
                    originalValueChanged = true;
                }
                if ((value == null) || (value.HandlerKey == 0))
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "ValueRateTableFormula");
                    _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler", "ValueRateTableFormula", value);
                    _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = value.HandlerKey; 
                }
                _feeTypeVersionBaseData.SetNotNull("VALUERATETBLFRMLAKEY");

                if (originalValueChanged)
                {
                    this.InternalOnPropertyChanged("VALUERATETBLFRMLAKEY", _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY);
                }
            }
        }
        /// <summary>
        /// True if the record is effective as of today; false, otherwise.
        /// </summary>
        /// <remarks>
        /// If the EffectiveDate system field is NULL, return true.  If the EffectiveDate is on
        /// or before the current date, return true.  Otherwise, return false.
        /// </remarks>
        public override bool IsEffective
        {
            get
            {
                if (EffectiveDate == NullDefault.DateTimeDefault)
                {
                    return true;
                }
                return (EffectiveDate.Date <= DateTime.Now.Date);
            }
        }
        
        /// <summary>
        /// Get the name of the license for this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }
        
        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        /// <value>
        /// The underlying data store.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _feeTypeVersionBaseData;
            }
        }
        
        /// <summary>
        /// Check required attributes (based on IHB_REQUIRED_COLS)
        /// </summary>
        /// <returns>Result of checking required attributes.</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Result.Success;
            Welririx.Core.Result oChildResult = Result.Success;
            
            result = base.CheckAllRequired();
            if (this.FeeType != null)
            {
                oChildResult = this.FeeType.CheckRequiredIDs();
            }
            if (this.FeeType == null || this.FeeType.IsNullRec || this.IsNull("FEETYPEKEY") || (!oChildResult.IsSuccess))
            {
                result = result.Add(oChildResult);
                result = result.Add(new Result(3496000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FeeType", "FeeTypeVersion")));
            }
            if (this.IsNull("FEETYPEVERSIONKEY") && (this.ComponentStatus != ComponentProcessStatus.Create))
            {
                result = result.Add(new Result(3496002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FeeTypeVersionKey", "FeeTypeVersion")));
            }
            if (this.IsNull("QUANTITYCALCTYPE"))
            {
                result = result.Add(new Result(3496005L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "QuantityCalculationType", "FeeTypeVersion")));
            }
            if (this.IsNull("VALUECALCTYPE"))
            {
                result = result.Add(new Result(3496006L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ValueCalculationType", "FeeTypeVersion")));
            }
            return result;
        }
        
        /// <summary>
        /// Check In Database constraints (based on IHB_PARENT_CONSTRAINTS)
        /// </summary>
        /// <returns> Result of checking children InDatabase.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Result.Success;
            Welririx.Core.Result childResult = Result.Success;
            
            result = base.CheckChildrenInDatabase();
            if (this.FeeType != null)
            {
                childResult = this.FeeType.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3496001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FeeType")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("FEETYPEKEY") && !(this.FeeType.IsEffective)
                                        && this.FeeType.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FeeType")));
                }
                else
                {
                    this.FeeType = this.FeeType;
                }
            }
            if (this.MinimumBalanceFormula != null)
            {
                childResult = this.MinimumBalanceFormula.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3496003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "MinimumBalanceFormula")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("MINBALANCEFRMLA") && !(this.MinimumBalanceFormula.IsEffective)
                                        && this.MinimumBalanceFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "MinimumBalanceFormula")));
                }
                else
                {
                    this.MinimumBalanceFormula = this.MinimumBalanceFormula;
                }
            }
            if (this.QuantityFormula != null)
            {
                childResult = this.QuantityFormula.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3496004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "QuantityFormula")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("QTYFRMLA") && !(this.QuantityFormula.IsEffective)
                                        && this.QuantityFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "QuantityFormula")));
                }
                else
                {
                    this.QuantityFormula = this.QuantityFormula;
                }
            }
            if (this.ValueFormula != null)
            {
                childResult = this.ValueFormula.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3496007L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ValueFormula")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("VALUEFRMLA") && !(this.ValueFormula.IsEffective)
                                        && this.ValueFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ValueFormula")));
                }
                else
                {
                    this.ValueFormula = this.ValueFormula;
                }
            }
            if (this.ValueRateCode != null)
            {
                childResult = this.ValueRateCode.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3496008L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ValueRateCode")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("VALUERATECODEKEY") && !(this.ValueRateCode.IsEffective)
                                        && this.ValueRateCode.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ValueRateCode")));
                }
                else
                {
                    this.ValueRateCode = this.ValueRateCode;
                }
            }
            if (this.ValueRateTableFormula != null)
            {
                childResult = this.ValueRateTableFormula.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3496009L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ValueRateTableFormula")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("VALUERATETBLFRMLAKEY") && !(this.ValueRateTableFormula.IsEffective)
                                        && this.ValueRateTableFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ValueRateTableFormula")));
                }
                else
                {
                    this.ValueRateTableFormula = this.ValueRateTableFormula;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Provides access to the value of the specified data element, using its database name to identify it.
        /// </summary>
        /// <param name="name">Database name of the data element.</param>
        /// <returns>The value of the data element.</returns>
        public override object GetDataValue(string name)
        {
            object retval = null;
            
            switch (name.ToUpper())
            {
                case "ADDBY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.ADDDTTM;
                    break;
                case "EFFDATE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.EFFDATE;
                    break;
                case "FEETYPEKEY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.FEETYPEKEY;
                    break;
                case "FEETYPEVERSIONKEY":
                    retval = _feeTypeVersionBaseData.FEETYPEVERSIONKEY;
                    break;
                case "MAXFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MAXFEEAMT;
                    break;
                case "MINBALANCE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MINBALANCE;
                    break;
                case "MINBALANCECALCTYPE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MINBALANCECALCTYPE;
                    break;
                case "MINBALANCEFRMLA":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MINBALANCEFRMLA;
                    break;
                case "MINFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MINFEEAMT;
                    break;
                case "MODBY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.MODDTTM;
                    break;
                case "QTY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.QTY;
                    break;
                case "QTYFRMLA":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.QTYFRMLA;
                    break;
                case "QUANTITYCALCTYPE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.QUANTITYCALCTYPE;
                    break;
                case "USEMAXFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.USEMAXFEEAMT;
                    break;
                case "USEMINFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.USEMINFEEAMT;
                    break;
                case "VALUE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.VALUE;
                    break;
                case "VALUECALCTYPE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.VALUECALCTYPE;
                    break;
                case "VALUEFRMLA":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.VALUEFRMLA;
                    break;
                case "VALUERATECODEKEY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.VALUERATECODEKEY;
                    break;
                case "VALUERATETBLFRMLAKEY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    retval = _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY;
                    break;
                default:
                    retval = base.GetDataValue(name);
                    break;
            }
            return retval;
        }
        
        /// <summary>
        /// Adds the foreign key relationships that are defined for the component to the given pool,
        /// skipping those that are already present.
        /// </summary>
        /// <param name="oFKRelationships">A RelationPool</param>
        /// <returns>A Result object that indicates the success or failure of the operation.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Result.Success;
            CRelation oRelationFKey;
            
            // FK [CDR.FEETYPEVERSION(FEETYPEKEY)] -> [CDR.FEETYPE(FEETYPEKEY)]
            if (!oFKRelationships.ContainsKey("FK_FEETYPEVER_FEETYPEKEY1"))
            {
                oRelationFKey = new CRelation();
                oRelationFKey.Name = "FK_FEETYPEVER_FEETYPEKEY";
                oRelationFKey.FromProdFamAndTable = "CDR.FEETYPEVERSION";
                oRelationFKey.FromKey = "FEETYPEKEY";
                oRelationFKey.ToProdFamAndTable = "CDR.FEETYPE";
                oRelationFKey.ToKey = "FEETYPEKEY";
                oRelationFKey.CommonID = "FeeTypeVersions";
                oFKRelationships.Add("FK_FEETYPEVER_FEETYPEKEY1", oRelationFKey);
            }
            // FK [CDR.FEETYPEVERSION(MINBALANCEFRMLA)] -> [Core.EVENTHANDLER(HANDLERKEY)]
            if (!oFKRelationships.ContainsKey("FK_FEETYPEVER_MINBALFRMLA1"))
            {
                oRelationFKey = new CRelation();
                oRelationFKey.Name = "FK_FEETYPEVER_MINBALFRMLA";
                oRelationFKey.FromProdFamAndTable = "CDR.FEETYPEVERSION";
                oRelationFKey.FromKey = "MINBALANCEFRMLA";
                oRelationFKey.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelationFKey.ToKey = "HANDLERKEY";
                oRelationFKey.CommonID = "FeeTypeVersions";
                oFKRelationships.Add("FK_FEETYPEVER_MINBALFRMLA1", oRelationFKey);
            }
            // FK [CDR.FEETYPEVERSION(QTYFRMLA)] -> [Core.EVENTHANDLER(HANDLERKEY)]
            if (!oFKRelationships.ContainsKey("FK_FEETYPEVER_QTYFRMLA1"))
            {
                oRelationFKey = new CRelation();
                oRelationFKey.Name = "FK_FEETYPEVER_QTYFRMLA";
                oRelationFKey.FromProdFamAndTable = "CDR.FEETYPEVERSION";
                oRelationFKey.FromKey = "QTYFRMLA";
                oRelationFKey.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelationFKey.ToKey = "HANDLERKEY";
                oRelationFKey.CommonID = "FeeTypeVersions";
                oFKRelationships.Add("FK_FEETYPEVER_QTYFRMLA1", oRelationFKey);
            }
            // FK [CDR.FEETYPEVERSION(VALUEFRMLA)] -> [Core.EVENTHANDLER(HANDLERKEY)]
            if (!oFKRelationships.ContainsKey("FK_FEETYPEVER_VALUEFRMLA1"))
            {
                oRelationFKey = new CRelation();
                oRelationFKey.Name = "FK_FEETYPEVER_VALUEFRMLA";
                oRelationFKey.FromProdFamAndTable = "CDR.FEETYPEVERSION";
                oRelationFKey.FromKey = "VALUEFRMLA";
                oRelationFKey.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelationFKey.ToKey = "HANDLERKEY";
                oRelationFKey.CommonID = "FeeTypeVersions";
                oFKRelationships.Add("FK_FEETYPEVER_VALUEFRMLA1", oRelationFKey);
            }
            // FK [CDR.FEETYPEVERSION(VALUERATECODEKEY)] -> [Resources.RateTable.RATECODE(RATECODEKEY)]
            if (!oFKRelationships.ContainsKey("FK_FEETYPEVERSION_RATECODE1"))
            {
                oRelationFKey = new CRelation();
                oRelationFKey.Name = "FK_FEETYPEVERSION_RATECODE";
                oRelationFKey.FromProdFamAndTable = "CDR.FEETYPEVERSION";
                oRelationFKey.FromKey = "VALUERATECODEKEY";
                oRelationFKey.ToProdFamAndTable = "Resources.RateTable.RATECODE";
                oRelationFKey.ToKey = "RATECODEKEY";
                oRelationFKey.CommonID = "CDRFeeTypeVersions";
                oFKRelationships.Add("FK_FEETYPEVERSION_RATECODE1", oRelationFKey);
            }
            // FK [CDR.FEETYPEVERSION(VALUERATETBLFRMLAKEY)] -> [Core.EVENTHANDLER(HANDLERKEY)]
            if (!oFKRelationships.ContainsKey("FK_FEETYPEVER_VALUERTTBLFRMLA1"))
            {
                oRelationFKey = new CRelation();
                oRelationFKey.Name = "FK_FEETYPEVER_VALUERTTBLFRMLA";
                oRelationFKey.FromProdFamAndTable = "CDR.FEETYPEVERSION";
                oRelationFKey.FromKey = "VALUERATETBLFRMLAKEY";
                oRelationFKey.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelationFKey.ToKey = "HANDLERKEY";
                oRelationFKey.CommonID = "FeeTypeVersions";
                oFKRelationships.Add("FK_FEETYPEVER_VALUERTTBLFRMLA1", oRelationFKey);
            }
            return result;
        }
        
        /// <summary>
        /// Gets the SchemaTable object with the schema definition data for the component.
        /// </summary>
        /// <param name="oTable">A SchemaTable.</param>
        /// <returns>A Result object that indicates the success or failure of the operation.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Result.Success;
            
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "FEETYPEVERSION";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "FeeTypeVersion";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker="Welririx.CDR.FeeTypeVersion";
                        oTable.TableType = TableType.Regular;
                        //
                        SchemaColumn oColumn;
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EFFDATE";
                        oColumn.CommonID = "EffectiveDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("EffectiveDate");
                        oTable.Columns.Add("EFFDATE", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "FEETYPEKEY";
                        oColumn.CommonID = "FeeType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.FEETYPE";
                        oColumn.FKeyAsCommonID = "CDR.FeeType";
                        oColumn.FKeyColName = "FEETYPEKEY";
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("FeeType");
                        oTable.Columns.Add("FEETYPEKEY", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "FEETYPEVERSIONKEY";
                        oColumn.CommonID = "FeeTypeVersionKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_FEETYPEVERSION";
                        oTable.PrimaryKeyColl.Add("FEETYPEVERSIONKEY");
                        oTable.Columns.Add("FEETYPEVERSIONKEY", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MAXFEEAMT";
                        oColumn.CommonID = "MaximumFeeAmount";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MAXFEEAMT", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MINBALANCE";
                        oColumn.CommonID = "MinimumBalance";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MINBALANCE", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MINBALANCECALCTYPE";
                        oColumn.CommonID = "MinimumBalanceCalculationType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("MINBALANCECALCTYPE", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MINBALANCEFRMLA";
                        oColumn.CommonID = "MinimumBalanceFormula";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Core.EVENTHANDLER";
                        oColumn.FKeyAsCommonID = "Core.EventHandler";
                        oColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("MINBALANCEFRMLA", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MINFEEAMT";
                        oColumn.CommonID = "MinimumFeeAmount";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MINFEEAMT", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "QTY";
                        oColumn.CommonID = "Quantity";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("QTY", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "QUANTITYCALCTYPE";
                        oColumn.CommonID = "QuantityCalculationType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("QUANTITYCALCTYPE", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "QTYFRMLA";
                        oColumn.CommonID = "QuantityFormula";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Core.EVENTHANDLER";
                        oColumn.FKeyAsCommonID = "Core.EventHandler";
                        oColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("QTYFRMLA", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "USEMAXFEEAMT";
                        oColumn.CommonID = "UseMaximumFeeAmount";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "N";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("USEMAXFEEAMT", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "USEMINFEEAMT";
                        oColumn.CommonID = "UseMinimumFeeAmount";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "N";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("USEMINFEEAMT", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "VALUE";
                        oColumn.CommonID = "Value";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("VALUE", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "VALUECALCTYPE";
                        oColumn.CommonID = "ValueCalculationType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("VALUECALCTYPE", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "VALUEFRMLA";
                        oColumn.CommonID = "ValueFormula";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Core.EVENTHANDLER";
                        oColumn.FKeyAsCommonID = "Core.EventHandler";
                        oColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("VALUEFRMLA", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "VALUERATECODEKEY";
                        oColumn.CommonID = "ValueRateCode";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.RateTable.RATECODE";
                        oColumn.FKeyAsCommonID = "Resources.RateTable.RateCode";
                        oColumn.FKeyColName = "RATECODEKEY";
                        oTable.Columns.Add("VALUERATECODEKEY", oColumn);
                        //
                        oColumn = new SchemaColumn();
                        oColumn.Name = "VALUERATETBLFRMLAKEY";
                        oColumn.CommonID = "ValueRateTableFormula";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Core.EVENTHANDLER";
                        oColumn.FKeyAsCommonID = "Core.EventHandler";
                        oColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("VALUERATETBLFRMLAKEY", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
                oTable = m_SchemaTable;
            }
            else
            {
                oTable = m_SchemaTable;
            }
            return result;
        }
        
        /// <summary>
        /// Returns table name in the DB for collection pertaining to the foreign table.
        /// </summary>
        /// <param name="sFKCommonID">Common ID of the Foreign Key Column Name.</param>
        /// <returns>Name of the Table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        /// <summary>
        /// Gets the SchemaTable for the component, which is appended with all
        /// the parent class columns. Used for dynamic schema generation.
        /// </summary>
        /// <param name="oTable">The schema table definition for the component.</param>
        /// <returns>Result indicating whether the component's schema has changed</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Set the value of the specified data element, using its database name to identify it.
        /// </summary>
        /// <param name="name">Database name of the data element.</param>
        /// <param name="value">The value to store in the data element.</param>
        /// <returns>A Result object that indicates the success or failure of the operation.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Result.Success;
            
            switch (name.ToUpper())
            {
                case "ADDBY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _feeTypeVersionBaseData.ADDBY)
                        {
                            _feeTypeVersionBaseData.SetDirty("ADDBY");
                            _feeTypeVersionBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", _feeTypeVersionBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeVersionBaseData.ADDDTTM)
                        {
                            _feeTypeVersionBaseData.SetDirty("ADDDTTM");
                            _feeTypeVersionBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _feeTypeVersionBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeVersionBaseData.EFFDATE)
                        {
                            _feeTypeVersionBaseData.SetDirty("EFFDATE");
                            this.IsValid = false;
                            _feeTypeVersionBaseData.EFFDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", _feeTypeVersionBaseData.EFFDATE);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("FEETYPEVERSIONKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "FEETYPEKEY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.FEETYPEKEY)
                        {
                            _feeTypeVersionBaseData.SetDirty("FEETYPEKEY");
                            this.IsValid = false;
                            _feeTypeVersionBaseData.FEETYPEKEY = (int)value;
                            this.InternalOnPropertyChanged("FEETYPEKEY", _feeTypeVersionBaseData.FEETYPEKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("FEETYPEVERSIONKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("FEETYPEKEY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "FEETYPEVERSIONKEY":
                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.FEETYPEVERSIONKEY)
                        {
                            _feeTypeVersionBaseData.SetDirty("FEETYPEVERSIONKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _feeTypeVersionBaseData.FEETYPEVERSIONKEY = (int)value;
                            base.NotifyParent();
                            this.InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeTypeVersionBaseData.FEETYPEVERSIONKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("FEETYPEVERSIONKEY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("FEETYPEVERSIONKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MAXFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is decimal)
                    {
                        if ((decimal)value != _feeTypeVersionBaseData.MAXFEEAMT)
                        {
                            _feeTypeVersionBaseData.SetDirty("MAXFEEAMT");
                            _feeTypeVersionBaseData.MAXFEEAMT = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("MAXFEEAMT", _feeTypeVersionBaseData.MAXFEEAMT);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("MAXFEEAMT");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("MAXFEEAMT");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                case "MINBALANCE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is decimal)
                    {
                        if ((decimal)value != _feeTypeVersionBaseData.MINBALANCE)
                        {
                            _feeTypeVersionBaseData.SetDirty("MINBALANCE");
                            _feeTypeVersionBaseData.MINBALANCE = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("MINBALANCE", _feeTypeVersionBaseData.MINBALANCE);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("MINBALANCE");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("MINBALANCE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                case "MINBALANCECALCTYPE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if ((value is int) || (value is CDRFeeMinBalanceCalcType))
                    {
                        if (value is CDRFeeMinBalanceCalcType)
                        {
                            this.SetProperty("MinimumBalanceCalculationType", value);
                        }
                        else
                        {
                            if ((int)value != _feeTypeVersionBaseData.MINBALANCECALCTYPE)
                            {
                                _feeTypeVersionBaseData.SetDirty("MINBALANCECALCTYPE");
                                _feeTypeVersionBaseData.MINBALANCECALCTYPE = (int)value;
                                this.InternalOnPropertyChanged("MINBALANCECALCTYPE", _feeTypeVersionBaseData.MINBALANCECALCTYPE);
                            }
                            if (Component.IsEmptyValue(value))
                            { 	
                                _feeTypeVersionBaseData.SetNull("MINBALANCECALCTYPE");
                            }
                            else
                            {
                                _feeTypeVersionBaseData.SetNotNull("MINBALANCECALCTYPE");
                            }
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MINBALANCEFRMLA":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.MINBALANCEFRMLA)
                        {
                            _feeTypeVersionBaseData.SetDirty("MINBALANCEFRMLA");
                            _feeTypeVersionBaseData.MINBALANCEFRMLA = (int)value;
                            this.InternalOnPropertyChanged("MINBALANCEFRMLA", _feeTypeVersionBaseData.MINBALANCEFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("MINBALANCEFRMLA");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("MINBALANCEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MINFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is decimal)
                    {
                        if ((decimal)value != _feeTypeVersionBaseData.MINFEEAMT)
                        {
                            _feeTypeVersionBaseData.SetDirty("MINFEEAMT");
                            _feeTypeVersionBaseData.MINFEEAMT = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("MINFEEAMT", _feeTypeVersionBaseData.MINFEEAMT);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("MINFEEAMT");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("MINFEEAMT");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _feeTypeVersionBaseData.MODBY)
                        {
                            _feeTypeVersionBaseData.SetDirty("MODBY");
                            _feeTypeVersionBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", _feeTypeVersionBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeVersionBaseData.MODDTTM)
                        {
                            _feeTypeVersionBaseData.SetDirty("MODDTTM");
                            _feeTypeVersionBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _feeTypeVersionBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "QTY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is double)
                    {
                        if ((double)value != _feeTypeVersionBaseData.QTY)
                        {
                            _feeTypeVersionBaseData.SetDirty("QTY");
                            _feeTypeVersionBaseData.QTY = (double)value;
                            this.InternalOnPropertyChanged("QTY", _feeTypeVersionBaseData.QTY);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("QTY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("QTY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "QTYFRMLA":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.QTYFRMLA)
                        {
                            _feeTypeVersionBaseData.SetDirty("QTYFRMLA");
                            _feeTypeVersionBaseData.QTYFRMLA = (int)value;
                            this.InternalOnPropertyChanged("QTYFRMLA", _feeTypeVersionBaseData.QTYFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("QTYFRMLA");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("QTYFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "QUANTITYCALCTYPE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if ((value is int) || (value is CDRFeeQuantityCalcType))
                    {
                        if (value is CDRFeeQuantityCalcType)
                        {
                            this.SetProperty("QuantityCalculationType", value);
                        }
                        else
                        {
                            if ((int)value != _feeTypeVersionBaseData.QUANTITYCALCTYPE)
                            {
                                _feeTypeVersionBaseData.SetDirty("QUANTITYCALCTYPE");
                                _feeTypeVersionBaseData.QUANTITYCALCTYPE = (int)value;
                                this.InternalOnPropertyChanged("QUANTITYCALCTYPE", _feeTypeVersionBaseData.QUANTITYCALCTYPE);
                            }
                            if (Component.IsEmptyValue(value))
                            { 	
                                _feeTypeVersionBaseData.SetNull("QUANTITYCALCTYPE");
                            }
                            else
                            {
                                _feeTypeVersionBaseData.SetNotNull("QUANTITYCALCTYPE");
                            }
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "USEMAXFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _feeTypeVersionBaseData.USEMAXFEEAMT)
                        {
                            _feeTypeVersionBaseData.SetDirty("USEMAXFEEAMT");
                            _feeTypeVersionBaseData.USEMAXFEEAMT = (string)value;
                            this.InternalOnPropertyChanged("USEMAXFEEAMT", _feeTypeVersionBaseData.USEMAXFEEAMT);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("USEMAXFEEAMT");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("USEMAXFEEAMT");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "USEMINFEEAMT":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _feeTypeVersionBaseData.USEMINFEEAMT)
                        {
                            _feeTypeVersionBaseData.SetDirty("USEMINFEEAMT");
                            _feeTypeVersionBaseData.USEMINFEEAMT = (string)value;
                            this.InternalOnPropertyChanged("USEMINFEEAMT", _feeTypeVersionBaseData.USEMINFEEAMT);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("USEMINFEEAMT");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("USEMINFEEAMT");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "VALUE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is double)
                    {
                        if ((double)value != _feeTypeVersionBaseData.VALUE)
                        {
                            _feeTypeVersionBaseData.SetDirty("VALUE");
                            _feeTypeVersionBaseData.VALUE = (double)value;
                            this.InternalOnPropertyChanged("VALUE", _feeTypeVersionBaseData.VALUE);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("VALUE");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("VALUE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "VALUECALCTYPE":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if ((value is int) || (value is CDRFeeValueCalcType))
                    {
                        if (value is CDRFeeValueCalcType)
                        {
                            this.SetProperty("ValueCalculationType", value);
                        }
                        else
                        {
                            if ((int)value != _feeTypeVersionBaseData.VALUECALCTYPE)
                            {
                                _feeTypeVersionBaseData.SetDirty("VALUECALCTYPE");
                                _feeTypeVersionBaseData.VALUECALCTYPE = (int)value;
                                this.InternalOnPropertyChanged("VALUECALCTYPE", _feeTypeVersionBaseData.VALUECALCTYPE);
                            }
                            if (Component.IsEmptyValue(value))
                            { 	
                                _feeTypeVersionBaseData.SetNull("VALUECALCTYPE");
                            }
                            else
                            {
                                _feeTypeVersionBaseData.SetNotNull("VALUECALCTYPE");
                            }
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "VALUEFRMLA":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.VALUEFRMLA)
                        {
                            _feeTypeVersionBaseData.SetDirty("VALUEFRMLA");
                            _feeTypeVersionBaseData.VALUEFRMLA = (int)value;
                            this.InternalOnPropertyChanged("VALUEFRMLA", _feeTypeVersionBaseData.VALUEFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("VALUEFRMLA");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "VALUERATECODEKEY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.VALUERATECODEKEY)
                        {
                            _feeTypeVersionBaseData.SetDirty("VALUERATECODEKEY");
                            _feeTypeVersionBaseData.VALUERATECODEKEY = (int)value;
                            this.InternalOnPropertyChanged("VALUERATECODEKEY", _feeTypeVersionBaseData.VALUERATECODEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("VALUERATECODEKEY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("VALUERATECODEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "VALUERATETBLFRMLAKEY":
                    // Check to see if this value can be lazy-loaded...
                    if (this.CanAutoLoad(name))
                    { 
                        // ...and if it can, load it.
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY)
                        {
                            _feeTypeVersionBaseData.SetDirty("VALUERATETBLFRMLAKEY");
                            _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = (int)value;
                            this.InternalOnPropertyChanged("VALUERATETBLFRMLAKEY", _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        { 	
                            _feeTypeVersionBaseData.SetNull("VALUERATETBLFRMLAKEY");
                        }
                        else
                        {
                            _feeTypeVersionBaseData.SetNotNull("VALUERATETBLFRMLAKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue
                                            , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Initialize the contents of this Component
        /// instance based on Default Values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _feeTypeVersionBaseData.ADDBY = NullDefault.StringDefault;
            _feeTypeVersionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeTypeVersionBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _feeTypeVersionBaseData.FEETYPEKEY = NullDefault.IntDefault;
            _feeTypeVersionBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
            _feeTypeVersionBaseData.MAXFEEAMT = NullDefault.DecimalDefault;
            _feeTypeVersionBaseData.MINBALANCE = NullDefault.DecimalDefault;
            _feeTypeVersionBaseData.MINBALANCECALCTYPE = 0;
            _feeTypeVersionBaseData.MINBALANCEFRMLA = NullDefault.IntDefault;
            _feeTypeVersionBaseData.MINFEEAMT = NullDefault.DecimalDefault;
            _feeTypeVersionBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeVersionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeVersionBaseData.QTY = NullDefault.DoubleDefault;
            _feeTypeVersionBaseData.QTYFRMLA = NullDefault.IntDefault;
            _feeTypeVersionBaseData.QUANTITYCALCTYPE = 1;
            _feeTypeVersionBaseData.USEMAXFEEAMT = "N";
            _feeTypeVersionBaseData.USEMINFEEAMT = "N";
            _feeTypeVersionBaseData.VALUE = 1;
            _feeTypeVersionBaseData.VALUECALCTYPE = 1;
            _feeTypeVersionBaseData.VALUEFRMLA = NullDefault.IntDefault;
            _feeTypeVersionBaseData.VALUERATECODEKEY = NullDefault.IntDefault;
            _feeTypeVersionBaseData.VALUERATETBLFRMLAKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// Internal data store class where this component's attributes are stored.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeeTypeVersionBaseData : ComponentData<FeeTypeVersionBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public System.DateTime EFFDATE;
            public int FEETYPEKEY;
            public int FEETYPEVERSIONKEY;
            public decimal MAXFEEAMT;
            public decimal MINBALANCE;
            public int MINBALANCECALCTYPE;
            public int MINBALANCEFRMLA;
            public decimal MINFEEAMT;
            public string MODBY;
            public System.DateTime MODDTTM;
            public double QTY;
            public int QTYFRMLA;
            public int QUANTITYCALCTYPE;
            public string USEMAXFEEAMT;
            public string USEMINFEEAMT;
            public double VALUE;
            public int VALUECALCTYPE;
            public int VALUEFRMLA;
            public int VALUERATECODEKEY;
            public int VALUERATETBLFRMLAKEY;
            
            public FeeTypeVersionBaseData() : 
                    base(22)
            {
            }
            
            public override  int GetColumnIndex(string name)
            {
                int retval = -1;
                
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retval = 0;
                        break;
                    case "ADDDTTM":
                        retval = 1;
                        break;
                    case "EFFDATE":
                        retval = 2;
                        break;
                    case "FEETYPEKEY":
                        retval = 3;
                        break;
                    case "FEETYPEVERSIONKEY":
                        retval = 4;
                        break;
                    case "MAXFEEAMT":
                        retval = 5;
                        break;
                    case "MINBALANCE":
                        retval = 6;
                        break;
                    case "MINBALANCECALCTYPE":
                        retval = 7;
                        break;
                    case "MINBALANCEFRMLA":
                        retval = 8;
                        break;
                    case "MINFEEAMT":
                        retval = 9;
                        break;
                    case "MODBY":
                        retval = 10;
                        break;
                    case "MODDTTM":
                        retval = 11;
                        break;
                    case "QTY":
                        retval = 12;
                        break;
                    case "QTYFRMLA":
                        retval = 13;
                        break;
                    case "QUANTITYCALCTYPE":
                        retval = 14;
                        break;
                    case "USEMAXFEEAMT":
                        retval = 15;
                        break;
                    case "USEMINFEEAMT":
                        retval = 16;
                        break;
                    case "VALUE":
                        retval = 17;
                        break;
                    case "VALUECALCTYPE":
                        retval = 18;
                        break;
                    case "VALUEFRMLA":
                        retval = 19;
                        break;
                    case "VALUERATECODEKEY":
                        retval = 20;
                        break;
                    case "VALUERATETBLFRMLAKEY":
                        retval = 21;
                        break;
                }
                return retval;
            }
            
            protected override void Copy(FeeTypeVersionBaseData from, FeeTypeVersionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.EFFDATE = from.EFFDATE;
                to.FEETYPEKEY = from.FEETYPEKEY;
                to.FEETYPEVERSIONKEY = from.FEETYPEVERSIONKEY;
                to.MAXFEEAMT = from.MAXFEEAMT;
                to.MINBALANCE = from.MINBALANCE;
                to.MINBALANCECALCTYPE = from.MINBALANCECALCTYPE;
                to.MINBALANCEFRMLA = from.MINBALANCEFRMLA;
                to.MINFEEAMT = from.MINFEEAMT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.QTY = from.QTY;
                to.QTYFRMLA = from.QTYFRMLA;
                to.QUANTITYCALCTYPE = from.QUANTITYCALCTYPE;
                to.USEMAXFEEAMT = from.USEMAXFEEAMT;
                to.USEMINFEEAMT = from.USEMINFEEAMT;
                to.VALUE = from.VALUE;
                to.VALUECALCTYPE = from.VALUECALCTYPE;
                to.VALUEFRMLA = from.VALUEFRMLA;
                to.VALUERATECODEKEY = from.VALUERATECODEKEY;
                to.VALUERATETBLFRMLAKEY = from.VALUERATETBLFRMLAKEY;
            }
        }
    }
}
