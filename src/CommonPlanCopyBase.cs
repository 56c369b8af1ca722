namespace Welririx.CDR
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Resources;

	/// <summary>
	/// The implementation of the CommonPlanCopyBase Component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator 8.4.0.0", "8.4.0.0")]
	public abstract class CommonPlanCopyBase : Component, ICommonPlanCopyBase
	{
		#region Class Data

		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator 8.4.0.0", "8.4.0.0")]
		public class CommonPlanCopyBaseData : ComponentData<CommonPlanCopyBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int COMMONPLANCOPYKEY;
			public int CONTACTKEY;
			public string COPYID;
			public int COPYNO;
			public int COPYSTATUS;
			public System.DateTime COPYSTATUSDTTM;
			public string CURRENTLOC;
			public System.DateTime CURRENTLOCDTTM;
			public string DESCRIPTION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string OUTSOURCE;
			public string PLANCOPYTYPE;
			public string REVIEWER;
			public string VERSION;
			public CommonPlanCopyBaseData() : base( 17) {}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDDTTM": index = 1; break;
					case "COMMONPLANCOPYKEY": index = 2; break;
					case "CONTACTKEY": index = 3; break;
					case "COPYID": index = 4; break;
					case "COPYNO": index = 5; break;
					case "COPYSTATUS": index = 6; break;
					case "COPYSTATUSDTTM": index = 7; break;
					case "CURRENTLOC": index = 8; break;
					case "CURRENTLOCDTTM": index = 9; break;
					case "DESCRIPTION": index = 10; break;
					case "MODBY": index = 11; break;
					case "MODDTTM": index = 12; break;
					case "OUTSOURCE": index = 13; break;
					case "PLANCOPYTYPE": index = 14; break;
					case "REVIEWER": index = 15; break;
					case "VERSION": index = 16; break;

				}

				return index;
			}

			protected override void Copy(CommonPlanCopyBase.CommonPlanCopyBaseData from, CommonPlanCopyBase.CommonPlanCopyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMONPLANCOPYKEY = from.COMMONPLANCOPYKEY;
				to.CONTACTKEY = from.CONTACTKEY;
				to.COPYID = from.COPYID;
				to.COPYNO = from.COPYNO;
				to.COPYSTATUS = from.COPYSTATUS;
				to.COPYSTATUSDTTM = from.COPYSTATUSDTTM;
				to.CURRENTLOC = from.CURRENTLOC;
				to.CURRENTLOCDTTM = from.CURRENTLOCDTTM;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OUTSOURCE = from.OUTSOURCE;
				to.PLANCOPYTYPE = from.PLANCOPYTYPE;
				to.REVIEWER = from.REVIEWER;
				to.VERSION = from.VERSION;
			}
		}

		private CommonPlanCopyBaseData _commonPlanCopyBaseData = new CommonPlanCopyBaseData();
		#endregion


		#region Constructors

		public CommonPlanCopyBase() : base()
		{
			m_sTableName = "COMMONPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "COMMONPLANCOPYKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// Construct one by specifying the SerializationInfo and the StreamingContext.
		/// </summary>
		/// <param name="info">
		/// The SerializationInfo to be used when serializing or deserializing the object
		/// </param>
		/// <param name="context">
		/// The StreamingContext to be used when serializing or deserializing the object
		/// </param>
		public CommonPlanCopyBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMMONPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "COMMONPLANCOPYKEY"));

			SetDefaultValues();
		}
		#endregion


		#region Public Properties

		/// <summary>
		/// The CommonPlanCopyKey property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.Int32 CommonPlanCopyKey
		{
			get { return _commonPlanCopyBaseData.COMMONPLANCOPYKEY; }
			set
			{
				bool bAutoLoading = false;
				bool bComponentChanged = false;

				if (_commonPlanCopyBaseData.COMMONPLANCOPYKEY != value)
				{
					_commonPlanCopyBaseData.SetDirty("COMMONPLANCOPYKEY");
					bComponentChanged = true;
					IsValid = false;
					IsLoaded = false; // Indicate the primary record of this Component having been changed, and the Component is not loaded any longer.
					bAutoLoading = true;
				}

				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("COMMONPLANCOPYKEY");
					_commonPlanCopyBaseData.COMMONPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("COMMONPLANCOPYKEY");
					_commonPlanCopyBaseData.COMMONPLANCOPYKEY = value;
				}

				if (bAutoLoading == true)
				{
					NotifyParent();
				}

				if (bComponentChanged == true)
				{
					InternalOnPropertyChanged("COMMONPLANCOPYKEY", _commonPlanCopyBaseData.COMMONPLANCOPYKEY);
				}
			}
		}

		/// <summary>
		/// The Contact property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual Welririx.Resources.IContact Contact
		{
			get
			{
				if (this.CanAutoLoad("CONTACTKEY"))
					this.LoadByKey();

				Result routeResult = null;
				Welririx.Core.Business.IComponent child = null;

				if (_commonPlanCopyBaseData.CONTACTKEY == NullDefault.IntDefault)
				{
					_commonPlanCopyBaseData.CONTACTKEY = 1;
					_commonPlanCopyBaseData.SetNotNull("CONTACTKEY");
				}
				
				routeResult = GetChild("Welririx.Resources.Contact", "Contact", ref child, true);
				//a dirty component has been replaced by new data from the database
				if (routeResult[0].Code == ResultCodes.COMPONENT_REPLACED)
				{
					//make the component in object model to point to the updated instance from the database
					((Welririx.Resources.IContact)child).ContactKey = _commonPlanCopyBaseData.CONTACTKEY;
				}
				else if (child != null)
				{
					_commonPlanCopyBaseData.CONTACTKEY = ((Welririx.Resources.IContact)child).ContactKey;
					this.InternalOnPropertyChanged("CONTACTKEY", _commonPlanCopyBaseData.CONTACTKEY);
				}

				return (Welririx.Resources.IContact)child;
			}

			set
			{
				if (this.CanAutoLoad("CONTACTKEY"))
				  this.LoadByKey();

				bool changed = false;
				if ((value == null && _commonPlanCopyBaseData.CONTACTKEY != NullDefault.IntDefault) || (value != null && _commonPlanCopyBaseData.CONTACTKEY != value.ContactKey))
				{
					_commonPlanCopyBaseData.SetDirty("CONTACTKEY");
					changed = true;
				}
				if (value == null || value.ContactKey == 0)
				{
					this.RemoveChild("Welririx.Resources.Contact", "Contact");
					_commonPlanCopyBaseData.CONTACTKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.Contact", "Contact", value);
					_commonPlanCopyBaseData.CONTACTKEY = value.ContactKey;
				}
				_commonPlanCopyBaseData.SetNotNull("CONTACTKEY");

				if (changed == true)
				{
					InternalOnPropertyChanged("CONTACTKEY", _commonPlanCopyBaseData.CONTACTKEY);
				}
			}
		}

		/// <summary>
		/// The CopyID property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.String CopyId
		{
			get
			{
				if (this.CanAutoLoad("COPYID"))
					this.LoadByKey();

				return _commonPlanCopyBaseData.COPYID;
			}
			set
			{
				if (this.CanAutoLoad("COPYID"))
				  this.LoadByKey();

				bool changed = false;
				if (_commonPlanCopyBaseData.COPYID != value)
				{
					_commonPlanCopyBaseData.SetDirty("COPYID");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("COPYID");
					_commonPlanCopyBaseData.COPYID = NullDefault.StringDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("COPYID");
					_commonPlanCopyBaseData.COPYID = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("COPYID", _commonPlanCopyBaseData.COPYID);
				}
			}
		}

		/// <summary>
		/// The CopyNumber property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.Int32 CopyNumber
		{
			get
			{
				if (this.CanAutoLoad("COPYNO"))
					this.LoadByKey();

				return _commonPlanCopyBaseData.COPYNO;
			}
			set
			{
				if (this.CanAutoLoad("COPYNO"))
				  this.LoadByKey();

				bool changed = false;
				if (_commonPlanCopyBaseData.COPYNO != value)
				{
					_commonPlanCopyBaseData.SetDirty("COPYNO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("COPYNO");
					_commonPlanCopyBaseData.COPYNO = NullDefault.IntDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("COPYNO");
					_commonPlanCopyBaseData.COPYNO = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("COPYNO", _commonPlanCopyBaseData.COPYNO);
				}
			}
		}

		/// <summary>
		/// The CopyStatus property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual CopyStatus CopyStatus
		{
			get
			{
				if (this.CanAutoLoad("COPYSTATUS"))
					this.LoadByKey();

				return (CopyStatus)_commonPlanCopyBaseData.COPYSTATUS;
			}
			set
			{
				bool changed = false;
				if (this.CanAutoLoad("COPYSTATUS"))
				  this.LoadByKey();

				if (_commonPlanCopyBaseData.COPYSTATUS != (int)value)
				{
					_commonPlanCopyBaseData.SetDirty("COPYSTATUS");
					changed = true;
				}
				if ((int)value == (int)Welririx.CDR.CopyStatus.NullValue)
				{
					_commonPlanCopyBaseData.SetNull("COPYSTATUS");
					_commonPlanCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("COPYSTATUS");
					_commonPlanCopyBaseData.COPYSTATUS = (int)value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("COPYSTATUS", _commonPlanCopyBaseData.COPYSTATUS);
				}
			}
		}

		/// <summary>
		/// The CopyStatusDateTime property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.DateTime CopyStatusDateTime
		{
			get
			{
				if (this.CanAutoLoad("COPYSTATUSDTTM"))
					this.LoadByKey();

				return _commonPlanCopyBaseData.COPYSTATUSDTTM;
			}
			set
			{
				if (this.CanAutoLoad("COPYSTATUSDTTM"))
				  this.LoadByKey();

				bool changed = false;
				if (_commonPlanCopyBaseData.COPYSTATUSDTTM != value)
				{
					_commonPlanCopyBaseData.SetDirty("COPYSTATUSDTTM");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("COPYSTATUSDTTM");
					_commonPlanCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("COPYSTATUSDTTM");
					_commonPlanCopyBaseData.COPYSTATUSDTTM = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("COPYSTATUSDTTM", _commonPlanCopyBaseData.COPYSTATUSDTTM);
				}
			}
		}

		/// <summary>
		/// The CurrentLocation property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual CDR.IPlanCopyLocation CurrentLocation
		{
			get
			{
				if (this.CanAutoLoad("CURRENTLOC"))
					this.LoadByKey();

				Result routeResult = null;
				Welririx.Core.Business.IComponent child = null;

				if (_commonPlanCopyBaseData.CURRENTLOC == NullDefault.StringDefault)
				{
					_commonPlanCopyBaseData.CURRENTLOC = " ";
					_commonPlanCopyBaseData.SetNotNull("CURRENTLOC");
				}
				
				routeResult = GetChild("Welririx.CDR.PlanCopyLocation", "CurrentLocation", ref child, true);
				//a dirty component has been replaced by new data from the database
				if (routeResult[0].Code == ResultCodes.COMPONENT_REPLACED)
				{
					//make the component in object model to point to the updated instance from the database
					((Welririx.CDR.IPlanCopyLocation)child).Code = _commonPlanCopyBaseData.CURRENTLOC;
				}
				else if (child != null)
				{
					_commonPlanCopyBaseData.CURRENTLOC = ((Welririx.CDR.IPlanCopyLocation)child).Code;
					this.InternalOnPropertyChanged("CURRENTLOC", _commonPlanCopyBaseData.CURRENTLOC);
				}

				return (Welririx.CDR.IPlanCopyLocation)child;
			}

			set
			{
				if (this.CanAutoLoad("CURRENTLOC"))
				  this.LoadByKey();

				bool changed = false;
				if ((value == null && _commonPlanCopyBaseData.CURRENTLOC != NullDefault.StringDefault) || (value != null && _commonPlanCopyBaseData.CURRENTLOC != value.Code))
				{
					_commonPlanCopyBaseData.SetDirty("CURRENTLOC");
					changed = true;
				}
				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.CDR.PlanCopyLocation", "CurrentLocation");
					_commonPlanCopyBaseData.CURRENTLOC = " ";
				}
				else
				{
					this.SetChild("Welririx.CDR.PlanCopyLocation", "CurrentLocation", value);
					_commonPlanCopyBaseData.CURRENTLOC = value.Code;
				}
				_commonPlanCopyBaseData.SetNotNull("CURRENTLOC");

				if (changed == true)
				{
					InternalOnPropertyChanged("CURRENTLOC", _commonPlanCopyBaseData.CURRENTLOC);
				}
			}
		}

		/// <summary>
		/// The CurrentLocationDateTime property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.DateTime CurrentLocationDateTime
		{
			get
			{
				if (this.CanAutoLoad("CURRENTLOCDTTM"))
					this.LoadByKey();

				return _commonPlanCopyBaseData.CURRENTLOCDTTM;
			}
			set
			{
				if (this.CanAutoLoad("CURRENTLOCDTTM"))
				  this.LoadByKey();

				bool changed = false;
				if (_commonPlanCopyBaseData.CURRENTLOCDTTM != value)
				{
					_commonPlanCopyBaseData.SetDirty("CURRENTLOCDTTM");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("CURRENTLOCDTTM");
					_commonPlanCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("CURRENTLOCDTTM");
					_commonPlanCopyBaseData.CURRENTLOCDTTM = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("CURRENTLOCDTTM", _commonPlanCopyBaseData.CURRENTLOCDTTM);
				}
			}
		}

		/// <summary>
		/// The Description property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.String Description
		{
			get
			{
				if (this.CanAutoLoad("DESCRIPTION"))
					this.LoadByKey();

				return _commonPlanCopyBaseData.DESCRIPTION;
			}
			set
			{
				if (this.CanAutoLoad("DESCRIPTION"))
				  this.LoadByKey();

				bool changed = false;
				if (_commonPlanCopyBaseData.DESCRIPTION != value)
				{
					_commonPlanCopyBaseData.SetDirty("DESCRIPTION");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("DESCRIPTION");
					_commonPlanCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("DESCRIPTION");
					_commonPlanCopyBaseData.DESCRIPTION = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("DESCRIPTION", _commonPlanCopyBaseData.DESCRIPTION);
				}
			}
		}

		/// <summary>
		/// The Outsource property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual CDR.IPlanCopyOutsource Outsource
		{
			get
			{
				if (this.CanAutoLoad("OUTSOURCE"))
					this.LoadByKey();

				Result routeResult = null;
				Welririx.Core.Business.IComponent child = null;

				if (_commonPlanCopyBaseData.OUTSOURCE == NullDefault.StringDefault)
				{
					_commonPlanCopyBaseData.OUTSOURCE = " ";
					_commonPlanCopyBaseData.SetNotNull("OUTSOURCE");
				}
				
				routeResult = GetChild("Welririx.CDR.PlanCopyOutsource", "Outsource", ref child, true);
				//a dirty component has been replaced by new data from the database
				if (routeResult[0].Code == ResultCodes.COMPONENT_REPLACED)
				{
					//make the component in object model to point to the updated instance from the database
					((Welririx.CDR.IPlanCopyOutsource)child).Code = _commonPlanCopyBaseData.OUTSOURCE;
				}
				else if (child != null)
				{
					_commonPlanCopyBaseData.OUTSOURCE = ((Welririx.CDR.IPlanCopyOutsource)child).Code;
					this.InternalOnPropertyChanged("OUTSOURCE", _commonPlanCopyBaseData.OUTSOURCE);
				}

				return (Welririx.CDR.IPlanCopyOutsource)child;
			}

			set
			{
				if (this.CanAutoLoad("OUTSOURCE"))
				  this.LoadByKey();

				bool changed = false;
				if ((value == null && _commonPlanCopyBaseData.OUTSOURCE != NullDefault.StringDefault) || (value != null && _commonPlanCopyBaseData.OUTSOURCE != value.Code))
				{
					_commonPlanCopyBaseData.SetDirty("OUTSOURCE");
					changed = true;
				}
				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.CDR.PlanCopyOutsource", "Outsource");
					_commonPlanCopyBaseData.OUTSOURCE = " ";
				}
				else
				{
					this.SetChild("Welririx.CDR.PlanCopyOutsource", "Outsource", value);
					_commonPlanCopyBaseData.OUTSOURCE = value.Code;
				}
				_commonPlanCopyBaseData.SetNotNull("OUTSOURCE");

				if (changed == true)
				{
					InternalOnPropertyChanged("OUTSOURCE", _commonPlanCopyBaseData.OUTSOURCE);
				}
			}
		}

		/// <summary>
		/// The PlanCopyLogs property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual CDR.IPlanCopyLogCollection PlanCopyLogs
		{
			get
			{
				IComponent result = null;
				Result routeResult = base.GetChild("Welririx.CDR.PlanCopyLogCollection", "PlanCopyLogs", out result);

				// a dirty component has been replaced by new data from the database
				if (routeResult[0].Code == ResultCodes.COMPONENT_REPLACED)
					((CDR.IPlanCopyLogCollectionBase)result).CommonPlanCopy = this._commonPlanCopyBaseData.COMMONPLANCOPYKEY;

				return (CDR.IPlanCopyLogCollection)result;
			}
		}

		/// <summary>
		/// The PlanCopyType property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual CDR.IPlanCopyType PlanCopyType
		{
			get
			{
				if (this.CanAutoLoad("PLANCOPYTYPE"))
					this.LoadByKey();

				Result routeResult = null;
				Welririx.Core.Business.IComponent child = null;

				if (_commonPlanCopyBaseData.PLANCOPYTYPE == NullDefault.StringDefault)
				{
					_commonPlanCopyBaseData.PLANCOPYTYPE = " ";
					_commonPlanCopyBaseData.SetNotNull("PLANCOPYTYPE");
				}
				
				routeResult = GetChild("Welririx.CDR.PlanCopyType", "PlanCopyType", ref child, true);
				//a dirty component has been replaced by new data from the database
				if (routeResult[0].Code == ResultCodes.COMPONENT_REPLACED)
				{
					//make the component in object model to point to the updated instance from the database
					((Welririx.CDR.IPlanCopyType)child).Code = _commonPlanCopyBaseData.PLANCOPYTYPE;
				}
				else if (child != null)
				{
					_commonPlanCopyBaseData.PLANCOPYTYPE = ((Welririx.CDR.IPlanCopyType)child).Code;
					this.InternalOnPropertyChanged("PLANCOPYTYPE", _commonPlanCopyBaseData.PLANCOPYTYPE);
				}

				return (Welririx.CDR.IPlanCopyType)child;
			}

			set
			{
				if (this.CanAutoLoad("PLANCOPYTYPE"))
				  this.LoadByKey();

				bool changed = false;
				if ((value == null && _commonPlanCopyBaseData.PLANCOPYTYPE != NullDefault.StringDefault) || (value != null && _commonPlanCopyBaseData.PLANCOPYTYPE != value.Code))
				{
					_commonPlanCopyBaseData.SetDirty("PLANCOPYTYPE");
					changed = true;
				}
				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.CDR.PlanCopyType", "PlanCopyType");
					_commonPlanCopyBaseData.PLANCOPYTYPE = " ";
				}
				else
				{
					this.SetChild("Welririx.CDR.PlanCopyType", "PlanCopyType", value);
					_commonPlanCopyBaseData.PLANCOPYTYPE = value.Code;
				}
				_commonPlanCopyBaseData.SetNotNull("PLANCOPYTYPE");

				if (changed == true)
				{
					InternalOnPropertyChanged("PLANCOPYTYPE", _commonPlanCopyBaseData.PLANCOPYTYPE);
				}
			}
		}

		/// <summary>
		/// The Reviewer property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual Welririx.Resources.IEmployee Reviewer
		{
			get
			{
				if (this.CanAutoLoad("REVIEWER"))
					this.LoadByKey();

				Result routeResult = null;
				Welririx.Core.Business.IComponent child = null;

				if (_commonPlanCopyBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_commonPlanCopyBaseData.REVIEWER = " ";
					_commonPlanCopyBaseData.SetNotNull("REVIEWER");
				}
				
				routeResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref child, true);
				//a dirty component has been replaced by new data from the database
				if (routeResult[0].Code == ResultCodes.COMPONENT_REPLACED)
				{
					//make the component in object model to point to the updated instance from the database
					((Welririx.Resources.IEmployee)child).EmployeeID = _commonPlanCopyBaseData.REVIEWER;
				}
				else if (child != null)
				{
					_commonPlanCopyBaseData.REVIEWER = ((Welririx.Resources.IEmployee)child).EmployeeID;
					this.InternalOnPropertyChanged("REVIEWER", _commonPlanCopyBaseData.REVIEWER);
				}

				return (Welririx.Resources.IEmployee)child;
			}

			set
			{
				if (this.CanAutoLoad("REVIEWER"))
				  this.LoadByKey();

				bool changed = false;
				if ((value == null && _commonPlanCopyBaseData.REVIEWER != NullDefault.StringDefault) || (value != null && _commonPlanCopyBaseData.REVIEWER != value.EmployeeID))
				{
					_commonPlanCopyBaseData.SetDirty("REVIEWER");
					changed = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_commonPlanCopyBaseData.REVIEWER = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "Reviewer", value);
					_commonPlanCopyBaseData.REVIEWER = value.EmployeeID;
				}
				_commonPlanCopyBaseData.SetNotNull("REVIEWER");

				if (changed == true)
				{
					InternalOnPropertyChanged("REVIEWER", _commonPlanCopyBaseData.REVIEWER);
				}
			}
		}

		/// <summary>
		/// The Version property of the CommonPlanCopyBase component.
		/// </summary>
		public virtual System.String Version
		{
			get
			{
				if (this.CanAutoLoad("VERSION"))
					this.LoadByKey();

				return _commonPlanCopyBaseData.VERSION;
			}
			set
			{
				if (this.CanAutoLoad("VERSION"))
				  this.LoadByKey();

				bool changed = false;
				if (_commonPlanCopyBaseData.VERSION != value)
				{
					_commonPlanCopyBaseData.SetDirty("VERSION");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_commonPlanCopyBaseData.SetNull("VERSION");
					_commonPlanCopyBaseData.VERSION = NullDefault.StringDefault;
				}
				else
				{
					_commonPlanCopyBaseData.SetNotNull("VERSION");
					_commonPlanCopyBaseData.VERSION = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("VERSION", _commonPlanCopyBaseData.VERSION);
				}
			}
		}


		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientNotVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _commonPlanCopyBaseData; }
		}
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		#endregion

		#region Check All Required and Children in DB - New style

		/// <summary>
		/// Verifies that all required attributes have been set in the Component.
		/// </summary>
		/// <returns>Result that contains information regarding whether all required Properties are set (Success)</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result optionalResult = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}
		/// <summary>
		/// Checks Children to ensure they exist in the database.
		/// </summary>
		/// <returns>Result that contains information regarding the result of the operation.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.Contact != null)
			{
				subResult = this.Contact.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4783000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Contact" })));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("CONTACTKEY") && !this.Contact.IsEffective && ((IReadOnlyComponent)this.Contact).IsLoaded)
				{
					result = result.Add(new Result(ResultCodes.ERRORRECORDNOTEFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "Contact" })));
				}
				else
				{
					this.Contact = this.Contact;	// Reload effective child if available
				}
			}
			if (this.CurrentLocation != null)
			{
				subResult = this.CurrentLocation.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4783001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "CurrentLocation" })));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("CURRENTLOC") && !this.CurrentLocation.IsEffective && ((IReadOnlyComponent)this.CurrentLocation).IsLoaded)
				{
					result = result.Add(new Result(ResultCodes.ERRORRECORDNOTEFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "CurrentLocation" })));
				}
				else
				{
					this.CurrentLocation = this.CurrentLocation;	// Reload effective child if available
				}
			}
			if (this.Outsource != null)
			{
				subResult = this.Outsource.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4783002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Outsource" })));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("OUTSOURCE") && !this.Outsource.IsEffective && ((IReadOnlyComponent)this.Outsource).IsLoaded)
				{
					result = result.Add(new Result(ResultCodes.ERRORRECORDNOTEFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "Outsource" })));
				}
				else
				{
					this.Outsource = this.Outsource;	// Reload effective child if available
				}
			}
			if (this.PlanCopyType != null)
			{
				subResult = this.PlanCopyType.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4783003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "PlanCopyType" })));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("PLANCOPYTYPE") && !this.PlanCopyType.IsEffective && ((IReadOnlyComponent)this.PlanCopyType).IsLoaded)
				{
					result = result.Add(new Result(ResultCodes.ERRORRECORDNOTEFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "PlanCopyType" })));
				}
				else
				{
					this.PlanCopyType = this.PlanCopyType;	// Reload effective child if available
				}
			}
			if (this.Reviewer != null)
			{
				subResult = this.Reviewer.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4783004L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Reviewer" })));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("REVIEWER") && !this.Reviewer.IsEffective && ((IReadOnlyComponent)this.Reviewer).IsLoaded)
				{
					result = result.Add(new Result(ResultCodes.ERRORRECORDNOTEFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new String[] { "Reviewer" })));
				}
				else
				{
					this.Reviewer = this.Reviewer;	// Reload effective child if available
				}
			}

			return result;
		}


		#endregion

		#region Property Interface (get_Value, set_Value)

		/// <summary>
		/// Gets a data value for a property associated with this component.
		/// </summary>
		/// <param name="name">The name of the property to be set.</param>
		public override object GetDataValue(String name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.ADDBY;
					break;
				case "ADDDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.ADDDTTM;
					break;
				case "COMMONPLANCOPYKEY":
					oReturn = _commonPlanCopyBaseData.COMMONPLANCOPYKEY;
					break;
				case "CONTACTKEY":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.CONTACTKEY;
					break;
				case "COPYID":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.COPYID;
					break;
				case "COPYNO":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.COPYNO;
					break;
				case "COPYSTATUS":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.COPYSTATUS;
					break;
				case "COPYSTATUSDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.COPYSTATUSDTTM;
					break;
				case "CURRENTLOC":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.CURRENTLOC;
					break;
				case "CURRENTLOCDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.CURRENTLOCDTTM;
					break;
				case "DESCRIPTION":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.DESCRIPTION;
					break;
				case "MODBY":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.MODBY;
					break;
				case "MODDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.MODDTTM;
					break;
				case "OUTSOURCE":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.OUTSOURCE;
					break;
				case "PLANCOPYTYPE":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.PLANCOPYTYPE;
					break;
				case "REVIEWER":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.REVIEWER;
					break;
				case "VERSION":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();
					oReturn = _commonPlanCopyBaseData.VERSION;
					break;

				default:
					oReturn = base.GetDataValue(name);
					break;
			}

			return oReturn;
		}

		/// <summary>
		/// Set the Get FKRelationships for the CommonPlanCopyBase component.
		/// </summary>
		/// <param name="FKRelationships">
		/// The relation data for the foreign keys.
		/// </param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PLANCOPYCNTC1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANCOPYCNTC";
				relation.FromProdFamAndTable = "CDR.COMMONPLANCOPY";
				relation.FromKey = "CONTACTKEY";
				relation.ToProdFamAndTable = "Resources.CONTACT";
				relation.ToKey = "CNTCTKEY";
				relation.CommonID = "Contact";
				oFKRelationships.Add("FK_PLANCOPYCNTC1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCOPY_LOC1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANCOPY_LOC";
				relation.FromProdFamAndTable = "CDR.COMMONPLANCOPY";
				relation.FromKey = "CURRENTLOC";
				relation.ToProdFamAndTable = "CDR.PLANCOPYLOCATION";
				relation.ToKey = "CODE";
				relation.CommonID = "Location";
				oFKRelationships.Add("FK_PLANCOPY_LOC1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_PL_OUTSOURCE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PL_OUTSOURCE";
				relation.FromProdFamAndTable = "CDR.COMMONPLANCOPY";
				relation.FromKey = "OUTSOURCE";
				relation.ToProdFamAndTable = "CDR.PLANCOPYOUTSOURCE";
				relation.ToKey = "CODE";
				relation.CommonID = "Outsource";
				oFKRelationships.Add("FK_PL_OUTSOURCE1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LANCOPY_TYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_LANCOPY_TYPE";
				relation.FromProdFamAndTable = "CDR.COMMONPLANCOPY";
				relation.FromKey = "PLANCOPYTYPE";
				relation.ToProdFamAndTable = "CDR.PLANCOPYTYPE";
				relation.ToKey = "CODE";
				relation.CommonID = "PlanCopyType";
				oFKRelationships.Add("FK_LANCOPY_TYPE1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCOPY_REVIEWER1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANCOPY_REVIEWER";
				relation.FromProdFamAndTable = "CDR.COMMONPLANCOPY";
				relation.FromKey = "REVIEWER";
				relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation.ToKey = "EMPID";
				relation.CommonID = "Reviewer";
				oFKRelationships.Add("FK_PLANCOPY_REVIEWER1", relation);
			}

			return result;
		}

		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Gets the information about this table and columns that the Schema Compiler uses.
		/// </summary>
		/// <param name="oTable">
		/// SchemaTable with all available parameters
		/// </param>
		/// <returns>
		/// A result that indicates whether or not the request for information about the database to be used was successful.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "COMMONPLANCOPY";
						oTable.Owner = "CDR";
						oTable.CommonID = "CommonPlanCopy";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.CommonPlanCopy";
						oTable.TableType = TableType.UnderlayerOriginal;

						SchemaColumn cADDBY = new SchemaColumn();
						cADDBY.Name = "ADDBY";
						cADDBY.CommonID = "AddedBy";
						cADDBY.DataType = "V";
						cADDBY.ParentObject = oTable;
						cADDBY.Length = 30;
						cADDBY.UseSearchOrder = 0;
						cADDBY.ShowSearchOrder = 0;
						cADDBY.DefaultValue = "";
						cADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", cADDBY);

						SchemaColumn cADDDTTM = new SchemaColumn();
						cADDDTTM.Name = "ADDDTTM";
						cADDDTTM.CommonID = "AddedDateTime";
						cADDDTTM.DataType = "T";
						cADDDTTM.ParentObject = oTable;
						cADDDTTM.Length = 0;
						cADDDTTM.UseSearchOrder = 0;
						cADDDTTM.ShowSearchOrder = 0;
						cADDDTTM.DefaultValue = "GETDATE()";
						cADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", cADDDTTM);

						SchemaColumn cCOMMONPLANCOPYKEY = new SchemaColumn();
						cCOMMONPLANCOPYKEY.Name = "COMMONPLANCOPYKEY";
						cCOMMONPLANCOPYKEY.CommonID = "CommonPlanCopyKey";
						cCOMMONPLANCOPYKEY.DataType = "I";
						cCOMMONPLANCOPYKEY.ParentObject = oTable;
						cCOMMONPLANCOPYKEY.Length = 0;
						cCOMMONPLANCOPYKEY.UseSearchOrder = 0;
						cCOMMONPLANCOPYKEY.ShowSearchOrder = 0;
						cCOMMONPLANCOPYKEY.DefaultValue = "";
						cCOMMONPLANCOPYKEY.HasCheckConstraint = false;
						cCOMMONPLANCOPYKEY.Key = "PRIMARY";
						cCOMMONPLANCOPYKEY.RefTable = "ZEQ_COMMONPLANCOPY";
						oTable.PrimaryKeyColl.Add("COMMONPLANCOPYKEY");
						oTable.Columns.Add("COMMONPLANCOPYKEY", cCOMMONPLANCOPYKEY);

						SchemaColumn cCONTACTKEY = new SchemaColumn();
						cCONTACTKEY.Name = "CONTACTKEY";
						cCONTACTKEY.CommonID = "Contact";
						cCONTACTKEY.DataType = "I";
						cCONTACTKEY.ParentObject = oTable;
						cCONTACTKEY.Length = 0;
						cCONTACTKEY.UseSearchOrder = 0;
						cCONTACTKEY.ShowSearchOrder = 0;
						cCONTACTKEY.DefaultValue = "1";
						cCONTACTKEY.HasCheckConstraint = false;
						cCONTACTKEY.FKey = "Resources.CONTACT";
						cCONTACTKEY.FKeyAsCommonID = "Resources.Contact";
						cCONTACTKEY.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("CONTACTKEY", cCONTACTKEY);

						SchemaColumn cCOPYID = new SchemaColumn();
						cCOPYID.Name = "COPYID";
						cCOPYID.CommonID = "CopyId";
						cCOPYID.DataType = "V";
						cCOPYID.ParentObject = oTable;
						cCOPYID.Length = 30;
						cCOPYID.UseSearchOrder = 0;
						cCOPYID.ShowSearchOrder = 0;
						cCOPYID.DefaultValue = "";
						cCOPYID.HasCheckConstraint = false;
						oTable.Columns.Add("COPYID", cCOPYID);

						SchemaColumn cCOPYNO = new SchemaColumn();
						cCOPYNO.Name = "COPYNO";
						cCOPYNO.CommonID = "CopyNumber";
						cCOPYNO.DataType = "I";
						cCOPYNO.ParentObject = oTable;
						cCOPYNO.Length = 0;
						cCOPYNO.UseSearchOrder = 0;
						cCOPYNO.ShowSearchOrder = 0;
						cCOPYNO.DefaultValue = "";
						cCOPYNO.HasCheckConstraint = false;
						oTable.Columns.Add("COPYNO", cCOPYNO);

						SchemaColumn cCOPYSTATUS = new SchemaColumn();
						cCOPYSTATUS.Name = "COPYSTATUS";
						cCOPYSTATUS.CommonID = "CopyStatus";
						cCOPYSTATUS.DataType = "I";
						cCOPYSTATUS.ParentObject = oTable;
						cCOPYSTATUS.Length = 0;
						cCOPYSTATUS.UseSearchOrder = 0;
						cCOPYSTATUS.ShowSearchOrder = 0;
						cCOPYSTATUS.DefaultValue = "";
						cCOPYSTATUS.HasCheckConstraint = true;
						oTable.Columns.Add("COPYSTATUS", cCOPYSTATUS);

						SchemaColumn cCOPYSTATUSDTTM = new SchemaColumn();
						cCOPYSTATUSDTTM.Name = "COPYSTATUSDTTM";
						cCOPYSTATUSDTTM.CommonID = "CopyStatusDateTime";
						cCOPYSTATUSDTTM.DataType = "T";
						cCOPYSTATUSDTTM.ParentObject = oTable;
						cCOPYSTATUSDTTM.Length = 0;
						cCOPYSTATUSDTTM.UseSearchOrder = 0;
						cCOPYSTATUSDTTM.ShowSearchOrder = 0;
						cCOPYSTATUSDTTM.DefaultValue = "";
						cCOPYSTATUSDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("COPYSTATUSDTTM", cCOPYSTATUSDTTM);

						SchemaColumn cCURRENTLOC = new SchemaColumn();
						cCURRENTLOC.Name = "CURRENTLOC";
						cCURRENTLOC.CommonID = "CurrentLocation";
						cCURRENTLOC.DataType = "V";
						cCURRENTLOC.ParentObject = oTable;
						cCURRENTLOC.Length = 30;
						cCURRENTLOC.UseSearchOrder = 0;
						cCURRENTLOC.ShowSearchOrder = 0;
						cCURRENTLOC.DefaultValue = " ";
						cCURRENTLOC.HasCheckConstraint = false;
						cCURRENTLOC.FKey = "CDR.PLANCOPYLOCATION";
						cCURRENTLOC.FKeyAsCommonID = "CDR.PlanCopyLocation";
						cCURRENTLOC.FKeyColName = "CODE";
						oTable.Columns.Add("CURRENTLOC", cCURRENTLOC);

						SchemaColumn cCURRENTLOCDTTM = new SchemaColumn();
						cCURRENTLOCDTTM.Name = "CURRENTLOCDTTM";
						cCURRENTLOCDTTM.CommonID = "CurrentLocationDateTime";
						cCURRENTLOCDTTM.DataType = "T";
						cCURRENTLOCDTTM.ParentObject = oTable;
						cCURRENTLOCDTTM.Length = 0;
						cCURRENTLOCDTTM.UseSearchOrder = 0;
						cCURRENTLOCDTTM.ShowSearchOrder = 0;
						cCURRENTLOCDTTM.DefaultValue = "";
						cCURRENTLOCDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CURRENTLOCDTTM", cCURRENTLOCDTTM);

						SchemaColumn cDESCRIPTION = new SchemaColumn();
						cDESCRIPTION.Name = "DESCRIPTION";
						cDESCRIPTION.CommonID = "Description";
						cDESCRIPTION.DataType = "N";
						cDESCRIPTION.ParentObject = oTable;
						cDESCRIPTION.Length = 0;
						cDESCRIPTION.UseSearchOrder = 0;
						cDESCRIPTION.ShowSearchOrder = 0;
						cDESCRIPTION.DefaultValue = "";
						cDESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", cDESCRIPTION);

						SchemaColumn cMODBY = new SchemaColumn();
						cMODBY.Name = "MODBY";
						cMODBY.CommonID = "LastModifiedBy";
						cMODBY.DataType = "V";
						cMODBY.ParentObject = oTable;
						cMODBY.Length = 30;
						cMODBY.UseSearchOrder = 0;
						cMODBY.ShowSearchOrder = 0;
						cMODBY.DefaultValue = "";
						cMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", cMODBY);

						SchemaColumn cMODDTTM = new SchemaColumn();
						cMODDTTM.Name = "MODDTTM";
						cMODDTTM.CommonID = "LastModifiedDateTime";
						cMODDTTM.DataType = "T";
						cMODDTTM.ParentObject = oTable;
						cMODDTTM.Length = 0;
						cMODDTTM.UseSearchOrder = 0;
						cMODDTTM.ShowSearchOrder = 0;
						cMODDTTM.DefaultValue = "";
						cMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", cMODDTTM);

						SchemaColumn cOUTSOURCE = new SchemaColumn();
						cOUTSOURCE.Name = "OUTSOURCE";
						cOUTSOURCE.CommonID = "Outsource";
						cOUTSOURCE.DataType = "V";
						cOUTSOURCE.ParentObject = oTable;
						cOUTSOURCE.Length = 30;
						cOUTSOURCE.UseSearchOrder = 0;
						cOUTSOURCE.ShowSearchOrder = 0;
						cOUTSOURCE.DefaultValue = " ";
						cOUTSOURCE.HasCheckConstraint = false;
						cOUTSOURCE.FKey = "CDR.PLANCOPYOUTSOURCE";
						cOUTSOURCE.FKeyAsCommonID = "CDR.PlanCopyOutsource";
						cOUTSOURCE.FKeyColName = "CODE";
						oTable.Columns.Add("OUTSOURCE", cOUTSOURCE);

						SchemaColumn cPLANCOPYTYPE = new SchemaColumn();
						cPLANCOPYTYPE.Name = "PLANCOPYTYPE";
						cPLANCOPYTYPE.CommonID = "PlanCopyType";
						cPLANCOPYTYPE.DataType = "V";
						cPLANCOPYTYPE.ParentObject = oTable;
						cPLANCOPYTYPE.Length = 10;
						cPLANCOPYTYPE.UseSearchOrder = 0;
						cPLANCOPYTYPE.ShowSearchOrder = 0;
						cPLANCOPYTYPE.DefaultValue = " ";
						cPLANCOPYTYPE.HasCheckConstraint = false;
						cPLANCOPYTYPE.FKey = "CDR.PLANCOPYTYPE";
						cPLANCOPYTYPE.FKeyAsCommonID = "CDR.PlanCopyType";
						cPLANCOPYTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("PLANCOPYTYPE", cPLANCOPYTYPE);

						SchemaColumn cREVIEWER = new SchemaColumn();
						cREVIEWER.Name = "REVIEWER";
						cREVIEWER.CommonID = "Reviewer";
						cREVIEWER.DataType = "V";
						cREVIEWER.ParentObject = oTable;
						cREVIEWER.Length = 12;
						cREVIEWER.UseSearchOrder = 0;
						cREVIEWER.ShowSearchOrder = 0;
						cREVIEWER.DefaultValue = " ";
						cREVIEWER.HasCheckConstraint = false;
						cREVIEWER.FKey = "Resources.EMPLOYEE";
						cREVIEWER.FKeyAsCommonID = "Resources.Employee";
						cREVIEWER.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", cREVIEWER);

						SchemaColumn cVERSION = new SchemaColumn();
						cVERSION.Name = "VERSION";
						cVERSION.CommonID = "Version";
						cVERSION.DataType = "V";
						cVERSION.ParentObject = oTable;
						cVERSION.Length = 30;
						cVERSION.UseSearchOrder = 0;
						cVERSION.ShowSearchOrder = 0;
						cVERSION.DefaultValue = "";
						cVERSION.HasCheckConstraint = false;
						oTable.Columns.Add("VERSION", cVERSION);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Given a foreign key common ID this function will attempt to return the table name of the appropriate child collection component.
		/// </summary>
		/// <param name="sFKCommonID">
		/// Common ID of the foreign key.
		/// </param>
		/// <returns>
		/// A table name or fully qualified type name.
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				case "PlanCopyLogs":
					return "CDR.PlanCopyLog";
			}

			return null;
		}


		/// <summary>
		///	Retrieve the schema table.
		/// </summary>
		/// <param name="oTable">
		/// Variable where schema table will be set.
		/// </param>
		/// <returns>
		///	A standard <see cref="Welririx.Core.Result">core result</see> object.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Sets a data value for a property associated with this component.
		/// </summary>
		/// <param name="name">The name of the property to be set.</param>
		/// <param name="value">The value to set the property to.</param>
		public override Result SetDataValue(String name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.ADDBY)
						{
							_commonPlanCopyBaseData.SetDirty("ADDBY");
							_commonPlanCopyBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _commonPlanCopyBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("ADDBY");
						else
							_commonPlanCopyBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "ADDDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _commonPlanCopyBaseData.ADDDTTM)
						{
							_commonPlanCopyBaseData.SetDirty("ADDDTTM");
							_commonPlanCopyBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _commonPlanCopyBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("ADDDTTM");
						else
							_commonPlanCopyBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "COMMONPLANCOPYKEY":

					if (value is Int32)
					{
						if ((int)value != _commonPlanCopyBaseData.COMMONPLANCOPYKEY)
						{
							_commonPlanCopyBaseData.SetDirty("COMMONPLANCOPYKEY");
							IsValid = false;
							IsLoaded = false; // Indicate the primary record of this Component having been changed, and the Component is not loaded any longer.
							_commonPlanCopyBaseData.COMMONPLANCOPYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMMONPLANCOPYKEY", _commonPlanCopyBaseData.COMMONPLANCOPYKEY);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("COMMONPLANCOPYKEY");
						else
							_commonPlanCopyBaseData.SetNotNull("COMMONPLANCOPYKEY");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "CONTACTKEY":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _commonPlanCopyBaseData.CONTACTKEY)
						{
							_commonPlanCopyBaseData.SetDirty("CONTACTKEY");
							_commonPlanCopyBaseData.CONTACTKEY = (int)value;
							InternalOnPropertyChanged("CONTACTKEY", _commonPlanCopyBaseData.CONTACTKEY);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("CONTACTKEY");
						else
							_commonPlanCopyBaseData.SetNotNull("CONTACTKEY");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "COPYID":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.COPYID)
						{
							_commonPlanCopyBaseData.SetDirty("COPYID");
							_commonPlanCopyBaseData.COPYID = (string)value;
							InternalOnPropertyChanged("COPYID", _commonPlanCopyBaseData.COPYID);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("COPYID");
						else
							_commonPlanCopyBaseData.SetNotNull("COPYID");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "COPYNO":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _commonPlanCopyBaseData.COPYNO)
						{
							_commonPlanCopyBaseData.SetDirty("COPYNO");
							_commonPlanCopyBaseData.COPYNO = (int)value;
							InternalOnPropertyChanged("COPYNO", _commonPlanCopyBaseData.COPYNO);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("COPYNO");
						else
							_commonPlanCopyBaseData.SetNotNull("COPYNO");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "COPYSTATUS":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is CopyStatus)
					{
						SetProperty("CopyStatus", value);
					}
					else
						if (value is Int32)
						{
							if ((int)value != _commonPlanCopyBaseData.COPYSTATUS)
							{
								_commonPlanCopyBaseData.SetDirty("COPYSTATUS");
								_commonPlanCopyBaseData.COPYSTATUS = (int)value;
								InternalOnPropertyChanged("COPYSTATUS", _commonPlanCopyBaseData.COPYSTATUS);
							}
							if (IsEmptyValue(value))
								_commonPlanCopyBaseData.SetNull("COPYSTATUS");
							else
								_commonPlanCopyBaseData.SetNotNull("COPYSTATUS");
						}
						else
							result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "COPYSTATUSDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _commonPlanCopyBaseData.COPYSTATUSDTTM)
						{
							_commonPlanCopyBaseData.SetDirty("COPYSTATUSDTTM");
							_commonPlanCopyBaseData.COPYSTATUSDTTM = (DateTime)value;
							InternalOnPropertyChanged("COPYSTATUSDTTM", _commonPlanCopyBaseData.COPYSTATUSDTTM);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("COPYSTATUSDTTM");
						else
							_commonPlanCopyBaseData.SetNotNull("COPYSTATUSDTTM");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "CURRENTLOC":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.CURRENTLOC)
						{
							_commonPlanCopyBaseData.SetDirty("CURRENTLOC");
							_commonPlanCopyBaseData.CURRENTLOC = (string)value;
							InternalOnPropertyChanged("CURRENTLOC", _commonPlanCopyBaseData.CURRENTLOC);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("CURRENTLOC");
						else
							_commonPlanCopyBaseData.SetNotNull("CURRENTLOC");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "CURRENTLOCDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _commonPlanCopyBaseData.CURRENTLOCDTTM)
						{
							_commonPlanCopyBaseData.SetDirty("CURRENTLOCDTTM");
							_commonPlanCopyBaseData.CURRENTLOCDTTM = (DateTime)value;
							InternalOnPropertyChanged("CURRENTLOCDTTM", _commonPlanCopyBaseData.CURRENTLOCDTTM);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("CURRENTLOCDTTM");
						else
							_commonPlanCopyBaseData.SetNotNull("CURRENTLOCDTTM");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "DESCRIPTION":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.DESCRIPTION)
						{
							_commonPlanCopyBaseData.SetDirty("DESCRIPTION");
							_commonPlanCopyBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _commonPlanCopyBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("DESCRIPTION");
						else
							_commonPlanCopyBaseData.SetNotNull("DESCRIPTION");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "MODBY":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.MODBY)
						{
							_commonPlanCopyBaseData.SetDirty("MODBY");
							_commonPlanCopyBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _commonPlanCopyBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("MODBY");
						else
							_commonPlanCopyBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "MODDTTM":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _commonPlanCopyBaseData.MODDTTM)
						{
							_commonPlanCopyBaseData.SetDirty("MODDTTM");
							_commonPlanCopyBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _commonPlanCopyBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("MODDTTM");
						else
							_commonPlanCopyBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "OUTSOURCE":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.OUTSOURCE)
						{
							_commonPlanCopyBaseData.SetDirty("OUTSOURCE");
							_commonPlanCopyBaseData.OUTSOURCE = (string)value;
							InternalOnPropertyChanged("OUTSOURCE", _commonPlanCopyBaseData.OUTSOURCE);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("OUTSOURCE");
						else
							_commonPlanCopyBaseData.SetNotNull("OUTSOURCE");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "PLANCOPYTYPE":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.PLANCOPYTYPE)
						{
							_commonPlanCopyBaseData.SetDirty("PLANCOPYTYPE");
							_commonPlanCopyBaseData.PLANCOPYTYPE = (string)value;
							InternalOnPropertyChanged("PLANCOPYTYPE", _commonPlanCopyBaseData.PLANCOPYTYPE);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("PLANCOPYTYPE");
						else
							_commonPlanCopyBaseData.SetNotNull("PLANCOPYTYPE");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "REVIEWER":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.REVIEWER)
						{
							_commonPlanCopyBaseData.SetDirty("REVIEWER");
							_commonPlanCopyBaseData.REVIEWER = (string)value;
							InternalOnPropertyChanged("REVIEWER", _commonPlanCopyBaseData.REVIEWER);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("REVIEWER");
						else
							_commonPlanCopyBaseData.SetNotNull("REVIEWER");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;
				case "VERSION":
				  if (this.CanAutoLoad(name))
					this.LoadByKey();

					if (value is String)
					{
						if ((string)value != _commonPlanCopyBaseData.VERSION)
						{
							_commonPlanCopyBaseData.SetDirty("VERSION");
							_commonPlanCopyBaseData.VERSION = (string)value;
							InternalOnPropertyChanged("VERSION", _commonPlanCopyBaseData.VERSION);
						}
						if (IsEmptyValue(value))
							_commonPlanCopyBaseData.SetNull("VERSION");
						else
							_commonPlanCopyBaseData.SetNotNull("VERSION");
					}
					else
						result = new Result(ResultCodes.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}


		/// <summary>
		///		Sets all attributes to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{

			_commonPlanCopyBaseData.ADDBY = NullDefault.StringDefault;
			_commonPlanCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.COMMONPLANCOPYKEY = NullDefault.IntDefault;
			_commonPlanCopyBaseData.CONTACTKEY = NullDefault.IntDefault;
			_commonPlanCopyBaseData.COPYID = NullDefault.StringDefault;
			_commonPlanCopyBaseData.COPYNO = NullDefault.IntDefault;
			_commonPlanCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
			_commonPlanCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
			_commonPlanCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
			_commonPlanCopyBaseData.MODBY = NullDefault.StringDefault;
			_commonPlanCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_commonPlanCopyBaseData.OUTSOURCE = NullDefault.StringDefault;
			_commonPlanCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
			_commonPlanCopyBaseData.REVIEWER = NullDefault.StringDefault;
			_commonPlanCopyBaseData.VERSION = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
