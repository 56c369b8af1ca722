using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.CDR
{
    #region ApplicationRelatedLinkCollectionBase
    /// <summary>
    /// Public 'base class for generated Component classes.
    /// </summary>
    /// <seealso cref="Welririx.CDR.ApplicationRelatedLink"/>
    /// <remarks>
    /// <para>
    /// You must NOT directly modify code within the "Base" classes. Your code should always be placed within the non-base class.
    /// The system expects the subclass to have the same name as the base class, but without the Base suffix.
    /// </para>
    /// <para>
    /// <b>Note:</b> Base Component classes are purely for advanced users who need to derive a new class from different parts of the class hierarchy. (EG. Derived from our Component classes but keeping their own unique implementation.)
    /// <br/><br/>
    /// <b>Your code goes in the subclass !!!!!</b></para>
    /// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationRelatedLinkCollectionBase : LinkComponentCollection, IApplicationRelatedLinkCollectionBase
    {
        #region class ApplicationRelatedLinkBaseData
        ApplicationRelatedLinkBase.ApplicationRelatedLinkBaseData _applicationRelatedLinkBaseData = new ApplicationRelatedLinkBase.ApplicationRelatedLinkBaseData();
        #endregion class ApplicationRelatedLinkBaseData

        #region Constructors
        public ApplicationRelatedLinkCollectionBase() : base ()
        {
            m_sTableName = "APRELATEDLINK";

            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLICATIONRELATEDLINKKEY"));

            ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));

            SetDefaultValues();
        }
        public ApplicationRelatedLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
        {
            m_sTableName = "APRELATEDLINK";

            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLICATIONRELATEDLINKKEY"));

            ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
            SetDefaultValues();
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Overriden baseclass Member.
        /// The string value identifies the class that will be created by the ObjectFactory.
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.CDR.ApplicationRelatedLink";}}
        /// <summary>
        /// Class Member Property for handling field APKEY1.
        /// </summary>
        /// <remarks>
        /// <p> Setting a new value will flag the object as updated (required UnderlyingDataStore.ApplyChanges()). </p>
        /// </remarks>
        public virtual int Application1
        {
            get
            {
                if (CanAutoLoad("APKEY1")) {LoadByKey();}
                return _applicationRelatedLinkBaseData.APKEY1;
            }
            set
            {
                if (CanAutoLoad("APKEY1")) {LoadByKey();}
                bool bNotify = false;
                if (_applicationRelatedLinkBaseData.APKEY1 != value)
                {
                    _applicationRelatedLinkBaseData.SetDirty("APKEY1");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _applicationRelatedLinkBaseData.SetNull("APKEY1");
                    _applicationRelatedLinkBaseData.APKEY1 = NullDefault.IntDefault;
                }
                else
                {
                    _applicationRelatedLinkBaseData.SetNotNull("APKEY1");
                    _applicationRelatedLinkBaseData.APKEY1 = value;
                }
                if ( bNotify)  {InternalOnPropertyChanged("APKEY1", _applicationRelatedLinkBaseData.APKEY1);}
            }
        }

        /// <summary>
        /// Class Member Property for handling field APKEY2.
        /// </summary>
        /// <remarks>
        /// <p> Setting a new value will flag the object as updated (required UnderlyingDataStore.ApplyChanges()). </p>
        /// </remarks>
        public virtual int Application2
        {
            get
            {
                if (CanAutoLoad("APKEY2")) {LoadByKey();}
                return _applicationRelatedLinkBaseData.APKEY2;
            }
            set
            {
                if (CanAutoLoad("APKEY2")) {LoadByKey();}
                bool bNotify = false;
                if (_applicationRelatedLinkBaseData.APKEY2 != value)
                {
                    _applicationRelatedLinkBaseData.SetDirty("APKEY2");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _applicationRelatedLinkBaseData.SetNull("APKEY2");
                    _applicationRelatedLinkBaseData.APKEY2 = NullDefault.IntDefault;
                }
                else
                {
                    _applicationRelatedLinkBaseData.SetNotNull("APKEY2");
                    _applicationRelatedLinkBaseData.APKEY2 = value;
                }
                if ( bNotify)  {InternalOnPropertyChanged("APKEY2", _applicationRelatedLinkBaseData.APKEY2);}
            }
        }

        /// <summary>
        /// Class Member Property for handling field APPLICATIONRELATEDLINKKEY.
        /// </summary>
        /// <remarks>
        /// <p> Setting a new value will flag the object as updated (required UnderlyingDataStore.ApplyChanges()). </p>
        /// </remarks>
        /// <remarks>This member is part of the Primary Key.</remarks> 
        public virtual int ApRelatedLinkKey
        {
            get 
            { 
                return _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY;
            }
            set
            {
                bool bNotify = false;
                bool bInternalPKNotify = false;
                 
                if (_applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY != value)
                {
                    _applicationRelatedLinkBaseData.SetDirty("APPLICATIONRELATEDLINKKEY");
                    bInternalPKNotify = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _applicationRelatedLinkBaseData.SetNull("APPLICATIONRELATEDLINKKEY");
                    _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationRelatedLinkBaseData.SetNotNull("APPLICATIONRELATEDLINKKEY");
                    _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = value;
                }

                if ( bNotify)
                {
                    NotifyParent();
                }
                if ( bInternalPKNotify)
                {
                    InternalOnPropertyChanged("APPLICATIONRELATEDLINKKEY", _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY);
                }
            }
        }

        /// <summary>
        /// Class Member Property for handling field CAPACITY.
        /// </summary>
        /// <remarks>
        /// <p> Setting a new value will flag the object as updated (required UnderlyingDataStore.ApplyChanges()). </p>
        /// </remarks>
        public virtual string Capacity
        {
            get
            {
                if (CanAutoLoad("CAPACITY")) {LoadByKey();}
                return _applicationRelatedLinkBaseData.CAPACITY;
            }
            set
            {
                if (CanAutoLoad("CAPACITY")) {LoadByKey();}
                bool bNotify = false;
                if (_applicationRelatedLinkBaseData.CAPACITY != value)
                {
                    _applicationRelatedLinkBaseData.SetDirty("CAPACITY");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _applicationRelatedLinkBaseData.SetNull("CAPACITY");
                    _applicationRelatedLinkBaseData.CAPACITY = NullDefault.StringDefault;
                }
                else
                {
                    _applicationRelatedLinkBaseData.SetNotNull("CAPACITY");
                    _applicationRelatedLinkBaseData.CAPACITY = value;
                }
                if ( bNotify)  {InternalOnPropertyChanged("CAPACITY", _applicationRelatedLinkBaseData.CAPACITY);}
            }
        }

        /// <summary>
        /// The Licensed Tag.
        /// </summary>
        /// <value>The license tag for ApplicationRelatedLink component</value>
        public override string SystemLicense { get { return "CDR";}}

        /// <summary>
        /// The underlying data storage object. Changes made to [COMPONENT] are stored in this object.
        /// When the  <see cref="Welririx.Core.Business.Component.ApplyChanges"/> or <see cref="Welririx.Core.Business.Component.Save()"/> methods are invoked, this object is then written to the database.
        /// </summary>
        /// <value>The Dataset value for the ApplicationRelatedLink component</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore { 	get { return _applicationRelatedLinkBaseData; }}

        /// <summary>
        /// The function returns the data store value for the specified column. The value is returned as an object.
        /// </summary>
        /// <param name="name">the column name for which the value will be read.</param>
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                case "APKEY1":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    oResult = _applicationRelatedLinkBaseData.APKEY1;
                    break;
                case "APKEY2":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    oResult = _applicationRelatedLinkBaseData.APKEY2;
                    break;
                case "APPLICATIONRELATEDLINKKEY":
                    oResult = _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY;
                    break;
                case "CAPACITY":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    oResult = _applicationRelatedLinkBaseData.CAPACITY;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        }
        #endregion Properties

        #region Public Methods

        /// <summary>
        /// This function returns the schema table defined for the component.
        /// </summary>
        /// <param name="oTable">The variable to populate with the schema table object.</param>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return ApplicationRelatedLinkBase.GetSchemaTable(out oTable);
        }
        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// The function returns the schema table defined for the component.
        /// </summary>
        /// <param name="oTable">The out object that must be populated with the schema table object.</param>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return ApplicationRelatedLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// The function sets or assigns a value to the data store for the specified column as an object.
        /// </summary>
        /// <param name="name">the column name to assign a value to.</param>
        /// <param name="value">the value to assign to the field.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "APKEY1":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    if (value is int)
                    {
                        if ((int)value != _applicationRelatedLinkBaseData.APKEY1)
                        {
                            _applicationRelatedLinkBaseData.SetDirty("APKEY1");
                            _applicationRelatedLinkBaseData.APKEY1 = (int)value;
                            InternalOnPropertyChanged("APKEY1", _applicationRelatedLinkBaseData.APKEY1);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationRelatedLinkBaseData.SetNull("APKEY1");
                        }
                        else
                        {
                            _applicationRelatedLinkBaseData.SetNotNull("APKEY1");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                break;
                case "APKEY2":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    if (value is int)
                    {
                        if ((int)value != _applicationRelatedLinkBaseData.APKEY2)
                        {
                            _applicationRelatedLinkBaseData.SetDirty("APKEY2");
                            _applicationRelatedLinkBaseData.APKEY2 = (int)value;
                            InternalOnPropertyChanged("APKEY2", _applicationRelatedLinkBaseData.APKEY2);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationRelatedLinkBaseData.SetNull("APKEY2");
                        }
                        else
                        {
                            _applicationRelatedLinkBaseData.SetNotNull("APKEY2");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                break;
                case "APPLICATIONRELATEDLINKKEY":
                    if (value is int)
                    {
                        if ((int)value != _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY)
                        {
                            _applicationRelatedLinkBaseData.SetDirty("APPLICATIONRELATEDLINKKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLICATIONRELATEDLINKKEY", _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationRelatedLinkBaseData.SetNull("APPLICATIONRELATEDLINKKEY");
                        }
                        else
                        {
                            _applicationRelatedLinkBaseData.SetNotNull("APPLICATIONRELATEDLINKKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                break;
                case "CAPACITY":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    if (value is string)
                    {
                        if ((string)value != _applicationRelatedLinkBaseData.CAPACITY)
                        {
                            _applicationRelatedLinkBaseData.SetDirty("CAPACITY");
                            _applicationRelatedLinkBaseData.CAPACITY = (string)value;
                            InternalOnPropertyChanged("CAPACITY", _applicationRelatedLinkBaseData.CAPACITY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationRelatedLinkBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            _applicationRelatedLinkBaseData.SetNotNull("CAPACITY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Override for the SetDefaultValues method.
        /// </summary>
        public override void SetDefaultValues()
        {
            _applicationRelatedLinkBaseData.ADDBY = NullDefault.StringDefault;
            _applicationRelatedLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationRelatedLinkBaseData.APKEY1 = NullDefault.IntDefault;
            _applicationRelatedLinkBaseData.APKEY2 = NullDefault.IntDefault;
            _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = NullDefault.IntDefault;
            _applicationRelatedLinkBaseData.CAPACITY = NullDefault.StringDefault;
            _applicationRelatedLinkBaseData.COMMENTS = NullDefault.StringDefault;
            _applicationRelatedLinkBaseData.MODBY = NullDefault.StringDefault;
            _applicationRelatedLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion Protected Methods
    }
    #endregion ApplicationRelatedLinkCollectionBase
}
