using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	/// This is a strongly-typed collection of <see cref="Welririx.CDR.PlanCopyLog"/> objects.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class PlanCopyLogCollectionBase
		: ComponentCollection
		, IPlanCopyLogCollectionBase
	{
		private PlanCopyLogBase.PlanCopyLogBaseData _planCopyLogBaseData = new PlanCopyLogBase.PlanCopyLogBaseData();
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public PlanCopyLogCollectionBase() 
		{
			m_sTableName = "PLANCOPYLOG";
			this.KeyColumns.Add(new DBRef(@m_sTableName, "PLANCOPYLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMMONPLANCOPYKEY", "COMMONPLANCOPYKEY", "COMMONPLANCOPY"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructs a collection for use with serialization
		/// </summary>
		public PlanCopyLogCollectionBase( SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANCOPYLOG";
			this.KeyColumns.Add(new DBRef(@m_sTableName, "PLANCOPYLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMMONPLANCOPYKEY", "COMMONPLANCOPYKEY", "COMMONPLANCOPY"));
			SetDefaultValues();
		}
		/// <summary>
		/// Gets the Moniker for the child <see cref="Welririx.CDR.PlanCopyLog" />
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.PlanCopyLog"; } }

		public virtual int Application
		{
			get 
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _planCopyLogBaseData.APKEY;
			}
			
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				bool valueChanged = false;
				if (_planCopyLogBaseData.APKEY != value)
				{
					_planCopyLogBaseData.SetDirty("APKEY");
					valueChanged = true;
				}
				if (global::Welririx.Core.Business.Component.IsEmptyValue((object) value))
				{
					_planCopyLogBaseData.SetNull("APKEY");
					_planCopyLogBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("APKEY");
					_planCopyLogBaseData.APKEY = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("APKEY", _planCopyLogBaseData.APKEY);
				}
			}
		}
		
		public virtual int CommonPlanCopy
		{
			get 
			{
				if (CanAutoLoad("COMMONPLANCOPYKEY")) LoadByKey();
				return _planCopyLogBaseData.COMMONPLANCOPYKEY;
			}
			
			set
			{
				if (CanAutoLoad("COMMONPLANCOPYKEY")) LoadByKey();
				bool valueChanged = false;
				if (_planCopyLogBaseData.COMMONPLANCOPYKEY != value)
				{
					_planCopyLogBaseData.SetDirty("COMMONPLANCOPYKEY");
					valueChanged = true;
				}
				if (global::Welririx.Core.Business.Component.IsEmptyValue((object) value))
				{
					_planCopyLogBaseData.SetNull("COMMONPLANCOPYKEY");
					_planCopyLogBaseData.COMMONPLANCOPYKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("COMMONPLANCOPYKEY");
					_planCopyLogBaseData.COMMONPLANCOPYKEY = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("COMMONPLANCOPYKEY", _planCopyLogBaseData.COMMONPLANCOPYKEY);
				}
			}
		}
		
		/// <summary>
		/// Defines the primary key.
		/// </summary>
		public virtual int PlanCopyLogKey
		{
			get { return _planCopyLogBaseData.PLANCOPYLOGKEY; }
			
			set
			{
				bool valueChanged = false;
				bool valueChangedKeyValue = false;
				if (_planCopyLogBaseData.PLANCOPYLOGKEY != value)
				{
					_planCopyLogBaseData.SetDirty("PLANCOPYLOGKEY");
					valueChangedKeyValue = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}
				if (global::Welririx.Core.Business.Component.IsEmptyValue((object) value))
				{
					_planCopyLogBaseData.SetNull("PLANCOPYLOGKEY");
					_planCopyLogBaseData.PLANCOPYLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("PLANCOPYLOGKEY");
					_planCopyLogBaseData.PLANCOPYLOGKEY = value;
				}
				if (valueChanged)
				{
					NotifyParent();
				}
				if (valueChangedKeyValue)
				{
					this.InternalOnPropertyChanged("PLANCOPYLOGKEY", _planCopyLogBaseData.PLANCOPYLOGKEY);
				}
			}
		}
		
		public virtual string Reviewer
		{
			get 
			{
				if (CanAutoLoad("REVIEWER")) LoadByKey();
				return _planCopyLogBaseData.REVIEWER;
			}
			
			set
			{
				if (CanAutoLoad("REVIEWER")) LoadByKey();
				bool valueChanged = false;
				if (_planCopyLogBaseData.REVIEWER != value)
				{
					_planCopyLogBaseData.SetDirty("REVIEWER");
					valueChanged = true;
				}
				if (global::Welririx.Core.Business.Component.IsEmptyValue((object) value))
				{
					_planCopyLogBaseData.SetNull("REVIEWER");
					_planCopyLogBaseData.REVIEWER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("REVIEWER");
					_planCopyLogBaseData.REVIEWER = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
			}
		}
		
		/// <summary>
		/// Gets the system license associated with this collection.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planCopyLogBaseData;
			}
		}
		
		/// <summary>
		/// <see cref="Welririx.Core.Business.ComponentCollection.GetDataValue(string name)" />
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "APKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _planCopyLogBaseData.APKEY;
					break;
				}
				
				case "COMMONPLANCOPYKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _planCopyLogBaseData.COMMONPLANCOPYKEY;
					break;
				}
				
				case "PLANCOPYLOGKEY":
				{
					value = _planCopyLogBaseData.PLANCOPYLOGKEY;
					break;
				}
				
				case "REVIEWER":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _planCopyLogBaseData.REVIEWER;
					break;
				}
				
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			
			return value;
		}
		/// <summary>
		/// <see cref="PlanCopyLogBase.GetSchemaTable(out SchemaTable oTable)" />
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This function calls PlanCopyLogBase.GetSchemaTable to inherit documentation
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanCopyLogBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// <see cref="Welririx.Core.Business.ComponentCollection.SetDataValue(string name,System.Object value)" />
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "APKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _planCopyLogBaseData.APKEY)
						{
							_planCopyLogBaseData.SetDirty("APKEY");

							_planCopyLogBaseData.APKEY = (int)value;
							this.InternalOnPropertyChanged("APKEY", _planCopyLogBaseData.APKEY);
						}
						if (global::Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("APKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						result = new Result(MessageID.ERROR_INVALID_DATA, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				
				case "COMMONPLANCOPYKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _planCopyLogBaseData.COMMONPLANCOPYKEY)
						{
							_planCopyLogBaseData.SetDirty("COMMONPLANCOPYKEY");

							_planCopyLogBaseData.COMMONPLANCOPYKEY = (int)value;
							this.InternalOnPropertyChanged("COMMONPLANCOPYKEY", _planCopyLogBaseData.COMMONPLANCOPYKEY);
						}
						if (global::Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("COMMONPLANCOPYKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("COMMONPLANCOPYKEY");
						}
					}
					else
					{
						result = new Result(MessageID.ERROR_INVALID_DATA, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				
				case "PLANCOPYLOGKEY":
				{
					if (value is int) {
						if ((int)value != _planCopyLogBaseData.PLANCOPYLOGKEY)
						{
							_planCopyLogBaseData.SetDirty("PLANCOPYLOGKEY");
							IsValid = false;
							IsLoaded = false;

							_planCopyLogBaseData.PLANCOPYLOGKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("PLANCOPYLOGKEY", _planCopyLogBaseData.PLANCOPYLOGKEY);
						}
						if (global::Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("PLANCOPYLOGKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("PLANCOPYLOGKEY");
						}
					}
					else
					{
						result = new Result(MessageID.ERROR_INVALID_DATA, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				
				case "REVIEWER":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _planCopyLogBaseData.REVIEWER)
						{
							_planCopyLogBaseData.SetDirty("REVIEWER");

							_planCopyLogBaseData.REVIEWER = (string)value;
							this.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
						}
						if (global::Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("REVIEWER");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						result = new Result(MessageID.ERROR_INVALID_DATA, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Overridable function that allows each class to define any
		/// class-specific or column-specific default values that should
		/// be used when new instances are constructed.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planCopyLogBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planCopyLogBaseData.BYTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.CHKDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planCopyLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.COMMONPLANCOPYKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planCopyLogBaseData.CONTACTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planCopyLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planCopyLogBaseData.OUTSOURCE = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.PLANCOPYLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planCopyLogBaseData.PLANLOCATION = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.REVIEWER = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.STATUS = Welririx.Core.Business.NullDefault.StringDefault;
			_planCopyLogBaseData.VERSION = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
