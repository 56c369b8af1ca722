using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.Core.BatchManager.Generation;

namespace Welririx.CDR
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationGroupLinkCollectionBase : LinkComponentCollection, IApplicationGroupLinkCollectionBase
    {
        #region Private Attributes
        private ApplicationGroupLinkBase.ApplicationGroupLinkBaseData _applicationGroupLinkBaseData = new ApplicationGroupLinkBase.ApplicationGroupLinkBaseData();
        #endregion
        
        #region Constructor
        public ApplicationGroupLinkCollectionBase()
		{
			m_sTableName = "APGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APGRPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			this.ParentLinkages.Add(new DBParentLinkage("APGRPKEY", "APGRPKEY", "APGRP"));
			SetDefaultValues();
		}
		public ApplicationGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "APGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APGRPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			this.ParentLinkages.Add(new DBParentLinkage("APGRPKEY", "APGRPKEY", "APGRP"));
			SetDefaultValues();
		}
		#endregion
		
        #region Public Properties
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.ApplicationGroupLink";
            }
        }
        public virtual int Application
        {
            get { return _applicationGroupLinkBaseData.APKEY; }
            set
            {
				bool bNotify = false;
				bool bChanged = false;
				if (_applicationGroupLinkBaseData.APKEY != value)
				{
					_applicationGroupLinkBaseData.SetDirty("APKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
  					_applicationGroupLinkBaseData.SetNull("APKEY");
					_applicationGroupLinkBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
  					_applicationGroupLinkBaseData.SetNotNull("APKEY");
					_applicationGroupLinkBaseData.APKEY = value;
				}
				if(bNotify)
				{
					NotifyParent();
				}
				
				if (bChanged == true)
				{
					InternalOnPropertyChanged("APKEY", _applicationGroupLinkBaseData.APKEY);
				}
            }
        }
        public virtual int ApplicationGroup
        {
            get { return _applicationGroupLinkBaseData.APGRPKEY; }
            set
            {
				bool bNotify = false;
				bool bChanged = false;
				if (_applicationGroupLinkBaseData.APGRPKEY != value)
				{
					_applicationGroupLinkBaseData.SetDirty("APGRPKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
  					_applicationGroupLinkBaseData.SetNull("APGRPKEY");
					_applicationGroupLinkBaseData.APGRPKEY = NullDefault.IntDefault;
				}
				else
				{
  					_applicationGroupLinkBaseData.SetNotNull("APGRPKEY");
					_applicationGroupLinkBaseData.APGRPKEY = value;
				}
				if(bNotify)
				{
					NotifyParent();
				}
				
				if (bChanged == true)
				{
					InternalOnPropertyChanged("APGRPKEY", _applicationGroupLinkBaseData.APGRPKEY);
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
        #endregion
		
		#region Public Methods
        [ClientVisibility(ClientVisibility.VisibilityLevel.Entity)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _applicationGroupLinkBaseData; }
        }
		
        public override object GetDataValue(string name)
        {
            object retVal;
			switch (name.ToUpper())
			{
				case "APGRPKEY":
					retVal = _applicationGroupLinkBaseData.APGRPKEY;
					break;
				case "APKEY":
					retVal = _applicationGroupLinkBaseData.APKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
        }
        
		public static Result GetSchemaTable(out SchemaTable oTable) { return ApplicationGroupLinkBase.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
		
        public override Result SetDataValue(string name, object value)
        {
			Result retVal = Result.Success;
			switch (name.ToUpper())
			{
				case "APGRPKEY":
					if (value is int)
					{
						if ((int)value != _applicationGroupLinkBaseData.APGRPKEY)
						{
							_applicationGroupLinkBaseData.SetDirty("APGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationGroupLinkBaseData.APGRPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APGRPKEY", _applicationGroupLinkBaseData.APGRPKEY);
						}
						
						if (IsEmptyValue(value))
						{
		  					_applicationGroupLinkBaseData.SetNull("APGRPKEY");
						}
						else
						{
		  					_applicationGroupLinkBaseData.SetNotNull("APGRPKEY");
						}
				 	}
					else
						retVal = new Result((long)ErrorCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APKEY":
					if (value is int)
					{
						if ((int)value != _applicationGroupLinkBaseData.APKEY)
						{
							_applicationGroupLinkBaseData.SetDirty("APKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationGroupLinkBaseData.APKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APKEY", _applicationGroupLinkBaseData.APKEY);
						}
						
						if (IsEmptyValue(value))
						{
		  					_applicationGroupLinkBaseData.SetNull("APKEY");
						}
						else
						{
		  					_applicationGroupLinkBaseData.SetNotNull("APKEY");
						}
				 	}
					else
						retVal = new Result((long)ErrorCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
        }
        #endregion
		
        #region Implemented Methods
        public override void SetDefaultValues()
        {
            _applicationGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applicationGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationGroupLinkBaseData.APGRPKEY = NullDefault.IntDefault;
			_applicationGroupLinkBaseData.APKEY = NullDefault.IntDefault;
			_applicationGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_applicationGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
        #endregion
	}
}
