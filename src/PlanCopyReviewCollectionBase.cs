using System;
using System.Runtime.Serialization;
using systemXml = System.Xml;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
    /// <summary>
    /// PlanCopyReview Collection Base Class
    /// Represents: A collection of PlanCopyReviewBase components.
    ///     The PlanCopyReview object is a collection of all review dispositions for a specific portion (seciton, lot or block) of a 
    ///     Plan Copy request.
    /// </summary>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PlanCopyReviewCollectionBase : ComponentCollection, IPlanCopyReviewCollectionBase, IPager
    {

        #region ComponentCollection overrides - PlanCopyReviewCollectionBase DataProperty Names
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore { get { return _planCopyReviewBaseData; } }
        #endregion

        #region holders

        private Welririx.CDR.PlanCopyReviewBase.PlanCopyReviewBaseData _planCopyReviewBaseData = new Welririx.CDR.PlanCopyReviewBase.PlanCopyReviewBaseData();

        #endregion

        //Constructors
        #region public PlanCopyReviewCollectionBase()
        /// <summary>
        /// Simple constructor of PlanCopyReviewCollectionBase instances
        /// </summary>
        public PlanCopyReviewCollectionBase()
        {
            m_sTableName = "PLANCOPYREVIEW";

            this.KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYREVIEWKEY"));
            SetDefaultValues();
        }
        #endregion
        #region constructor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        /// <summary>
        /// Constructor for serializing and deserializing PlanCopyReviewCollectionBase
        /// </summary>
        public PlanCopyReviewCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            m_sTableName = "PLANCOPYREVIEW";

            this.KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYREVIEWKEY"));
            SetDefaultValues();
        }
        #endregion

        #region public properties

        #region childMoniker
        /// <summary>
        /// Returns the moniker that is used by this collection when creating new child components.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.PlanCopyReview";
            }
        }
        #endregion
        #region BuildingReview
        /// <summary>
        /// This property provides access to the APBLDGREVIEWKEY of the 
        /// Collection.
        /// </summary>
        public virtual int BuildingReview
        {
            get
            {
                if (CanAutoLoad("APBLDGREVIEWKEY"))
                    LoadByKey();
                return _planCopyReviewBaseData.APBLDGREVIEWKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGREVIEWKEY"))
                    LoadByKey();
                bool bValueChanged = false;
                if (_planCopyReviewBaseData.APBLDGREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("APBLDGREVIEWKEY");
                    _planCopyReviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
                    _planCopyReviewBaseData.APBLDGREVIEWKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
                }
            }
        }
        #endregion BuildingReview
        #region PlanCopy
        /// <summary>
        /// This property provides access to the PLANCOPYKEY of the 
        /// Collection.
        /// </summary>
        public virtual int PlanCopy
        {
            get
            {
                if (CanAutoLoad("PLANCOPYKEY"))
                    LoadByKey();
                return _planCopyReviewBaseData.PLANCOPYKEY;
            }
            set
            {
                if (CanAutoLoad("PLANCOPYKEY"))
                    LoadByKey();
                bool bValueChanged = false;
                if (_planCopyReviewBaseData.PLANCOPYKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("PLANCOPYKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("PLANCOPYKEY");
                    _planCopyReviewBaseData.PLANCOPYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("PLANCOPYKEY");
                    _planCopyReviewBaseData.PLANCOPYKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLANCOPYKEY", _planCopyReviewBaseData.PLANCOPYKEY);
                }
            }
        }
        #endregion PlanCopy
        #region PlanCopyReviewKey
        /// <summary>
        /// This property provides access to the PLANCOPYREVIEWKEY of the 
        /// Collection.
        /// </summary>
        public virtual int PlanCopyReviewKey
        {
            get
            {
                return _planCopyReviewBaseData.PLANCOPYREVIEWKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bValueChanged = false;
                if (_planCopyReviewBaseData.PLANCOPYREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("PLANCOPYREVIEWKEY");
                    bValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("PLANCOPYREVIEWKEY");
                    _planCopyReviewBaseData.PLANCOPYREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("PLANCOPYREVIEWKEY");
                    _planCopyReviewBaseData.PLANCOPYREVIEWKEY = value;
                }

                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANCOPYREVIEWKEY);
                }
            }
        }
        #endregion PlanCopyReviewKey
        #region PlanningReview
        /// <summary>
        /// This property provides access to the APPLANREVIEWKEY of the 
        /// Collection.
        /// </summary>
        public virtual int PlanningReview
        {
            get
            {
                if (CanAutoLoad("APPLANREVIEWKEY"))
                    LoadByKey();
                return _planCopyReviewBaseData.APPLANREVIEWKEY;
            }
            set
            {
                if (CanAutoLoad("APPLANREVIEWKEY"))
                    LoadByKey();
                bool bValueChanged = false;
                if (_planCopyReviewBaseData.APPLANREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("APPLANREVIEWKEY");
                    _planCopyReviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
                    _planCopyReviewBaseData.APPLANREVIEWKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
                }
            }
        }
        #endregion PlanningReview
        #region ProjectReview
        /// <summary>
        /// This property provides access to the APPROJREVIEWKEY of the 
        /// Collection.
        /// </summary>
        public virtual int ProjectReview
        {
            get
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                    LoadByKey();
                return _planCopyReviewBaseData.APPROJREVIEWKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                    LoadByKey();
                bool bValueChanged = false;
                if (_planCopyReviewBaseData.APPROJREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("APPROJREVIEWKEY");
                    _planCopyReviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
                    _planCopyReviewBaseData.APPROJREVIEWKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
                }
            }
        }
        #endregion ProjectReview
        #region UseReview
        /// <summary>
        /// This property provides access to the APUSEREVIEWKEY of the 
        /// Collection.
        /// </summary>
        public virtual int UseReview
        {
            get
            {
                if (CanAutoLoad("APUSEREVIEWKEY"))
                    LoadByKey();
                return _planCopyReviewBaseData.APUSEREVIEWKEY;
            }
            set
            {
                if (CanAutoLoad("APUSEREVIEWKEY"))
                    LoadByKey();
                bool bValueChanged = false;
                if (_planCopyReviewBaseData.APUSEREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("APUSEREVIEWKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("APUSEREVIEWKEY");
                    _planCopyReviewBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("APUSEREVIEWKEY");
                    _planCopyReviewBaseData.APUSEREVIEWKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APUSEREVIEWKEY", _planCopyReviewBaseData.APUSEREVIEWKEY);
                }
            }
        }
        #endregion UseReview
        #region SystemLicense
        /// <summary>
        /// Returns the Product Family for the Collection.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }
        #endregion SystemLicense

        #endregion

        #region public methods

        #region GetDataValue(String name)
        /// <summary>
        /// Get the value of the specified database column
        /// </summary>
        public override object GetDataValue(string name)
        {
            object _value = null;
            switch (name.ToUpper())
            {
                case "APBLDGREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    _value = _planCopyReviewBaseData.APBLDGREVIEWKEY;

                    break;
                case "APPLANREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    _value = _planCopyReviewBaseData.APPLANREVIEWKEY;

                    break;
                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    _value = _planCopyReviewBaseData.APPROJREVIEWKEY;

                    break;
                case "APUSEREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    _value = _planCopyReviewBaseData.APUSEREVIEWKEY;

                    break;
                case "PLANCOPYKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    _value = _planCopyReviewBaseData.PLANCOPYKEY;

                    break;
                case "PLANCOPYREVIEWKEY":
                    _value = _planCopyReviewBaseData.PLANCOPYREVIEWKEY;

                    break;
                default:
                    _value = base.GetDataValue(name);
                    break;
            }

            return _value;
        }
        #endregion GetDataValue

        #region GetSchemaTable(out SchemaTable oTable)
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            //We will assume this succeeds (if it doesn't, an exception is thrown) and
            //set the out value and return code in one simple statement.
            return PlanCopyReviewBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the SchemaTable object for this Collection
        /// </summary>
        /// <param name="oTable">An object that inherits from SchemaTable</param>
        /// <returns>Result.Success if everything works</returns>
        /// <remarks>
        /// This does not exist on the Collection so that the DataProvider will always
        /// get the table information for the TableData sub-component.
        /// </remarks>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanCopyReviewBase.GetSchemaTable(out oTable);
        }
        #endregion GetSchemaTable

        #region SetDataValue(String name, object value)
        /// <summary>
        /// Sets the value of the database column
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "APBLDGREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _planCopyReviewBaseData.APBLDGREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
                            _planCopyReviewBaseData.APBLDGREVIEWKEY = (Int32)value;
                            InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("APBLDGREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ErrorCode.DataProvider_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPLANREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _planCopyReviewBaseData.APPLANREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
                            _planCopyReviewBaseData.APPLANREVIEWKEY = (Int32)value;
                            InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("APPLANREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ErrorCode.DataProvider_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _planCopyReviewBaseData.APPROJREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
                            _planCopyReviewBaseData.APPROJREVIEWKEY = (Int32)value;
                            InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("APPROJREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ErrorCode.DataProvider_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APUSEREVIEWKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _planCopyReviewBaseData.APUSEREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("APUSEREVIEWKEY");
                            _planCopyReviewBaseData.APUSEREVIEWKEY = (Int32)value;
                            InternalOnPropertyChanged("APUSEREVIEWKEY", _planCopyReviewBaseData.APUSEREVIEWKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("APUSEREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("APUSEREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ErrorCode.DataProvider_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PLANCOPYKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _planCopyReviewBaseData.PLANCOPYKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("PLANCOPYKEY");
                            _planCopyReviewBaseData.PLANCOPYKEY = (Int32)value;
                            InternalOnPropertyChanged("PLANCOPYKEY", _planCopyReviewBaseData.PLANCOPYKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("PLANCOPYKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("PLANCOPYKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ErrorCode.DataProvider_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PLANCOPYREVIEWKEY":
                    if (value is Int32)
                    {
                        if ((Int32)value != _planCopyReviewBaseData.PLANCOPYREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("PLANCOPYREVIEWKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planCopyReviewBaseData.PLANCOPYREVIEWKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANCOPYREVIEWKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("PLANCOPYREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("PLANCOPYREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ErrorCode.DataProvider_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }
        #endregion SetDataValue

        #region SetDefaultValues()
        /// <summary>
        /// Set this collection's properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyReviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
            _planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyReviewBaseData.PLANCOPYKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.PLANCOPYREVIEWKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        #endregion SetDefaultValues

        #endregion

    }

}
