///<generated id="95cbed5594b240b8ab09c702aa8f287a">
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Xml.Serialization;

namespace Welririx.CDR
{
	/// <summary>
	///	Base class for Welririx.CDR.TemplateSetup
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class TemplateSetupBase : Welririx.Core.Business.Component, ITemplateSetupBase
	{

		///<summary>
		/// Constucts a new TemplateSetupBase object
		///</summary>
		public TemplateSetupBase()
		: base()
		{
			m_sTableName = "APSUSYS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CDRPRODFAMILY"));
			SetDefaultValues();
		}

		///<summary>
		/// Constucts a new TemplateSetupBase object.  Used during deserialization
		///</summary>
		/// <param name="info">Serialization Info for this object</param>
		/// <param name="context">Streaming context for this BI</param>
		public TemplateSetupBase(SerializationInfo info, StreamingContext context)
		:base(info, context)
		{
			m_sTableName = "APSUSYS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CDRPRODFAMILY"));
			SetDefaultValues();
		}


		public virtual Welririx.CDR.Building.ILogType BldgIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("BLDGIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("BLDGIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.Building.LogType", "BldgIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.Building.ILogType)oComponent).Code = _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Building.ILogType)oComponent).Code;
					InternalOnPropertyChanged("BLDGIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.Building.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("BLDGIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.Building.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("BLDGIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.Building.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.Building.LogType", "BldgIRAutoAssignFailedLogType");
					_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.Building.LogType", "BldgIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Building.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("BLDGIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("BLDGIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		public virtual Welririx.CDR.CodeEnforcement.ILogType CaseIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("CASEIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("CASEIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.CodeEnforcement.LogType", "CaseIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.CodeEnforcement.ILogType)oComponent).Code = _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.CodeEnforcement.ILogType)oComponent).Code;
					InternalOnPropertyChanged("CASEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.CodeEnforcement.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("CASEIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.CodeEnforcement.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("CASEIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.CodeEnforcement.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.CodeEnforcement.LogType", "CaseIRAutoAssignFailedLogType");
					_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.CodeEnforcement.LogType", "CaseIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.CodeEnforcement.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("CASEIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("CASEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		public virtual Welririx.Resources.IBudgetNumber CashBudgetNumber
		{
			get
			{
				if ( CanAutoLoad("CASHBGTNOKEY") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.CASHBGTNOKEY == NullDefault.IntDefault)
				{
					_templateSetupBaseData.CASHBGTNOKEY = 1;
					_templateSetupBaseData.SetNotNull("CASHBGTNOKEY");

				}
				oResult = this.GetChild("Welririx.Resources.BudgetNumber", "CashBudgetNumber", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _templateSetupBaseData.CASHBGTNOKEY;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.CASHBGTNOKEY = ((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
					InternalOnPropertyChanged("CASHBGTNOKEY", _templateSetupBaseData.CASHBGTNOKEY);
				}
		
				return (Welririx.Resources.IBudgetNumber)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("CASHBGTNOKEY") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.CASHBGTNOKEY != NullDefault.IntDefault) 
				|| ((object)value != null && _templateSetupBaseData.CASHBGTNOKEY != ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey))
				{
					_templateSetupBaseData.SetDirty("CASHBGTNOKEY");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0) // dereference
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber", "CashBudgetNumber");
					_templateSetupBaseData.CASHBGTNOKEY = 1;
				}
				else // normal assignment
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "CashBudgetNumber", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.CASHBGTNOKEY = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
				}
				_templateSetupBaseData.SetNotNull("CASHBGTNOKEY");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("CASHBGTNOKEY", _templateSetupBaseData.CASHBGTNOKEY);
				}
		
			}
		}
		public virtual Welririx.Resources.IBudgetNumber CashRoundingBudgetNumber
		{
			get
			{
				if ( CanAutoLoad("RNDBGTNOKEY") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.RNDBGTNOKEY == NullDefault.IntDefault)
				{
					_templateSetupBaseData.RNDBGTNOKEY = 1;
					_templateSetupBaseData.SetNotNull("RNDBGTNOKEY");

				}
				oResult = this.GetChild("Welririx.Resources.BudgetNumber", "CashRoundingBudgetNumber", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _templateSetupBaseData.RNDBGTNOKEY;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.RNDBGTNOKEY = ((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
					InternalOnPropertyChanged("RNDBGTNOKEY", _templateSetupBaseData.RNDBGTNOKEY);
				}
		
				return (Welririx.Resources.IBudgetNumber)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("RNDBGTNOKEY") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.RNDBGTNOKEY != NullDefault.IntDefault) 
				|| ((object)value != null && _templateSetupBaseData.RNDBGTNOKEY != ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey))
				{
					_templateSetupBaseData.SetDirty("RNDBGTNOKEY");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0) // dereference
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber", "CashRoundingBudgetNumber");
					_templateSetupBaseData.RNDBGTNOKEY = 1;
				}
				else // normal assignment
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "CashRoundingBudgetNumber", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.RNDBGTNOKEY = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
				}
				_templateSetupBaseData.SetNotNull("RNDBGTNOKEY");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("RNDBGTNOKEY", _templateSetupBaseData.RNDBGTNOKEY);
				}
		
			}
		}
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				return (CDRProductFamily)_templateSetupBaseData.CDRPRODFAMILY;
			}
			set
			{
				bool bPropChanged = false;
				bool bParentModified = false;
				if( _templateSetupBaseData.CDRPRODFAMILY != (int)value )
				{
					_templateSetupBaseData.SetDirty("CDRPRODFAMILY");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentModified = true;
				}
		
				if( value == 0 )
				{
					_templateSetupBaseData.SetNull("CDRPRODFAMILY");
					_templateSetupBaseData.CDRPRODFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_templateSetupBaseData.SetNotNull("CDRPRODFAMILY");
					_templateSetupBaseData.CDRPRODFAMILY = (int)value;
				}
		
				if ( bParentModified)
					NotifyParent();

				if( bPropChanged )
				{
					InternalOnPropertyChanged("CDRPRODFAMILY", _templateSetupBaseData.CDRPRODFAMILY);
				}
		
			}
		}
		/// <summary>
		///  Indicates whether or not Auto Confirm is set to on for Activities and Inspections 
		/// </summary>
		/// <remarks>
		/// "If set to Yes(Y), Auto Confirm Activities and Inspections."
		/// </remarks>
		public virtual bool IsAutomaticConfirmationOn
		{
			get
			{
				if ( CanAutoLoad("AUTOCON") )
					LoadByKey();

				return _templateSetupBaseData.AUTOCON == "Y";
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("AUTOCON") )
					LoadByKey();
		
				bool bPropChanged = false;
				if( _templateSetupBaseData.AUTOCON!=(value?"Y":"N") )
				{
					_templateSetupBaseData.SetDirty("AUTOCON");
					bPropChanged = true;
				}
		
				if( Component.IsEmptyValue(value ))
				{
					_templateSetupBaseData.SetNull("AUTOCON");
					_templateSetupBaseData.AUTOCON = "N";
				}
				else
				{
					_templateSetupBaseData.SetNotNull("AUTOCON");
					_templateSetupBaseData.AUTOCON = value?"Y":"N";
				}
				if( bPropChanged )
				{
					InternalOnPropertyChanged("AUTOCON", _templateSetupBaseData.AUTOCON);
				}
		
			}
		}
		public virtual Welririx.CDR.BusinessLicense.ILogType LicIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("LICIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("LICIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.BusinessLicense.LogType", "LicIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.BusinessLicense.ILogType)oComponent).Code = _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.BusinessLicense.ILogType)oComponent).Code;
					InternalOnPropertyChanged("LICIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.BusinessLicense.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("LICIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.BusinessLicense.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("LICIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.BusinessLicense.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.LogType", "LicIRAutoAssignFailedLogType");
					_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.BusinessLicense.LogType", "LicIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.BusinessLicense.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("LICIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("LICIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		public virtual Welririx.Resources.IBudgetNumber OverpaymentBudgetNumber
		{
			get
			{
				if ( CanAutoLoad("OVERBGTNOKEY") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.OVERBGTNOKEY == NullDefault.IntDefault)
				{
					_templateSetupBaseData.OVERBGTNOKEY = 1;
					_templateSetupBaseData.SetNotNull("OVERBGTNOKEY");

				}
				oResult = this.GetChild("Welririx.Resources.BudgetNumber", "OverpaymentBudgetNumber", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _templateSetupBaseData.OVERBGTNOKEY;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.OVERBGTNOKEY = ((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
					InternalOnPropertyChanged("OVERBGTNOKEY", _templateSetupBaseData.OVERBGTNOKEY);
				}
		
				return (Welririx.Resources.IBudgetNumber)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("OVERBGTNOKEY") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.OVERBGTNOKEY != NullDefault.IntDefault) 
				|| ((object)value != null && _templateSetupBaseData.OVERBGTNOKEY != ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey))
				{
					_templateSetupBaseData.SetDirty("OVERBGTNOKEY");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0) // dereference
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber", "OverpaymentBudgetNumber");
					_templateSetupBaseData.OVERBGTNOKEY = 1;
				}
				else // normal assignment
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "OverpaymentBudgetNumber", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.OVERBGTNOKEY = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
				}
				_templateSetupBaseData.SetNotNull("OVERBGTNOKEY");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("OVERBGTNOKEY", _templateSetupBaseData.OVERBGTNOKEY);
				}
		
			}
		}
		public virtual Welririx.CDR.Planning.ILogType PlanIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("PLANIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("PLANIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.Planning.LogType", "PlanIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.Planning.ILogType)oComponent).Code = _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Planning.ILogType)oComponent).Code;
					InternalOnPropertyChanged("PLANIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.Planning.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("PLANIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.Planning.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("PLANIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.Planning.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.Planning.LogType", "PlanIRAutoAssignFailedLogType");
					_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.Planning.LogType", "PlanIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Planning.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("PLANIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("PLANIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		public virtual Welririx.CDR.Project.ILogType ProjIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("PROJIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("PROJIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.Project.LogType", "ProjIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.Project.ILogType)oComponent).Code = _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Project.ILogType)oComponent).Code;
					InternalOnPropertyChanged("PROJIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.Project.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("PROJIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.Project.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("PROJIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.Project.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.Project.LogType", "ProjIRAutoAssignFailedLogType");
					_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.Project.LogType", "ProjIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Project.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("PROJIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("PROJIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		/// <summary>
		///  Defines how property must be selected. 
		/// </summary>
		/// <remarks>
		/// "Defines how the Application Site(s) must be selected. "Required" means the Application Site must be specified when performing Property Transactions. "Not Required" means the Application Site may be specified or omitted, at the user's discretion. (Choice)"
		/// </remarks>
		public virtual ApplicationSiteOption PropertyOption
		{
			get
			{
				if ( CanAutoLoad("PROPERTYOPTION") )
					LoadByKey();

				return (ApplicationSiteOption)_templateSetupBaseData.PROPERTYOPTION;
			}
			set
			{
				bool bPropChanged = false;
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("PROPERTYOPTION") )
					LoadByKey();
				if( _templateSetupBaseData.PROPERTYOPTION != (int)value )
				{
					_templateSetupBaseData.SetDirty("PROPERTYOPTION");
					bPropChanged = true;
				}
		
				if( value == 0 )
				{
					_templateSetupBaseData.SetNull("PROPERTYOPTION");
					_templateSetupBaseData.PROPERTYOPTION = NullDefault.IntDefault;
				}
				else
				{
					_templateSetupBaseData.SetNotNull("PROPERTYOPTION");
					_templateSetupBaseData.PROPERTYOPTION = (int)value;
				}
				if( bPropChanged )
				{
					InternalOnPropertyChanged("PROPERTYOPTION", _templateSetupBaseData.PROPERTYOPTION);
				}
		
			}
		}
		public virtual Welririx.Resources.IBudgetNumber RevenueBudgetNumber
		{
			get
			{
				if ( CanAutoLoad("REVBGTNOKEY") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.REVBGTNOKEY == NullDefault.IntDefault)
				{
					_templateSetupBaseData.REVBGTNOKEY = 1;
					_templateSetupBaseData.SetNotNull("REVBGTNOKEY");

				}
				oResult = this.GetChild("Welririx.Resources.BudgetNumber", "RevenueBudgetNumber", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _templateSetupBaseData.REVBGTNOKEY;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.REVBGTNOKEY = ((Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
					InternalOnPropertyChanged("REVBGTNOKEY", _templateSetupBaseData.REVBGTNOKEY);
				}
		
				return (Welririx.Resources.IBudgetNumber)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("REVBGTNOKEY") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.REVBGTNOKEY != NullDefault.IntDefault) 
				|| ((object)value != null && _templateSetupBaseData.REVBGTNOKEY != ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey))
				{
					_templateSetupBaseData.SetDirty("REVBGTNOKEY");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0) // dereference
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber", "RevenueBudgetNumber");
					_templateSetupBaseData.REVBGTNOKEY = 1;
				}
				else // normal assignment
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "RevenueBudgetNumber", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.REVBGTNOKEY = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
				}
				_templateSetupBaseData.SetNotNull("REVBGTNOKEY");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("REVBGTNOKEY", _templateSetupBaseData.REVBGTNOKEY);
				}
		
			}
		}
		/// <summary>
		///  Indicates whether or not to display Asset codes 
		/// </summary>
		/// <remarks>
		/// "Indicates whether or not to display Asset codes.  
		/// "
		/// </remarks>
		public virtual bool ShowAsset
		{
			get
			{
				if ( CanAutoLoad("SHOWASSET") )
					LoadByKey();

				return _templateSetupBaseData.SHOWASSET == "Y";
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("SHOWASSET") )
					LoadByKey();
		
				bool bPropChanged = false;
				if( _templateSetupBaseData.SHOWASSET!=(value?"Y":"N") )
				{
					_templateSetupBaseData.SetDirty("SHOWASSET");
					bPropChanged = true;
				}
		
				if( Component.IsEmptyValue(value ))
				{
					_templateSetupBaseData.SetNull("SHOWASSET");
					_templateSetupBaseData.SHOWASSET = "N";
				}
				else
				{
					_templateSetupBaseData.SetNotNull("SHOWASSET");
					_templateSetupBaseData.SHOWASSET = value?"Y":"N";
				}
				if( bPropChanged )
				{
					InternalOnPropertyChanged("SHOWASSET", _templateSetupBaseData.SHOWASSET);
				}
		
			}
		}
		/// <summary>
		///  Specify whether the Business Process screen defaults to the CSTART tab or the ASTART tab.
		///             
		/// </summary>
		/// <remarks>
		/// Specify whether the Business Process screen defaults to the CSTART tab or the ASTART tab:
		/// 
		/// 0 = Classification Tab
		/// 1    = Action Tab
		/// </remarks>
		public virtual CDRStartTab StartTab
		{
			get
			{
				if ( CanAutoLoad("STARTTAB") )
					LoadByKey();

				return (CDRStartTab)_templateSetupBaseData.STARTTAB;
			}
			set
			{
				bool bPropChanged = false;
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("STARTTAB") )
					LoadByKey();
				if( _templateSetupBaseData.STARTTAB != (short)value )
				{
					_templateSetupBaseData.SetDirty("STARTTAB");
					bPropChanged = true;
				}
		
				if( value == 0 )
				{
					_templateSetupBaseData.SetNull("STARTTAB");
					_templateSetupBaseData.STARTTAB = NullDefault.ShortDefault;
				}
				else
				{
					_templateSetupBaseData.SetNotNull("STARTTAB");
					_templateSetupBaseData.STARTTAB = (short)value;
				}
				if( bPropChanged )
				{
					InternalOnPropertyChanged("STARTTAB", _templateSetupBaseData.STARTTAB);
				}
		
			}
		}
		public virtual Welririx.CDR.TradeLicense.ILogType TradeIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("TRADEIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("TRADEIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.TradeLicense.LogType", "TradeIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.TradeLicense.ILogType)oComponent).Code = _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.TradeLicense.ILogType)oComponent).Code;
					InternalOnPropertyChanged("TRADEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.TradeLicense.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("TRADEIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.TradeLicense.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("TRADEIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.TradeLicense.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.TradeLicense.LogType", "TradeIRAutoAssignFailedLogType");
					_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.TradeLicense.LogType", "TradeIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.TradeLicense.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("TRADEIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("TRADEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		public virtual Welririx.CDR.Use.ILogType UseIRAutoAssignFailedLogType
		{
			get
			{
				if ( CanAutoLoad("USEIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;
				if (_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE == NullDefault.StringDefault)
				{
					_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = " ";
					_templateSetupBaseData.SetNotNull("USEIRAUTOASSIGNFAILEDLOGTYPE");

				}
				oResult = this.GetChild("Welririx.CDR.Use.LogType", "UseIRAutoAssignFailedLogType", ref oComponent, true);
		
				if (oResult[0].Code == 30 /* NotFound*/)
				{
					((Welririx.CDR.Use.ILogType)oComponent).Code = _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE;
				}
				else if (oComponent != null)
				{
					_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Use.ILogType)oComponent).Code;
					InternalOnPropertyChanged("USEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
				return (Welririx.CDR.Use.ILogType)oComponent;
			}
			set
			{
				// load data before comparison because a child object may exist on load and needs to be overwritten
				if ( CanAutoLoad("USEIRAUTOASSIGNFAILEDLOGTYPE") )
					LoadByKey();
		
				bool bPropChanged = false;
				// mark as dirty whenever a link is established or removed
				if ( ((object)value == null && _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE != NullDefault.StringDefault) 
				|| ((object)value != null && _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE != ((Welririx.CDR.Use.ILogType)value).Code))
				{
					_templateSetupBaseData.SetDirty("USEIRAUTOASSIGNFAILEDLOGTYPE");
					bPropChanged = true;
				}
		
				if ((object)value == null || ((Welririx.CDR.Use.ILogType)value).Code == "") // dereference
				{
					this.RemoveChild("Welririx.CDR.Use.LogType", "UseIRAutoAssignFailedLogType");
					_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = " ";
				}
				else // normal assignment
				{
					this.SetChild("Welririx.CDR.Use.LogType", "UseIRAutoAssignFailedLogType", (Welririx.Core.Business.IComponent) value);
					_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = ((Welririx.CDR.Use.ILogType)value).Code;
				}
				_templateSetupBaseData.SetNotNull("USEIRAUTOASSIGNFAILEDLOGTYPE");
				if (bPropChanged)
				{
					InternalOnPropertyChanged("USEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE);
				}
		
			}
		}
		/// <summary>
		/// License ID of the Component
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		/// <summary>
		/// Returns the underlying data store
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Protected )]
		public override IComponentData UnderlyingDataStore
		{
			get{ return (IComponentData)_templateSetupBaseData; }
		}

		/// <summary>
		/// Return errors for when required fields are not filled in
		/// </summary>
		/// <remarks>
		/// This API can only be used by framework code. Using it with custom applications may have adverse effects on performance.  
		/// </remarks>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oReplacementResult = Result.Success;
		
			oResult = base.CheckAllRequired();
			if( IsNull("CDRPRODFAMILY") )
			{
				oResult = oResult.Add(new Result(345891085812229 /* Component_ErrorRequired */, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CDRProductFamily", "TemplateSetup")));
			}
			return oResult;
		}

		/// <summary>
		/// Return errors for a failure of a foreign key check
		/// </summary>
		/// <remarks>
		/// This API can only be used by framework code. Using it with custom applications may have adverse effects on performance.  
		/// </remarks>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result res = Result.Success;
		
			oResult = base.CheckChildrenInDatabase();
			if( null != BldgIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)BldgIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812230 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BldgIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("BLDGIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)BldgIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)BldgIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BldgIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					BldgIRAutoAssignFailedLogType = BldgIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != CaseIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)CaseIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812231 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CaseIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("CASEIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)CaseIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)CaseIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CaseIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					CaseIRAutoAssignFailedLogType = CaseIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != CashBudgetNumber) // verify the foreign key is valid
			{
				res = ((IComponent)CashBudgetNumber).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812232 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CashBudgetNumber")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("CASHBGTNOKEY") && !((IComponent)CashBudgetNumber).IsEffective && ((IReadOnlyComponent)CashBudgetNumber).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CashBudgetNumber")));
				}
				else // force the check in the cache to make sure that is all good
				{
					CashBudgetNumber = CashBudgetNumber; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != CashRoundingBudgetNumber) // verify the foreign key is valid
			{
				res = ((IComponent)CashRoundingBudgetNumber).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812233 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CashRoundingBudgetNumber")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("RNDBGTNOKEY") && !((IComponent)CashRoundingBudgetNumber).IsEffective && ((IReadOnlyComponent)CashRoundingBudgetNumber).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CashRoundingBudgetNumber")));
				}
				else // force the check in the cache to make sure that is all good
				{
					CashRoundingBudgetNumber = CashRoundingBudgetNumber; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != LicIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)LicIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812234 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("LICIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)LicIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)LicIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					LicIRAutoAssignFailedLogType = LicIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != OverpaymentBudgetNumber) // verify the foreign key is valid
			{
				res = ((IComponent)OverpaymentBudgetNumber).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812235 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "OverpaymentBudgetNumber")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("OVERBGTNOKEY") && !((IComponent)OverpaymentBudgetNumber).IsEffective && ((IReadOnlyComponent)OverpaymentBudgetNumber).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "OverpaymentBudgetNumber")));
				}
				else // force the check in the cache to make sure that is all good
				{
					OverpaymentBudgetNumber = OverpaymentBudgetNumber; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != PlanIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)PlanIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812236 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("PLANIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)PlanIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)PlanIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					PlanIRAutoAssignFailedLogType = PlanIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != ProjIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)ProjIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812237 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("PROJIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)ProjIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)ProjIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					ProjIRAutoAssignFailedLogType = ProjIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != RevenueBudgetNumber) // verify the foreign key is valid
			{
				res = ((IComponent)RevenueBudgetNumber).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812238 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RevenueBudgetNumber")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("REVBGTNOKEY") && !((IComponent)RevenueBudgetNumber).IsEffective && ((IReadOnlyComponent)RevenueBudgetNumber).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RevenueBudgetNumber")));
				}
				else // force the check in the cache to make sure that is all good
				{
					RevenueBudgetNumber = RevenueBudgetNumber; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != TradeIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)TradeIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812239 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TradeIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("TRADEIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)TradeIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)TradeIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TradeIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					TradeIRAutoAssignFailedLogType = TradeIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			if( null != UseIRAutoAssignFailedLogType) // verify the foreign key is valid
			{
				res = ((IComponent)UseIRAutoAssignFailedLogType).CheckInDatabase();
				if( !res.IsSuccess )
				{
					oResult = oResult.Add(new Result(345891085812240 /* Component_ErrorInvalidRecord */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseIRAutoAssignFailedLogType")));
					oResult = oResult.Add(res);
				}
				else if( IsDirty("USEIRAUTOASSIGNFAILEDLOGTYPE") && !((IComponent)UseIRAutoAssignFailedLogType).IsEffective && ((IReadOnlyComponent)UseIRAutoAssignFailedLogType).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029 /* Component_ErrorNotEffective */, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseIRAutoAssignFailedLogType")));
				}
				else // force the check in the cache to make sure that is all good
				{
					UseIRAutoAssignFailedLogType = UseIRAutoAssignFailedLogType; // trick the validation process into thinking the FKey has changed to force the DBCheck
				}
			}
			return oResult;
		}

		/// <summary>
		/// Get a data value from the underlying data store
		/// </summary>
		/// <param name="name">Field name for which the value is sought</param>
		/// <returns>Returns the value of the field</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.ADDDTTM;
					break;
				case "AUTOCON":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.AUTOCON;
					break;
				case "BLDGIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				case "CASEIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				case "CASHBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.CASHBGTNOKEY;
					break;
				case "CDRPRODFAMILY":
					oReturn = _templateSetupBaseData.CDRPRODFAMILY;
					break;
				case "LICIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				case "MODBY":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.MODDTTM;
					break;
				case "OVERBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.OVERBGTNOKEY;
					break;
				case "PLANIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				case "PROJIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				case "PROPERTYOPTION":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.PROPERTYOPTION;
					break;
				case "REVBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.REVBGTNOKEY;
					break;
				case "RNDBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.RNDBGTNOKEY;
					break;
				case "SHOWASSET":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.SHOWASSET;
					break;
				case "STARTTAB":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.STARTTAB;
					break;
				case "TRADEIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				case "USEIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					oReturn = _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE;
					break;
				default:
					oReturn = base.GetDataValue(name); // let the base class search its columns
					break;
			}
			return oReturn;
		}


		/// <summary>
		/// Internal implementation for GetFKRelationships
		/// </summary>
		/// <param name="oFKRelationships">Relation Pool to fill (call by reference)</param>
		/// <remarks>This function is used internally.</remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_BLDGIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_BLDGIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_BLDGIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="BLDGIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.Building.BLDGLOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_BLDGIRAAFLOGTYPE"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_CASEIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_CASEIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_CASEIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="CASEIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.CodeEnforcement.CASELOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_CASEIRAAFLOGTYPE"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSYSSU_CASHBGTNOKEY1"))
			{
				oFKRelationships.Add("FK_APSYSSU_CASHBGTNOKEY1", new Welririx.Core.Data.CRelation() { Name ="FK_APSYSSU_CASHBGTNOKEY", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="CASHBGTNOKEY", ToProdFamAndTable ="Resources.BUDGETNUMBER", ToKey ="BUDGETNUMBERKEY", CommonID ="FK_APSYSSU_CASHBGTNOKEY"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSYSSU_CASHRNDBGTNOKEY1"))
			{
				oFKRelationships.Add("FK_APSYSSU_CASHRNDBGTNOKEY1", new Welririx.Core.Data.CRelation() { Name ="FK_APSYSSU_CASHRNDBGTNOKEY", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="RNDBGTNOKEY", ToProdFamAndTable ="Resources.BUDGETNUMBER", ToKey ="BUDGETNUMBERKEY", CommonID ="FK_APSYSSU_CASHRNDBGTNOKEY"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_LICIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_LICIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_LICIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="LICIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.BusinessLicense.LICLOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_LICIRAAFLOGTYPE"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSYSSU_OVERBGTNOKEY1"))
			{
				oFKRelationships.Add("FK_APSYSSU_OVERBGTNOKEY1", new Welririx.Core.Data.CRelation() { Name ="FK_APSYSSU_OVERBGTNOKEY", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="OVERBGTNOKEY", ToProdFamAndTable ="Resources.BUDGETNUMBER", ToKey ="BUDGETNUMBERKEY", CommonID ="FK_APSYSSU_OVERBGTNOKEY"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_PLANIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_PLANIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_PLANIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="PLANIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.Planning.PLANLOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_PLANIRAAFLOGTYPE"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_PROJIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_PROJIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_PROJIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="PROJIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.Project.PROJLOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_PROJIRAAFLOGTYPE"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSYSSU_REVBGTNOKEY1"))
			{
				oFKRelationships.Add("FK_APSYSSU_REVBGTNOKEY1", new Welririx.Core.Data.CRelation() { Name ="FK_APSYSSU_REVBGTNOKEY", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="REVBGTNOKEY", ToProdFamAndTable ="Resources.BUDGETNUMBER", ToKey ="BUDGETNUMBERKEY", CommonID ="FK_APSYSSU_REVBGTNOKEY"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_TRADEIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_TRADEIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_TRADEIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="TRADEIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.TradeLicense.TRADELOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_TRADEIRAAFLOGTYPE"});
			}
			if (!oFKRelationships.ContainsKey("FK_APSUSYS_USEIRAAFLOGTYPE1"))
			{
				oFKRelationships.Add("FK_APSUSYS_USEIRAAFLOGTYPE1", new Welririx.Core.Data.CRelation() { Name ="FK_APSUSYS_USEIRAAFLOGTYPE", FromProdFamAndTable ="CDR.APSUSYS", FromKey ="USEIRAUTOASSIGNFAILEDLOGTYPE", ToProdFamAndTable ="CDR.Use.USELOGTYPE", ToKey ="CODE", CommonID ="FK_APSUSYS_USEIRAAFLOGTYPE"});
			}
			return oResult;
		}

		private static object m_SchemaTableSync = new object();
		/// <summary>
		///	Instance of SchemaTable for this component
		/// </summary>
		/// <remarks>The member variable is protected so that it may be referenced by derived classes' GetSchemaTable() method.  This
		/// table represents the physical schema information in the database and should not be modified.  Reference the 
		/// SchemaTable instance using the this.GetSchemaTable() method.</remarks>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Returns an instance of the schema table
		/// </summary>
		/// <param name="oTable">
		/// <para>CALL BY REFERENCE</para>
		/// <para>Schema table to fill</para>
		/// </param>
		/// <returns>
		/// <para>Result of the operation</para>
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if(m_SchemaTable is null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable is null)
					{
						oTable = new SchemaTable();
						oTable.Name = "APSUSYS";
						oTable.Owner = "CDR";
						oTable.CommonID = "TemplateSetup";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.TemplateSetup";
						oTable.TableType = TableType.Proper;
						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);
						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);
						SchemaColumn colBLDGIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.Name = "BLDGIRAUTOASSIGNFAILEDLOGTYPE";
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "BldgIRAutoAssignFailedLogType";
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.Building.BLDGLOGTYPE";
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.Building.LogType";
						colBLDGIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("BLDGIRAUTOASSIGNFAILEDLOGTYPE", colBLDGIRAUTOASSIGNFAILEDLOGTYPE);
						SchemaColumn colCASEIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.Name = "CASEIRAUTOASSIGNFAILEDLOGTYPE";
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "CaseIRAutoAssignFailedLogType";
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.CodeEnforcement.CASELOGTYPE";
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.CodeEnforcement.LogType";
						colCASEIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("CASEIRAUTOASSIGNFAILEDLOGTYPE", colCASEIRAUTOASSIGNFAILEDLOGTYPE);
						SchemaColumn colCASHBGTNOKEY = new SchemaColumn();
						colCASHBGTNOKEY.Name = "CASHBGTNOKEY";
						colCASHBGTNOKEY.CommonID = "CashBudgetNumber";
						colCASHBGTNOKEY.DataType = "I";
						colCASHBGTNOKEY.ParentObject = oTable;
						colCASHBGTNOKEY.Length = 0;
						colCASHBGTNOKEY.UseSearchOrder = 0;
						colCASHBGTNOKEY.ShowSearchOrder = 0;
						colCASHBGTNOKEY.DefaultValue = "1";
						colCASHBGTNOKEY.HasCheckConstraint = false;
						colCASHBGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						colCASHBGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colCASHBGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("CASHBGTNOKEY", colCASHBGTNOKEY);
						SchemaColumn colRNDBGTNOKEY = new SchemaColumn();
						colRNDBGTNOKEY.Name = "RNDBGTNOKEY";
						colRNDBGTNOKEY.CommonID = "CashRoundingBudgetNumber";
						colRNDBGTNOKEY.DataType = "I";
						colRNDBGTNOKEY.ParentObject = oTable;
						colRNDBGTNOKEY.Length = 0;
						colRNDBGTNOKEY.UseSearchOrder = 0;
						colRNDBGTNOKEY.ShowSearchOrder = 0;
						colRNDBGTNOKEY.DefaultValue = "1";
						colRNDBGTNOKEY.HasCheckConstraint = false;
						colRNDBGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						colRNDBGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colRNDBGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("RNDBGTNOKEY", colRNDBGTNOKEY);
						SchemaColumn colCDRPRODFAMILY = new SchemaColumn();
						colCDRPRODFAMILY.Name = "CDRPRODFAMILY";
						colCDRPRODFAMILY.CommonID = "CDRProductFamily";
						colCDRPRODFAMILY.DataType = "I";
						colCDRPRODFAMILY.ParentObject = oTable;
						colCDRPRODFAMILY.Length = 0;
						colCDRPRODFAMILY.UseSearchOrder = 0;
						colCDRPRODFAMILY.ShowSearchOrder = 0;
						colCDRPRODFAMILY.DefaultValue = "0";
						colCDRPRODFAMILY.HasCheckConstraint = true;
						colCDRPRODFAMILY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CDRPRODFAMILY");
						oTable.Columns.Add("CDRPRODFAMILY", colCDRPRODFAMILY);
						SchemaColumn colAUTOCON = new SchemaColumn();
						colAUTOCON.Name = "AUTOCON";
						colAUTOCON.CommonID = "IsAutomaticConfirmationOn";
						colAUTOCON.DataType = "V";
						colAUTOCON.ParentObject = oTable;
						colAUTOCON.Length = 1;
						colAUTOCON.UseSearchOrder = 0;
						colAUTOCON.ShowSearchOrder = 0;
						colAUTOCON.DefaultValue = "";
						colAUTOCON.HasCheckConstraint = true;
						oTable.Columns.Add("AUTOCON", colAUTOCON);
						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);
						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);
						SchemaColumn colLICIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colLICIRAUTOASSIGNFAILEDLOGTYPE.Name = "LICIRAUTOASSIGNFAILEDLOGTYPE";
						colLICIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "LicIRAutoAssignFailedLogType";
						colLICIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colLICIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colLICIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colLICIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colLICIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colLICIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colLICIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colLICIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.BusinessLicense.LICLOGTYPE";
						colLICIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.BusinessLicense.LogType";
						colLICIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("LICIRAUTOASSIGNFAILEDLOGTYPE", colLICIRAUTOASSIGNFAILEDLOGTYPE);
						SchemaColumn colOVERBGTNOKEY = new SchemaColumn();
						colOVERBGTNOKEY.Name = "OVERBGTNOKEY";
						colOVERBGTNOKEY.CommonID = "OverpaymentBudgetNumber";
						colOVERBGTNOKEY.DataType = "I";
						colOVERBGTNOKEY.ParentObject = oTable;
						colOVERBGTNOKEY.Length = 0;
						colOVERBGTNOKEY.UseSearchOrder = 0;
						colOVERBGTNOKEY.ShowSearchOrder = 0;
						colOVERBGTNOKEY.DefaultValue = "1";
						colOVERBGTNOKEY.HasCheckConstraint = false;
						colOVERBGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						colOVERBGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colOVERBGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("OVERBGTNOKEY", colOVERBGTNOKEY);
						SchemaColumn colPLANIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.Name = "PLANIRAUTOASSIGNFAILEDLOGTYPE";
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "PlanIRAutoAssignFailedLogType";
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.Planning.PLANLOGTYPE";
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.Planning.LogType";
						colPLANIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("PLANIRAUTOASSIGNFAILEDLOGTYPE", colPLANIRAUTOASSIGNFAILEDLOGTYPE);
						SchemaColumn colPROJIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.Name = "PROJIRAUTOASSIGNFAILEDLOGTYPE";
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "ProjIRAutoAssignFailedLogType";
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.Project.PROJLOGTYPE";
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.Project.LogType";
						colPROJIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("PROJIRAUTOASSIGNFAILEDLOGTYPE", colPROJIRAUTOASSIGNFAILEDLOGTYPE);
						SchemaColumn colPROPERTYOPTION = new SchemaColumn();
						colPROPERTYOPTION.Name = "PROPERTYOPTION";
						colPROPERTYOPTION.CommonID = "PropertyOption";
						colPROPERTYOPTION.DataType = "I";
						colPROPERTYOPTION.ParentObject = oTable;
						colPROPERTYOPTION.Length = 0;
						colPROPERTYOPTION.UseSearchOrder = 0;
						colPROPERTYOPTION.ShowSearchOrder = 0;
						colPROPERTYOPTION.DefaultValue = "";
						colPROPERTYOPTION.HasCheckConstraint = true;
						oTable.Columns.Add("PROPERTYOPTION", colPROPERTYOPTION);
						SchemaColumn colREVBGTNOKEY = new SchemaColumn();
						colREVBGTNOKEY.Name = "REVBGTNOKEY";
						colREVBGTNOKEY.CommonID = "RevenueBudgetNumber";
						colREVBGTNOKEY.DataType = "I";
						colREVBGTNOKEY.ParentObject = oTable;
						colREVBGTNOKEY.Length = 0;
						colREVBGTNOKEY.UseSearchOrder = 0;
						colREVBGTNOKEY.ShowSearchOrder = 0;
						colREVBGTNOKEY.DefaultValue = "1";
						colREVBGTNOKEY.HasCheckConstraint = false;
						colREVBGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						colREVBGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colREVBGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("REVBGTNOKEY", colREVBGTNOKEY);
						SchemaColumn colSHOWASSET = new SchemaColumn();
						colSHOWASSET.Name = "SHOWASSET";
						colSHOWASSET.CommonID = "ShowAsset";
						colSHOWASSET.DataType = "V";
						colSHOWASSET.ParentObject = oTable;
						colSHOWASSET.Length = 1;
						colSHOWASSET.UseSearchOrder = 0;
						colSHOWASSET.ShowSearchOrder = 0;
						colSHOWASSET.DefaultValue = "Y";
						colSHOWASSET.HasCheckConstraint = true;
						oTable.Columns.Add("SHOWASSET", colSHOWASSET);
						SchemaColumn colSTARTTAB = new SchemaColumn();
						colSTARTTAB.Name = "STARTTAB";
						colSTARTTAB.CommonID = "StartTab";
						colSTARTTAB.DataType = "S";
						colSTARTTAB.ParentObject = oTable;
						colSTARTTAB.Length = 0;
						colSTARTTAB.UseSearchOrder = 0;
						colSTARTTAB.ShowSearchOrder = 0;
						colSTARTTAB.DefaultValue = "";
						colSTARTTAB.HasCheckConstraint = true;
						oTable.Columns.Add("STARTTAB", colSTARTTAB);
						SchemaColumn colTRADEIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.Name = "TRADEIRAUTOASSIGNFAILEDLOGTYPE";
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "TradeIRAutoAssignFailedLogType";
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.TradeLicense.TRADELOGTYPE";
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.TradeLicense.LogType";
						colTRADEIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("TRADEIRAUTOASSIGNFAILEDLOGTYPE", colTRADEIRAUTOASSIGNFAILEDLOGTYPE);
						SchemaColumn colUSEIRAUTOASSIGNFAILEDLOGTYPE = new SchemaColumn();
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.Name = "USEIRAUTOASSIGNFAILEDLOGTYPE";
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.CommonID = "UseIRAutoAssignFailedLogType";
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.DataType = "V";
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.ParentObject = oTable;
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.Length = 10;
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.UseSearchOrder = 0;
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.ShowSearchOrder = 0;
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.DefaultValue = " ";
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.HasCheckConstraint = false;
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.FKey = "CDR.Use.USELOGTYPE";
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.FKeyAsCommonID = "CDR.Use.LogType";
						colUSEIRAUTOASSIGNFAILEDLOGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("USEIRAUTOASSIGNFAILEDLOGTYPE", colUSEIRAUTOASSIGNFAILEDLOGTYPE);
						m_SchemaTable = oTable; // Assign to m_SchemaTable only after schema generation is complete
					}
				}
			}
			oTable = (SchemaTable)m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Internal implementation for GetTableNameOfFKCollection
		/// </summary>
		/// <param name="sFKCommonID">CommonID of the FKColl</param>
		/// <returns>Name of the table associated with the FKColl</returns>
		/// <remarks>This function is used internally.</remarks>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}


	    /// <summary>
	    /// Returns an instance of the schema table for this component
	    /// </summary>
	    protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
		
			
			oResult = GetSchemaTable(out oTable);
			
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
				
			return oResult;
		}


		/// <summary>
		/// Set a data value in the underlying data store
		/// </summary>
		/// <param name="name">The name of the field to set</param>
		/// <param name="value">The value to set</param>
		#pragma warning disable 0168
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.ADDBY )
						{
							_templateSetupBaseData.SetDirty("ADDBY");
							_templateSetupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _templateSetupBaseData.ADDBY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("ADDBY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if( (DateTime)value != _templateSetupBaseData.ADDDTTM )
						{
							_templateSetupBaseData.SetDirty("ADDDTTM");
							_templateSetupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _templateSetupBaseData.ADDDTTM);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "AUTOCON":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.AUTOCON )
						{
							_templateSetupBaseData.SetDirty("AUTOCON");
							_templateSetupBaseData.AUTOCON = (string)value;
							InternalOnPropertyChanged("AUTOCON", _templateSetupBaseData.AUTOCON);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("AUTOCON");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("AUTOCON");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "BLDGIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("BLDGIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("BLDGIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("BLDGIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("BLDGIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CASEIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("CASEIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("CASEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("CASEIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("CASEIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CASHBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if( (int)value != _templateSetupBaseData.CASHBGTNOKEY )
						{
							_templateSetupBaseData.SetDirty("CASHBGTNOKEY");
							_templateSetupBaseData.CASHBGTNOKEY = (int)value;
							InternalOnPropertyChanged("CASHBGTNOKEY", _templateSetupBaseData.CASHBGTNOKEY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("CASHBGTNOKEY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("CASHBGTNOKEY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CDRPRODFAMILY":
					if (value is CDRProductFamily)
					{
						base.SetProperty("CDRProductFamily", value);
					}
					else if (value is int)
					{
						if( (int)value != _templateSetupBaseData.CDRPRODFAMILY )
						{
							_templateSetupBaseData.SetDirty("CDRPRODFAMILY");
							IsValid = false;
							IsLoaded = false;
							_templateSetupBaseData.CDRPRODFAMILY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CDRPRODFAMILY", _templateSetupBaseData.CDRPRODFAMILY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("CDRPRODFAMILY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("CDRPRODFAMILY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "LICIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("LICIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("LICIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("LICIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("LICIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.MODBY )
						{
							_templateSetupBaseData.SetDirty("MODBY");
							_templateSetupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _templateSetupBaseData.MODBY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("MODBY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if( (DateTime)value != _templateSetupBaseData.MODDTTM )
						{
							_templateSetupBaseData.SetDirty("MODDTTM");
							_templateSetupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _templateSetupBaseData.MODDTTM);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OVERBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if( (int)value != _templateSetupBaseData.OVERBGTNOKEY )
						{
							_templateSetupBaseData.SetDirty("OVERBGTNOKEY");
							_templateSetupBaseData.OVERBGTNOKEY = (int)value;
							InternalOnPropertyChanged("OVERBGTNOKEY", _templateSetupBaseData.OVERBGTNOKEY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("OVERBGTNOKEY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("OVERBGTNOKEY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PLANIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("PLANIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("PLANIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("PLANIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("PLANIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "PROJIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("PROJIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("PROJIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("PROJIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("PROJIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "PROPERTYOPTION":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is ApplicationSiteOption)
					{
						base.SetProperty("PropertyOption", value);
					}
					else if (value is int)
					{
						if( (int)value != _templateSetupBaseData.PROPERTYOPTION )
						{
							_templateSetupBaseData.SetDirty("PROPERTYOPTION");
							_templateSetupBaseData.PROPERTYOPTION = (int)value;
							InternalOnPropertyChanged("PROPERTYOPTION", _templateSetupBaseData.PROPERTYOPTION);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("PROPERTYOPTION");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("PROPERTYOPTION");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "REVBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if( (int)value != _templateSetupBaseData.REVBGTNOKEY )
						{
							_templateSetupBaseData.SetDirty("REVBGTNOKEY");
							_templateSetupBaseData.REVBGTNOKEY = (int)value;
							InternalOnPropertyChanged("REVBGTNOKEY", _templateSetupBaseData.REVBGTNOKEY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("REVBGTNOKEY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("REVBGTNOKEY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "RNDBGTNOKEY":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if( (int)value != _templateSetupBaseData.RNDBGTNOKEY )
						{
							_templateSetupBaseData.SetDirty("RNDBGTNOKEY");
							_templateSetupBaseData.RNDBGTNOKEY = (int)value;
							InternalOnPropertyChanged("RNDBGTNOKEY", _templateSetupBaseData.RNDBGTNOKEY);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("RNDBGTNOKEY");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("RNDBGTNOKEY");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SHOWASSET":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.SHOWASSET )
						{
							_templateSetupBaseData.SetDirty("SHOWASSET");
							_templateSetupBaseData.SHOWASSET = (string)value;
							InternalOnPropertyChanged("SHOWASSET", _templateSetupBaseData.SHOWASSET);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("SHOWASSET");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("SHOWASSET");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "STARTTAB":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is CDRStartTab)
					{
						base.SetProperty("StartTab", value);
					}
					else if (value is short)
					{
						if( (short)value != _templateSetupBaseData.STARTTAB )
						{
							_templateSetupBaseData.SetDirty("STARTTAB");
							_templateSetupBaseData.STARTTAB = (short)value;
							InternalOnPropertyChanged("STARTTAB", _templateSetupBaseData.STARTTAB);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("STARTTAB");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("STARTTAB");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break;
				case "TRADEIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("TRADEIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("TRADEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("TRADEIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("TRADEIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "USEIRAUTOASSIGNFAILEDLOGTYPE":
					if( CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if( (string)value != _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE )
						{
							_templateSetupBaseData.SetDirty("USEIRAUTOASSIGNFAILEDLOGTYPE");
							_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = (string)value;
							InternalOnPropertyChanged("USEIRAUTOASSIGNFAILEDLOGTYPE", _templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE);
						}
						if( Component.IsEmptyValue(value ))
						{
							_templateSetupBaseData.SetNull("USEIRAUTOASSIGNFAILEDLOGTYPE");
						}
						else
						{
							_templateSetupBaseData.SetNotNull("USEIRAUTOASSIGNFAILEDLOGTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011 /* Component_ErrorInvalidValue */, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value); // let the base class search its columns
					break;
			}
			return oResult;
		}
		#pragma warning restore 0168

		/// <summary>
		/// Sets default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_templateSetupBaseData.ADDBY = NullDefault.StringDefault;
			_templateSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_templateSetupBaseData.AUTOCON = NullDefault.StringDefault;
			_templateSetupBaseData.BLDGIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.CASEIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.CASHBGTNOKEY = NullDefault.IntDefault;
			_templateSetupBaseData.CDRPRODFAMILY = 0;
			_templateSetupBaseData.LICIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.MODBY = NullDefault.StringDefault;
			_templateSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_templateSetupBaseData.OVERBGTNOKEY = NullDefault.IntDefault;
			_templateSetupBaseData.PLANIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.PROJIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.PROPERTYOPTION = NullDefault.IntDefault;
			_templateSetupBaseData.REVBGTNOKEY = NullDefault.IntDefault;
			_templateSetupBaseData.RNDBGTNOKEY = NullDefault.IntDefault;
			_templateSetupBaseData.SHOWASSET = "Y";
			_templateSetupBaseData.STARTTAB = NullDefault.ShortDefault;
			_templateSetupBaseData.TRADEIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.USEIRAUTOASSIGNFAILEDLOGTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		private TemplateSetupBaseData _templateSetupBaseData = new TemplateSetupBaseData();
		/// <summary>
		///	Underlying data structure of Welririx.CDR.TemplateSetup
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
		public class TemplateSetupBaseData : ComponentData<TemplateSetupBaseData>
		{
			/// <summary>
			/// Constructor
			/// </summary>
			public TemplateSetupBaseData() :base(20)
			{
			}
		
			public string ADDBY;
			public DateTime ADDDTTM;
			public string AUTOCON;
			public string BLDGIRAUTOASSIGNFAILEDLOGTYPE;
			public string CASEIRAUTOASSIGNFAILEDLOGTYPE;
			public int CASHBGTNOKEY;
			public int CDRPRODFAMILY;
			public string LICIRAUTOASSIGNFAILEDLOGTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public int OVERBGTNOKEY;
			public string PLANIRAUTOASSIGNFAILEDLOGTYPE;
			public string PROJIRAUTOASSIGNFAILEDLOGTYPE;
			public int PROPERTYOPTION;
			public int REVBGTNOKEY;
			public int RNDBGTNOKEY;
			public string SHOWASSET;
			public short STARTTAB;
			public string TRADEIRAUTOASSIGNFAILEDLOGTYPE;
			public string USEIRAUTOASSIGNFAILEDLOGTYPE;
				///<summary>
				/// Convert an object name to a column ordinal in this <see cref="TemplateSetupBaseData"/>
				///</summary>
				/// <param name="name">Name of the column to convert</param>
				///<remarks>
				/// <para>This method, unlike an indexer, will not throw an exception whenever
				/// the column specified doesn't exist.  Instead it returns a -1.</para>
				/// This method is most effectively used with the ComponentDataReader class.
				///</remarks>
				public override int GetColumnIndex(string name)
				{
					int nReturn = -1;
					switch(name.ToUpper())
					{
						case "ADDBY":
							nReturn = 0;
							break;
						case "ADDDTTM":
							nReturn = 1;
							break;
						case "AUTOCON":
							nReturn = 2;
							break;
						case "BLDGIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 3;
							break;
						case "CASEIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 4;
							break;
						case "CASHBGTNOKEY":
							nReturn = 5;
							break;
						case "CDRPRODFAMILY":
							nReturn = 6;
							break;
						case "LICIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 7;
							break;
						case "MODBY":
							nReturn = 8;
							break;
						case "MODDTTM":
							nReturn = 9;
							break;
						case "OVERBGTNOKEY":
							nReturn = 10;
							break;
						case "PLANIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 11;
							break;
						case "PROJIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 12;
							break;
						case "PROPERTYOPTION":
							nReturn = 13;
							break;
						case "REVBGTNOKEY":
							nReturn = 14;
							break;
						case "RNDBGTNOKEY":
							nReturn = 15;
							break;
						case "SHOWASSET":
							nReturn = 16;
							break;
						case "STARTTAB":
							nReturn = 17;
							break;
						case "TRADEIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 18;
							break;
						case "USEIRAUTOASSIGNFAILEDLOGTYPE":
							nReturn = 19;
							break;
					}
					return nReturn;
				}
		
		
			/// <summary>
			/// Copies the data values from one object to another
			/// </summary>
			protected override void Copy(TemplateSetupBaseData from, TemplateSetupBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTOCON = from.AUTOCON;
				to.BLDGIRAUTOASSIGNFAILEDLOGTYPE = from.BLDGIRAUTOASSIGNFAILEDLOGTYPE;
				to.CASEIRAUTOASSIGNFAILEDLOGTYPE = from.CASEIRAUTOASSIGNFAILEDLOGTYPE;
				to.CASHBGTNOKEY = from.CASHBGTNOKEY;
				to.CDRPRODFAMILY = from.CDRPRODFAMILY;
				to.LICIRAUTOASSIGNFAILEDLOGTYPE = from.LICIRAUTOASSIGNFAILEDLOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OVERBGTNOKEY = from.OVERBGTNOKEY;
				to.PLANIRAUTOASSIGNFAILEDLOGTYPE = from.PLANIRAUTOASSIGNFAILEDLOGTYPE;
				to.PROJIRAUTOASSIGNFAILEDLOGTYPE = from.PROJIRAUTOASSIGNFAILEDLOGTYPE;
				to.PROPERTYOPTION = from.PROPERTYOPTION;
				to.REVBGTNOKEY = from.REVBGTNOKEY;
				to.RNDBGTNOKEY = from.RNDBGTNOKEY;
				to.SHOWASSET = from.SHOWASSET;
				to.STARTTAB = from.STARTTAB;
				to.TRADEIRAUTOASSIGNFAILEDLOGTYPE = from.TRADEIRAUTOASSIGNFAILEDLOGTYPE;
				to.USEIRAUTOASSIGNFAILEDLOGTYPE = from.USEIRAUTOASSIGNFAILEDLOGTYPE;
			}
		
		}
	}
}
