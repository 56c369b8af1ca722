using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
    /// <summary>
    /// This code was generated.  Extending the component code file is supported, 
    /// and changes to this file would be overwritten.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class DepartmentCollectionBase : ComponentCodeCollection, IDepartmentCollectionBase
    {
        #region Data

        private DepartmentBase.DepartmentBaseData _departmentBaseData = new DepartmentBase.DepartmentBaseData();
        #endregion

        #region Constructors

        public DepartmentCollectionBase() :
            base()
        {
            m_sTableName = "APDEPTCODE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public DepartmentCollectionBase(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            m_sTableName = "APDEPTCODE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        #endregion

        #region Moniker Definition

        #region ChildMoniker

        /// <summary>
        /// The Moniker used to identify new children of this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Department"; }
        }

        #endregion

        #endregion

        #region Public Properties

        #region Code

        /// <summary>
        /// This code was generated.  Extending the component code file is supported, 
        /// and changes to this file would be overwritten.
        /// </summary>
        public virtual string Code
		{
            get
            {
                return _departmentBaseData.CODE;
            }
		    set
			{
                bool parentChange = false;
                bool propertyChange = false;
                #region Value Change Check

                if (_departmentBaseData.CODE != value)
                {
                    _departmentBaseData.SetDirty("CODE");
                    propertyChange = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    parentChange = true;
                }

                #endregion

                #region Set Value

                if (Component.IsEmptyValue(value))
                {
                    _departmentBaseData.SetNull("CODE");
                    _departmentBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _departmentBaseData.SetNotNull("CODE");
                    _departmentBaseData.CODE = value;
                }
                #endregion

                #region Fire Parent Events

                if (parentChange)
                {
                    this.NotifyParent();
                }
                if (propertyChange)
                {
                    this.InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
                }
                #endregion

            }
		}

        #endregion
        
        #region License and System

        /// <summary>
        /// Used to get the System License for this component if present.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR";
            }
        }

        #endregion

        #region UnderlyingDataStore

        /// <summary>
        /// Gets the data store that makes up the majority of this component.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _departmentBaseData;
            }
        }
        #endregion

        #endregion

        #region Methods

        #region GetDataValue/SetDataValue

        /// <summary>
        /// This code was generated.  Extending the component code file is supported, 
        /// and changes to this file would be overwritten.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object r = null;
            switch (name.ToUpper())
            {
                case "CODE":
                    r = _departmentBaseData.CODE;
                    break;
                 default:
                    r = base.GetDataValue(name);
                    break;
             }
			return r;
		}

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
			return DepartmentBase.GetSchemaTable(out oTable);
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return DepartmentBase.GetSchemaTable(out oTable);
        }        

        /// <summary>
        /// This code was generated.  Extending the component code file is supported, 
        /// and changes to this file would be overwritten.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
			Result r = Result.Success;
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _departmentBaseData.CODE)
                        {
                            _departmentBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_departmentBaseData.CODE = (string)value;
							this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _departmentBaseData.SetNull("CODE");
						}
						else
						{
                            _departmentBaseData.SetNotNull("CODE");
						}
					}
					else
					{
                        r = new Welririx.Core.Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    r = base.SetDataValue(name, value);
                    break;
			}
            return r;
        }
        #endregion

		#region SetDefaultValues

        /// <summary>
        /// This code was generated.  Extending the component code file is supported, 
        /// and changes to this file would be overwritten.
        /// </summary>
        public override void SetDefaultValues()
        {
            _departmentBaseData.ADDBY = NullDefault.StringDefault;
            _departmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _departmentBaseData.CODE = NullDefault.StringDefault;
            _departmentBaseData.DESCRIPT = NullDefault.StringDefault;
            _departmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _departmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _departmentBaseData.MODBY = NullDefault.StringDefault;
            _departmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion

        #endregion

    }
}
