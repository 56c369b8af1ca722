using System;
using System.Runtime.Serialization;


using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;

using Welririx.Resources;
using Welririx.CDR;

namespace Welririx.CDR
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeTypeBase : Component, IFeeTypeBase
	{
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeTypeBaseData : ComponentData<FeeTypeBase.FeeTypeBaseData>
		{
			public string ACCTPREFIX;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ATCOSTUSEDFOR;
			public string AUTOPAY;
			public int CDRPRODUCTFAMILY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int DESTBGTNOKEY;
			public string DPDESC;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public int FEECLASS;
			public string FEECODE;
			public string FEEDESC;
			public string FEEGROUP;
			public int FEETYPEKEY;
			public int INITIALDEPFEETYPEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public short ORDERING;
			public int PAYMENTMETHODFLAG;
			public short PAYORD;
			public string REFUNDABLE;
			public int SRCBGTNOKEY;
			public string SURC;
			public string USEINJOBESTIMATION;
			public string VERSIONDATEBIND;
			public string VERSIONDATEMONIKER;
			public string WAIVABLE;

			public FeeTypeBaseData() : base(30)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ACCTPREFIX":
						index = 0;
						break;
					case "ADDBY":
						index = 1;
						break;
					case "ADDDTTM":
						index = 2;
						break;
					case "ATCOSTUSEDFOR":
						index = 3;
						break;
					case "AUTOPAY":
						index = 4;
						break;
					case "CDRPRODUCTFAMILY":
						index = 5;
						break;
					case "COMMENTS":
						index = 6;
						break;
					case "COMMENTS_SEARCH":
						index = 7;
						break;
					case "DESTBGTNOKEY":
						index = 8;
						break;
					case "DPDESC":
						index = 9;
						break;
					case "EFFDATE":
						index = 10;
						break;
					case "EXPDATE":
						index = 11;
						break;
					case "FEECLASS":
						index = 12;
						break;
					case "FEECODE":
						index = 13;
						break;
					case "FEEDESC":
						index = 14;
						break;
					case "FEEGROUP":
						index = 15;
						break;
					case "FEETYPEKEY":
						index = 16;
						break;
					case "INITIALDEPFEETYPEKEY":
						index = 17;
						break;
					case "MODBY":
						index = 18;
						break;
					case "MODDTTM":
						index = 19;
						break;
					case "ORDERING":
						index = 20;
						break;
					case "PAYMENTMETHODFLAG":
						index = 21;
						break;
					case "PAYORD":
						index = 22;
						break;
					case "REFUNDABLE":
						index = 23;
						break;
					case "SRCBGTNOKEY":
						index = 24;
						break;
					case "SURC":
						index = 25;
						break;
					case "USEINJOBESTIMATION":
						index = 26;
						break;
					case "VERSIONDATEBIND":
						index = 27;
						break;
					case "VERSIONDATEMONIKER":
						index = 28;
						break;
					case "WAIVABLE":
						index = 29;
						break;
				}	// switch
				return index;
			} // GetColumnIndex

			protected override void Copy(FeeTypeBase.FeeTypeBaseData from, FeeTypeBase.FeeTypeBaseData to)
			{
				to.ACCTPREFIX = from.ACCTPREFIX;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATCOSTUSEDFOR = from.ATCOSTUSEDFOR;
				to.AUTOPAY = from.AUTOPAY;
				to.CDRPRODUCTFAMILY = from.CDRPRODUCTFAMILY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESTBGTNOKEY = from.DESTBGTNOKEY;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.FEECLASS = from.FEECLASS;
				to.FEECODE = from.FEECODE;
				to.FEEDESC = from.FEEDESC;
				to.FEEGROUP = from.FEEGROUP;
				to.FEETYPEKEY = from.FEETYPEKEY;
				to.INITIALDEPFEETYPEKEY = from.INITIALDEPFEETYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORDERING = from.ORDERING;
				to.PAYMENTMETHODFLAG = from.PAYMENTMETHODFLAG;
				to.PAYORD = from.PAYORD;
				to.REFUNDABLE = from.REFUNDABLE;
				to.SRCBGTNOKEY = from.SRCBGTNOKEY;
				to.SURC = from.SURC;
				to.USEINJOBESTIMATION = from.USEINJOBESTIMATION;
				to.VERSIONDATEBIND = from.VERSIONDATEBIND;
				to.VERSIONDATEMONIKER = from.VERSIONDATEMONIKER;
				to.WAIVABLE = from.WAIVABLE;
			}
		}	// FeeTypeBaseData

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeTypeBaseData _feeTypeBaseData = new FeeTypeBaseData();
		
		public virtual string AccountPrefix
		{
			get
			{
				if(CanAutoLoad("ACCTPREFIX")) LoadByKey();
				return _feeTypeBaseData.ACCTPREFIX;
			}	// get
			set
			{
				if(CanAutoLoad("ACCTPREFIX")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.ACCTPREFIX != value)
				{
					_feeTypeBaseData.SetDirty("ACCTPREFIX");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ACCTPREFIX");
					_feeTypeBaseData.ACCTPREFIX = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ACCTPREFIX");
					_feeTypeBaseData.ACCTPREFIX = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("ACCTPREFIX", _feeTypeBaseData.ACCTPREFIX);
				}
			}	// set
		}	// AccountPrefix

		public virtual FeeTypeUsedFor AtCostUsedFor
		{
			get
			{
				if(CanAutoLoad("ATCOSTUSEDFOR")) LoadByKey();
				return (FeeTypeUsedFor)_feeTypeBaseData.ATCOSTUSEDFOR;
			}	// get
			set
			{
				bool bPropertyChanged = false;
				if(CanAutoLoad("ATCOSTUSEDFOR")) LoadByKey();
				if(_feeTypeBaseData.ATCOSTUSEDFOR != (int)value)
				{
					_feeTypeBaseData.SetDirty("ATCOSTUSEDFOR");
					bPropertyChanged = true;
				}

				if(value == (FeeTypeUsedFor)0)
				{
					_feeTypeBaseData.SetNull("ATCOSTUSEDFOR");
					_feeTypeBaseData.ATCOSTUSEDFOR = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ATCOSTUSEDFOR");
					_feeTypeBaseData.ATCOSTUSEDFOR = (int)value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("ATCOSTUSEDFOR", _feeTypeBaseData.ATCOSTUSEDFOR);
				}
			}	// set
		}	// AtCostUsedFor

		public virtual bool AutoPayFee
		{
			get
			{
				if(CanAutoLoad("AUTOPAY")) LoadByKey();
				return _feeTypeBaseData.AUTOPAY == "Y";}	// get
			set
			{
				if(CanAutoLoad("AUTOPAY")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.AUTOPAY != (value ? "Y" : "N"))
				{
					_feeTypeBaseData.SetDirty("AUTOPAY");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("AUTOPAY");
					_feeTypeBaseData.AUTOPAY = "N";
				}
				else
				{
					_feeTypeBaseData.SetNotNull("AUTOPAY");
					_feeTypeBaseData.AUTOPAY = value ? "Y" : "N";
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("AUTOPAY", _feeTypeBaseData.AUTOPAY);
				}
			}	// set
		}	// AutoPayFee

		public virtual short CalculationOrder
		{
			get
			{
				if(CanAutoLoad("ORDERING")) LoadByKey();
				return _feeTypeBaseData.ORDERING;
			}	// get
			set
			{
				if(CanAutoLoad("ORDERING")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.ORDERING != value)
				{
					_feeTypeBaseData.SetDirty("ORDERING");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ORDERING");
					_feeTypeBaseData.ORDERING = NullDefault.ShortDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ORDERING");
					_feeTypeBaseData.ORDERING = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("ORDERING", _feeTypeBaseData.ORDERING);
				}
			}	// set
		}	// CalculationOrder

		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if(CanAutoLoad("CDRPRODUCTFAMILY")) LoadByKey();
				return (CDRProductFamily)_feeTypeBaseData.CDRPRODUCTFAMILY;
			}	// get
			set
			{
				bool bPropertyChanged = false;
				if(CanAutoLoad("CDRPRODUCTFAMILY")) LoadByKey();
				if(_feeTypeBaseData.CDRPRODUCTFAMILY != (int)value)
				{
					_feeTypeBaseData.SetDirty("CDRPRODUCTFAMILY");
					bPropertyChanged = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						this.FeeTypeKey = NullDefault.IntDefault;
					}
				}

				if(value == (CDRProductFamily)0)
				{
					_feeTypeBaseData.SetNull("CDRPRODUCTFAMILY");
					_feeTypeBaseData.CDRPRODUCTFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("CDRPRODUCTFAMILY");
					_feeTypeBaseData.CDRPRODUCTFAMILY = (int)value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("CDRPRODUCTFAMILY", _feeTypeBaseData.CDRPRODUCTFAMILY);
				}
			}	// set
		}	// CDRProductFamily

		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				return _feeTypeBaseData.COMMENTS;
			}	// get
			set
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.COMMENTS != value)
				{
					_feeTypeBaseData.SetDirty("COMMENTS");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("COMMENTS");
					_feeTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("COMMENTS");
					_feeTypeBaseData.COMMENTS = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _feeTypeBaseData.COMMENTS);
				}
			}	// set
		}	// Comments

		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetNumber
		{
			get
			{
				if(CanAutoLoad("DESTBGTNOKEY")) LoadByKey();
				Result result = null;
				IComponent component = null;
				if (_feeTypeBaseData.DESTBGTNOKEY == NullDefault.IntDefault)
				{
					_feeTypeBaseData.DESTBGTNOKEY = 1;
					_feeTypeBaseData.SetNotNull("DESTBGTNOKEY");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetNumber", ref component, true);
				if (result[0].Code == 30)
				{
					(component as Welririx.Resources.IBudgetNumberBase).BudgetNumberKey = _feeTypeBaseData.DESTBGTNOKEY;
				}
				else if (component != null)
				{
					_feeTypeBaseData.DESTBGTNOKEY = (component as Welririx.Resources.IBudgetNumberBase).BudgetNumberKey;
					InternalOnPropertyChanged("DESTBGTNOKEY", _feeTypeBaseData.DESTBGTNOKEY);
				}
				return component as Welririx.Resources.IBudgetNumber;
			}	// get
			set
			{
				if(CanAutoLoad("DESTBGTNOKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if((value == null && _feeTypeBaseData.DESTBGTNOKEY != NullDefault.IntDefault) || (value != null && _feeTypeBaseData.DESTBGTNOKEY != value.BudgetNumberKey))
				{
					_feeTypeBaseData.SetDirty("DESTBGTNOKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetNumber");
					_feeTypeBaseData.DESTBGTNOKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetNumber", value);
					_feeTypeBaseData.DESTBGTNOKEY = value.BudgetNumberKey;
				}
				_feeTypeBaseData.SetNotNull("DESTBGTNOKEY");
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("DESTBGTNOKEY", _feeTypeBaseData.DESTBGTNOKEY);
				}
			}	// set
		}	// DestinationBudgetNumber

		public virtual string DynamicPORTALDescription
		{
			get
			{
				if(CanAutoLoad("DPDESC")) LoadByKey();
				return _feeTypeBaseData.DPDESC;
			}	// get
			set
			{
				if(CanAutoLoad("DPDESC")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.DPDESC != value)
				{
					_feeTypeBaseData.SetDirty("DPDESC");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("DPDESC");
					_feeTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("DPDESC");
					_feeTypeBaseData.DPDESC = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("DPDESC", _feeTypeBaseData.DPDESC);
				}
			}	// set
		}	// DynamicPORTALDescription

		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if(CanAutoLoad("EFFDATE")) LoadByKey();
				return _feeTypeBaseData.EFFDATE;
			}	// get
			set
			{
				if(CanAutoLoad("EFFDATE")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.EFFDATE != value)
				{
					_feeTypeBaseData.SetDirty("EFFDATE");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("EFFDATE");
					_feeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("EFFDATE");
					_feeTypeBaseData.EFFDATE = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("EFFDATE", _feeTypeBaseData.EFFDATE);
				}
			}	// set
		}	// EffectiveDate

		public virtual System.DateTime ExpireDate
		{
			get
			{
				if(CanAutoLoad("EXPDATE")) LoadByKey();
				return _feeTypeBaseData.EXPDATE;
			}	// get
			set
			{
				if(CanAutoLoad("EXPDATE")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.EXPDATE != value)
				{
					_feeTypeBaseData.SetDirty("EXPDATE");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("EXPDATE");
					_feeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("EXPDATE");
					_feeTypeBaseData.EXPDATE = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _feeTypeBaseData.EXPDATE);
				}
			}	// set
		}	// ExpireDate

		public virtual ApplicationFeeType FeeClass
		{
			get
			{
				if(CanAutoLoad("FEECLASS")) LoadByKey();
				return (ApplicationFeeType)_feeTypeBaseData.FEECLASS;
			}	// get
			set
			{
				bool bPropertyChanged = false;
				if(CanAutoLoad("FEECLASS")) LoadByKey();
				if(_feeTypeBaseData.FEECLASS != (int)value)
				{
					_feeTypeBaseData.SetDirty("FEECLASS");
					bPropertyChanged = true;
				}

				if(value == (ApplicationFeeType)0)
				{
					_feeTypeBaseData.SetNull("FEECLASS");
					_feeTypeBaseData.FEECLASS = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEECLASS");
					_feeTypeBaseData.FEECLASS = (int)value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("FEECLASS", _feeTypeBaseData.FEECLASS);
				}
			}	// set
		}	// FeeClass

		public virtual string FeeCode
		{
			get
			{
				if(CanAutoLoad("FEECODE")) LoadByKey();
				return _feeTypeBaseData.FEECODE;
			}	// get
			set
			{
				if(CanAutoLoad("FEECODE")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.FEECODE != value)
				{
					_feeTypeBaseData.SetDirty("FEECODE");
					bPropertyChanged = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						this.FeeTypeKey = NullDefault.IntDefault;
					}
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEECODE");
					_feeTypeBaseData.FEECODE = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEECODE");
					_feeTypeBaseData.FEECODE = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("FEECODE", _feeTypeBaseData.FEECODE);
				}
			}	// set
		}	// FeeCode

		public virtual string FeeDescription
		{
			get
			{
				if(CanAutoLoad("FEEDESC")) LoadByKey();
				return _feeTypeBaseData.FEEDESC;
			}	// get
			set
			{
				if(CanAutoLoad("FEEDESC")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.FEEDESC != value)
				{
					_feeTypeBaseData.SetDirty("FEEDESC");
					bPropertyChanged = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						this.FeeTypeKey = NullDefault.IntDefault;
					}
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEEDESC");
					_feeTypeBaseData.FEEDESC = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEEDESC");
					_feeTypeBaseData.FEEDESC = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("FEEDESC", _feeTypeBaseData.FEEDESC);
				}
			}	// set
		}	// FeeDescription

		public virtual IFeeGroup FeeGroup
		{
			get
			{
				if(CanAutoLoad("FEEGROUP")) LoadByKey();
				Result result = null;
				IComponent component = null;
				if (_feeTypeBaseData.FEEGROUP == NullDefault.StringDefault)
				{
					_feeTypeBaseData.FEEGROUP = " ";
					_feeTypeBaseData.SetNotNull("FEEGROUP");
				}
				result = GetChild("Welririx.CDR.FeeGroup", "FeeGroup", ref component, true);
				if (result[0].Code == 30)
				{
					(component as IFeeGroup).Code = _feeTypeBaseData.FEEGROUP;
				}
				else if (component != null)
				{
					_feeTypeBaseData.FEEGROUP = (component as IFeeGroup).Code;
					InternalOnPropertyChanged("FEEGROUP", _feeTypeBaseData.FEEGROUP);
				}
				return component as IFeeGroup;
			}	// get
			set
			{
				if(CanAutoLoad("FEEGROUP")) LoadByKey();
				bool bPropertyChanged = false;
				if((value == null && _feeTypeBaseData.FEEGROUP != NullDefault.StringDefault) || (value != null && _feeTypeBaseData.FEEGROUP != value.Code))
				{
					_feeTypeBaseData.SetDirty("FEEGROUP");
					bPropertyChanged = true;
				}

				if(value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.FeeGroup", "FeeGroup");
					_feeTypeBaseData.FEEGROUP = " ";
				}
				else
				{
					SetChild("Welririx.CDR.FeeGroup", "FeeGroup", value);
					_feeTypeBaseData.FEEGROUP = value.Code;
				}
				_feeTypeBaseData.SetNotNull("FEEGROUP");
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("FEEGROUP", _feeTypeBaseData.FEEGROUP);
				}
			}	// set
		}	// FeeGroup

		public virtual int FeeTypeKey
		{
			get
			{
				return _feeTypeBaseData.FEETYPEKEY;
			}	// get
			set
			{
				bool bListChanged = false;
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.FEETYPEKEY != value)
				{
					_feeTypeBaseData.SetDirty("FEETYPEKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bListChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = value;
				}
				if(bListChanged)
				{
					NotifyParent();
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
				}
			}	// set
		}	// FeeTypeKey

		public virtual IFeeTypeVersionCollection FeeTypeVersions
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.CDR.FeeTypeVersionCollection", "FeeTypeVersions", out component);
				if (result[0].Code == 30)
				{
					(component as IFeeTypeVersionCollectionBase).FeeType = _feeTypeBaseData.FEETYPEKEY;
				}
				return component as IFeeTypeVersionCollection;
			}	// get
		}	// FeeTypeVersions

		public virtual IFeeType InitialDepositFee
		{
			get
			{
				if(CanAutoLoad("INITIALDEPFEETYPEKEY")) LoadByKey();
				Result result = null;
				IComponent component = null;
				if (_feeTypeBaseData.INITIALDEPFEETYPEKEY == NullDefault.IntDefault)
				{
					_feeTypeBaseData.INITIALDEPFEETYPEKEY = 1;
					_feeTypeBaseData.SetNotNull("INITIALDEPFEETYPEKEY");
				}
				result = GetChild("Welririx.CDR.FeeType", "InitialDepositFee", ref component, true);
				if (result[0].Code == 30)
				{
					(component as IFeeTypeBase).FeeTypeKey = _feeTypeBaseData.INITIALDEPFEETYPEKEY;
				}
				else if (component != null)
				{
					_feeTypeBaseData.INITIALDEPFEETYPEKEY = (component as IFeeTypeBase).FeeTypeKey;
					InternalOnPropertyChanged("INITIALDEPFEETYPEKEY", _feeTypeBaseData.INITIALDEPFEETYPEKEY);
				}
				return component as IFeeType;
			}	// get
			set
			{
				if(CanAutoLoad("INITIALDEPFEETYPEKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if((value == null && _feeTypeBaseData.INITIALDEPFEETYPEKEY != NullDefault.IntDefault) || (value != null && _feeTypeBaseData.INITIALDEPFEETYPEKEY != value.FeeTypeKey))
				{
					_feeTypeBaseData.SetDirty("INITIALDEPFEETYPEKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.FeeTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.FeeType", "InitialDepositFee");
					_feeTypeBaseData.INITIALDEPFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeeType", "InitialDepositFee", value);
					_feeTypeBaseData.INITIALDEPFEETYPEKEY = value.FeeTypeKey;
				}
				_feeTypeBaseData.SetNotNull("INITIALDEPFEETYPEKEY");
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("INITIALDEPFEETYPEKEY", _feeTypeBaseData.INITIALDEPFEETYPEKEY);
				}
			}	// set
		}	// InitialDepositFee

		public virtual bool IsRefundable
		{
			get
			{
				if(CanAutoLoad("REFUNDABLE")) LoadByKey();
				return _feeTypeBaseData.REFUNDABLE == "Y";}	// get
			set
			{
				if(CanAutoLoad("REFUNDABLE")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.REFUNDABLE != (value ? "Y" : "N"))
				{
					_feeTypeBaseData.SetDirty("REFUNDABLE");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("REFUNDABLE");
					_feeTypeBaseData.REFUNDABLE = "N";
				}
				else
				{
					_feeTypeBaseData.SetNotNull("REFUNDABLE");
					_feeTypeBaseData.REFUNDABLE = value ? "Y" : "N";
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("REFUNDABLE", _feeTypeBaseData.REFUNDABLE);
				}
			}	// set
		}	// IsRefundable

		public virtual bool IsSurcharge
		{
			get
			{
				if(CanAutoLoad("SURC")) LoadByKey();
				return _feeTypeBaseData.SURC == "Y";}	// get
			set
			{
				if(CanAutoLoad("SURC")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.SURC != (value ? "Y" : "N"))
				{
					_feeTypeBaseData.SetDirty("SURC");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("SURC");
					_feeTypeBaseData.SURC = "N";
				}
				else
				{
					_feeTypeBaseData.SetNotNull("SURC");
					_feeTypeBaseData.SURC = value ? "Y" : "N";
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("SURC", _feeTypeBaseData.SURC);
				}
			}	// set
		}	// IsSurcharge

		public virtual bool IsWaivable
		{
			get
			{
				if(CanAutoLoad("WAIVABLE")) LoadByKey();
				return _feeTypeBaseData.WAIVABLE == "Y";}	// get
			set
			{
				if(CanAutoLoad("WAIVABLE")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.WAIVABLE != (value ? "Y" : "N"))
				{
					_feeTypeBaseData.SetDirty("WAIVABLE");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("WAIVABLE");
					_feeTypeBaseData.WAIVABLE = "N";
				}
				else
				{
					_feeTypeBaseData.SetNotNull("WAIVABLE");
					_feeTypeBaseData.WAIVABLE = value ? "Y" : "N";
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("WAIVABLE", _feeTypeBaseData.WAIVABLE);
				}
			}	// set
		}	// IsWaivable

		public virtual int PaymentMethodFlag
		{
			get
			{
				if(CanAutoLoad("PAYMENTMETHODFLAG")) LoadByKey();
				return _feeTypeBaseData.PAYMENTMETHODFLAG;
			}	// get
			set
			{
				if(CanAutoLoad("PAYMENTMETHODFLAG")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.PAYMENTMETHODFLAG != value)
				{
					_feeTypeBaseData.SetDirty("PAYMENTMETHODFLAG");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PAYMENTMETHODFLAG");
					_feeTypeBaseData.PAYMENTMETHODFLAG = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PAYMENTMETHODFLAG");
					_feeTypeBaseData.PAYMENTMETHODFLAG = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYMENTMETHODFLAG", _feeTypeBaseData.PAYMENTMETHODFLAG);
				}
			}	// set
		}	// PaymentMethodFlag

		public virtual short PaymentOrder
		{
			get
			{
				if(CanAutoLoad("PAYORD")) LoadByKey();
				return _feeTypeBaseData.PAYORD;
			}	// get
			set
			{
				if(CanAutoLoad("PAYORD")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.PAYORD != value)
				{
					_feeTypeBaseData.SetDirty("PAYORD");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PAYORD");
					_feeTypeBaseData.PAYORD = NullDefault.ShortDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PAYORD");
					_feeTypeBaseData.PAYORD = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYORD", _feeTypeBaseData.PAYORD);
				}
			}	// set
		}	// PaymentOrder

		public virtual Welririx.Resources.IBudgetNumber SourceBudgetNumber
		{
			get
			{
				if(CanAutoLoad("SRCBGTNOKEY")) LoadByKey();
				Result result = null;
				IComponent component = null;
				if (_feeTypeBaseData.SRCBGTNOKEY == NullDefault.IntDefault)
				{
					_feeTypeBaseData.SRCBGTNOKEY = 1;
					_feeTypeBaseData.SetNotNull("SRCBGTNOKEY");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", ref component, true);
				if (result[0].Code == 30)
				{
					(component as Welririx.Resources.IBudgetNumberBase).BudgetNumberKey = _feeTypeBaseData.SRCBGTNOKEY;
				}
				else if (component != null)
				{
					_feeTypeBaseData.SRCBGTNOKEY = (component as Welririx.Resources.IBudgetNumberBase).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTNOKEY", _feeTypeBaseData.SRCBGTNOKEY);
				}
				return component as Welririx.Resources.IBudgetNumber;
			}	// get
			set
			{
				if(CanAutoLoad("SRCBGTNOKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if((value == null && _feeTypeBaseData.SRCBGTNOKEY != NullDefault.IntDefault) || (value != null && _feeTypeBaseData.SRCBGTNOKEY != value.BudgetNumberKey))
				{
					_feeTypeBaseData.SetDirty("SRCBGTNOKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber");
					_feeTypeBaseData.SRCBGTNOKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", value);
					_feeTypeBaseData.SRCBGTNOKEY = value.BudgetNumberKey;
				}
				_feeTypeBaseData.SetNotNull("SRCBGTNOKEY");
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("SRCBGTNOKEY", _feeTypeBaseData.SRCBGTNOKEY);
				}
			}	// set
		}	// SourceBudgetNumber

		public virtual bool UseInJobEstimation
		{
			get
			{
				if(CanAutoLoad("USEINJOBESTIMATION")) LoadByKey();
				return _feeTypeBaseData.USEINJOBESTIMATION == "Y";}	// get
			set
			{
				if(CanAutoLoad("USEINJOBESTIMATION")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.USEINJOBESTIMATION != (value ? "Y" : "N"))
				{
					_feeTypeBaseData.SetDirty("USEINJOBESTIMATION");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("USEINJOBESTIMATION");
					_feeTypeBaseData.USEINJOBESTIMATION = "N";
				}
				else
				{
					_feeTypeBaseData.SetNotNull("USEINJOBESTIMATION");
					_feeTypeBaseData.USEINJOBESTIMATION = value ? "Y" : "N";
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("USEINJOBESTIMATION", _feeTypeBaseData.USEINJOBESTIMATION);
				}
			}	// set
		}	// UseInJobEstimation

		public virtual string VersionDateBind
		{
			get
			{
				if(CanAutoLoad("VERSIONDATEBIND")) LoadByKey();
				return _feeTypeBaseData.VERSIONDATEBIND;
			}	// get
			set
			{
				if(CanAutoLoad("VERSIONDATEBIND")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.VERSIONDATEBIND != value)
				{
					_feeTypeBaseData.SetDirty("VERSIONDATEBIND");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("VERSIONDATEBIND");
					_feeTypeBaseData.VERSIONDATEBIND = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("VERSIONDATEBIND");
					_feeTypeBaseData.VERSIONDATEBIND = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("VERSIONDATEBIND", _feeTypeBaseData.VERSIONDATEBIND);
				}
			}	// set
		}	// VersionDateBind

		public virtual string VersionDateMoniker
		{
			get
			{
				if(CanAutoLoad("VERSIONDATEMONIKER")) LoadByKey();
				return _feeTypeBaseData.VERSIONDATEMONIKER;
			}	// get
			set
			{
				if(CanAutoLoad("VERSIONDATEMONIKER")) LoadByKey();
				bool bPropertyChanged = false;
				if(_feeTypeBaseData.VERSIONDATEMONIKER != value)
				{
					_feeTypeBaseData.SetDirty("VERSIONDATEMONIKER");
					bPropertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("VERSIONDATEMONIKER");
					_feeTypeBaseData.VERSIONDATEMONIKER = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("VERSIONDATEMONIKER");
					_feeTypeBaseData.VERSIONDATEMONIKER = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("VERSIONDATEMONIKER", _feeTypeBaseData.VERSIONDATEMONIKER);
				}
			}	// set
		}	// VersionDateMoniker

		public override bool IsEffective
		{
			get
			{
				if(this.ExpireDate != NullDefault.DateTimeDefault)
				{
					System.DateTime expireDate = this.ExpireDate;
					if(expireDate.Date < DateTime.Now.Date)
					{
						return false;
					}
				}
				if(this.EffectiveDate != NullDefault.DateTimeDefault)
				{
					System.DateTime effectiveDate = this.EffectiveDate;
					return effectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}	// get
		}	// IsEffective

		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _feeTypeBaseData;
			}	// get
		}	// UnderlyingDataStore

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();
			if(this.IsNull("CDRPRODUCTFAMILY"))
			{
				result = result.Add(new Result(3494000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"CDRProductFamily", "FeeType"})));
			}
			if(this.IsNull("FEECODE"))
			{
				result = result.Add(new Result(3494002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FeeCode", "FeeType"})));
			}
			if(this.IsNull("FEETYPEKEY") && this.ComponentStatus != ComponentProcessStatus.Creating)
			{
				result = result.Add(new Result(3494004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FeeTypeKey", "FeeType"})));
			}
			return result;
		}	// CheckAllRequired

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if(this.DestinationBudgetNumber != null)
			{	//Check if the current child is ok to use with this component
				localResult = this.DestinationBudgetNumber.CheckInDatabase();
				//If the check process failed, return this error as the result for the current component
				if(!localResult.IsSuccess)
				{
					result = result.Add(new Result(3494001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DestinationBudgetNumber"})));
					result = result.Add(localResult);
				}
				else if ( IsDirty("DESTBGTNOKEY") && !this.DestinationBudgetNumber.IsEffective && ( this.DestinationBudgetNumber as IReadOnlyComponent).IsLoaded )
				{
					result = result.Add(new Result( 2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective",new string[]{"DestinationBudgetNumber"})));
				}
				else
				{	//Set the child again so that its foreign key value will be brought up to date
					this.DestinationBudgetNumber = this.DestinationBudgetNumber;
				}
			}
			if(this.FeeGroup != null)
			{	//Check if the current child is ok to use with this component
				localResult = this.FeeGroup.CheckInDatabase();
				//If the check process failed, return this error as the result for the current component
				if(!localResult.IsSuccess)
				{
					result = result.Add(new Result(3494003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FeeGroup"})));
					result = result.Add(localResult);
				}
				else if ( IsDirty("FEEGROUP") && !this.FeeGroup.IsEffective && ( this.FeeGroup as IReadOnlyComponent).IsLoaded )
				{
					result = result.Add(new Result( 2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective",new string[]{"FeeGroup"})));
				}
				else
				{	//Set the child again so that its foreign key value will be brought up to date
					this.FeeGroup = this.FeeGroup;
				}
			}
			if(this.InitialDepositFee != null)
			{	//Check if the current child is ok to use with this component
				localResult = this.InitialDepositFee.CheckInDatabase();
				//If the check process failed, return this error as the result for the current component
				if(!localResult.IsSuccess)
				{
					result = result.Add(new Result(3494005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InitialDepositFee"})));
					result = result.Add(localResult);
				}
				else if ( IsDirty("INITIALDEPFEETYPEKEY") && !this.InitialDepositFee.IsEffective && ( this.InitialDepositFee as IReadOnlyComponent).IsLoaded )
				{
					result = result.Add(new Result( 2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective",new string[]{"InitialDepositFee"})));
				}
				else
				{	//Set the child again so that its foreign key value will be brought up to date
					this.InitialDepositFee = this.InitialDepositFee;
				}
			}
			if(this.SourceBudgetNumber != null)
			{	//Check if the current child is ok to use with this component
				localResult = this.SourceBudgetNumber.CheckInDatabase();
				//If the check process failed, return this error as the result for the current component
				if(!localResult.IsSuccess)
				{
					result = result.Add(new Result(3494006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SourceBudgetNumber"})));
					result = result.Add(localResult);
				}
				else if ( IsDirty("SRCBGTNOKEY") && !this.SourceBudgetNumber.IsEffective && ( this.SourceBudgetNumber as IReadOnlyComponent).IsLoaded )
				{
					result = result.Add(new Result( 2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective",new string[]{"SourceBudgetNumber"})));
				}
				else
				{	//Set the child again so that its foreign key value will be brought up to date
					this.SourceBudgetNumber = this.SourceBudgetNumber;
				}
			}
			return result;
		}	// CheckChildrenInDatabase

		public override Object GetDataValue(string name)
		{
			Object oRet = null;
			switch (name.ToUpper())
			{
				case "ACCTPREFIX":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.ACCTPREFIX;
					break;
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.ADDDTTM;
					break;
				case "ATCOSTUSEDFOR":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.ATCOSTUSEDFOR;
					break;
				case "AUTOPAY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.AUTOPAY;
					break;
				case "CDRPRODUCTFAMILY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.CDRPRODUCTFAMILY;
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oRet = _feeTypeBaseData.COMMENTS_SEARCH;
					break;
				case "DESTBGTNOKEY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.DESTBGTNOKEY;
					break;
				case "DPDESC":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.EXPDATE;
					break;
				case "FEECLASS":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.FEECLASS;
					break;
				case "FEECODE":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.FEECODE;
					break;
				case "FEEDESC":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.FEEDESC;
					break;
				case "FEEGROUP":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.FEEGROUP;
					break;
				case "FEETYPEKEY":
					oRet = _feeTypeBaseData.FEETYPEKEY;
					break;
				case "INITIALDEPFEETYPEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.INITIALDEPFEETYPEKEY;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.MODDTTM;
					break;
				case "ORDERING":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.ORDERING;
					break;
				case "PAYMENTMETHODFLAG":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.PAYMENTMETHODFLAG;
					break;
				case "PAYORD":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.PAYORD;
					break;
				case "REFUNDABLE":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.REFUNDABLE;
					break;
				case "SRCBGTNOKEY":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.SRCBGTNOKEY;
					break;
				case "SURC":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.SURC;
					break;
				case "USEINJOBESTIMATION":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.USEINJOBESTIMATION;
					break;
				case "VERSIONDATEBIND":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.VERSIONDATEBIND;
					break;
				case "VERSIONDATEMONIKER":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.VERSIONDATEMONIKER;
					break;
				case "WAIVABLE":
					if(CanAutoLoad(name)) LoadByKey();
					oRet = _feeTypeBaseData.WAIVABLE;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}	// switch
			return oRet;
		}	// GetDataValue

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_APFEETYPE_DESTBGTNOKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_APFEETYPE_DESTBGTNOKEY";
				relation.FromProdFamAndTable = "CDR.FEETYPE";
				relation.FromKey = "DESTBGTNOKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "FK_APFEETYPE_DESTBGTNOKEY";
				oFKRelationships.Add("FK_APFEETYPE_DESTBGTNOKEY1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_FEETYPE_FEEGROUP1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_FEETYPE_FEEGROUP";
				relation.FromProdFamAndTable = "CDR.FEETYPE";
				relation.FromKey = "FEEGROUP";
				relation.ToProdFamAndTable = "CDR.FEEGROUP";
				relation.ToKey = "CODE";
				relation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_FEETYPE_FEEGROUP1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_FEETYPE_INITDEPFEETYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_FEETYPE_INITDEPFEETYPE";
				relation.FromProdFamAndTable = "CDR.FEETYPE";
				relation.FromKey = "INITIALDEPFEETYPEKEY";
				relation.ToProdFamAndTable = "CDR.FEETYPE";
				relation.ToKey = "FEETYPEKEY";
				relation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_FEETYPE_INITDEPFEETYPE1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_APFEETYPE_SRCBGTNOKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_APFEETYPE_SRCBGTNOKEY";
				relation.FromProdFamAndTable = "CDR.FEETYPE";
				relation.FromKey = "SRCBGTNOKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "FK_APFEETYPE_SRCBGTNOKEY";
				oFKRelationships.Add("FK_APFEETYPE_SRCBGTNOKEY1", relation);
			}
			return result;
		}	// GetFKRelationships

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "FEETYPE";
						oTable.Owner = "CDR";
						oTable.CommonID = "FeeType";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.FeeType";
						oTable.TableType = TableType.Standard;
			// Add a ACCTPREFIX column to the schema
			SchemaColumn ACCTPREFIXColumn = new SchemaColumn();
			ACCTPREFIXColumn.Name = "ACCTPREFIX";
			ACCTPREFIXColumn.CommonID = "AccountPrefix";
			ACCTPREFIXColumn.DataType = "V";
			ACCTPREFIXColumn.ParentObject = oTable;
			ACCTPREFIXColumn.Length = 10;
			ACCTPREFIXColumn.UseSearchOrder = 0;
			ACCTPREFIXColumn.ShowSearchOrder = 0;
			ACCTPREFIXColumn.DefaultValue = "";
			ACCTPREFIXColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ACCTPREFIX", ACCTPREFIXColumn);

			// Add a ADDBY column to the schema
			SchemaColumn ADDBYColumn = new SchemaColumn();
			ADDBYColumn.Name = "ADDBY";
			ADDBYColumn.CommonID = "AddedBy";
			ADDBYColumn.DataType = "V";
			ADDBYColumn.ParentObject = oTable;
			ADDBYColumn.Length = 30;
			ADDBYColumn.UseSearchOrder = 0;
			ADDBYColumn.ShowSearchOrder = 0;
			ADDBYColumn.DefaultValue = "";
			ADDBYColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", ADDBYColumn);

			// Add a ADDDTTM column to the schema
			SchemaColumn ADDDTTMColumn = new SchemaColumn();
			ADDDTTMColumn.Name = "ADDDTTM";
			ADDDTTMColumn.CommonID = "AddedDateTime";
			ADDDTTMColumn.DataType = "T";
			ADDDTTMColumn.ParentObject = oTable;
			ADDDTTMColumn.Length = 0;
			ADDDTTMColumn.UseSearchOrder = 0;
			ADDDTTMColumn.ShowSearchOrder = 0;
			ADDDTTMColumn.DefaultValue = "GETDATE()";
			ADDDTTMColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", ADDDTTMColumn);

			// Add a ATCOSTUSEDFOR column to the schema
			SchemaColumn ATCOSTUSEDFORColumn = new SchemaColumn();
			ATCOSTUSEDFORColumn.Name = "ATCOSTUSEDFOR";
			ATCOSTUSEDFORColumn.CommonID = "AtCostUsedFor";
			ATCOSTUSEDFORColumn.DataType = "I";
			ATCOSTUSEDFORColumn.ParentObject = oTable;
			ATCOSTUSEDFORColumn.Length = 0;
			ATCOSTUSEDFORColumn.UseSearchOrder = 0;
			ATCOSTUSEDFORColumn.ShowSearchOrder = 0;
			ATCOSTUSEDFORColumn.DefaultValue = "";
			ATCOSTUSEDFORColumn.HasCheckConstraint = true;
			oTable.Columns.Add("ATCOSTUSEDFOR", ATCOSTUSEDFORColumn);

			// Add a AUTOPAY column to the schema
			SchemaColumn AUTOPAYColumn = new SchemaColumn();
			AUTOPAYColumn.Name = "AUTOPAY";
			AUTOPAYColumn.CommonID = "AutoPayFee";
			AUTOPAYColumn.DataType = "V";
			AUTOPAYColumn.ParentObject = oTable;
			AUTOPAYColumn.Length = 1;
			AUTOPAYColumn.UseSearchOrder = 0;
			AUTOPAYColumn.ShowSearchOrder = 0;
			AUTOPAYColumn.DefaultValue = "";
			AUTOPAYColumn.HasCheckConstraint = true;
			oTable.Columns.Add("AUTOPAY", AUTOPAYColumn);

			// Add a ORDERING column to the schema
			SchemaColumn ORDERINGColumn = new SchemaColumn();
			ORDERINGColumn.Name = "ORDERING";
			ORDERINGColumn.CommonID = "CalculationOrder";
			ORDERINGColumn.DataType = "S";
			ORDERINGColumn.ParentObject = oTable;
			ORDERINGColumn.Length = 0;
			ORDERINGColumn.UseSearchOrder = 0;
			ORDERINGColumn.ShowSearchOrder = 0;
			ORDERINGColumn.DefaultValue = "";
			ORDERINGColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ORDERING", ORDERINGColumn);

			// Add a CDRPRODUCTFAMILY column to the schema
			SchemaColumn CDRPRODUCTFAMILYColumn = new SchemaColumn();
			CDRPRODUCTFAMILYColumn.Name = "CDRPRODUCTFAMILY";
			CDRPRODUCTFAMILYColumn.CommonID = "CDRProductFamily";
			CDRPRODUCTFAMILYColumn.DataType = "I";
			CDRPRODUCTFAMILYColumn.ParentObject = oTable;
			CDRPRODUCTFAMILYColumn.Length = 0;
			CDRPRODUCTFAMILYColumn.UseSearchOrder = 0;
			CDRPRODUCTFAMILYColumn.ShowSearchOrder = 0;
			CDRPRODUCTFAMILYColumn.DefaultValue = "1";
			CDRPRODUCTFAMILYColumn.HasCheckConstraint = true;
			CDRPRODUCTFAMILYColumn.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("CDRProductFamily");
			oTable.Columns.Add("CDRPRODUCTFAMILY", CDRPRODUCTFAMILYColumn);

			// Add a COMMENTS column to the schema
			SchemaColumn COMMENTSColumn = new SchemaColumn();
			COMMENTSColumn.Name = "COMMENTS";
			COMMENTSColumn.CommonID = "Comments";
			COMMENTSColumn.DataType = "L";
			COMMENTSColumn.ParentObject = oTable;
			COMMENTSColumn.Length = 0;
			COMMENTSColumn.UseSearchOrder = 0;
			COMMENTSColumn.ShowSearchOrder = 0;
			COMMENTSColumn.DefaultValue = "";
			COMMENTSColumn.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS", COMMENTSColumn);

			// Add a COMMENTS_SEARCH column to the schema
			SchemaColumn COMMENTS_SEARCHColumn = new SchemaColumn();
			COMMENTS_SEARCHColumn.Name = "COMMENTS_SEARCH";
			COMMENTS_SEARCHColumn.CommonID = "";
			COMMENTS_SEARCHColumn.DataType = "V";
			COMMENTS_SEARCHColumn.ParentObject = oTable;
			COMMENTS_SEARCHColumn.Length = 2000;
			COMMENTS_SEARCHColumn.UseSearchOrder = 0;
			COMMENTS_SEARCHColumn.ShowSearchOrder = 0;
			COMMENTS_SEARCHColumn.DefaultValue = "";
			COMMENTS_SEARCHColumn.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCHColumn);

			// Add a DESTBGTNOKEY column to the schema
			SchemaColumn DESTBGTNOKEYColumn = new SchemaColumn();
			DESTBGTNOKEYColumn.Name = "DESTBGTNOKEY";
			DESTBGTNOKEYColumn.CommonID = "DestinationBudgetNumber";
			DESTBGTNOKEYColumn.DataType = "I";
			DESTBGTNOKEYColumn.ParentObject = oTable;
			DESTBGTNOKEYColumn.Length = 0;
			DESTBGTNOKEYColumn.UseSearchOrder = 0;
			DESTBGTNOKEYColumn.ShowSearchOrder = 0;
			DESTBGTNOKEYColumn.DefaultValue = "1";
			DESTBGTNOKEYColumn.HasCheckConstraint = false;
			DESTBGTNOKEYColumn.FKey = "Resources.BUDGETNUMBER";
			DESTBGTNOKEYColumn.FKeyAsCommonID = "Resources.BudgetNumber";
			DESTBGTNOKEYColumn.FKeyColName = "BUDGETNUMBERKEY";
			oTable.Columns.Add("DESTBGTNOKEY", DESTBGTNOKEYColumn);

			// Add a DPDESC column to the schema
			SchemaColumn DPDESCColumn = new SchemaColumn();
			DPDESCColumn.Name = "DPDESC";
			DPDESCColumn.CommonID = "DynamicPORTALDescription";
			DPDESCColumn.DataType = "V";
			DPDESCColumn.ParentObject = oTable;
			DPDESCColumn.Length = 300;
			DPDESCColumn.UseSearchOrder = 0;
			DPDESCColumn.ShowSearchOrder = 0;
			DPDESCColumn.DefaultValue = "";
			DPDESCColumn.HasCheckConstraint = false;
			oTable.Columns.Add("DPDESC", DPDESCColumn);

			// Add a EFFDATE column to the schema
			SchemaColumn EFFDATEColumn = new SchemaColumn();
			EFFDATEColumn.Name = "EFFDATE";
			EFFDATEColumn.CommonID = "EffectiveDate";
			EFFDATEColumn.DataType = "T";
			EFFDATEColumn.ParentObject = oTable;
			EFFDATEColumn.Length = 0;
			EFFDATEColumn.UseSearchOrder = 0;
			EFFDATEColumn.ShowSearchOrder = 0;
			EFFDATEColumn.DefaultValue = "";
			EFFDATEColumn.HasCheckConstraint = false;
			oTable.Columns.Add("EFFDATE", EFFDATEColumn);

			// Add a EXPDATE column to the schema
			SchemaColumn EXPDATEColumn = new SchemaColumn();
			EXPDATEColumn.Name = "EXPDATE";
			EXPDATEColumn.CommonID = "ExpireDate";
			EXPDATEColumn.DataType = "T";
			EXPDATEColumn.ParentObject = oTable;
			EXPDATEColumn.Length = 0;
			EXPDATEColumn.UseSearchOrder = 0;
			EXPDATEColumn.ShowSearchOrder = 0;
			EXPDATEColumn.DefaultValue = "";
			EXPDATEColumn.HasCheckConstraint = false;
			oTable.Columns.Add("EXPDATE", EXPDATEColumn);

			// Add a FEECLASS column to the schema
			SchemaColumn FEECLASSColumn = new SchemaColumn();
			FEECLASSColumn.Name = "FEECLASS";
			FEECLASSColumn.CommonID = "FeeClass";
			FEECLASSColumn.DataType = "I";
			FEECLASSColumn.ParentObject = oTable;
			FEECLASSColumn.Length = 0;
			FEECLASSColumn.UseSearchOrder = 0;
			FEECLASSColumn.ShowSearchOrder = 0;
			FEECLASSColumn.DefaultValue = "";
			FEECLASSColumn.HasCheckConstraint = true;
			oTable.Columns.Add("FEECLASS", FEECLASSColumn);

			// Add a FEECODE column to the schema
			SchemaColumn FEECODEColumn = new SchemaColumn();
			FEECODEColumn.Name = "FEECODE";
			FEECODEColumn.CommonID = "FeeCode";
			FEECODEColumn.DataType = "V";
			FEECODEColumn.ParentObject = oTable;
			FEECODEColumn.Length = 20;
			FEECODEColumn.UseSearchOrder = 0;
			FEECODEColumn.ShowSearchOrder = 0;
			FEECODEColumn.DefaultValue = " ";
			FEECODEColumn.HasCheckConstraint = false;
			FEECODEColumn.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("FeeCode");
			oTable.Columns.Add("FEECODE", FEECODEColumn);

			// Add a FEEDESC column to the schema
			SchemaColumn FEEDESCColumn = new SchemaColumn();
			FEEDESCColumn.Name = "FEEDESC";
			FEEDESCColumn.CommonID = "FeeDescription";
			FEEDESCColumn.DataType = "V";
			FEEDESCColumn.ParentObject = oTable;
			FEEDESCColumn.Length = 40;
			FEEDESCColumn.UseSearchOrder = 2;
			FEEDESCColumn.ShowSearchOrder = 2;
			FEEDESCColumn.DefaultValue = "";
			FEEDESCColumn.HasCheckConstraint = false;
			FEEDESCColumn.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("FeeDescription");
			oTable.Columns.Add("FEEDESC", FEEDESCColumn);

			// Add a FEEGROUP column to the schema
			SchemaColumn FEEGROUPColumn = new SchemaColumn();
			FEEGROUPColumn.Name = "FEEGROUP";
			FEEGROUPColumn.CommonID = "FeeGroup";
			FEEGROUPColumn.DataType = "V";
			FEEGROUPColumn.ParentObject = oTable;
			FEEGROUPColumn.Length = 10;
			FEEGROUPColumn.UseSearchOrder = 1;
			FEEGROUPColumn.ShowSearchOrder = 1;
			FEEGROUPColumn.DefaultValue = " ";
			FEEGROUPColumn.HasCheckConstraint = false;
			FEEGROUPColumn.FKey = "CDR.FEEGROUP";
			FEEGROUPColumn.FKeyAsCommonID = "CDR.FeeGroup";
			FEEGROUPColumn.FKeyColName = "CODE";
			oTable.Columns.Add("FEEGROUP", FEEGROUPColumn);

			// Add a FEETYPEKEY column to the schema
			SchemaColumn FEETYPEKEYColumn = new SchemaColumn();
			FEETYPEKEYColumn.Name = "FEETYPEKEY";
			FEETYPEKEYColumn.CommonID = "FeeTypeKey";
			FEETYPEKEYColumn.DataType = "I";
			FEETYPEKEYColumn.ParentObject = oTable;
			FEETYPEKEYColumn.Length = 0;
			FEETYPEKEYColumn.UseSearchOrder = 0;
			FEETYPEKEYColumn.ShowSearchOrder = 0;
			FEETYPEKEYColumn.DefaultValue = "";
			FEETYPEKEYColumn.HasCheckConstraint = false;
			FEETYPEKEYColumn.Key = "PRIMARY";
			FEETYPEKEYColumn.RefTable = "ZEQ_FEETYPE";
			oTable.PrimaryKeyColl.Add("FEETYPEKEY");
			oTable.Columns.Add("FEETYPEKEY", FEETYPEKEYColumn);

			// Add a INITIALDEPFEETYPEKEY column to the schema
			SchemaColumn INITIALDEPFEETYPEKEYColumn = new SchemaColumn();
			INITIALDEPFEETYPEKEYColumn.Name = "INITIALDEPFEETYPEKEY";
			INITIALDEPFEETYPEKEYColumn.CommonID = "InitialDepositFee";
			INITIALDEPFEETYPEKEYColumn.DataType = "I";
			INITIALDEPFEETYPEKEYColumn.ParentObject = oTable;
			INITIALDEPFEETYPEKEYColumn.Length = 0;
			INITIALDEPFEETYPEKEYColumn.UseSearchOrder = 0;
			INITIALDEPFEETYPEKEYColumn.ShowSearchOrder = 0;
			INITIALDEPFEETYPEKEYColumn.DefaultValue = "1";
			INITIALDEPFEETYPEKEYColumn.HasCheckConstraint = false;
			INITIALDEPFEETYPEKEYColumn.FKey = "CDR.FEETYPE";
			INITIALDEPFEETYPEKEYColumn.FKeyAsCommonID = "CDR.FeeType";
			INITIALDEPFEETYPEKEYColumn.FKeyColName = "FEETYPEKEY";
			oTable.Columns.Add("INITIALDEPFEETYPEKEY", INITIALDEPFEETYPEKEYColumn);

			// Add a REFUNDABLE column to the schema
			SchemaColumn REFUNDABLEColumn = new SchemaColumn();
			REFUNDABLEColumn.Name = "REFUNDABLE";
			REFUNDABLEColumn.CommonID = "IsRefundable";
			REFUNDABLEColumn.DataType = "V";
			REFUNDABLEColumn.ParentObject = oTable;
			REFUNDABLEColumn.Length = 1;
			REFUNDABLEColumn.UseSearchOrder = 0;
			REFUNDABLEColumn.ShowSearchOrder = 0;
			REFUNDABLEColumn.DefaultValue = "";
			REFUNDABLEColumn.HasCheckConstraint = true;
			oTable.Columns.Add("REFUNDABLE", REFUNDABLEColumn);

			// Add a SURC column to the schema
			SchemaColumn SURCColumn = new SchemaColumn();
			SURCColumn.Name = "SURC";
			SURCColumn.CommonID = "IsSurcharge";
			SURCColumn.DataType = "V";
			SURCColumn.ParentObject = oTable;
			SURCColumn.Length = 1;
			SURCColumn.UseSearchOrder = 0;
			SURCColumn.ShowSearchOrder = 0;
			SURCColumn.DefaultValue = "";
			SURCColumn.HasCheckConstraint = true;
			oTable.Columns.Add("SURC", SURCColumn);

			// Add a WAIVABLE column to the schema
			SchemaColumn WAIVABLEColumn = new SchemaColumn();
			WAIVABLEColumn.Name = "WAIVABLE";
			WAIVABLEColumn.CommonID = "IsWaivable";
			WAIVABLEColumn.DataType = "V";
			WAIVABLEColumn.ParentObject = oTable;
			WAIVABLEColumn.Length = 1;
			WAIVABLEColumn.UseSearchOrder = 0;
			WAIVABLEColumn.ShowSearchOrder = 0;
			WAIVABLEColumn.DefaultValue = "";
			WAIVABLEColumn.HasCheckConstraint = true;
			oTable.Columns.Add("WAIVABLE", WAIVABLEColumn);

			// Add a MODBY column to the schema
			SchemaColumn MODBYColumn = new SchemaColumn();
			MODBYColumn.Name = "MODBY";
			MODBYColumn.CommonID = "LastModifiedBy";
			MODBYColumn.DataType = "V";
			MODBYColumn.ParentObject = oTable;
			MODBYColumn.Length = 30;
			MODBYColumn.UseSearchOrder = 0;
			MODBYColumn.ShowSearchOrder = 0;
			MODBYColumn.DefaultValue = "";
			MODBYColumn.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", MODBYColumn);

			// Add a MODDTTM column to the schema
			SchemaColumn MODDTTMColumn = new SchemaColumn();
			MODDTTMColumn.Name = "MODDTTM";
			MODDTTMColumn.CommonID = "LastModifiedDateTime";
			MODDTTMColumn.DataType = "T";
			MODDTTMColumn.ParentObject = oTable;
			MODDTTMColumn.Length = 0;
			MODDTTMColumn.UseSearchOrder = 0;
			MODDTTMColumn.ShowSearchOrder = 0;
			MODDTTMColumn.DefaultValue = "";
			MODDTTMColumn.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", MODDTTMColumn);

			// Add a PAYMENTMETHODFLAG column to the schema
			SchemaColumn PAYMENTMETHODFLAGColumn = new SchemaColumn();
			PAYMENTMETHODFLAGColumn.Name = "PAYMENTMETHODFLAG";
			PAYMENTMETHODFLAGColumn.CommonID = "PaymentMethodFlag";
			PAYMENTMETHODFLAGColumn.DataType = "I";
			PAYMENTMETHODFLAGColumn.ParentObject = oTable;
			PAYMENTMETHODFLAGColumn.Length = 0;
			PAYMENTMETHODFLAGColumn.UseSearchOrder = 0;
			PAYMENTMETHODFLAGColumn.ShowSearchOrder = 0;
			PAYMENTMETHODFLAGColumn.DefaultValue = "31";
			PAYMENTMETHODFLAGColumn.HasCheckConstraint = false;
			oTable.Columns.Add("PAYMENTMETHODFLAG", PAYMENTMETHODFLAGColumn);

			// Add a PAYORD column to the schema
			SchemaColumn PAYORDColumn = new SchemaColumn();
			PAYORDColumn.Name = "PAYORD";
			PAYORDColumn.CommonID = "PaymentOrder";
			PAYORDColumn.DataType = "S";
			PAYORDColumn.ParentObject = oTable;
			PAYORDColumn.Length = 0;
			PAYORDColumn.UseSearchOrder = 0;
			PAYORDColumn.ShowSearchOrder = 0;
			PAYORDColumn.DefaultValue = "";
			PAYORDColumn.HasCheckConstraint = false;
			oTable.Columns.Add("PAYORD", PAYORDColumn);

			// Add a SRCBGTNOKEY column to the schema
			SchemaColumn SRCBGTNOKEYColumn = new SchemaColumn();
			SRCBGTNOKEYColumn.Name = "SRCBGTNOKEY";
			SRCBGTNOKEYColumn.CommonID = "SourceBudgetNumber";
			SRCBGTNOKEYColumn.DataType = "I";
			SRCBGTNOKEYColumn.ParentObject = oTable;
			SRCBGTNOKEYColumn.Length = 0;
			SRCBGTNOKEYColumn.UseSearchOrder = 0;
			SRCBGTNOKEYColumn.ShowSearchOrder = 0;
			SRCBGTNOKEYColumn.DefaultValue = "1";
			SRCBGTNOKEYColumn.HasCheckConstraint = false;
			SRCBGTNOKEYColumn.FKey = "Resources.BUDGETNUMBER";
			SRCBGTNOKEYColumn.FKeyAsCommonID = "Resources.BudgetNumber";
			SRCBGTNOKEYColumn.FKeyColName = "BUDGETNUMBERKEY";
			oTable.Columns.Add("SRCBGTNOKEY", SRCBGTNOKEYColumn);

			// Add a USEINJOBESTIMATION column to the schema
			SchemaColumn USEINJOBESTIMATIONColumn = new SchemaColumn();
			USEINJOBESTIMATIONColumn.Name = "USEINJOBESTIMATION";
			USEINJOBESTIMATIONColumn.CommonID = "UseInJobEstimation";
			USEINJOBESTIMATIONColumn.DataType = "V";
			USEINJOBESTIMATIONColumn.ParentObject = oTable;
			USEINJOBESTIMATIONColumn.Length = 1;
			USEINJOBESTIMATIONColumn.UseSearchOrder = 0;
			USEINJOBESTIMATIONColumn.ShowSearchOrder = 0;
			USEINJOBESTIMATIONColumn.DefaultValue = "N";
			USEINJOBESTIMATIONColumn.HasCheckConstraint = true;
			oTable.Columns.Add("USEINJOBESTIMATION", USEINJOBESTIMATIONColumn);

			// Add a VERSIONDATEBIND column to the schema
			SchemaColumn VERSIONDATEBINDColumn = new SchemaColumn();
			VERSIONDATEBINDColumn.Name = "VERSIONDATEBIND";
			VERSIONDATEBINDColumn.CommonID = "VersionDateBind";
			VERSIONDATEBINDColumn.DataType = "V";
			VERSIONDATEBINDColumn.ParentObject = oTable;
			VERSIONDATEBINDColumn.Length = 300;
			VERSIONDATEBINDColumn.UseSearchOrder = 0;
			VERSIONDATEBINDColumn.ShowSearchOrder = 0;
			VERSIONDATEBINDColumn.DefaultValue = "";
			VERSIONDATEBINDColumn.HasCheckConstraint = false;
			oTable.Columns.Add("VERSIONDATEBIND", VERSIONDATEBINDColumn);

			// Add a VERSIONDATEMONIKER column to the schema
			SchemaColumn VERSIONDATEMONIKERColumn = new SchemaColumn();
			VERSIONDATEMONIKERColumn.Name = "VERSIONDATEMONIKER";
			VERSIONDATEMONIKERColumn.CommonID = "VersionDateMoniker";
			VERSIONDATEMONIKERColumn.DataType = "V";
			VERSIONDATEMONIKERColumn.ParentObject = oTable;
			VERSIONDATEMONIKERColumn.Length = 300;
			VERSIONDATEMONIKERColumn.UseSearchOrder = 0;
			VERSIONDATEMONIKERColumn.ShowSearchOrder = 0;
			VERSIONDATEMONIKERColumn.DefaultValue = "";
			VERSIONDATEMONIKERColumn.HasCheckConstraint = false;
			oTable.Columns.Add("VERSIONDATEMONIKER", VERSIONDATEMONIKERColumn);

						m_SchemaTable = oTable;					}
				}	// lock()
			}
			oTable = m_SchemaTable;
			return result;
		}	// GetSchemaTable

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypeVersions") == 0)
			{
				return "CDR.FeeTypeVersion";
			}
			return null;
		}	// GetTableNameOfChildCollection

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		} // GetTheSchemaTable

		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ACCTPREFIX":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.ACCTPREFIX)
						{
							_feeTypeBaseData.SetDirty("ACCTPREFIX");
							_feeTypeBaseData.ACCTPREFIX = (string)value;
							InternalOnPropertyChanged("ACCTPREFIX", _feeTypeBaseData.ACCTPREFIX);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ACCTPREFIX");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ACCTPREFIX");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.ADDBY)
						{
							_feeTypeBaseData.SetDirty("ADDBY");
							_feeTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _feeTypeBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _feeTypeBaseData.ADDDTTM)
						{
							_feeTypeBaseData.SetDirty("ADDDTTM");
							_feeTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _feeTypeBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ATCOSTUSEDFOR":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is FeeTypeUsedFor)
					{
						SetProperty("AtCostUsedFor", value);
					}
					else if (value is int)
					{
						if ((int)value != _feeTypeBaseData.ATCOSTUSEDFOR)
						{
							_feeTypeBaseData.SetDirty("ATCOSTUSEDFOR");
							_feeTypeBaseData.ATCOSTUSEDFOR = (int)value;
							InternalOnPropertyChanged("ATCOSTUSEDFOR", _feeTypeBaseData.ATCOSTUSEDFOR);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ATCOSTUSEDFOR");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ATCOSTUSEDFOR");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "AUTOPAY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.AUTOPAY)
						{
							_feeTypeBaseData.SetDirty("AUTOPAY");
							_feeTypeBaseData.AUTOPAY = (string)value;
							InternalOnPropertyChanged("AUTOPAY", _feeTypeBaseData.AUTOPAY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("AUTOPAY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("AUTOPAY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CDRPRODUCTFAMILY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is CDRProductFamily)
					{
						SetProperty("CDRProductFamily", value);
					}
					else if (value is int)
					{
						if ((int)value != _feeTypeBaseData.CDRPRODUCTFAMILY)
						{
							_feeTypeBaseData.SetDirty("CDRPRODUCTFAMILY");
							IsValid = false;
							_feeTypeBaseData.CDRPRODUCTFAMILY = (int)value;
							InternalOnPropertyChanged("CDRPRODUCTFAMILY", _feeTypeBaseData.CDRPRODUCTFAMILY);
							if(IsEmptyValue(value))
							{
								this.SetDataValue("FEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("CDRPRODUCTFAMILY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("CDRPRODUCTFAMILY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.COMMENTS)
						{
							_feeTypeBaseData.SetDirty("COMMENTS");
							_feeTypeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _feeTypeBaseData.COMMENTS);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.COMMENTS_SEARCH)
						{
							_feeTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_feeTypeBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _feeTypeBaseData.COMMENTS);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESTBGTNOKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.DESTBGTNOKEY)
						{
							_feeTypeBaseData.SetDirty("DESTBGTNOKEY");
							_feeTypeBaseData.DESTBGTNOKEY = (int)value;
							InternalOnPropertyChanged("DESTBGTNOKEY", _feeTypeBaseData.DESTBGTNOKEY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("DESTBGTNOKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("DESTBGTNOKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DPDESC":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.DPDESC)
						{
							_feeTypeBaseData.SetDirty("DPDESC");
							_feeTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _feeTypeBaseData.DPDESC);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("DPDESC");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _feeTypeBaseData.EFFDATE)
						{
							_feeTypeBaseData.SetDirty("EFFDATE");
							_feeTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _feeTypeBaseData.EFFDATE);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _feeTypeBaseData.EXPDATE)
						{
							_feeTypeBaseData.SetDirty("EXPDATE");
							_feeTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _feeTypeBaseData.EXPDATE);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "FEECLASS":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is ApplicationFeeType)
					{
						SetProperty("FeeClass", value);
					}
					else if (value is int)
					{
						if ((int)value != _feeTypeBaseData.FEECLASS)
						{
							_feeTypeBaseData.SetDirty("FEECLASS");
							_feeTypeBaseData.FEECLASS = (int)value;
							InternalOnPropertyChanged("FEECLASS", _feeTypeBaseData.FEECLASS);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEECLASS");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEECLASS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "FEECODE":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.FEECODE)
						{
							_feeTypeBaseData.SetDirty("FEECODE");
							IsValid = false;
							_feeTypeBaseData.FEECODE = (string)value;
							InternalOnPropertyChanged("FEECODE", _feeTypeBaseData.FEECODE);
							if(IsEmptyValue(value))
							{
								this.SetDataValue("FEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEECODE");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEECODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "FEEDESC":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.FEEDESC)
						{
							_feeTypeBaseData.SetDirty("FEEDESC");
							IsValid = false;
							_feeTypeBaseData.FEEDESC = (string)value;
							InternalOnPropertyChanged("FEEDESC", _feeTypeBaseData.FEEDESC);
							if(IsEmptyValue(value))
							{
								this.SetDataValue("FEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEEDESC");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEEDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "FEEGROUP":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.FEEGROUP)
						{
							_feeTypeBaseData.SetDirty("FEEGROUP");
							_feeTypeBaseData.FEEGROUP = (string)value;
							InternalOnPropertyChanged("FEEGROUP", _feeTypeBaseData.FEEGROUP);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEEGROUP");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEEGROUP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "FEETYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.FEETYPEKEY)
						{
							_feeTypeBaseData.SetDirty("FEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeTypeBaseData.FEETYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "INITIALDEPFEETYPEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.INITIALDEPFEETYPEKEY)
						{
							_feeTypeBaseData.SetDirty("INITIALDEPFEETYPEKEY");
							_feeTypeBaseData.INITIALDEPFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("INITIALDEPFEETYPEKEY", _feeTypeBaseData.INITIALDEPFEETYPEKEY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("INITIALDEPFEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("INITIALDEPFEETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.MODBY)
						{
							_feeTypeBaseData.SetDirty("MODBY");
							_feeTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _feeTypeBaseData.MODBY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _feeTypeBaseData.MODDTTM)
						{
							_feeTypeBaseData.SetDirty("MODDTTM");
							_feeTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _feeTypeBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ORDERING":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _feeTypeBaseData.ORDERING)
						{
							_feeTypeBaseData.SetDirty("ORDERING");
							_feeTypeBaseData.ORDERING = (short)value;
							InternalOnPropertyChanged("ORDERING", _feeTypeBaseData.ORDERING);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ORDERING");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ORDERING");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "PAYMENTMETHODFLAG":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.PAYMENTMETHODFLAG)
						{
							_feeTypeBaseData.SetDirty("PAYMENTMETHODFLAG");
							_feeTypeBaseData.PAYMENTMETHODFLAG = (int)value;
							InternalOnPropertyChanged("PAYMENTMETHODFLAG", _feeTypeBaseData.PAYMENTMETHODFLAG);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("PAYMENTMETHODFLAG");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("PAYMENTMETHODFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PAYORD":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _feeTypeBaseData.PAYORD)
						{
							_feeTypeBaseData.SetDirty("PAYORD");
							_feeTypeBaseData.PAYORD = (short)value;
							InternalOnPropertyChanged("PAYORD", _feeTypeBaseData.PAYORD);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("PAYORD");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("PAYORD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "REFUNDABLE":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.REFUNDABLE)
						{
							_feeTypeBaseData.SetDirty("REFUNDABLE");
							_feeTypeBaseData.REFUNDABLE = (string)value;
							InternalOnPropertyChanged("REFUNDABLE", _feeTypeBaseData.REFUNDABLE);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("REFUNDABLE");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("REFUNDABLE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SRCBGTNOKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.SRCBGTNOKEY)
						{
							_feeTypeBaseData.SetDirty("SRCBGTNOKEY");
							_feeTypeBaseData.SRCBGTNOKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTNOKEY", _feeTypeBaseData.SRCBGTNOKEY);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("SRCBGTNOKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("SRCBGTNOKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SURC":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.SURC)
						{
							_feeTypeBaseData.SetDirty("SURC");
							_feeTypeBaseData.SURC = (string)value;
							InternalOnPropertyChanged("SURC", _feeTypeBaseData.SURC);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("SURC");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("SURC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "USEINJOBESTIMATION":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.USEINJOBESTIMATION)
						{
							_feeTypeBaseData.SetDirty("USEINJOBESTIMATION");
							_feeTypeBaseData.USEINJOBESTIMATION = (string)value;
							InternalOnPropertyChanged("USEINJOBESTIMATION", _feeTypeBaseData.USEINJOBESTIMATION);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("USEINJOBESTIMATION");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("USEINJOBESTIMATION");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "VERSIONDATEBIND":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.VERSIONDATEBIND)
						{
							_feeTypeBaseData.SetDirty("VERSIONDATEBIND");
							_feeTypeBaseData.VERSIONDATEBIND = (string)value;
							InternalOnPropertyChanged("VERSIONDATEBIND", _feeTypeBaseData.VERSIONDATEBIND);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("VERSIONDATEBIND");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("VERSIONDATEBIND");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "VERSIONDATEMONIKER":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.VERSIONDATEMONIKER)
						{
							_feeTypeBaseData.SetDirty("VERSIONDATEMONIKER");
							_feeTypeBaseData.VERSIONDATEMONIKER = (string)value;
							InternalOnPropertyChanged("VERSIONDATEMONIKER", _feeTypeBaseData.VERSIONDATEMONIKER);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("VERSIONDATEMONIKER");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("VERSIONDATEMONIKER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "WAIVABLE":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeTypeBaseData.WAIVABLE)
						{
							_feeTypeBaseData.SetDirty("WAIVABLE");
							_feeTypeBaseData.WAIVABLE = (string)value;
							InternalOnPropertyChanged("WAIVABLE", _feeTypeBaseData.WAIVABLE);
						}

						if(IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("WAIVABLE");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("WAIVABLE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}	// switch
			return result;
		}	// SetDataValue

		public override void SetDefaultValues()
		{
			_feeTypeBaseData.ACCTPREFIX = NullDefault.StringDefault;
			_feeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeTypeBaseData.ATCOSTUSEDFOR = NullDefault.IntDefault;
			_feeTypeBaseData.AUTOPAY = NullDefault.StringDefault;
			_feeTypeBaseData.CDRPRODUCTFAMILY = 1;
			_feeTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_feeTypeBaseData.DESTBGTNOKEY = NullDefault.IntDefault;
			_feeTypeBaseData.DPDESC = NullDefault.StringDefault;
			_feeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEECLASS = NullDefault.IntDefault;
			_feeTypeBaseData.FEECODE = " ";
			_feeTypeBaseData.FEEDESC = NullDefault.StringDefault;
			_feeTypeBaseData.FEEGROUP = NullDefault.StringDefault;
			_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.INITIALDEPFEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.MODBY = NullDefault.StringDefault;
			_feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feeTypeBaseData.ORDERING = NullDefault.ShortDefault;
			_feeTypeBaseData.PAYMENTMETHODFLAG = 31;
			_feeTypeBaseData.PAYORD = NullDefault.ShortDefault;
			_feeTypeBaseData.REFUNDABLE = NullDefault.StringDefault;
			_feeTypeBaseData.SRCBGTNOKEY = NullDefault.IntDefault;
			_feeTypeBaseData.SURC = NullDefault.StringDefault;
			_feeTypeBaseData.USEINJOBESTIMATION = "N";
			_feeTypeBaseData.VERSIONDATEBIND = NullDefault.StringDefault;
			_feeTypeBaseData.VERSIONDATEMONIKER = NullDefault.StringDefault;
			_feeTypeBaseData.WAIVABLE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}	// SetDefaultValues
		#region Serializable Code
		/// <summary>
		/// Default Class constructor!
		/// </summary>
		public FeeTypeBase() : base()
		{
			m_sTableName = "FEETYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CDRPRODUCTFAMILY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEECODE"));
			IDColumns.Add(new DBRef(m_sTableName, "FEEDESC"));

			SetDefaultValues();
		}		/// <summary>
		/// Constructor that supports serialization
		/// </summary>
		/// <param name="info">Serialization data</param>
		/// <param name="context">Serialization context</param>
		public FeeTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "FEETYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CDRPRODUCTFAMILY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEECODE"));
			IDColumns.Add(new DBRef(m_sTableName, "FEEDESC"));

			SetDefaultValues();
		}
		#endregion	// Serializable Code

	}	//End of Class FeeTypeBase

}	// End of namespace
