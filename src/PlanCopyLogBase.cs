using System;
using System.Collections.Generic;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Generated base implementation of a plan copy log entry, stored in the PLANCOPYLOG table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyLogBase : Welririx.Core.Business.Component, IPlanCopyLogBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private PlanCopyLogBaseData _planCopyLogBaseData = new PlanCopyLogBaseData();

		public PlanCopyLogBase()
		{
			InitializeTable();
		}

		public PlanCopyLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			InitializeTable();
		}

		private void InitializeTable()
		{
			m_sTableName = "PLANCOPYLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMMONPLANCOPYKEY", "COMMONPLANCOPYKEY", "COMMONPLANCOPY"));
			SetDefaultValues();
		}

		private void AutoLoad(string name)
		{
			if (base.CanAutoLoad(name))
			{
				base.LoadByKey();
			}
		}

		public virtual IApplication Application
		{
			get
			{
				AutoLoad("APKEY");
				Welririx.Core.Business.IComponent child = null;
				if (_planCopyLogBaseData.APKEY == NullDefault.IntDefault)
				{
					_planCopyLogBaseData.APKEY = 1;
					_planCopyLogBaseData.SetNotNull("APKEY");
				}
				Result result = base.GetChild("Welririx.CDR.Application", "Application", ref child, true);
				if (result[0].Code == 30)
				{
					((IApplicationBase)child).ApplicationKey = _planCopyLogBaseData.APKEY;
				}
				else if (child != null)
				{
					_planCopyLogBaseData.APKEY = ((IApplicationBase)child).ApplicationKey;
					base.InternalOnPropertyChanged("APKEY", _planCopyLogBaseData.APKEY);
				}
				return (IApplication)child;
			}
			set
			{
				AutoLoad("APKEY");
				bool changed = false;
				if ((value == null && _planCopyLogBaseData.APKEY != NullDefault.IntDefault) || (value != null && _planCopyLogBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_planCopyLogBaseData.SetDirty("APKEY");
					changed = true;
				}
				if (value == null || ((IApplicationBase)value).ApplicationKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Application", "Application");
					_planCopyLogBaseData.APKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Application", "Application", (Welririx.Core.Business.IComponent)value);
					_planCopyLogBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_planCopyLogBaseData.SetNotNull("APKEY");
				if (changed)
				{
					base.InternalOnPropertyChanged("APKEY", _planCopyLogBaseData.APKEY);
				}
			}
		}

		public virtual CheckOutType CheckedInOutToType
		{
			get
			{
				AutoLoad("BYTYPE");
				string code = _planCopyLogBaseData.BYTYPE;
				if (code.Length == 0)
				{
					return CheckOutType.None;
				}
				return (CheckOutType)code[0];
			}
			set
			{
				bool changed = false;
				AutoLoad("BYTYPE");
				if (_planCopyLogBaseData.BYTYPE != ((char)(int)value).ToString())
				{
					_planCopyLogBaseData.SetDirty("BYTYPE");
					changed = true;
				}
				if (value == CheckOutType.None)
				{
					_planCopyLogBaseData.SetNull("BYTYPE");
					_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("BYTYPE");
					_planCopyLogBaseData.BYTYPE = ((char)(int)value).ToString();
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("BYTYPE", _planCopyLogBaseData.BYTYPE);
				}
			}
		}

		public virtual string Comments
		{
			get
			{
				AutoLoad("COMMENTS");
				return _planCopyLogBaseData.COMMENTS;
			}
			set
			{
				AutoLoad("COMMENTS");
				bool changed = false;
				if (_planCopyLogBaseData.COMMENTS != value)
				{
					_planCopyLogBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("COMMENTS");
					_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("COMMENTS");
					_planCopyLogBaseData.COMMENTS = value;
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("COMMENTS", _planCopyLogBaseData.COMMENTS);
				}
			}
		}

		public virtual ICommonPlanCopy CommonPlanCopy
		{
			get
			{
				AutoLoad("COMMONPLANCOPYKEY");
				Welririx.Core.Business.IComponent child = null;
				Result result;
				if (_planCopyLogBaseData.COMMONPLANCOPYKEY == NullDefault.IntDefault && base.IsValidating)
				{
					result = base.GetChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy", ref child, false);
				}
				else
				{
					result = base.GetChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy", ref child, true);
				}
				if (result[0].Code == 30)
				{
					((ICommonPlanCopyBase)child).CommonPlanCopyKey = _planCopyLogBaseData.COMMONPLANCOPYKEY;
				}
				else if (child == null)
				{
					if (!base.IsValidating)
					{
						_planCopyLogBaseData.COMMONPLANCOPYKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_planCopyLogBaseData.COMMONPLANCOPYKEY = ((ICommonPlanCopyBase)child).CommonPlanCopyKey;
					base.InternalOnPropertyChanged("COMMONPLANCOPYKEY", _planCopyLogBaseData.COMMONPLANCOPYKEY);
				}
				return (ICommonPlanCopy)child;
			}
			set
			{
				AutoLoad("COMMONPLANCOPYKEY");
				bool changed = false;
				if ((value == null && _planCopyLogBaseData.COMMONPLANCOPYKEY != NullDefault.IntDefault) || (value != null && _planCopyLogBaseData.COMMONPLANCOPYKEY != ((ICommonPlanCopyBase)value).CommonPlanCopyKey))
				{
					_planCopyLogBaseData.SetDirty("COMMONPLANCOPYKEY");
					changed = true;
				}
				if (value == null || ((ICommonPlanCopyBase)value).CommonPlanCopyKey == 0)
				{
					base.RemoveChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy");
					_planCopyLogBaseData.COMMONPLANCOPYKEY = 0;
					_planCopyLogBaseData.SetNull("COMMONPLANCOPYKEY");
				}
				else
				{
					base.SetChild("Welririx.CDR.CommonPlanCopy", "CommonPlanCopy", (Welririx.Core.Business.IComponent)value);
					_planCopyLogBaseData.COMMONPLANCOPYKEY = ((ICommonPlanCopyBase)value).CommonPlanCopyKey;
					_planCopyLogBaseData.SetNotNull("COMMONPLANCOPYKEY");
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("COMMONPLANCOPYKEY", _planCopyLogBaseData.COMMONPLANCOPYKEY);
				}
			}
		}

		public virtual Welririx.Resources.IContact Contact
		{
			get
			{
				AutoLoad("CONTACTKEY");
				Welririx.Core.Business.IComponent child = null;
				if (_planCopyLogBaseData.CONTACTKEY == NullDefault.IntDefault)
				{
					_planCopyLogBaseData.CONTACTKEY = 1;
					_planCopyLogBaseData.SetNotNull("CONTACTKEY");
				}
				Result result = base.GetChild("Welririx.Resources.Contact", "Contact", ref child, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IContactBase)child).ContactKey = _planCopyLogBaseData.CONTACTKEY;
				}
				else if (child != null)
				{
					_planCopyLogBaseData.CONTACTKEY = ((Welririx.Resources.IContactBase)child).ContactKey;
					base.InternalOnPropertyChanged("CONTACTKEY", _planCopyLogBaseData.CONTACTKEY);
				}
				return (Welririx.Resources.IContact)child;
			}
			set
			{
				AutoLoad("CONTACTKEY");
				bool changed = false;
				if ((value == null && _planCopyLogBaseData.CONTACTKEY != NullDefault.IntDefault) || (value != null && _planCopyLogBaseData.CONTACTKEY != ((Welririx.Resources.IContactBase)value).ContactKey))
				{
					_planCopyLogBaseData.SetDirty("CONTACTKEY");
					changed = true;
				}
				if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0)
				{
					base.RemoveChild("Welririx.Resources.Contact", "Contact");
					_planCopyLogBaseData.CONTACTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.Contact", "Contact", (Welririx.Core.Business.IComponent)value);
					_planCopyLogBaseData.CONTACTKEY = ((Welririx.Resources.IContactBase)value).ContactKey;
				}
				_planCopyLogBaseData.SetNotNull("CONTACTKEY");
				if (changed)
				{
					base.InternalOnPropertyChanged("CONTACTKEY", _planCopyLogBaseData.CONTACTKEY);
				}
			}
		}

		public virtual IPlanCopyLocation Location
		{
			get
			{
				AutoLoad("PLANLOCATION");
				Welririx.Core.Business.IComponent child = null;
				if (_planCopyLogBaseData.PLANLOCATION == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.PLANLOCATION = " ";
					_planCopyLogBaseData.SetNotNull("PLANLOCATION");
				}
				Result result = base.GetChild("Welririx.CDR.PlanCopyLocation", "Location", ref child, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)child).Code = _planCopyLogBaseData.PLANLOCATION;
				}
				else if (child != null)
				{
					_planCopyLogBaseData.PLANLOCATION = ((IComponentCode)child).Code;
					base.InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
				}
				return (IPlanCopyLocation)child;
			}
			set
			{
				AutoLoad("PLANLOCATION");
				bool changed = false;
				if ((value == null && _planCopyLogBaseData.PLANLOCATION != NullDefault.StringDefault) || (value != null && _planCopyLogBaseData.PLANLOCATION != ((IComponentCode)value).Code))
				{
					_planCopyLogBaseData.SetDirty("PLANLOCATION");
					changed = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					base.RemoveChild("Welririx.CDR.PlanCopyLocation", "Location");
					_planCopyLogBaseData.PLANLOCATION = " ";
				}
				else
				{
					base.SetChild("Welririx.CDR.PlanCopyLocation", "Location", (Welririx.Core.Business.IComponent)value);
					_planCopyLogBaseData.PLANLOCATION = ((IComponentCode)value).Code;
				}
				_planCopyLogBaseData.SetNotNull("PLANLOCATION");
				if (changed)
				{
					base.InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
				}
			}
		}

		public virtual DateTime LogDateTime
		{
			get
			{
				AutoLoad("CHKDTTM");
				return _planCopyLogBaseData.CHKDTTM;
			}
			set
			{
				AutoLoad("CHKDTTM");
				bool changed = false;
				if (_planCopyLogBaseData.CHKDTTM != value)
				{
					_planCopyLogBaseData.SetDirty("CHKDTTM");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("CHKDTTM");
					_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("CHKDTTM");
					_planCopyLogBaseData.CHKDTTM = value;
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("CHKDTTM", _planCopyLogBaseData.CHKDTTM);
				}
			}
		}

		public virtual IPlanCopyOutsource Outsource
		{
			get
			{
				AutoLoad("OUTSOURCE");
				Welririx.Core.Business.IComponent child = null;
				if (_planCopyLogBaseData.OUTSOURCE == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.OUTSOURCE = " ";
					_planCopyLogBaseData.SetNotNull("OUTSOURCE");
				}
				Result result = base.GetChild("Welririx.CDR.PlanCopyOutsource", "Outsource", ref child, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)child).Code = _planCopyLogBaseData.OUTSOURCE;
				}
				else if (child != null)
				{
					_planCopyLogBaseData.OUTSOURCE = ((IComponentCode)child).Code;
					base.InternalOnPropertyChanged("OUTSOURCE", _planCopyLogBaseData.OUTSOURCE);
				}
				return (IPlanCopyOutsource)child;
			}
			set
			{
				AutoLoad("OUTSOURCE");
				bool changed = false;
				if ((value == null && _planCopyLogBaseData.OUTSOURCE != NullDefault.StringDefault) || (value != null && _planCopyLogBaseData.OUTSOURCE != ((IComponentCode)value).Code))
				{
					_planCopyLogBaseData.SetDirty("OUTSOURCE");
					changed = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					base.RemoveChild("Welririx.CDR.PlanCopyOutsource", "Outsource");
					_planCopyLogBaseData.OUTSOURCE = " ";
				}
				else
				{
					base.SetChild("Welririx.CDR.PlanCopyOutsource", "Outsource", (Welririx.Core.Business.IComponent)value);
					_planCopyLogBaseData.OUTSOURCE = ((IComponentCode)value).Code;
				}
				_planCopyLogBaseData.SetNotNull("OUTSOURCE");
				if (changed)
				{
					base.InternalOnPropertyChanged("OUTSOURCE", _planCopyLogBaseData.OUTSOURCE);
				}
			}
		}

		public virtual int PlanCopyLogKey
		{
			get
			{
				return _planCopyLogBaseData.PLANCOPYLOGKEY;
			}
			set
			{
				bool keyChanged = false;
				bool changed = false;
				if (_planCopyLogBaseData.PLANCOPYLOGKEY != value)
				{
					_planCopyLogBaseData.SetDirty("PLANCOPYLOGKEY");
					changed = true;
					base.IsValid = false;
					base.IsLoaded = false;
					keyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("PLANCOPYLOGKEY");
					_planCopyLogBaseData.PLANCOPYLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("PLANCOPYLOGKEY");
					_planCopyLogBaseData.PLANCOPYLOGKEY = value;
				}
				if (keyChanged)
				{
					base.NotifyParent();
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("PLANCOPYLOGKEY", _planCopyLogBaseData.PLANCOPYLOGKEY);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee Reviewer
		{
			get
			{
				AutoLoad("REVIEWER");
				Welririx.Core.Business.IComponent child = null;
				if (_planCopyLogBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.REVIEWER = " ";
					_planCopyLogBaseData.SetNotNull("REVIEWER");
				}
				Result result = base.GetChild("Welririx.Resources.Employee", "Reviewer", ref child, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)child).EmployeeID = _planCopyLogBaseData.REVIEWER;
				}
				else if (child != null)
				{
					_planCopyLogBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)child).EmployeeID;
					base.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
				return (Welririx.Resources.IEmployee)child;
			}
			set
			{
				AutoLoad("REVIEWER");
				bool changed = false;
				if ((value == null && _planCopyLogBaseData.REVIEWER != NullDefault.StringDefault) || (value != null && _planCopyLogBaseData.REVIEWER != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_planCopyLogBaseData.SetDirty("REVIEWER");
					changed = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_planCopyLogBaseData.REVIEWER = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "Reviewer", (Welririx.Core.Business.IComponent)value);
					_planCopyLogBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_planCopyLogBaseData.SetNotNull("REVIEWER");
				if (changed)
				{
					base.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
			}
		}

		public virtual PlanCopyLogStatusType Status
		{
			get
			{
				AutoLoad("STATUS");
				string code = _planCopyLogBaseData.STATUS;
				if (code.Length == 0)
				{
					return PlanCopyLogStatusType.None;
				}
				return (PlanCopyLogStatusType)code[0];
			}
			set
			{
				bool changed = false;
				AutoLoad("STATUS");
				if (_planCopyLogBaseData.STATUS != ((char)(int)value).ToString())
				{
					_planCopyLogBaseData.SetDirty("STATUS");
					changed = true;
				}
				if (value == PlanCopyLogStatusType.None)
				{
					_planCopyLogBaseData.SetNull("STATUS");
					_planCopyLogBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("STATUS");
					_planCopyLogBaseData.STATUS = ((char)(int)value).ToString();
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("STATUS", _planCopyLogBaseData.STATUS);
				}
			}
		}

		public virtual string Version
		{
			get
			{
				AutoLoad("VERSION");
				return _planCopyLogBaseData.VERSION;
			}
			set
			{
				AutoLoad("VERSION");
				bool changed = false;
				if (_planCopyLogBaseData.VERSION != value)
				{
					_planCopyLogBaseData.SetDirty("VERSION");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planCopyLogBaseData.SetNull("VERSION");
					_planCopyLogBaseData.VERSION = NullDefault.StringDefault;
				}
				else
				{
					_planCopyLogBaseData.SetNotNull("VERSION");
					_planCopyLogBaseData.VERSION = value;
				}
				if (changed)
				{
					base.InternalOnPropertyChanged("VERSION", _planCopyLogBaseData.VERSION);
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

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planCopyLogBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();

			IApplication application = this.Application;
			if (application != null && CheckChildInDatabase(ref result, (Welririx.Core.Business.IComponent)application, "APKEY", 4780000, "Application"))
			{
				this.Application = application;
			}

			ICommonPlanCopy commonPlanCopy = this.CommonPlanCopy;
			if (commonPlanCopy != null && CheckChildInDatabase(ref result, (Welririx.Core.Business.IComponent)commonPlanCopy, "COMMONPLANCOPYKEY", 4780001, "CommonPlanCopy"))
			{
				this.CommonPlanCopy = commonPlanCopy;
			}

			Welririx.Resources.IContact contact = Contact;
			if (contact != null && CheckChildInDatabase(ref result, (Welririx.Core.Business.IComponent)contact, "CONTACTKEY", 4780002, "Contact"))
			{
				Contact = contact;
			}

			IPlanCopyLocation location = Location;
			if (location != null && CheckChildInDatabase(ref result, (Welririx.Core.Business.IComponent)location, "PLANLOCATION", 4780004, "Location"))
			{
				Location = location;
			}

			IPlanCopyOutsource outsource = Outsource;
			if (outsource != null && CheckChildInDatabase(ref result, (Welririx.Core.Business.IComponent)outsource, "OUTSOURCE", 4780003, "Outsource"))
			{
				Outsource = outsource;
			}

			Welririx.Resources.IEmployee reviewer = Reviewer;
			if (reviewer != null && CheckChildInDatabase(ref result, (Welririx.Core.Business.IComponent)reviewer, "REVIEWER", 4780005, "Reviewer"))
			{
				Reviewer = reviewer;
			}

			return result;
		}

		private bool CheckChildInDatabase(ref Result result, Welririx.Core.Business.IComponent child, string column, long invalidRecordCode, string commonID)
		{
			Result childResult = child.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(invalidRecordCode, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { commonID })));
				result = result.Add(childResult);
				return false;
			}
			if (IsDirty(column) && !child.IsEffective && ((IReadOnlyComponent)child).IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[] { commonID })));
				return false;
			}
			return true;
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					AutoLoad(name);
					return _planCopyLogBaseData.ADDBY;
				case "ADDDTTM":
					AutoLoad(name);
					return _planCopyLogBaseData.ADDDTTM;
				case "APKEY":
					AutoLoad(name);
					return _planCopyLogBaseData.APKEY;
				case "BYTYPE":
					AutoLoad(name);
					return _planCopyLogBaseData.BYTYPE;
				case "CHKDTTM":
					AutoLoad(name);
					return _planCopyLogBaseData.CHKDTTM;
				case "COMMENTS":
					AutoLoad(name);
					return _planCopyLogBaseData.COMMENTS;
				case "COMMONPLANCOPYKEY":
					AutoLoad(name);
					return _planCopyLogBaseData.COMMONPLANCOPYKEY;
				case "CONTACTKEY":
					AutoLoad(name);
					return _planCopyLogBaseData.CONTACTKEY;
				case "MODBY":
					AutoLoad(name);
					return _planCopyLogBaseData.MODBY;
				case "MODDTTM":
					AutoLoad(name);
					return _planCopyLogBaseData.MODDTTM;
				case "OUTSOURCE":
					AutoLoad(name);
					return _planCopyLogBaseData.OUTSOURCE;
				case "PLANCOPYLOGKEY":
					return _planCopyLogBaseData.PLANCOPYLOGKEY;
				case "PLANLOCATION":
					AutoLoad(name);
					return _planCopyLogBaseData.PLANLOCATION;
				case "REVIEWER":
					AutoLoad(name);
					return _planCopyLogBaseData.REVIEWER;
				case "STATUS":
					AutoLoad(name);
					return _planCopyLogBaseData.STATUS;
				case "VERSION":
					AutoLoad(name);
					return _planCopyLogBaseData.VERSION;
				default:
					return base.GetDataValue(name);
			}
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			AddRelation(oFKRelationships, "FK_PLANCOPYLOG_APKEY1", "FK_PLANCOPYLOG_APKEY", "APKEY", "CDR.AP", "APKEY", "Application");
			AddRelation(oFKRelationships, "FK_PLANCOPYLOG_LOGS1", "FK_PLANCOPYLOG_LOGS", "COMMONPLANCOPYKEY", "CDR.COMMONPLANCOPY", "COMMONPLANCOPYKEY", "PlanCopyLogs");
			AddRelation(oFKRelationships, "FK_PCLOGCNTC1", "FK_PCLOGCNTC", "CONTACTKEY", "Resources.CONTACT", "CNTCTKEY", "Contact");
			AddRelation(oFKRelationships, "FK_PLANCOPYLOG_LOC1", "FK_PLANCOPYLOG_LOC", "PLANLOCATION", "CDR.PLANCOPYLOCATION", "CODE", "Location");
			AddRelation(oFKRelationships, "FK_PLANCOPYLOGOUTSOURCE1", "FK_PLANCOPYLOGOUTSOURCE", "OUTSOURCE", "CDR.PLANCOPYOUTSOURCE", "CODE", "Outsource");
			AddRelation(oFKRelationships, "FK_PLANCOPYLOG_REVIEW1", "FK_PLANCOPYLOG_REVIEW", "REVIEWER", "Resources.EMPLOYEE", "EMPID", "Reviewer");
			return Result.Success;
		}

		private static void AddRelation(RelationPool relationships, string poolKey, string name, string fromKey, string toTable, string toKey, string commonID)
		{
			if (((ResourcePool)relationships).ContainsKey(poolKey))
			{
				return;
			}
			CRelation relation = new CRelation();
			relation.Name = name;
			relation.FromProdFamAndTable = "CDR.PLANCOPYLOG";
			relation.FromKey = fromKey;
			relation.ToProdFamAndTable = toTable;
			relation.ToKey = toKey;
			relation.CommonID = commonID;
			((ResourcePool)relationships).Add(poolKey, relation);
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "PLANCOPYLOG";
						table.Owner = "CDR";
						table.CommonID = "PlanCopyLog";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.PlanCopyLog";
						table.TableType = TableType.Table;

						table.Columns.Add("ADDBY", CreateColumn(table, "ADDBY", "AddedBy", "V", 30, "", false));
						table.Columns.Add("ADDDTTM", CreateColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()", false));
						table.Columns.Add("APKEY", CreateForeignKeyColumn(table, "APKEY", "Application", "I", 0, "1", "CDR.AP", "CDR.Application", "APKEY"));
						table.Columns.Add("BYTYPE", CreateColumn(table, "BYTYPE", "CheckedInOutToType", "V", 1, "", true));
						table.Columns.Add("COMMENTS", CreateColumn(table, "COMMENTS", "Comments", "N", 0, "", false));
						table.Columns.Add("COMMONPLANCOPYKEY", CreateForeignKeyColumn(table, "COMMONPLANCOPYKEY", "CommonPlanCopy", "I", 0, "1", "CDR.COMMONPLANCOPY", "CDR.CommonPlanCopy", "COMMONPLANCOPYKEY"));
						table.Columns.Add("CONTACTKEY", CreateForeignKeyColumn(table, "CONTACTKEY", "Contact", "I", 0, "1", "Resources.CONTACT", "Resources.Contact", "CNTCTKEY"));
						table.Columns.Add("MODBY", CreateColumn(table, "MODBY", "LastModifiedBy", "V", 30, "", false));
						table.Columns.Add("MODDTTM", CreateColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, "", false));
						table.Columns.Add("PLANLOCATION", CreateForeignKeyColumn(table, "PLANLOCATION", "Location", "V", 30, " ", "CDR.PLANCOPYLOCATION", "CDR.PlanCopyLocation", "CODE"));
						table.Columns.Add("CHKDTTM", CreateColumn(table, "CHKDTTM", "LogDateTime", "T", 0, "", false));
						table.Columns.Add("OUTSOURCE", CreateForeignKeyColumn(table, "OUTSOURCE", "Outsource", "V", 30, " ", "CDR.PLANCOPYOUTSOURCE", "CDR.PlanCopyOutsource", "CODE"));

						SchemaColumn keyColumn = CreateColumn(table, "PLANCOPYLOGKEY", "PlanCopyLogKey", "I", 0, "", false);
						keyColumn.Key = "PRIMARY";
						keyColumn.RefTable = "ZEQ_PLANCOPYLOG";
						table.PrimaryKeyColl.Add("PLANCOPYLOGKEY");
						table.Columns.Add("PLANCOPYLOGKEY", keyColumn);

						table.Columns.Add("REVIEWER", CreateForeignKeyColumn(table, "REVIEWER", "Reviewer", "V", 12, " ", "Resources.EMPLOYEE", "Resources.Employee", "EMPID"));
						table.Columns.Add("STATUS", CreateColumn(table, "STATUS", "Status", "V", 1, "", true));
						table.Columns.Add("VERSION", CreateColumn(table, "VERSION", "Version", "V", 30, "", false));

						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		private static SchemaColumn CreateColumn(SchemaTable table, string name, string commonID, string dataType, short length, string defaultValue, bool hasCheckConstraint)
		{
			SchemaColumn column = new SchemaColumn();
			column.Name = name;
			column.CommonID = commonID;
			column.DataType = dataType;
			column.ParentObject = table;
			column.Length = length;
			column.UseSearchOrder = 0;
			column.ShowSearchOrder = 0;
			column.DefaultValue = defaultValue;
			column.HasCheckConstraint = hasCheckConstraint;
			return column;
		}

		private static SchemaColumn CreateForeignKeyColumn(SchemaTable table, string name, string commonID, string dataType, short length, string defaultValue, string foreignKey, string foreignKeyCommonID, string foreignKeyColumn)
		{
			SchemaColumn column = CreateColumn(table, name, commonID, dataType, length, defaultValue, false);
			column.FKey = foreignKey;
			column.FKeyAsCommonID = foreignKeyCommonID;
			column.FKeyColName = foreignKeyColumn;
			return column;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					AutoLoad(name);
					return SetColumnValue(name, "ADDBY", value, ref _planCopyLogBaseData.ADDBY);
				case "ADDDTTM":
					AutoLoad(name);
					return SetColumnValue(name, "ADDDTTM", value, ref _planCopyLogBaseData.ADDDTTM);
				case "APKEY":
					AutoLoad(name);
					return SetColumnValue(name, "APKEY", value, ref _planCopyLogBaseData.APKEY);
				case "BYTYPE":
					AutoLoad(name);
					if (value is CheckOutType)
					{
						base.SetProperty("CheckedInOutToType", value);
						return Result.Success;
					}
					return SetColumnValue(name, "BYTYPE", value, ref _planCopyLogBaseData.BYTYPE);
				case "CHKDTTM":
					AutoLoad(name);
					return SetColumnValue(name, "CHKDTTM", value, ref _planCopyLogBaseData.CHKDTTM);
				case "COMMENTS":
					AutoLoad(name);
					return SetColumnValue(name, "COMMENTS", value, ref _planCopyLogBaseData.COMMENTS);
				case "COMMONPLANCOPYKEY":
					AutoLoad(name);
					return SetColumnValue(name, "COMMONPLANCOPYKEY", value, ref _planCopyLogBaseData.COMMONPLANCOPYKEY);
				case "CONTACTKEY":
					AutoLoad(name);
					return SetColumnValue(name, "CONTACTKEY", value, ref _planCopyLogBaseData.CONTACTKEY);
				case "MODBY":
					AutoLoad(name);
					return SetColumnValue(name, "MODBY", value, ref _planCopyLogBaseData.MODBY);
				case "MODDTTM":
					AutoLoad(name);
					return SetColumnValue(name, "MODDTTM", value, ref _planCopyLogBaseData.MODDTTM);
				case "OUTSOURCE":
					AutoLoad(name);
					return SetColumnValue(name, "OUTSOURCE", value, ref _planCopyLogBaseData.OUTSOURCE);
				case "PLANCOPYLOGKEY":
					return SetKeyValue(name, value);
				case "PLANLOCATION":
					AutoLoad(name);
					return SetColumnValue(name, "PLANLOCATION", value, ref _planCopyLogBaseData.PLANLOCATION);
				case "REVIEWER":
					AutoLoad(name);
					return SetColumnValue(name, "REVIEWER", value, ref _planCopyLogBaseData.REVIEWER);
				case "STATUS":
					AutoLoad(name);
					if (value is PlanCopyLogStatusType)
					{
						base.SetProperty("Status", value);
						return Result.Success;
					}
					return SetColumnValue(name, "STATUS", value, ref _planCopyLogBaseData.STATUS);
				case "VERSION":
					AutoLoad(name);
					return SetColumnValue(name, "VERSION", value, ref _planCopyLogBaseData.VERSION);
				default:
					return base.SetDataValue(name, value);
			}
		}

		private Result SetColumnValue<T>(string name, string column, object value, ref T field)
		{
			if (!(value is T))
			{
				return InvalidValueResult(name, typeof(T).FullName, value);
			}
			T newValue = (T)value;
			if (!EqualityComparer<T>.Default.Equals(newValue, field))
			{
				_planCopyLogBaseData.SetDirty(column);
				field = newValue;
				base.InternalOnPropertyChanged(column, field);
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_planCopyLogBaseData.SetNull(column);
			}
			else
			{
				_planCopyLogBaseData.SetNotNull(column);
			}
			return Result.Success;
		}

		private Result SetKeyValue(string name, object value)
		{
			if (!(value is int))
			{
				return InvalidValueResult(name, "System.Int32", value);
			}
			int key = (int)value;
			if (key != _planCopyLogBaseData.PLANCOPYLOGKEY)
			{
				_planCopyLogBaseData.SetDirty("PLANCOPYLOGKEY");
				base.IsValid = false;
				base.IsLoaded = false;
				_planCopyLogBaseData.PLANCOPYLOGKEY = key;
				base.NotifyParent();
				base.InternalOnPropertyChanged("PLANCOPYLOGKEY", _planCopyLogBaseData.PLANCOPYLOGKEY);
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_planCopyLogBaseData.SetNull("PLANCOPYLOGKEY");
			}
			else
			{
				_planCopyLogBaseData.SetNotNull("PLANCOPYLOGKEY");
			}
			return Result.Success;
		}

		private Result InvalidValueResult(string name, string typeName, object value)
		{
			return new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeName, Convert.ToString(value) }));
		}

		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.APKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
			_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planCopyLogBaseData.COMMONPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.CONTACTKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.MODBY = NullDefault.StringDefault;
			_planCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyLogBaseData.OUTSOURCE = NullDefault.StringDefault;
			_planCopyLogBaseData.PLANCOPYLOGKEY = NullDefault.IntDefault;
			_planCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault;
			_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;
			_planCopyLogBaseData.STATUS = NullDefault.StringDefault;
			_planCopyLogBaseData.VERSION = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyLogBaseData : ComponentData<PlanCopyLogBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APKEY;
			public string BYTYPE;
			public DateTime CHKDTTM;
			public string COMMENTS;
			public int COMMONPLANCOPYKEY;
			public int CONTACTKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string OUTSOURCE;
			public int PLANCOPYLOGKEY;
			public string PLANLOCATION;
			public string REVIEWER;
			public string STATUS;
			public string VERSION;

			public PlanCopyLogBaseData()
				: base(16)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "APKEY": return 2;
					case "BYTYPE": return 3;
					case "CHKDTTM": return 4;
					case "COMMENTS": return 5;
					case "COMMONPLANCOPYKEY": return 6;
					case "CONTACTKEY": return 7;
					case "MODBY": return 8;
					case "MODDTTM": return 9;
					case "OUTSOURCE": return 10;
					case "PLANCOPYLOGKEY": return 11;
					case "PLANLOCATION": return 12;
					case "REVIEWER": return 13;
					case "STATUS": return 14;
					case "VERSION": return 15;
					default: return -1;
				}
			}

			protected override void Copy(PlanCopyLogBaseData from, PlanCopyLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.BYTYPE = from.BYTYPE;
				to.CHKDTTM = from.CHKDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMONPLANCOPYKEY = from.COMMONPLANCOPYKEY;
				to.CONTACTKEY = from.CONTACTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OUTSOURCE = from.OUTSOURCE;
				to.PLANCOPYLOGKEY = from.PLANCOPYLOGKEY;
				to.PLANLOCATION = from.PLANLOCATION;
				to.REVIEWER = from.REVIEWER;
				to.STATUS = from.STATUS;
				to.VERSION = from.VERSION;
			}
		}
	}
}
