using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// This class represents the object PlanCopy collection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]

	public class PlanCopyCollectionBase : ComponentCollection, IPlanCopyCollectionBase
	{
		#region Class Data Members
		private PlanCopyBase.PlanCopyBaseData _planCopyBaseData = new PlanCopyBase.PlanCopyBaseData();
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="PlanCopyCollectionBase"/> using default values.
		/// </summary>
		public PlanCopyCollectionBase() : base()
		{
			m_sTableName = "PLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}
	
	    /// <summary>
	    /// Initializes a new instance of <see cref="PlanCopyCollectionBase"/> using serialization.
	    /// </summary>
	    /// <param name="info">A System.Runtime.Serialization.SerializationInfo containing the information required to serialize the <see cref="PlanCopyCollectionBase"/>.</param>
	    /// <param name="context">A System.Runtime.Serialization.StreamingContext containing the source of the serialized stream associated with the new <see cref="PlanCopyCollectionBase"/>.</param>
	    public PlanCopyCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	    {
			m_sTableName = "PLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
	    }
		#endregion

		#region IComponentCollection Implementation
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.PlanCopy"; }
		}			
		#endregion

		#region Properties
		public virtual int Application
		{
			get
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				return  _planCopyBaseData.APKEY;
			}
			
			set
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				
				bool valueChanged = false;
				if (_planCopyBaseData.APKEY!= value)
				{
					_planCopyBaseData.SetDirty("APKEY");
					valueChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("APKEY");
                    _planCopyBaseData.APKEY = NullDefault.IntDefault; 
				}
				else
				{
                    _planCopyBaseData.SetNotNull("APKEY");
				    _planCopyBaseData.APKEY = value;
				}
				
				if (valueChanged)
				{
					InternalOnPropertyChanged("APKEY", _planCopyBaseData.APKEY);
				}
			}
		}

		public virtual int PlanCopyKey
		{
			get
			{
				return  _planCopyBaseData.PLANCOPYKEY;
			}
			
			set
			{
				bool valueChanged = false;
				bool keyChanged = false;
				if (_planCopyBaseData.PLANCOPYKEY!= value)
				{
					_planCopyBaseData.SetDirty("PLANCOPYKEY");
					keyChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("PLANCOPYKEY");
                    _planCopyBaseData.PLANCOPYKEY = NullDefault.IntDefault; 
				}
				else
				{
                    _planCopyBaseData.SetNotNull("PLANCOPYKEY");
				    _planCopyBaseData.PLANCOPYKEY = value;
				}
				
				
				if (valueChanged)
				{
					NotifyParent();
				}
				
				if (keyChanged)
				{
					InternalOnPropertyChanged("PLANCOPYKEY", _planCopyBaseData.PLANCOPYKEY);
				}
			}
		}

        public override string SystemLicense
        {
            get { return "CDR"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Silverlight)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _planCopyBaseData; }
        }

		public override object GetDataValue(string name)
		{
			object retVal = null;
			
            switch (name.ToUpper())
            {
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    retVal = _planCopyBaseData.APKEY;
            		break;
	
				case "PLANCOPYKEY":
                    retVal = _planCopyBaseData.PLANCOPYKEY;
            		break;
	
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			
			return retVal;
		}
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanCopyBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanCopyBase.GetSchemaTable(out oTable);
        }
        
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

            switch (name.ToUpper())
            {
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
    				if (value is int)
    				{
                        if (((int) value) != _planCopyBaseData.APKEY)
                        {
                    		_planCopyBaseData.SetDirty("APKEY");
				            _planCopyBaseData.APKEY = (int) value;
				            InternalOnPropertyChanged("APKEY", _planCopyBaseData.APKEY);
                        }
                        
                    	if (IsEmptyValue(value))
	                    {
		                    _planCopyBaseData.SetNull("APKEY");
		                    break;
	                    }
		                _planCopyBaseData.SetNotNull("APKEY");
            		    break;
	                }
    			    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
    			    break;
	
				case "PLANCOPYKEY":
    				if (value is int)
    				{
                        if (((int) value) != _planCopyBaseData.PLANCOPYKEY)
                        {
                    		_planCopyBaseData.SetDirty("PLANCOPYKEY");
                			
                			IsValid = false;
                			IsLoaded = false;
				            _planCopyBaseData.PLANCOPYKEY = (int) value;
				            NotifyParent();
				            InternalOnPropertyChanged("PLANCOPYKEY", _planCopyBaseData.PLANCOPYKEY);
                        }
                        
                    	if (IsEmptyValue(value))
	                    {
		                    _planCopyBaseData.SetNull("PLANCOPYKEY");
		                    break;
	                    }
		                _planCopyBaseData.SetNotNull("PLANCOPYKEY");
            		    break;
	                }
    			    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
    			    break;
	
				default:
					result = base.SetDataValue(name, value);
					break;
            }
			
			return result;
		}




        public override void SetDefaultValues()
		{
			_planCopyBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.APKEY = NullDefault.IntDefault;
			_planCopyBaseData.COMMONPLANCOPY = NullDefault.IntDefault;
			_planCopyBaseData.MODBY = NullDefault.StringDefault;
			_planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.PLANCOPYKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

	        #endregion
	}

	/// <summary>
	/// This class represents the object PlanCopy collection.
	/// </summary>
	[Serializable]
	public class PlanCopyCollection : PlanCopyCollectionBase, IPlanCopyCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="PlanCopyCollection"/> using default values.
		/// </summary>
		public PlanCopyCollection() : base()
		{
		}
	
	    /// <summary>
	    /// Initializes a new instance of <see cref="PlanCopyCollection"/> using serialization.
	    /// </summary>
	    /// <param name="info">A System.Runtime.Serialization.SerializationInfo containing the information required to serialize the <see cref="PlanCopyCollection"/>.</param>
	    /// <param name="context">A System.Runtime.Serialization.StreamingContext containing the source of the serialized stream associated with the new <see cref="PlanCopyCollection"/>.</param>
	    public PlanCopyCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	    {
	    }
		#endregion
	}
}
