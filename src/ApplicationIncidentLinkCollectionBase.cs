using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
#region  User-defined namespace imports

#endregion  User-defined namespace imports
namespace Welririx.CDR {
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationIncidentLinkCollectionBase
		: LinkComponentCollection,
		  IApplicationIncidentLinkCollectionBase
	{
		#region Constructors

		public ApplicationIncidentLinkCollectionBase() : base() {
		m_sTableName = "APINCDLNK";
		KeyColumns.Add(new DBRef(m_sTableName, "APPLINCIDKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "APPLICATION"));
		IDColumns.Add(new DBRef(m_sTableName, "INCIDENT"));
		ParentLinkages
			.Add(new DBParentLinkage("APPLICATION",
									"APKEY", "AP"));
		ParentLinkages
			.Add(new DBParentLinkage("INCIDENT",
									"INCKEY", "INCDNT"));
			SetDefaultValues();
		}

		public ApplicationIncidentLinkCollectionBase(SerializationInfo info, StreamingContext context) 
			: base(info, context) {
			m_sTableName = "APINCDLNK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLINCIDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPLICATION"));
			IDColumns.Add(new DBRef(m_sTableName, "INCIDENT"));
				ParentLinkages
					.Add(new DBParentLinkage("APPLICATION",
											"APKEY", "AP"));
				ParentLinkages
					.Add(new DBParentLinkage("INCIDENT",
											"INCKEY", "INCDNT"));
			SetDefaultValues();
		}

		#endregion Constructors

		#region Properties

		protected override string ChildMoniker {
			get { return "Welririx.CDR.ApplicationIncidentLink"; }
		}
		ApplicationIncidentLinkBase.ApplicationIncidentLinkBaseData _applicationIncidentLinkBaseData = new ApplicationIncidentLinkBase.ApplicationIncidentLinkBaseData();
		public virtual int Application {
			get {
				if (CanAutoLoad("APPLICATION"))	LoadByKey();
				return _applicationIncidentLinkBaseData.APPLICATION;
			}
			set {
				if (CanAutoLoad("APPLICATION"))
					LoadByKey();
				bool notify = false;
				if (_applicationIncidentLinkBaseData.APPLICATION != value) {
					_applicationIncidentLinkBaseData.SetDirty("APPLICATION");
					notify = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						ApplIncidentKey = NullDefault.IntDefault;
				}
				if (Component.IsEmptyValue(value)) {
					_applicationIncidentLinkBaseData.SetNull("APPLICATION");
					_applicationIncidentLinkBaseData.APPLICATION = NullDefault.IntDefault;
				}
				else {
					_applicationIncidentLinkBaseData.SetNotNull("APPLICATION");
					_applicationIncidentLinkBaseData.APPLICATION = value;
				}
				if (notify)
					InternalOnPropertyChanged("APPLICATION",
						_applicationIncidentLinkBaseData.APPLICATION);
			}
		}
		public virtual int ApplIncidentKey {
			get { return _applicationIncidentLinkBaseData.APPLINCIDKEY; }
			set {
				bool notify = false;
				bool raiseChanged = false;
				if (_applicationIncidentLinkBaseData.APPLINCIDKEY != value)
				{
					_applicationIncidentLinkBaseData.SetDirty("APPLINCIDKEY");
					raiseChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (Component.IsEmptyValue(value)) {
					_applicationIncidentLinkBaseData.SetNull("APPLINCIDKEY");
					_applicationIncidentLinkBaseData.APPLINCIDKEY = NullDefault.IntDefault;
				}
				else {
					_applicationIncidentLinkBaseData.SetNotNull("APPLINCIDKEY");
					_applicationIncidentLinkBaseData.APPLINCIDKEY = value;
				}
				if (notify)
					NotifyParent();
				if (raiseChanged)
					InternalOnPropertyChanged("APPLINCIDKEY",
						_applicationIncidentLinkBaseData.APPLINCIDKEY);
			}
		}
		public virtual int Incident {
			get {
				if (CanAutoLoad("INCIDENT"))	LoadByKey();
				return _applicationIncidentLinkBaseData.INCIDENT;
			}
			set {
				if (CanAutoLoad("INCIDENT"))
					LoadByKey();
				bool notify = false;
				if (_applicationIncidentLinkBaseData.INCIDENT != value) {
					_applicationIncidentLinkBaseData.SetDirty("INCIDENT");
					notify = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						ApplIncidentKey = NullDefault.IntDefault;
				}
				if (Component.IsEmptyValue(value)) {
					_applicationIncidentLinkBaseData.SetNull("INCIDENT");
					_applicationIncidentLinkBaseData.INCIDENT = NullDefault.IntDefault;
				}
				else {
					_applicationIncidentLinkBaseData.SetNotNull("INCIDENT");
					_applicationIncidentLinkBaseData.INCIDENT = value;
				}
				if (notify)
					InternalOnPropertyChanged("INCIDENT",
						_applicationIncidentLinkBaseData.INCIDENT);
			}
		}
		
		public override string SystemLicense
		{
			get {return "CDR" ;}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Browsable)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationIncidentLinkBaseData; }
		}
		#endregion Properties

		#region Methods

		#region Data Interface Methods
		public override object GetDataValue(string name) {
			object dataValue = null;
			switch (name.ToUpper()) {
				case "APPLICATION":
					if (CanAutoLoad(name))	LoadByKey();
					dataValue = _applicationIncidentLinkBaseData.APPLICATION;
					break;
				case "APPLINCIDKEY":
					dataValue = _applicationIncidentLinkBaseData.APPLINCIDKEY;
					break;
				case "INCIDENT":
					if (CanAutoLoad(name))	LoadByKey();
					dataValue = _applicationIncidentLinkBaseData.INCIDENT;
					break;
				default:
					dataValue = base.GetDataValue(name);
					break;
			}
			return dataValue;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationIncidentLinkBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationIncidentLinkBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value) {
			Result res = Result.Success;
			switch (name.ToUpper()) {
				case "APPLICATION":
					if (CanAutoLoad(name))	LoadByKey();
					if (value is System.Int32) {
						if ((int)value != _applicationIncidentLinkBaseData.APPLICATION ) {
							_applicationIncidentLinkBaseData.SetDirty("APPLICATION");
							IsValid = false;
							_applicationIncidentLinkBaseData.APPLICATION = (int)value;
							InternalOnPropertyChanged("APPLICATION",
								_applicationIncidentLinkBaseData.APPLICATION);
							if (Component.IsEmptyValue(value))
								SetDataValue("APPLINCIDKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationIncidentLinkBaseData.SetNull("APPLICATION");
						}
						else {
							_applicationIncidentLinkBaseData.SetNotNull("APPLICATION");
						}
					}
					else {
						res = new Result(Messages.IDS_ERROR_VALIDATE_INVALID_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPLINCIDKEY":
					if (value is System.Int32) {
						if ((int)value != _applicationIncidentLinkBaseData.APPLINCIDKEY ) {
							_applicationIncidentLinkBaseData.SetDirty("APPLINCIDKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationIncidentLinkBaseData.APPLINCIDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLINCIDKEY",
								_applicationIncidentLinkBaseData.APPLINCIDKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationIncidentLinkBaseData.SetNull("APPLINCIDKEY");
						}
						else {
							_applicationIncidentLinkBaseData.SetNotNull("APPLINCIDKEY");
						}
					}
					else {
						res = new Result(Messages.IDS_ERROR_VALIDATE_INVALID_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "INCIDENT":
					if (CanAutoLoad(name))	LoadByKey();
					if (value is System.Int32) {
						if ((int)value != _applicationIncidentLinkBaseData.INCIDENT ) {
							_applicationIncidentLinkBaseData.SetDirty("INCIDENT");
							IsValid = false;
							_applicationIncidentLinkBaseData.INCIDENT = (int)value;
							InternalOnPropertyChanged("INCIDENT",
								_applicationIncidentLinkBaseData.INCIDENT);
							if (Component.IsEmptyValue(value))
								SetDataValue("APPLINCIDKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationIncidentLinkBaseData.SetNull("INCIDENT");
						}
						else {
							_applicationIncidentLinkBaseData.SetNotNull("INCIDENT");
						}
					}
					else {
						res = new Result(Messages.IDS_ERROR_VALIDATE_INVALID_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}
		#endregion Data Interface Methods
		#region Default Values

		public override void SetDefaultValues() {
			_applicationIncidentLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applicationIncidentLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationIncidentLinkBaseData.APPLICATION = NullDefault.IntDefault;
			_applicationIncidentLinkBaseData.APPLINCIDKEY = NullDefault.IntDefault;
			_applicationIncidentLinkBaseData.INCIDENT = NullDefault.IntDefault;
			_applicationIncidentLinkBaseData.MODBY = NullDefault.StringDefault;
			_applicationIncidentLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion Default Values

		#endregion Methods
	}
}
