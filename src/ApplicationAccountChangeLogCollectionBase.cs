using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
    /// <exclude/>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Systems - Northwind Civic Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationAccountChangeLogCollectionBase : Welririx.Core.Business.ComponentCollection, IApplicationAccountChangeLogCollectionBase 
	{
		private Welririx.CDR.ApplicationAccountChangeLogBase.ApplicationAccountChangeLogBaseData _applicationAccountChangeLogBaseData = new Welririx.CDR.ApplicationAccountChangeLogBase.ApplicationAccountChangeLogBaseData(); 
	
		#region Constructors
	
		/// <exclude/>
		public ApplicationAccountChangeLogCollectionBase() : base()
		{
			m_sTableName = "APBILLACCTCHNGLOG";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBILLACCTCHNGLOGKEY"));
			SetDefaultValues();
		}
	
		/// <exclude/>
		public ApplicationAccountChangeLogCollectionBase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "APBILLACCTCHNGLOG";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBILLACCTCHNGLOGKEY"));
			SetDefaultValues();
		}
	
		#endregion
	
		#region Properties
	
		/// <exclude/>
		protected override string ChildMoniker
		{
			get
			{ 
				return "Welririx.CDR.ApplicationAccountChangeLog"; 
			}
		}
		
		/// <exclude/>
		public virtual int Application
		{
			get
			{ 
				if (CanAutoLoad("APKEY")) { LoadByKey(); }
				return _applicationAccountChangeLogBaseData.APKEY; 
			}
			set 
			{
				if (CanAutoLoad("APKEY")) { LoadByKey(); }
				bool changed = false;
				if (_applicationAccountChangeLogBaseData.APKEY != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("APKEY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationAccountChangeLogBaseData.SetNull("APKEY");
					_applicationAccountChangeLogBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{ 
					_applicationAccountChangeLogBaseData.SetNotNull("APKEY");
					_applicationAccountChangeLogBaseData.APKEY = value; 
				}
				if (changed)
				{
					InternalOnPropertyChanged("APKEY", _applicationAccountChangeLogBaseData.APKEY);
				}
			}
		}
			
		/// <exclude/>
		public virtual int ApplicationAccountChangeLogKey
		{
			get
			{ 
				return _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY; 
			}
			set 
			{
				bool notify = false;
				bool changed = false;
				if (_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
					changed = true;

					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationAccountChangeLogBaseData.SetNull("APBILLACCTCHNGLOGKEY");
					_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{ 
					_applicationAccountChangeLogBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
					_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = value; 
				}
				if (notify) 
				{
					NotifyParent(); 
				}
				if (changed)
				{
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY);
				}
			}
		}
			
		/// <exclude/>
		public override string SystemLicense 
		{
			get
			{ 
				return "CDR";
			}
		}
	
		/// <exclude/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{ 
				return _applicationAccountChangeLogBaseData; 
			}
		}
	
		#endregion
	
		#region Methods
		
		/// <exclude/>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "APBILLACCTCHNGLOGKEY":
					value = _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY;
					break;
				case "APKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					value = _applicationAccountChangeLogBaseData.APKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <exclude/>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{						
			return ApplicationAccountChangeLogBase.GetSchemaTable(out oTable);
		}
		
		/// <exclude/>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{						
			oTable = null;
			return ApplicationAccountChangeLogBase.GetSchemaTable(out oTable);
		}
	
		/// <exclude/>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "APBILLACCTCHNGLOGKEY":
					if (value is int)
					{
						if ((int)value != _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY) 
						{
							_applicationAccountChangeLogBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
							IsValid = false;
							IsLoaded = false;
						    _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationAccountChangeLogBaseData.SetNull("APBILLACCTCHNGLOGKEY");
						}
						else
						{
							_applicationAccountChangeLogBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _applicationAccountChangeLogBaseData.APKEY) 
						{
							_applicationAccountChangeLogBaseData.SetDirty("APKEY");
						    _applicationAccountChangeLogBaseData.APKEY = (int)value;
							InternalOnPropertyChanged("APKEY", _applicationAccountChangeLogBaseData.APKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationAccountChangeLogBaseData.SetNull("APKEY");
						}
						else
						{
							_applicationAccountChangeLogBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}
		
		/// <exclude/>
		public override void SetDefaultValues()
		{
			_applicationAccountChangeLogBaseData.ACCTCHANGETRANSFERTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationAccountChangeLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationAccountChangeLogBaseData.FROMBILLACCTKEY = 1;
			_applicationAccountChangeLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationAccountChangeLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationAccountChangeLogBaseData.TOBILLACCTKEY = 1;
			_applicationAccountChangeLogBaseData.XFERTRNFLAG = "N";
			base.SetDefaultValues();
		}
		
		#endregion
	}
}
