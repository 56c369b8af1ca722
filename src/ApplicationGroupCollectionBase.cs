using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR{
	/// <summary>
	/// Base collection of application groups.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationGroupCollectionBase : ComponentCollection, IApplicationGroupCollectionBase
	{
		#region Private Fields
		private ApplicationGroupBase.ApplicationGroupBaseData _applicationGroupBaseData = new ApplicationGroupBase.ApplicationGroupBaseData();
		#endregion

		#region Constructors
		public ApplicationGroupCollectionBase() : base()
		{
			m_sTableName = "APGRP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APGRPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APGRPNAME"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CDRPRODFAMILY"));
			SetDefaultValues();
		}

		public ApplicationGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
			m_sTableName = "APGRP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APGRPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APGRPNAME"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CDRPRODFAMILY"));
			SetDefaultValues();
		}
		#endregion

		#region Overridden Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.ApplicationGroup";
			}
		}

		public virtual int ApplicationGroupKey
		{
			get{ return _applicationGroupBaseData.APGRPKEY; }
			set
			{
				bool needsNotifyParent = false;
				bool fireEvent = false;
				if(_applicationGroupBaseData.APGRPKEY != value)
				{
					_applicationGroupBaseData.SetDirty("APGRPKEY");
					fireEvent = true;
					
					IsValid = false;
					IsLoaded = false;
					
					needsNotifyParent = true;
				}
				if(IsEmptyValue(value))
				{
					_applicationGroupBaseData.SetNull("APGRPKEY");
					_applicationGroupBaseData.APGRPKEY = NullDefault.IntDefault;
				}else{
					_applicationGroupBaseData.SetNotNull("APGRPKEY");
					_applicationGroupBaseData.APGRPKEY = value;
				}
				
				if(needsNotifyParent)
				{
					NotifyParent();
				}
				if(fireEvent)
				{
					InternalOnPropertyChanged("APGRPKEY",_applicationGroupBaseData.APGRPKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR"; 
			}
		}
		
		
		[ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.ClientServer)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _applicationGroupBaseData; }
		}
		#endregion
		#region Public Methods
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "APGRPKEY":
					oResult = _applicationGroupBaseData.APGRPKEY;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			
			return ApplicationGroupBase.GetSchemaTable(out oTable);       
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case "APGRPKEY":
				{
					if(value is int)
					{
						if((int)value != _applicationGroupBaseData.APGRPKEY)
						{
							_applicationGroupBaseData.SetDirty("APGRPKEY");
							
							IsValid = false;
							IsLoaded = false;
							
							_applicationGroupBaseData.APGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APGRPKEY",_applicationGroupBaseData.APGRPKEY);
						}
						if(IsEmptyValue(value))
						{
							_applicationGroupBaseData.SetNull("APGRPKEY");
						}else{
							_applicationGroupBaseData.SetNotNull("APGRPKEY");
						}
					}else{
						oResult = new Result(28011 , ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue" , new string[]{name , "System.Int32" , Convert.ToString(value)}));
					}
					break;
				}
				default:
					oResult = base.SetDataValue(name,value);
					break;
			}
			return oResult;
		}
		
		public override void SetDefaultValues()
		{
			_applicationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_applicationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationGroupBaseData.APGRPKEY = NullDefault.IntDefault;
			_applicationGroupBaseData.APGRPNAME = NullDefault.StringDefault;
			_applicationGroupBaseData.CDRPRODFAMILY = 7;
			_applicationGroupBaseData.MODBY = NullDefault.StringDefault;
			_applicationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
