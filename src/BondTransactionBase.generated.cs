using System;
using System.Resources;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	///  Business component for Bond Transaction Objects
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class BondTransactionBase : Welririx.Core.Business.Component, IBondTransactionBase
	{
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		#region Class Data Structure
		/// <summary>
		/// class to hold all data for business component
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class BondTransactionBaseData : ComponentData<BondTransactionBase.BondTransactionBaseData>
		{
			#region Private Member Variables
			public System.String  ADDBY;
			public System.DateTime  ADDDTTM;
			public System.Decimal  AMOUNT;
			public System.Int32  APKEY;
			public System.String  APPLDBY;
			public System.DateTime  APPLDDTTM;
			public System.Int32  BONDKEY;
			public System.Int32  BONDTRNKEY;
			public System.String  BONDTRNTYPE;
			public System.DateTime  CLSDT;
			public System.String  COMMENTS;
			public System.String  COMMENTS_SEARCH;
			public System.String  ITEMTYPE;
			public System.String  MODBY;
			public System.DateTime  MODDTTM;
			#endregion

			#region Constructors
			public BondTransactionBaseData() : base(15)
			{
			}
			#endregion

			public override int GetColumnIndex(string name)
			{
				System.Int32 i = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						i = 0;
						break;
					case "ADDDTTM":
						i = 1;
						break;
					case "AMOUNT":
						i = 2;
						break;
					case "APKEY":
						i = 3;
						break;
					case "APPLDBY":
						i = 4;
						break;
					case "APPLDDTTM":
						i = 5;
						break;
					case "BONDKEY":
						i = 6;
						break;
					case "BONDTRNKEY":
						i = 7;
						break;
					case "BONDTRNTYPE":
						i = 8;
						break;
					case "CLSDT":
						i = 9;
						break;
					case "COMMENTS":
						i = 10;
						break;
					case "COMMENTS_SEARCH":
						i = 11;
						break;
					case "ITEMTYPE":
						i = 12;
						break;
					case "MODBY":
						i = 13;
						break;
					case "MODDTTM":
						i = 14;
						break;
				}

				return i;
			}


			protected override void Copy(BondTransactionBase.BondTransactionBaseData from, BondTransactionBase.BondTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AMOUNT = from.AMOUNT;
				to.APKEY = from.APKEY;
				to.APPLDBY = from.APPLDBY;
				to.APPLDDTTM = from.APPLDDTTM;
				to.BONDKEY = from.BONDKEY;
				to.BONDTRNKEY = from.BONDTRNKEY;
				to.BONDTRNTYPE = from.BONDTRNTYPE;
				to.CLSDT = from.CLSDT;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.ITEMTYPE = from.ITEMTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

		}
		#endregion

		#region Private Member Variables
		private BondTransactionBase.BondTransactionBaseData _bondTransactionBaseData = new BondTransactionBase.BondTransactionBaseData();
		#endregion

		#region Constructors
		public BondTransactionBase() : base()
		{
			m_sTableName = "BONDTRN";
			KeyColumns.Add(new DBRef(m_sTableName, "BONDTRNKEY"));
			ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY", "BOND"));
			SetDefaultValues();
		}

		public BondTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BONDTRN";
			KeyColumns.Add(new DBRef(m_sTableName, "BONDTRNKEY"));
			ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY", "BOND"));
			SetDefaultValues();
		}
		#endregion

		#region Properties
		public virtual System.Decimal Amount
		{
			get 
			{ 
				if (CanAutoLoad("AMOUNT")) 
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.AMOUNT;
		    }
			set
			{
				if (CanAutoLoad("AMOUNT"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				//Set dirty and call event if the value is going to actually change
				if (_bondTransactionBaseData.AMOUNT != value)
				{
					_bondTransactionBaseData.SetDirty("AMOUNT");
					fireEvents = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_bondTransactionBaseData.SetNull("AMOUNT");
					_bondTransactionBaseData.AMOUNT = NullDefault.DecimalDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("AMOUNT");
					_bondTransactionBaseData.AMOUNT = Math.Round(value , 4);
				}
				if(fireEvents)
				{
					InternalOnPropertyChanged("AMOUNT", _bondTransactionBaseData.AMOUNT);
				}
			}
		}
		public virtual IApplication Application
		{
			get 
			{ 
				if (CanAutoLoad("APKEY")) 
				{
					LoadByKey();
				}
				Result result = null;
				IComponent		comp = null;
				// Set default value here, since _bondTransactionBaseData.APKEY is an required FK and autogen won't set the 
				// default value globally.
				if(_bondTransactionBaseData.APKEY == NullDefault.IntDefault)
				{
					_bondTransactionBaseData.APKEY = 1;
					_bondTransactionBaseData.SetNotNull("APKEY");
				}
				result = GetChild("Welririx.CDR.Application", "Application", ref comp, true);
				if (result[0].Code == 30)
				{
					((IApplicationBase)comp).ApplicationKey = (System.Int32) _bondTransactionBaseData.APKEY;
				}
				else
				{
					if (comp != null)
					{
						_bondTransactionBaseData.APKEY = ((IApplicationBase)comp).ApplicationKey;
						InternalOnPropertyChanged("APKEY", _bondTransactionBaseData.APKEY);
					}
				}
				return (IApplication)comp;
		    }
			set
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				if (value == null)
				{
					if (_bondTransactionBaseData.APKEY != NullDefault.IntDefault)
					{
						_bondTransactionBaseData.SetDirty("APKEY");
						fireEvents = true;
					}
				}
				else
				{
					if (_bondTransactionBaseData.APKEY != ((IApplicationBase)value).ApplicationKey)
					{
						_bondTransactionBaseData.SetDirty("APKEY");
						fireEvents = true;
					}
				}
				if (value == null || (((IApplicationBase)value).ApplicationKey == 0))
				{
					RemoveChild("Welririx.CDR.Application", nameof(Application));
					_bondTransactionBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", nameof(Application), (IComponent) value);
					// Setting the foreign key column property here, to avoid concurrency conflict in pipeline.
					_bondTransactionBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_bondTransactionBaseData.SetNotNull("APKEY");
				if(fireEvents)
				{
					InternalOnPropertyChanged("APKEY", _bondTransactionBaseData.APKEY);
				}
			}
		}
		public virtual IEmployee AppliedBy
		{
			get 
			{ 
				if (CanAutoLoad("APPLDBY")) 
				{
					LoadByKey();
				}
				Result result = null;
				IComponent		comp = null;
				// Set default value here, since _bondTransactionBaseData.APPLDBY is an required FK and autogen won't set the 
				// default value globally.
				if(_bondTransactionBaseData.APPLDBY == NullDefault.StringDefault)
				{
					_bondTransactionBaseData.APPLDBY = " ";
					_bondTransactionBaseData.SetNotNull("APPLDBY");
				}
				result = GetChild("Welririx.Resources.Employee", "AppliedBy", ref comp, true);
				if (result[0].Code == 30)
				{
					((IEmployeeBase)comp).EmployeeID = (System.String) _bondTransactionBaseData.APPLDBY;
				}
				else
				{
					if (comp != null)
					{
						_bondTransactionBaseData.APPLDBY = ((IEmployeeBase)comp).EmployeeID;
						InternalOnPropertyChanged("APPLDBY", _bondTransactionBaseData.APPLDBY);
					}
				}
				return (IEmployee)comp;
		    }
			set
			{
				if (CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				if (value == null)
				{
					if (_bondTransactionBaseData.APPLDBY != NullDefault.StringDefault)
					{
						_bondTransactionBaseData.SetDirty("APPLDBY");
						fireEvents = true;
					}
				}
				else
				{
					if (_bondTransactionBaseData.APPLDBY != ((IEmployeeBase)value).EmployeeID)
					{
						_bondTransactionBaseData.SetDirty("APPLDBY");
						fireEvents = true;
					}
				}
				if (value == null || (((IEmployeeBase)value).EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", nameof(AppliedBy));
					_bondTransactionBaseData.APPLDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", nameof(AppliedBy), (IComponent) value);
					// Setting the foreign key column property here, to avoid concurrency conflict in pipeline.
					_bondTransactionBaseData.APPLDBY = ((IEmployeeBase)value).EmployeeID;
				}
				_bondTransactionBaseData.SetNotNull("APPLDBY");
				if(fireEvents)
				{
					InternalOnPropertyChanged("APPLDBY", _bondTransactionBaseData.APPLDBY);
				}
			}
		}
		public virtual System.DateTime AppliedDateTime
		{
			get 
			{ 
				if (CanAutoLoad("APPLDDTTM")) 
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.APPLDDTTM;
		    }
			set
			{
				if (CanAutoLoad("APPLDDTTM"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				//Set dirty and call event if the value is going to actually change
				if (_bondTransactionBaseData.APPLDDTTM != value)
				{
					_bondTransactionBaseData.SetDirty("APPLDDTTM");
					fireEvents = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_bondTransactionBaseData.SetNull("APPLDDTTM");
					_bondTransactionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("APPLDDTTM");
					_bondTransactionBaseData.APPLDDTTM = value;
				}
				if(fireEvents)
				{
					InternalOnPropertyChanged("APPLDDTTM", _bondTransactionBaseData.APPLDDTTM);
				}
			}
		}
		public virtual IBond Bond
		{
			get 
			{ 
				if (CanAutoLoad("BONDKEY")) 
				{
					LoadByKey();
				}
				Result result = null;
				IComponent		comp = null;
				// Set default value here, since _bondTransactionBaseData.BONDKEY is an required FK and autogen won't set the 
				// default value globally.
				if(_bondTransactionBaseData.BONDKEY == NullDefault.IntDefault)
				{
					_bondTransactionBaseData.BONDKEY = 1;
					_bondTransactionBaseData.SetNotNull("BONDKEY");
				}
				result = GetChild("Welririx.CDR.Bond", "Bond", ref comp, true);
				if (result[0].Code == 30)
				{
					((IBondBase)comp).BondKey = (System.Int32) _bondTransactionBaseData.BONDKEY;
				}
				else
				{
					if (comp != null)
					{
						_bondTransactionBaseData.BONDKEY = ((IBondBase)comp).BondKey;
						InternalOnPropertyChanged("BONDKEY", _bondTransactionBaseData.BONDKEY);
					}
				}
				return (IBond)comp;
		    }
			set
			{
				if (CanAutoLoad("BONDKEY"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				if (value == null)
				{
					if (_bondTransactionBaseData.BONDKEY != NullDefault.IntDefault)
					{
						_bondTransactionBaseData.SetDirty("BONDKEY");
						fireEvents = true;
					}
				}
				else
				{
					if (_bondTransactionBaseData.BONDKEY != ((IBondBase)value).BondKey)
					{
						_bondTransactionBaseData.SetDirty("BONDKEY");
						fireEvents = true;
					}
				}
				if (value == null || (((IBondBase)value).BondKey == 0))
				{
					RemoveChild("Welririx.CDR.Bond", nameof(Bond));
					_bondTransactionBaseData.BONDKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Bond", nameof(Bond), (IComponent) value);
					// Setting the foreign key column property here, to avoid concurrency conflict in pipeline.
					_bondTransactionBaseData.BONDKEY = ((IBondBase)value).BondKey;
				}
				_bondTransactionBaseData.SetNotNull("BONDKEY");
				if(fireEvents)
				{
					InternalOnPropertyChanged("BONDKEY", _bondTransactionBaseData.BONDKEY);
				}
			}
		}
		public virtual System.Int32  BondTransactionKey
		{
			get 
			{ 
				return _bondTransactionBaseData.BONDTRNKEY;
		    }
			set
			{
				bool fireNotifyEvent = false;
				bool fireProperChangedEvent = false;
				//Set dirty and call event if the value is going to actually change
				if (_bondTransactionBaseData.BONDTRNKEY != value)
				{
					_bondTransactionBaseData.SetDirty("BONDTRNKEY");
					fireProperChangedEvent = true;
					IsValid = false;
					IsLoaded = false;
					fireNotifyEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_bondTransactionBaseData.SetNull("BONDTRNKEY");
					_bondTransactionBaseData.BONDTRNKEY = NullDefault.IntDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("BONDTRNKEY");
					_bondTransactionBaseData.BONDTRNKEY = value;
				}
				if(fireNotifyEvent)
				{
					NotifyParent();
				}
				if(fireProperChangedEvent)
				{
					InternalOnPropertyChanged("BONDTRNKEY", _bondTransactionBaseData.BONDTRNKEY);
				}
			}
		}
		public virtual System.DateTime CloseDate
		{
			get 
			{ 
				if (CanAutoLoad("CLSDT")) 
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.CLSDT;
		    }
			set
			{
				if (CanAutoLoad("CLSDT"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				//Set dirty and call event if the value is going to actually change
				if (_bondTransactionBaseData.CLSDT != value)
				{
					_bondTransactionBaseData.SetDirty("CLSDT");
					fireEvents = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_bondTransactionBaseData.SetNull("CLSDT");
					_bondTransactionBaseData.CLSDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("CLSDT");
					_bondTransactionBaseData.CLSDT = value;
				}
				if(fireEvents)
				{
					InternalOnPropertyChanged("CLSDT", _bondTransactionBaseData.CLSDT);
				}
			}
		}
		public virtual System.String  Comments
		{
			get 
			{ 
				if (CanAutoLoad("COMMENTS")) 
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.COMMENTS;
		    }
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				//Set dirty and call event if the value is going to actually change
				if (_bondTransactionBaseData.COMMENTS != value)
				{
					_bondTransactionBaseData.SetDirty("COMMENTS");
					fireEvents = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_bondTransactionBaseData.SetNull("COMMENTS");
					_bondTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("COMMENTS");
					_bondTransactionBaseData.COMMENTS = value;
				}
				if(fireEvents)
				{
					InternalOnPropertyChanged("COMMENTS", _bondTransactionBaseData.COMMENTS);
				}
			}
		}
		public virtual BondTransactionItemType ItemType
		{
			get 
			{  
				if (CanAutoLoad("ITEMTYPE")) 
				{
					LoadByKey();
				}
				string colValue = _bondTransactionBaseData.ITEMTYPE;
				if (colValue.Length == 0)
					return BondTransactionItemType.NullRec;
				return (BondTransactionItemType)colValue[0];
		    }
			set
			{
				bool fireEvents = false;
				if (CanAutoLoad("ITEMTYPE"))
				{
					LoadByKey();
				}
				//Set dirty and call event if the value is going to actually change
				if (_bondTransactionBaseData.ITEMTYPE != ((char)value).ToString())
				{
					_bondTransactionBaseData.SetDirty("ITEMTYPE");
					fireEvents = true;
				}
				if (value == BondTransactionItemType.NullRec)
				{
					_bondTransactionBaseData.SetNull("ITEMTYPE");
					_bondTransactionBaseData.ITEMTYPE = NullDefault.StringDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("ITEMTYPE");
					_bondTransactionBaseData.ITEMTYPE = ((char)value).ToString();
				}
				if (fireEvents)
				{
					InternalOnPropertyChanged("ITEMTYPE", _bondTransactionBaseData.ITEMTYPE);
				}
			}
		}
		public virtual IBondTransactionType TransactionType
		{
			get 
			{ 
				if (CanAutoLoad("BONDTRNTYPE")) 
				{
					LoadByKey();
				}
				Result result = null;
				IComponent		comp = null;
				// Set default value here, since _bondTransactionBaseData.BONDTRNTYPE is an required FK and autogen won't set the 
				// default value globally.
				if(_bondTransactionBaseData.BONDTRNTYPE == NullDefault.StringDefault)
				{
					_bondTransactionBaseData.BONDTRNTYPE = " ";
					_bondTransactionBaseData.SetNotNull("BONDTRNTYPE");
				}
				result = GetChild("Welririx.CDR.BondTransactionType", "TransactionType", ref comp, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)comp).Code = (System.String) _bondTransactionBaseData.BONDTRNTYPE;
				}
				else
				{
					if (comp != null)
					{
						_bondTransactionBaseData.BONDTRNTYPE = ((IComponentCode)comp).Code;
						InternalOnPropertyChanged("BONDTRNTYPE", _bondTransactionBaseData.BONDTRNTYPE);
					}
				}
				return (IBondTransactionType)comp;
		    }
			set
			{
				if (CanAutoLoad("BONDTRNTYPE"))
				{
					LoadByKey();
				}
				bool fireEvents = false;
				if (value == null)
				{
					if (_bondTransactionBaseData.BONDTRNTYPE != NullDefault.StringDefault)
					{
						_bondTransactionBaseData.SetDirty("BONDTRNTYPE");
						fireEvents = true;
					}
				}
				else
				{
					if (_bondTransactionBaseData.BONDTRNTYPE != ((IComponentCode)value).Code)
					{
						_bondTransactionBaseData.SetDirty("BONDTRNTYPE");
						fireEvents = true;
					}
				}
				if (value == null || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.CDR.BondTransactionType", nameof(TransactionType));
					_bondTransactionBaseData.BONDTRNTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BondTransactionType", nameof(TransactionType), (IComponent) value);
					// Setting the foreign key column property here, to avoid concurrency conflict in pipeline.
					_bondTransactionBaseData.BONDTRNTYPE = ((IComponentCode)value).Code;
				}
				_bondTransactionBaseData.SetNotNull("BONDTRNTYPE");
				if(fireEvents)
				{
					InternalOnPropertyChanged("BONDTRNTYPE", _bondTransactionBaseData.BONDTRNTYPE);
				}
			}
		}
		/// <summary>
		/// Returns the System License for
		/// this business component
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR"; }
		}
		/// <summary>
		/// Returns the component data class
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _bondTransactionBaseData; }
		}
		#endregion

		#region Check methods
		protected override Result CheckAllRequired()
		{
			Welririx.Core.Result returnValue = Result.Success;
			Welririx.Core.Result tmpResult = Result.Success;
			returnValue = base.CheckAllRequired();
			if (AppliedBy != null)
			{
				tmpResult = ((IComponent)AppliedBy).CheckRequiredIDs();
			}
			if (AppliedBy == null || ((IComponent)AppliedBy).IsNullRec || IsNull("APPLDBY") || !tmpResult.IsSuccess)
			{
				returnValue = returnValue.Add(tmpResult);
				returnValue = returnValue.Add(new Result(2318001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"AppliedBy", "BondTransaction"})));
			}
			if (this.Bond != null)
			{
				tmpResult = ((IComponent)this.Bond).CheckRequiredIDs();
			}
			if (this.Bond == null || ((IComponent)this.Bond).IsNullRec || IsNull("BONDKEY") || !tmpResult.IsSuccess)
			{
				returnValue = returnValue.Add(tmpResult);
				returnValue = returnValue.Add(new Result(2318003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"Bond", "BondTransaction"})));
			}
			if (IsNull("BONDTRNKEY") && ComponentStatus != ComponentProcessStatus.ADD)
			{
				returnValue = returnValue.Add(new Result(2318005, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"BondTransactionKey", "BondTransaction"})));
			}
			return returnValue;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result returnValue = Result.Success;
			Welririx.Core.Result tmpResult = Result.Success;
			returnValue = base.CheckChildrenInDatabase();
			if (this.Application != null)
			{
				tmpResult = ((IComponent)this.Application).CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(2318000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Application"})));
					returnValue = returnValue.Add(tmpResult);
				}
				else if (IsDirty("APKEY") && !((IComponent)this.Application).IsEffective && ((IReadOnlyComponent)this.Application).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"Application"})));
				}
				else
				{
					this.Application = this.Application;
				}
			}
			if (AppliedBy != null)
			{
				tmpResult = ((IComponent)AppliedBy).CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(2318002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AppliedBy"})));
					returnValue = returnValue.Add(tmpResult);
				}
				else if (IsDirty("APPLDBY") && !((IComponent)AppliedBy).IsEffective && ((IReadOnlyComponent)AppliedBy).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AppliedBy"})));
				}
				else
				{
					AppliedBy = AppliedBy;
				}
			}
			if (this.Bond != null)
			{
				tmpResult = ((IComponent)this.Bond).CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(2318004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Bond"})));
					returnValue = returnValue.Add(tmpResult);
				}
				else if (IsDirty("BONDKEY") && !((IComponent)this.Bond).IsEffective && ((IReadOnlyComponent)this.Bond).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"Bond"})));
				}
				else
				{
					this.Bond = this.Bond;
				}
			}
			if (this.TransactionType != null)
			{
				tmpResult = ((IComponent)this.TransactionType).CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(2318006, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TransactionType"})));
					returnValue = returnValue.Add(tmpResult);
				}
				else if (IsDirty("BONDTRNTYPE") && !((IComponent)this.TransactionType).IsEffective && ((IReadOnlyComponent)this.TransactionType).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"TransactionType"})));
				}
				else
				{
					this.TransactionType = this.TransactionType;
				}
			}
			return returnValue;
		}
		#endregion

		#region Generic GetDataValue and SetDataValue
		public override object GetDataValue(string name)
		{
			System.Object colData = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.ADDDTTM;
					break;
				case "AMOUNT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.AMOUNT;
					break;
				case "APKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.APKEY;
					break;
				case "APPLDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.APPLDBY;
					break;
				case "APPLDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.APPLDDTTM;
					break;
				case "BONDKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.BONDKEY;
					break;
				case "BONDTRNKEY":
					colData = _bondTransactionBaseData.BONDTRNKEY;
					break;
				case "BONDTRNTYPE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.BONDTRNTYPE;
					break;
				case "CLSDT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.CLSDT;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					colData = _bondTransactionBaseData.COMMENTS_SEARCH;
					break;
				case "ITEMTYPE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.ITEMTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					colData = _bondTransactionBaseData.MODDTTM;
					break;
				default:
					colData = base.GetDataValue(name);
					break;
			}

			return colData;
		}
		#endregion

		#region Static GetFKRelationships, GetSchemaTable
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result returnValue = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BONDTRN_APKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BONDTRN_APKEY";
				oRel.FromProdFamAndTable = "CDR.BONDTRN";
				oRel.FromKey = "APKEY";
				oRel.ToProdFamAndTable = "CDR.AP";
				oRel.ToKey = "APKEY";
				oRel.CommonID = "BondTransactions";
				oFKRelationships.Add("FK_BONDTRN_APKEY1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_BONDTRN_APPLDBY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BONDTRN_APPLDBY";
				oRel.FromProdFamAndTable = "CDR.BONDTRN";
				oRel.FromKey = "APPLDBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "BondTransactions";
				oFKRelationships.Add("FK_BONDTRN_APPLDBY1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_BONDTRN_BONDKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BONDTRN_BONDKEY";
				oRel.FromProdFamAndTable = "CDR.BONDTRN";
				oRel.FromKey = "BONDKEY";
				oRel.ToProdFamAndTable = "CDR.BOND";
				oRel.ToKey = "BONDKEY";
				oRel.CommonID = "BondTransactions";
				oFKRelationships.Add("FK_BONDTRN_BONDKEY1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_BONDTRN_BONDTRNTYPE1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BONDTRN_BONDTRNTYPE";
				oRel.FromProdFamAndTable = "CDR.BONDTRN";
				oRel.FromKey = "BONDTRNTYPE";
				oRel.ToProdFamAndTable = "CDR.BONDTRNTYPE";
				oRel.ToKey = "CODE";
				oRel.CommonID = "BondTransactions";
				oFKRelationships.Add("FK_BONDTRN_BONDTRNTYPE1", oRel);
			}
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BONDTRN";
						oTable.Owner = "CDR";
						oTable.CommonID = "BondTransaction";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BondTransaction";
						oTable.TableType = TableType.BUSINESSCOMPONENT;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)30;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "AMOUNT";
						oColumn.CommonID = "Amount";
						oColumn.DataType = "C";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("AMOUNT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.AP";
						oColumn.FKeyAsCommonID = "CDR.Application";
						oColumn.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPLDBY";
						oColumn.CommonID = "AppliedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)12;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("APPLDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPLDDTTM";
						oColumn.CommonID = "AppliedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("APPLDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BONDKEY";
						oColumn.CommonID = "Bond";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BOND";
						oColumn.FKeyAsCommonID = "CDR.Bond";
						oColumn.FKeyColName = "BONDKEY";
						oTable.Columns.Add("BONDKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BONDTRNKEY";
						oColumn.CommonID = "BondTransactionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_BONDTRN";
						oTable.PrimaryKeyColl.Add("BONDTRNKEY");
						oTable.Columns.Add("BONDTRNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CLSDT";
						oColumn.CommonID = "CloseDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CLSDT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)2000;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ITEMTYPE";
						oColumn.CommonID = "ItemType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)1;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ITEMTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)30;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)0;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BONDTRNTYPE";
						oColumn.CommonID = "TransactionType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (System.Int16)10;
						oColumn.UseSearchOrder = (System.Int16)0;
						oColumn.ShowSearchOrder = (System.Int16)0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BONDTRNTYPE";
						oColumn.FKeyAsCommonID = "CDR.BondTransactionType";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("BONDTRNTYPE", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return returnValue;
		}
		#endregion

		#region GetTheSchemaTable, GetTableNameOfChildCollection
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;
			oTable = null;
			returnValue = GetSchemaTable(out oTable);
			if (returnValue.IsSuccess)
			{
				returnValue = AppendParentClassColumnsToSchema(ref oTable);
			}
			return returnValue;
		}
		/// <summary>
		/// Encapsulates method return value to the table name of child collection.
		/// </summary>
		/// <param name="sFKCommonID">Value which identifies child class</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region Generic SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;

			string colName = name.ToUpper();
			switch (colName)
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.ADDBY)
						{
							_bondTransactionBaseData.SetDirty("ADDBY");
							_bondTransactionBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _bondTransactionBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("ADDBY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _bondTransactionBaseData.ADDDTTM)
						{
							_bondTransactionBaseData.SetDirty("ADDDTTM");
							_bondTransactionBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _bondTransactionBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "AMOUNT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((System.Decimal)value != _bondTransactionBaseData.AMOUNT)
						{
							_bondTransactionBaseData.SetDirty("AMOUNT");
							_bondTransactionBaseData.AMOUNT = Math.Round((System.Decimal)value , 4);
							InternalOnPropertyChanged("AMOUNT", _bondTransactionBaseData.AMOUNT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("AMOUNT");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("AMOUNT");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "APKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _bondTransactionBaseData.APKEY)
						{
							_bondTransactionBaseData.SetDirty("APKEY");
							_bondTransactionBaseData.APKEY = (System.Int32)value;
							InternalOnPropertyChanged("APKEY", _bondTransactionBaseData.APKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("APKEY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPLDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.APPLDBY)
						{
							_bondTransactionBaseData.SetDirty("APPLDBY");
							_bondTransactionBaseData.APPLDBY = (System.String)value;
							InternalOnPropertyChanged("APPLDBY", _bondTransactionBaseData.APPLDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("APPLDBY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("APPLDBY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "APPLDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _bondTransactionBaseData.APPLDDTTM)
						{
							_bondTransactionBaseData.SetDirty("APPLDDTTM");
							_bondTransactionBaseData.APPLDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("APPLDDTTM", _bondTransactionBaseData.APPLDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("APPLDDTTM");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("APPLDDTTM");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "BONDKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _bondTransactionBaseData.BONDKEY)
						{
							_bondTransactionBaseData.SetDirty("BONDKEY");
							_bondTransactionBaseData.BONDKEY = (System.Int32)value;
							InternalOnPropertyChanged("BONDKEY", _bondTransactionBaseData.BONDKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("BONDKEY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("BONDKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BONDTRNKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _bondTransactionBaseData.BONDTRNKEY)
						{
							_bondTransactionBaseData.SetDirty("BONDTRNKEY");
							IsValid = false;
							IsLoaded = false;
							_bondTransactionBaseData.BONDTRNKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("BONDTRNKEY", _bondTransactionBaseData.BONDTRNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("BONDTRNKEY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("BONDTRNKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BONDTRNTYPE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.BONDTRNTYPE)
						{
							_bondTransactionBaseData.SetDirty("BONDTRNTYPE");
							_bondTransactionBaseData.BONDTRNTYPE = (System.String)value;
							InternalOnPropertyChanged("BONDTRNTYPE", _bondTransactionBaseData.BONDTRNTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("BONDTRNTYPE");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("BONDTRNTYPE");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CLSDT":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _bondTransactionBaseData.CLSDT)
						{
							_bondTransactionBaseData.SetDirty("CLSDT");
							_bondTransactionBaseData.CLSDT = (System.DateTime)value;
							InternalOnPropertyChanged("CLSDT", _bondTransactionBaseData.CLSDT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("CLSDT");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("CLSDT");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.COMMENTS)
						{
							_bondTransactionBaseData.SetDirty("COMMENTS");
							_bondTransactionBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _bondTransactionBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.COMMENTS_SEARCH)
						{
							_bondTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							_bondTransactionBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _bondTransactionBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ITEMTYPE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is BondTransactionItemType)
					{
						SetProperty("ItemType", value);
					}
					else if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.ITEMTYPE)
						{
							_bondTransactionBaseData.SetDirty("ITEMTYPE");
							_bondTransactionBaseData.ITEMTYPE = (System.String)value;
							InternalOnPropertyChanged("ITEMTYPE", _bondTransactionBaseData.ITEMTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("ITEMTYPE");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("ITEMTYPE");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _bondTransactionBaseData.MODBY)
						{
							_bondTransactionBaseData.SetDirty("MODBY");
							_bondTransactionBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _bondTransactionBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("MODBY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _bondTransactionBaseData.MODDTTM)
						{
							_bondTransactionBaseData.SetDirty("MODDTTM");
							_bondTransactionBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _bondTransactionBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}
		#endregion

		#region Set Defaults
		/// <summary>
		/// Assign the Null Record default values to the business component data
		/// </summary>
		public override void SetDefaultValues()
		{
			_bondTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_bondTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondTransactionBaseData.AMOUNT = NullDefault.DecimalDefault;
			_bondTransactionBaseData.APKEY = NullDefault.IntDefault;
			_bondTransactionBaseData.APPLDBY = NullDefault.StringDefault;
			_bondTransactionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			_bondTransactionBaseData.BONDKEY = NullDefault.IntDefault;
			_bondTransactionBaseData.BONDTRNKEY = NullDefault.IntDefault;
			_bondTransactionBaseData.BONDTRNTYPE = NullDefault.StringDefault;
			_bondTransactionBaseData.CLSDT = NullDefault.DateTimeDefault;
			_bondTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_bondTransactionBaseData.ITEMTYPE = NullDefault.StringDefault;
			_bondTransactionBaseData.MODBY = NullDefault.StringDefault;
			_bondTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
