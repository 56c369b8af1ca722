using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
#if (!IG_SERIALIZE)
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlTypes;
using System.Security;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
#endif
using Welririx.Resources;

namespace Welririx.CDR
{
#if (!IG_SERIALIZE)
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
#endif
public abstract class FeeBase
	: Welririx.Core.Business.Component
	, IFeeBase
#if (!IG_SERIALIZE)
	, IXmlSerializable
#endif
{
	#region Constructor (1)
	/// <summary>
	/// Default constructor for a new instance of this class.
	/// </summary>
	public FeeBase()
		: base()
	{
		m_sTableName = "APFEE";
		KeyColumns.Add(new DBRef(m_sTableName, "APFEEKEY"));
		ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
		ParentLinkages.Add(new DBParentLinkage("INITDEPFEEKEY", "APFEEKEY", "APFEE"));
		SetDefaultValues();
	}
#if (!IG_SERIALIZE)
	/// <summary>
	/// Constructs this instance using serialized data using an explicit type.
	/// This should follow the standard implementation of ISeriaizable for the type.
	/// </summary>
	/// <param name="info">A SerializationInfo object containing the information required to serialize the FeeBase object.</param>
	/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the FeeBase object.</param>
	public FeeBase(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		m_sTableName = "APFEE";
		KeyColumns.Add(new DBRef(m_sTableName, "APFEEKEY"));
		ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
		ParentLinkages.Add(new DBParentLinkage("INITDEPFEEKEY", "APFEEKEY", "APFEE"));
		SetDefaultValues();
	}
#endif
	#endregion

	#region Public Properties (33)

	public virtual int AccountKey 
	{
		get
		{
			if (CanAutoLoad("BILLACCTKEY")) LoadByKey();
			return _feeBaseData.BILLACCTKEY;
		}
		set
		{
			if (CanAutoLoad("BILLACCTKEY")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.BILLACCTKEY != value)
			{
				_feeBaseData.SetDirty("BILLACCTKEY");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("BILLACCTKEY");
				_feeBaseData.BILLACCTKEY = NullDefault.IntDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("BILLACCTKEY");
				_feeBaseData.BILLACCTKEY = value;
			}
			if (isDirty) InternalOnPropertyChanged("BILLACCTKEY", _feeBaseData.BILLACCTKEY);
		}
	}

	virtual public IApplication Application
	{
		get
		{
			if (CanAutoLoad("APKEY")) LoadByKey();
			Result res = null;
			IComponent componentApplication = null;
			if(_feeBaseData.APKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.APKEY = 1; 
 				_feeBaseData.SetNotNull("APKEY");
			}
			res = GetChild("Welririx.CDR.Application", "Application", ref componentApplication, true);
			if (res[0].Code == 30)
			{
				((IApplicationBase)componentApplication).ApplicationKey = _feeBaseData.APKEY;
			}
			else if (componentApplication != null)
			{
				_feeBaseData.APKEY = ((IApplicationBase)componentApplication).ApplicationKey;
				InternalOnPropertyChanged("APKEY", _feeBaseData.APKEY);
			}
			return (IApplication)componentApplication;
		}
		set
		{
			if (CanAutoLoad("APKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.APKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
			{
				_feeBaseData.SetDirty("APKEY");
				isDirty = true;
			}
			if (value == null || ((IApplicationBase)value).ApplicationKey == 0)
			{
				RemoveChild("Welririx.CDR.Application", "Application");
				_feeBaseData.APKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
				_feeBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
			}
 			_feeBaseData.SetNotNull("APKEY");
			if (isDirty) InternalOnPropertyChanged("APKEY", _feeBaseData.APKEY);
		}
	}

	public virtual int ApplicationFeeKey 
	{
		get
		{
			return _feeBaseData.APFEEKEY;
		}
		set
		{
			bool isDirty = false;
			bool primInvalidatesRecord = false;
			if (_feeBaseData.APFEEKEY != value)
			{
				_feeBaseData.SetDirty("APFEEKEY");
				primInvalidatesRecord = true;
				IsValid = false;
				IsLoaded = false;
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("APFEEKEY");
				_feeBaseData.APFEEKEY = NullDefault.IntDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("APFEEKEY");
				_feeBaseData.APFEEKEY = value;
			}
			if (isDirty)
			{
				NotifyParent();
			}
			if (primInvalidatesRecord) InternalOnPropertyChanged("APFEEKEY", _feeBaseData.APFEEKEY);
		}
	}

	virtual public Welririx.Resources.IEmployee AppliedBy
	{
		get
		{
			if (CanAutoLoad("APPLDBY")) LoadByKey();
			Result res = null;
			IComponent componentEmployee = null;
			if(_feeBaseData.APPLDBY == NullDefault.StringDefault) 
			{ 
				_feeBaseData.APPLDBY = " "; 
 				_feeBaseData.SetNotNull("APPLDBY");
			}
			res = GetChild("Welririx.Resources.Employee", "AppliedBy", ref componentEmployee, true);
			if (res[0].Code == 30)
			{
				((IEmployeeBase)componentEmployee).EmployeeID = _feeBaseData.APPLDBY;
			}
			else if (componentEmployee != null)
			{
				_feeBaseData.APPLDBY = ((IEmployeeBase)componentEmployee).EmployeeID;
				InternalOnPropertyChanged("APPLDBY", _feeBaseData.APPLDBY);
			}
			return (IEmployee)componentEmployee;
		}
		set
		{
			if (CanAutoLoad("APPLDBY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.APPLDBY != NullDefault.StringDefault) || (value != null && _feeBaseData.APPLDBY != ((IEmployeeBase)value).EmployeeID))
			{
				_feeBaseData.SetDirty("APPLDBY");
				isDirty = true;
			}
			if (value == null || ((IEmployeeBase)value).EmployeeID == "")
			{
				RemoveChild("Welririx.Resources.Employee", "AppliedBy");
				_feeBaseData.APPLDBY = " ";
			}
			else
			{
				SetChild("Welririx.Resources.Employee", "AppliedBy", (IComponent)value);
				_feeBaseData.APPLDBY = ((IEmployeeBase)value).EmployeeID;
			}
 			_feeBaseData.SetNotNull("APPLDBY");
			if (isDirty) InternalOnPropertyChanged("APPLDBY", _feeBaseData.APPLDBY);
		}
	}

	public virtual System.DateTime AppliedDateTime 
	{
		get
		{
			if (CanAutoLoad("APPLDDTTM")) LoadByKey();
			return _feeBaseData.APPLDDTTM;
		}
		set
		{
			if (CanAutoLoad("APPLDDTTM")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.APPLDDTTM != value)
			{
				_feeBaseData.SetDirty("APPLDDTTM");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("APPLDDTTM");
				_feeBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("APPLDDTTM");
				_feeBaseData.APPLDDTTM = value;
			}
			if (isDirty) InternalOnPropertyChanged("APPLDDTTM", _feeBaseData.APPLDDTTM);
		}
	}

	public virtual int Bill 
	{
		get
		{
			if (CanAutoLoad("BILLNO")) LoadByKey();
			return _feeBaseData.BILLNO;
		}
		set
		{
			if (CanAutoLoad("BILLNO")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.BILLNO != value)
			{
				_feeBaseData.SetDirty("BILLNO");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("BILLNO");
				_feeBaseData.BILLNO = NullDefault.IntDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("BILLNO");
				_feeBaseData.BILLNO = value;
			}
			if (isDirty) InternalOnPropertyChanged("BILLNO", _feeBaseData.BILLNO);
		}
	}

	virtual public Welririx.Resources.IBudgetNumber BudgetNumber
	{
		get
		{
			if (CanAutoLoad("BGTNOKEY")) LoadByKey();
			Result res = null;
			IComponent componentBudgetNumber = null;
			if(_feeBaseData.BGTNOKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.BGTNOKEY = 1; 
 				_feeBaseData.SetNotNull("BGTNOKEY");
			}
			res = GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref componentBudgetNumber, true);
			if (res[0].Code == 30)
			{
				((Welririx.Resources.IBudgetNumberBase)componentBudgetNumber).BudgetNumberKey = _feeBaseData.BGTNOKEY;
			}
			else if (componentBudgetNumber != null)
			{
				_feeBaseData.BGTNOKEY = ((Welririx.Resources.IBudgetNumberBase)componentBudgetNumber).BudgetNumberKey;
				InternalOnPropertyChanged("BGTNOKEY", _feeBaseData.BGTNOKEY);
			}
			return (Welririx.Resources.IBudgetNumber)componentBudgetNumber;
		}
		set
		{
			if (CanAutoLoad("BGTNOKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.BGTNOKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.BGTNOKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
			{
				_feeBaseData.SetDirty("BGTNOKEY");
				isDirty = true;
			}
			if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
			{
				RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
				_feeBaseData.BGTNOKEY = 1;
			}
			else
			{
				SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", (IComponent)value);
				_feeBaseData.BGTNOKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
			}
 			_feeBaseData.SetNotNull("BGTNOKEY");
			if (isDirty) InternalOnPropertyChanged("BGTNOKEY", _feeBaseData.BGTNOKEY);
		}
	}

	virtual public Welririx.CDR.CDRProductFamily CDRProductFamily
	{
		get
		{
			if (CanAutoLoad("CDRPRODFAMILY")) LoadByKey();
			return (CDRProductFamily)_feeBaseData.CDRPRODFAMILY;
		}
		set
		{
			bool isDirty = false;
			if (CanAutoLoad("CDRPRODFAMILY")) LoadByKey();
			if (_feeBaseData.CDRPRODFAMILY != (int)value)
			{
				_feeBaseData.SetDirty("CDRPRODFAMILY");
				isDirty = true;
			}
			if (value == (CDRProductFamily)0)
			{
				_feeBaseData.SetNull("CDRPRODFAMILY");
				_feeBaseData.CDRPRODFAMILY = NullDefault.IntDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("CDRPRODFAMILY");
				_feeBaseData.CDRPRODFAMILY = (int)value;
			}
			if (isDirty) InternalOnPropertyChanged("CDRPRODFAMILY", _feeBaseData.CDRPRODFAMILY);
		}
	}

	public virtual string Comments 
	{
		get
		{
			if (CanAutoLoad("COMMENTS")) LoadByKey();
			return _feeBaseData.COMMENTS;
		}
		set
		{
			if (CanAutoLoad("COMMENTS")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.COMMENTS != value)
			{
				_feeBaseData.SetDirty("COMMENTS");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("COMMENTS");
				_feeBaseData.COMMENTS = NullDefault.StringDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("COMMENTS");
				_feeBaseData.COMMENTS = value;
			}
			if (isDirty) InternalOnPropertyChanged("COMMENTS", _feeBaseData.COMMENTS);
		}
	}

	virtual public Welririx.CDR.IFeeCollection DepositRelatedFees
	{
		get
		{
			IComponent componentFeeCollection = null;
			Result res = GetChild("Welririx.CDR.FeeCollection", "DepositRelatedFees", out componentFeeCollection);
			if (res[0].Code == 30)
			{
				((IFeeCollectionBase)componentFeeCollection).InitialDepositFee = _feeBaseData.APFEEKEY;
			}
			return (IFeeCollection)componentFeeCollection;
		}
	}

	public virtual string FeeCode 
	{
		get
		{
			if (CanAutoLoad("FEECODE")) LoadByKey();
			return _feeBaseData.FEECODE;
		}
		set
		{
			if (CanAutoLoad("FEECODE")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.FEECODE != value)
			{
				_feeBaseData.SetDirty("FEECODE");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("FEECODE");
				_feeBaseData.FEECODE = NullDefault.StringDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("FEECODE");
				_feeBaseData.FEECODE = value;
			}
			if (isDirty) InternalOnPropertyChanged("FEECODE", _feeBaseData.FEECODE);
		}
	}

	public virtual string FeeDescription 
	{
		get
		{
			if (CanAutoLoad("FEEDESC")) LoadByKey();
			return _feeBaseData.FEEDESC;
		}
		set
		{
			if (CanAutoLoad("FEEDESC")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.FEEDESC != value)
			{
				_feeBaseData.SetDirty("FEEDESC");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("FEEDESC");
				_feeBaseData.FEEDESC = NullDefault.StringDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("FEEDESC");
				_feeBaseData.FEEDESC = value;
			}
			if (isDirty) InternalOnPropertyChanged("FEEDESC", _feeBaseData.FEEDESC);
		}
	}

	virtual public Welririx.CDR.IFeeRateTableCalculationDetailCollection FeeRateTableCalculationDetails
	{
		get
		{
			IComponent componentFeeRateTableCalculationDetailCollection = null;
			Result res = GetChild("Welririx.CDR.FeeRateTableCalculationDetailCollection", "FeeRateTableCalculationDetails", out componentFeeRateTableCalculationDetailCollection);
			if (res[0].Code == 30)
			{
				((IFeeRateTableCalculationDetailCollectionBase)componentFeeRateTableCalculationDetailCollection).Fee = _feeBaseData.APFEEKEY;
			}
			return (IFeeRateTableCalculationDetailCollection)componentFeeRateTableCalculationDetailCollection;
		}
	}

	virtual public Welririx.CDR.FeeStatus FeeStatus
	{
		get
		{
			if (CanAutoLoad("STAT")) LoadByKey();
			string _v = _feeBaseData.STAT;
			if (_v.Length == 0) return (FeeStatus)' ';
			return (FeeStatus)_v[0];
		}
		set
		{
			bool isDirty = false;
			if (CanAutoLoad("STAT")) LoadByKey();
			if (_feeBaseData.STAT != ((char)value).ToString())
			{
				_feeBaseData.SetDirty("STAT");
				isDirty = true;
			}
			if (value == (FeeStatus)' ')
			{
				_feeBaseData.SetNull("STAT");
				_feeBaseData.STAT = NullDefault.StringDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("STAT");
				_feeBaseData.STAT = ((char)value).ToString();
			}
			if (isDirty) InternalOnPropertyChanged("STAT", _feeBaseData.STAT);
		}
	}

	virtual public Welririx.CDR.IFeeTransactionCollection FeeTransactions
	{
		get
		{
			IComponent componentFeeTransactionCollection = null;
			Result res = GetChild("Welririx.CDR.FeeTransactionCollection", "FeeTransactions", out componentFeeTransactionCollection);
			if (res[0].Code == 30)
			{
				((IFeeTransactionCollectionBase)componentFeeTransactionCollection).Fee = _feeBaseData.APFEEKEY;
			}
			return (IFeeTransactionCollection)componentFeeTransactionCollection;
		}
	}

	public virtual int FeeType 
	{
		get
		{
			if (CanAutoLoad("APFEETYPEKEY")) LoadByKey();
			return _feeBaseData.APFEETYPEKEY;
		}
		set
		{
			if (CanAutoLoad("APFEETYPEKEY")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.APFEETYPEKEY != value)
			{
				_feeBaseData.SetDirty("APFEETYPEKEY");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("APFEETYPEKEY");
				_feeBaseData.APFEETYPEKEY = NullDefault.IntDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("APFEETYPEKEY");
				_feeBaseData.APFEETYPEKEY = value;
			}
			if (isDirty) InternalOnPropertyChanged("APFEETYPEKEY", _feeBaseData.APFEETYPEKEY);
		}
	}

	virtual public Welririx.CDR.IFeeTypeVersion FeeTypeVersion
	{
		get
		{
			if (CanAutoLoad("FEETYPEVERSIONKEY")) LoadByKey();
			Result res = null;
			IComponent componentFeeTypeVersion = null;
			if(_feeBaseData.FEETYPEVERSIONKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.FEETYPEVERSIONKEY = 1; 
 				_feeBaseData.SetNotNull("FEETYPEVERSIONKEY");
			}
			res = GetChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", ref componentFeeTypeVersion, true);
			if (res[0].Code == 30)
			{
				((IFeeTypeVersionBase)componentFeeTypeVersion).FeeTypeVersionKey = _feeBaseData.FEETYPEVERSIONKEY;
			}
			else if (componentFeeTypeVersion != null)
			{
				_feeBaseData.FEETYPEVERSIONKEY = ((IFeeTypeVersionBase)componentFeeTypeVersion).FeeTypeVersionKey;
				InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeBaseData.FEETYPEVERSIONKEY);
			}
			return (IFeeTypeVersion)componentFeeTypeVersion;
		}
		set
		{
			if (CanAutoLoad("FEETYPEVERSIONKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.FEETYPEVERSIONKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.FEETYPEVERSIONKEY != ((IFeeTypeVersionBase)value).FeeTypeVersionKey))
			{
				_feeBaseData.SetDirty("FEETYPEVERSIONKEY");
				isDirty = true;
			}
			if (value == null || ((IFeeTypeVersionBase)value).FeeTypeVersionKey == 0)
			{
				RemoveChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion");
				_feeBaseData.FEETYPEVERSIONKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", (IComponent)value);
				_feeBaseData.FEETYPEVERSIONKEY = ((IFeeTypeVersionBase)value).FeeTypeVersionKey;
			}
 			_feeBaseData.SetNotNull("FEETYPEVERSIONKEY");
			if (isDirty) InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeBaseData.FEETYPEVERSIONKEY);
		}
	}

	virtual public Welririx.CDR.IFee InitialDepositFee
	{
		get
		{
			if (CanAutoLoad("INITDEPFEEKEY")) LoadByKey();
			Result res = null;
			IComponent componentFee = null;
			if(_feeBaseData.INITDEPFEEKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.INITDEPFEEKEY = 1; 
 				_feeBaseData.SetNotNull("INITDEPFEEKEY");
			}
			res = GetChild("Welririx.CDR.Fee", "InitialDepositFee", ref componentFee, true);
			if (res[0].Code == 30)
			{
				((IFeeBase)componentFee).ApplicationFeeKey = _feeBaseData.INITDEPFEEKEY;
			}
			else if (componentFee != null)
			{
				_feeBaseData.INITDEPFEEKEY = ((IFeeBase)componentFee).ApplicationFeeKey;
				InternalOnPropertyChanged("INITDEPFEEKEY", _feeBaseData.INITDEPFEEKEY);
			}
			return (IFee)componentFee;
		}
		set
		{
			if (CanAutoLoad("INITDEPFEEKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.INITDEPFEEKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.INITDEPFEEKEY != ((IFeeBase)value).ApplicationFeeKey))
			{
				_feeBaseData.SetDirty("INITDEPFEEKEY");
				isDirty = true;
			}
			if (value == null || ((IFeeBase)value).ApplicationFeeKey == 0)
			{
				RemoveChild("Welririx.CDR.Fee", "InitialDepositFee");
				_feeBaseData.INITDEPFEEKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Fee", "InitialDepositFee", (IComponent)value);
				_feeBaseData.INITDEPFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
			}
 			_feeBaseData.SetNotNull("INITDEPFEEKEY");
			if (isDirty) InternalOnPropertyChanged("INITDEPFEEKEY", _feeBaseData.INITDEPFEEKEY);
		}
	}

	public virtual bool IsBillLiened 
	{
		get
		{
			if (CanAutoLoad("LIENED")) LoadByKey();
			return _feeBaseData.LIENED == "Y";
		}
		set
		{
			if (CanAutoLoad("LIENED")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.LIENED != (value ? "Y" : "N"))
			{
				_feeBaseData.SetDirty("LIENED");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("LIENED");
				_feeBaseData.LIENED = "N";
			}
			else
			{
				_feeBaseData.SetNotNull("LIENED");
				_feeBaseData.LIENED = value ? "Y" : "N";
			}
			if (isDirty) InternalOnPropertyChanged("LIENED", _feeBaseData.LIENED);
		}
	}

	public virtual bool IsComputerGenerated 
	{
		get
		{
			if (CanAutoLoad("CMPTRGEN")) LoadByKey();
			return _feeBaseData.CMPTRGEN == "Y";
		}
		set
		{
			if (CanAutoLoad("CMPTRGEN")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.CMPTRGEN != (value ? "Y" : "N"))
			{
				_feeBaseData.SetDirty("CMPTRGEN");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("CMPTRGEN");
				_feeBaseData.CMPTRGEN = "N";
			}
			else
			{
				_feeBaseData.SetNotNull("CMPTRGEN");
				_feeBaseData.CMPTRGEN = value ? "Y" : "N";
			}
			if (isDirty) InternalOnPropertyChanged("CMPTRGEN", _feeBaseData.CMPTRGEN);
		}
	}

	public virtual bool IsHiddenInApplication 
	{
		get
		{
			if (CanAutoLoad("HIDEINAPPL")) LoadByKey();
			return _feeBaseData.HIDEINAPPL == "Y";
		}
		set
		{
			if (CanAutoLoad("HIDEINAPPL")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.HIDEINAPPL != (value ? "Y" : "N"))
			{
				_feeBaseData.SetDirty("HIDEINAPPL");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("HIDEINAPPL");
				_feeBaseData.HIDEINAPPL = "N";
			}
			else
			{
				_feeBaseData.SetNotNull("HIDEINAPPL");
				_feeBaseData.HIDEINAPPL = value ? "Y" : "N";
			}
			if (isDirty) InternalOnPropertyChanged("HIDEINAPPL", _feeBaseData.HIDEINAPPL);
		}
	}

	public virtual bool IsRefundable 
	{
		get
		{
			if (CanAutoLoad("REFUNDABLE")) LoadByKey();
			return _feeBaseData.REFUNDABLE == "Y";
		}
		set
		{
			if (CanAutoLoad("REFUNDABLE")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.REFUNDABLE != (value ? "Y" : "N"))
			{
				_feeBaseData.SetDirty("REFUNDABLE");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("REFUNDABLE");
				_feeBaseData.REFUNDABLE = "N";
			}
			else
			{
				_feeBaseData.SetNotNull("REFUNDABLE");
				_feeBaseData.REFUNDABLE = value ? "Y" : "N";
			}
			if (isDirty) InternalOnPropertyChanged("REFUNDABLE", _feeBaseData.REFUNDABLE);
		}
	}

	public virtual bool IsWaivable 
	{
		get
		{
			if (CanAutoLoad("WAIVABLE")) LoadByKey();
			return _feeBaseData.WAIVABLE == "Y";
		}
		set
		{
			if (CanAutoLoad("WAIVABLE")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.WAIVABLE != (value ? "Y" : "N"))
			{
				_feeBaseData.SetDirty("WAIVABLE");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("WAIVABLE");
				_feeBaseData.WAIVABLE = "N";
			}
			else
			{
				_feeBaseData.SetNotNull("WAIVABLE");
				_feeBaseData.WAIVABLE = value ? "Y" : "N";
			}
			if (isDirty) InternalOnPropertyChanged("WAIVABLE", _feeBaseData.WAIVABLE);
		}
	}

	public virtual bool IsWaived 
	{
		get
		{
			if (CanAutoLoad("WAIVED")) LoadByKey();
			return _feeBaseData.WAIVED == "Y";
		}
		set
		{
			if (CanAutoLoad("WAIVED")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.WAIVED != (value ? "Y" : "N"))
			{
				_feeBaseData.SetDirty("WAIVED");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("WAIVED");
				_feeBaseData.WAIVED = "N";
			}
			else
			{
				_feeBaseData.SetNotNull("WAIVED");
				_feeBaseData.WAIVED = value ? "Y" : "N";
			}
			if (isDirty) InternalOnPropertyChanged("WAIVED", _feeBaseData.WAIVED);
		}
	}

	public virtual System.DateTime PaidDateTime 
	{
		get
		{
			if (CanAutoLoad("PAIDDTTM")) LoadByKey();
			return _feeBaseData.PAIDDTTM;
		}
		set
		{
			if (CanAutoLoad("PAIDDTTM")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.PAIDDTTM != value)
			{
				_feeBaseData.SetDirty("PAIDDTTM");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("PAIDDTTM");
				_feeBaseData.PAIDDTTM = NullDefault.DateTimeDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("PAIDDTTM");
				_feeBaseData.PAIDDTTM = value;
			}
			if (isDirty) InternalOnPropertyChanged("PAIDDTTM", _feeBaseData.PAIDDTTM);
		}
	}

	public virtual short PaymentOrder 
	{
		get
		{
			if (CanAutoLoad("PAYORD")) LoadByKey();
			return _feeBaseData.PAYORD;
		}
		set
		{
			if (CanAutoLoad("PAYORD")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.PAYORD != value)
			{
				_feeBaseData.SetDirty("PAYORD");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("PAYORD");
				_feeBaseData.PAYORD = NullDefault.ShortDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("PAYORD");
				_feeBaseData.PAYORD = value;
			}
			if (isDirty) InternalOnPropertyChanged("PAYORD", _feeBaseData.PAYORD);
		}
	}

	virtual public Welririx.CDR.IFee PenaltyAssociatedFee
	{
		get
		{
			if (CanAutoLoad("PNAPFEEKEY")) LoadByKey();
			Result res = null;
			IComponent componentFee = null;
			if(_feeBaseData.PNAPFEEKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.PNAPFEEKEY = 1; 
 				_feeBaseData.SetNotNull("PNAPFEEKEY");
			}
			res = GetChild("Welririx.CDR.Fee", "PenaltyAssociatedFee", ref componentFee, true);
			if (res[0].Code == 30)
			{
				((IFeeBase)componentFee).ApplicationFeeKey = _feeBaseData.PNAPFEEKEY;
			}
			else if (componentFee != null)
			{
				_feeBaseData.PNAPFEEKEY = ((IFeeBase)componentFee).ApplicationFeeKey;
				InternalOnPropertyChanged("PNAPFEEKEY", _feeBaseData.PNAPFEEKEY);
			}
			return (IFee)componentFee;
		}
		set
		{
			if (CanAutoLoad("PNAPFEEKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.PNAPFEEKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.PNAPFEEKEY != ((IFeeBase)value).ApplicationFeeKey))
			{
				_feeBaseData.SetDirty("PNAPFEEKEY");
				isDirty = true;
			}
			if (value == null || ((IFeeBase)value).ApplicationFeeKey == 0)
			{
				RemoveChild("Welririx.CDR.Fee", "PenaltyAssociatedFee");
				_feeBaseData.PNAPFEEKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Fee", "PenaltyAssociatedFee", (IComponent)value);
				_feeBaseData.PNAPFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
			}
 			_feeBaseData.SetNotNull("PNAPFEEKEY");
			if (isDirty) InternalOnPropertyChanged("PNAPFEEKEY", _feeBaseData.PNAPFEEKEY);
		}
	}

	virtual public Welririx.CDR.IBillGenerationRunLog PenaltyReverseRun
	{
		get
		{
			if (CanAutoLoad("PNRVRUNKEY")) LoadByKey();
			Result res = null;
			IComponent componentBillGenerationRunLog = null;
			if(_feeBaseData.PNRVRUNKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.PNRVRUNKEY = 1; 
 				_feeBaseData.SetNotNull("PNRVRUNKEY");
			}
			res = GetChild("Welririx.CDR.BillGenerationRunLog", "PenaltyReverseRun", ref componentBillGenerationRunLog, true);
			if (res[0].Code == 30)
			{
				((IBillGenerationRunLogBase)componentBillGenerationRunLog).BillGenerationRunNumber = _feeBaseData.PNRVRUNKEY;
			}
			else if (componentBillGenerationRunLog != null)
			{
				_feeBaseData.PNRVRUNKEY = ((IBillGenerationRunLogBase)componentBillGenerationRunLog).BillGenerationRunNumber;
				InternalOnPropertyChanged("PNRVRUNKEY", _feeBaseData.PNRVRUNKEY);
			}
			return (IBillGenerationRunLog)componentBillGenerationRunLog;
		}
		set
		{
			if (CanAutoLoad("PNRVRUNKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.PNRVRUNKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.PNRVRUNKEY != ((IBillGenerationRunLogBase)value).BillGenerationRunNumber))
			{
				_feeBaseData.SetDirty("PNRVRUNKEY");
				isDirty = true;
			}
			if (value == null || ((IBillGenerationRunLogBase)value).BillGenerationRunNumber == 0)
			{
				RemoveChild("Welririx.CDR.BillGenerationRunLog", "PenaltyReverseRun");
				_feeBaseData.PNRVRUNKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.BillGenerationRunLog", "PenaltyReverseRun", (IComponent)value);
				_feeBaseData.PNRVRUNKEY = ((IBillGenerationRunLogBase)value).BillGenerationRunNumber;
			}
 			_feeBaseData.SetNotNull("PNRVRUNKEY");
			if (isDirty) InternalOnPropertyChanged("PNRVRUNKEY", _feeBaseData.PNRVRUNKEY);
		}
	}

	virtual public Welririx.CDR.IBillGenerationRunLog PenaltyRun
	{
		get
		{
			if (CanAutoLoad("PENRUNKEY")) LoadByKey();
			Result res = null;
			IComponent componentBillGenerationRunLog = null;
			if(_feeBaseData.PENRUNKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.PENRUNKEY = 1; 
 				_feeBaseData.SetNotNull("PENRUNKEY");
			}
			res = GetChild("Welririx.CDR.BillGenerationRunLog", "PenaltyRun", ref componentBillGenerationRunLog, true);
			if (res[0].Code == 30)
			{
				((IBillGenerationRunLogBase)componentBillGenerationRunLog).BillGenerationRunNumber = _feeBaseData.PENRUNKEY;
			}
			else if (componentBillGenerationRunLog != null)
			{
				_feeBaseData.PENRUNKEY = ((IBillGenerationRunLogBase)componentBillGenerationRunLog).BillGenerationRunNumber;
				InternalOnPropertyChanged("PENRUNKEY", _feeBaseData.PENRUNKEY);
			}
			return (IBillGenerationRunLog)componentBillGenerationRunLog;
		}
		set
		{
			if (CanAutoLoad("PENRUNKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.PENRUNKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.PENRUNKEY != ((IBillGenerationRunLogBase)value).BillGenerationRunNumber))
			{
				_feeBaseData.SetDirty("PENRUNKEY");
				isDirty = true;
			}
			if (value == null || ((IBillGenerationRunLogBase)value).BillGenerationRunNumber == 0)
			{
				RemoveChild("Welririx.CDR.BillGenerationRunLog", "PenaltyRun");
				_feeBaseData.PENRUNKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.BillGenerationRunLog", "PenaltyRun", (IComponent)value);
				_feeBaseData.PENRUNKEY = ((IBillGenerationRunLogBase)value).BillGenerationRunNumber;
			}
 			_feeBaseData.SetNotNull("PENRUNKEY");
			if (isDirty) InternalOnPropertyChanged("PENRUNKEY", _feeBaseData.PENRUNKEY);
		}
	}

	public virtual double Quantity 
	{
		get
		{
			if (CanAutoLoad("QTY")) LoadByKey();
			return _feeBaseData.QTY;
		}
		set
		{
			if (CanAutoLoad("QTY")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.QTY != value)
			{
				_feeBaseData.SetDirty("QTY");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("QTY");
				_feeBaseData.QTY = NullDefault.DoubleDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("QTY");
				_feeBaseData.QTY = value;
			}
			if (isDirty) InternalOnPropertyChanged("QTY", _feeBaseData.QTY);
		}
	}

	virtual public Welririx.Resources.IBudgetNumber SourceBudgetNumber
	{
		get
		{
			if (CanAutoLoad("SRCBGTNOKEY")) LoadByKey();
			Result res = null;
			IComponent componentBudgetNumber = null;
			if(_feeBaseData.SRCBGTNOKEY == NullDefault.IntDefault) 
			{ 
				_feeBaseData.SRCBGTNOKEY = 1; 
 				_feeBaseData.SetNotNull("SRCBGTNOKEY");
			}
			res = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", ref componentBudgetNumber, true);
			if (res[0].Code == 30)
			{
				((Welririx.Resources.IBudgetNumberBase)componentBudgetNumber).BudgetNumberKey = _feeBaseData.SRCBGTNOKEY;
			}
			else if (componentBudgetNumber != null)
			{
				_feeBaseData.SRCBGTNOKEY = ((Welririx.Resources.IBudgetNumberBase)componentBudgetNumber).BudgetNumberKey;
				InternalOnPropertyChanged("SRCBGTNOKEY", _feeBaseData.SRCBGTNOKEY);
			}
			return (Welririx.Resources.IBudgetNumber)componentBudgetNumber;
		}
		set
		{
			if (CanAutoLoad("SRCBGTNOKEY")) LoadByKey();
			bool isDirty = false;
			if ((value == null && _feeBaseData.SRCBGTNOKEY != NullDefault.IntDefault) || (value != null && _feeBaseData.SRCBGTNOKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
			{
				_feeBaseData.SetDirty("SRCBGTNOKEY");
				isDirty = true;
			}
			if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
			{
				RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber");
				_feeBaseData.SRCBGTNOKEY = 1;
			}
			else
			{
				SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", (IComponent)value);
				_feeBaseData.SRCBGTNOKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
			}
 			_feeBaseData.SetNotNull("SRCBGTNOKEY");
			if (isDirty) InternalOnPropertyChanged("SRCBGTNOKEY", _feeBaseData.SRCBGTNOKEY);
		}
	}

	public virtual decimal TotalAmount 
	{
		get
		{
			if (CanAutoLoad("AMT")) LoadByKey();
			return _feeBaseData.AMT;
		}
		set
		{
			if (CanAutoLoad("AMT")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.AMT != value)
			{
				_feeBaseData.SetDirty("AMT");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("AMT");
				_feeBaseData.AMT = NullDefault.DecimalDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("AMT");
				_feeBaseData.AMT = System.Math.Round(value, 4);
			}
			if (isDirty) InternalOnPropertyChanged("AMT", _feeBaseData.AMT);
		}
	}

	public virtual decimal Value 
	{
		get
		{
			if (CanAutoLoad("VAL")) LoadByKey();
			return _feeBaseData.VAL;
		}
		set
		{
			if (CanAutoLoad("VAL")) LoadByKey();
			bool isDirty = false;
			if (_feeBaseData.VAL != value)
			{
				_feeBaseData.SetDirty("VAL");
				isDirty = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_feeBaseData.SetNull("VAL");
				_feeBaseData.VAL = NullDefault.DecimalDefault;
			}
			else
			{
				_feeBaseData.SetNotNull("VAL");
				_feeBaseData.VAL = System.Math.Round(value, 4);
			}
			if (isDirty) InternalOnPropertyChanged("VAL", _feeBaseData.VAL);
		}
	}
	#endregion
	#region Locally Implemented Abstract Properties (2)
	public override string SystemLicense
	{
		get { return "CDR"; }
	}
	[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientMethods)]
	public override IComponentData UnderlyingDataStore
	{
		get { return _feeBaseData; }
	}
	#endregion
	#region Structures and Private Classes (1)

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeBaseData : ComponentData<FeeBaseData>
    {
		public string ADDBY;
		public System.DateTime ADDDTTM;
		public decimal AMT;
		public int APFEEKEY;
		public int APFEETYPEKEY;
		public int APKEY;
		public string APPLDBY;
		public System.DateTime APPLDDTTM;
		public int BGTNOKEY;
		public int BILLACCTKEY;
		public int BILLNO;
		public int CDRPRODFAMILY;
		public string CMPTRGEN;
		public string COMMENTS;
		public string COMMENTS_SEARCH;
		public string FEECODE;
		public string FEEDESC;
		public int FEETYPEVERSIONKEY;
		public string HIDEINAPPL;
		public int INITDEPFEEKEY;
		public string LIENED;
		public string MODBY;
		public System.DateTime MODDTTM;
		public System.DateTime PAIDDTTM;
		public short PAYORD;
		public int PENRUNKEY;
		public int PNAPFEEKEY;
		public int PNRVRUNKEY;
		public double QTY;
		public string REFUNDABLE;
		public int SRCBGTNOKEY;
		public string STAT;
		public decimal VAL;
		public string WAIVABLE;
		public string WAIVED;

		public FeeBaseData() : base(35) { }

		public override int GetColumnIndex(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					return 0;
				case "ADDDTTM":
					return 1;
				case "AMT":
					return 2;
				case "APFEEKEY":
					return 3;
				case "APFEETYPEKEY":
					return 4;
				case "APKEY":
					return 5;
				case "APPLDBY":
					return 6;
				case "APPLDDTTM":
					return 7;
				case "BGTNOKEY":
					return 8;
				case "BILLACCTKEY":
					return 9;
				case "BILLNO":
					return 10;
				case "CDRPRODFAMILY":
					return 11;
				case "CMPTRGEN":
					return 12;
				case "COMMENTS":
					return 13;
				case "COMMENTS_SEARCH":
					return 14;
				case "FEECODE":
					return 15;
				case "FEEDESC":
					return 16;
				case "FEETYPEVERSIONKEY":
					return 17;
				case "HIDEINAPPL":
					return 18;
				case "INITDEPFEEKEY":
					return 19;
				case "LIENED":
					return 20;
				case "MODBY":
					return 21;
				case "MODDTTM":
					return 22;
				case "PAIDDTTM":
					return 23;
				case "PAYORD":
					return 24;
				case "PENRUNKEY":
					return 25;
				case "PNAPFEEKEY":
					return 26;
				case "PNRVRUNKEY":
					return 27;
				case "QTY":
					return 28;
				case "REFUNDABLE":
					return 29;
				case "SRCBGTNOKEY":
					return 30;
				case "STAT":
					return 31;
				case "VAL":
					return 32;
				case "WAIVABLE":
					return 33;
				case "WAIVED":
					return 34;
				default:
					return -1;
			}
		}

        protected override void Copy(FeeBase.FeeBaseData from, FeeBase.FeeBaseData to)
        {
			to.ADDBY = from.ADDBY; 
			to.ADDDTTM = from.ADDDTTM; 
			to.AMT = from.AMT; 
			to.APFEEKEY = from.APFEEKEY; 
			to.APFEETYPEKEY = from.APFEETYPEKEY; 
			to.APKEY = from.APKEY; 
			to.APPLDBY = from.APPLDBY; 
			to.APPLDDTTM = from.APPLDDTTM; 
			to.BGTNOKEY = from.BGTNOKEY; 
			to.BILLACCTKEY = from.BILLACCTKEY; 
			to.BILLNO = from.BILLNO; 
			to.CDRPRODFAMILY = from.CDRPRODFAMILY; 
			to.CMPTRGEN = from.CMPTRGEN; 
			to.COMMENTS = from.COMMENTS; 
			to.COMMENTS_SEARCH = from.COMMENTS_SEARCH; 
			to.FEECODE = from.FEECODE; 
			to.FEEDESC = from.FEEDESC; 
			to.FEETYPEVERSIONKEY = from.FEETYPEVERSIONKEY; 
			to.HIDEINAPPL = from.HIDEINAPPL; 
			to.INITDEPFEEKEY = from.INITDEPFEEKEY; 
			to.LIENED = from.LIENED; 
			to.MODBY = from.MODBY; 
			to.MODDTTM = from.MODDTTM; 
			to.PAIDDTTM = from.PAIDDTTM; 
			to.PAYORD = from.PAYORD; 
			to.PENRUNKEY = from.PENRUNKEY; 
			to.PNAPFEEKEY = from.PNAPFEEKEY; 
			to.PNRVRUNKEY = from.PNRVRUNKEY; 
			to.QTY = from.QTY; 
			to.REFUNDABLE = from.REFUNDABLE; 
			to.SRCBGTNOKEY = from.SRCBGTNOKEY; 
			to.STAT = from.STAT; 
			to.VAL = from.VAL; 
			to.WAIVABLE = from.WAIVABLE; 
			to.WAIVED = from.WAIVED; 
        }
    }
	#endregion // Structures and Private Classes
	#region Non-Public Properties (1)
	private FeeBaseData _feeBaseData = new FeeBaseData();
	#endregion // Non-Public Properties
	#region Methods (3) 

	// Public Methods (3) 

	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Result result = Result.Success;
		if (!oFKRelationships.ContainsKey("FK_APFEE_APKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_APKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "APKEY"; 
		    oRelation.ToProdFamAndTable = "CDR.AP"; 
		    oRelation.ToKey = "APKEY"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_APKEY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_APPLDBY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_APPLDBY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "APPLDBY"; 
		    oRelation.ToProdFamAndTable = "Resources.EMPLOYEE"; 
		    oRelation.ToKey = "EMPID"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_APPLDBY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_BGTNOKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_BGTNOKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "BGTNOKEY"; 
		    oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER"; 
		    oRelation.ToKey = "BUDGETNUMBERKEY"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_BGTNOKEY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_FEETYPEVERKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_FEETYPEVERKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "FEETYPEVERSIONKEY"; 
		    oRelation.ToProdFamAndTable = "CDR.FEETYPEVERSION"; 
		    oRelation.ToKey = "FEETYPEVERSIONKEY"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_FEETYPEVERKEY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_INITDEPFEE1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_INITDEPFEE"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "INITDEPFEEKEY"; 
		    oRelation.ToProdFamAndTable = "CDR.APFEE"; 
		    oRelation.ToKey = "APFEEKEY"; 
		    oRelation.CommonID = "DepositRelatedFees"; 
		    oFKRelationships.Add("FK_APFEE_INITDEPFEE1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_PNAPFEEKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_PNAPFEEKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "PNAPFEEKEY"; 
		    oRelation.ToProdFamAndTable = "CDR.APFEE"; 
		    oRelation.ToKey = "APFEEKEY"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_PNAPFEEKEY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_PNRVRUNKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_PNRVRUNKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "PNRVRUNKEY"; 
		    oRelation.ToProdFamAndTable = "CDR.APSCHRUN"; 
		    oRelation.ToKey = "RUNKEY"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_PNRVRUNKEY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_PENRUNKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_PENRUNKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "PENRUNKEY"; 
		    oRelation.ToProdFamAndTable = "CDR.APSCHRUN"; 
		    oRelation.ToKey = "RUNKEY"; 
		    oRelation.CommonID = "Fees"; 
		    oFKRelationships.Add("FK_APFEE_PENRUNKEY1", oRelation);
	    }

		if (!oFKRelationships.ContainsKey("FK_APFEE_SRCBGTNOKEY1"))
	    {
		    CRelation oRelation = new CRelation();
		    oRelation.Name = "FK_APFEE_SRCBGTNOKEY"; 
		    oRelation.FromProdFamAndTable = "CDR.APFEE"; 
		    oRelation.FromKey = "SRCBGTNOKEY"; 
		    oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER"; 
		    oRelation.ToKey = "BUDGETNUMBERKEY"; 
		    oRelation.CommonID = "SourceBudgetNumberKey"; 
		    oFKRelationships.Add("FK_APFEE_SRCBGTNOKEY1", oRelation);
	    }
		return result;
	}

	private static object m_SchemaTableSync = new object();
	public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
	{
		Result result = Result.Success;
		if(m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
				if(m_SchemaTable == null)
				{
					SchemaTable oSchemaTable = new SchemaTable();
					oSchemaTable.Name = "APFEE";
					oSchemaTable.Owner = "CDR";
					oSchemaTable.CommonID = "Fee";
					oSchemaTable.ProductFamily = "CDR";
					oSchemaTable.HasNullRec = true;
					oSchemaTable.Moniker = "Welririx.CDR.Fee";
					oSchemaTable.TableType = TableType.Standard;
					SchemaColumn oColumn;
					
						oColumn = new SchemaColumn();
						oColumn.Name = "BILLACCTKEY";
						oColumn.CommonID = "AccountKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("BILLACCTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.AP";
						oColumn.FKeyAsCommonID = "CDR.Application";
						oColumn.FKeyColName = "APKEY";
						oSchemaTable.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APFEEKEY";
						oColumn.CommonID = "ApplicationFeeKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_APFEE";
						oSchemaTable.PrimaryKeyColl.Add("APFEEKEY");
						oSchemaTable.Columns.Add("APFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPLDBY";
						oColumn.CommonID = "AppliedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oSchemaTable.Columns.Add("APPLDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPLDDTTM";
						oColumn.CommonID = "AppliedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("APPLDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BILLNO";
						oColumn.CommonID = "Bill";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("BILLNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BGTNOKEY";
						oColumn.CommonID = "BudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.BUDGETNUMBER";
						oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						oColumn.FKeyColName = "BUDGETNUMBERKEY";
						oSchemaTable.Columns.Add("BGTNOKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CDRPRODFAMILY";
						oColumn.CommonID = "CDRProductFamily";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "7";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("CDRPRODFAMILY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEECODE";
						oColumn.CommonID = "FeeCode";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("FEECODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEEDESC";
						oColumn.CommonID = "FeeDescription";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 40;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("FEEDESC", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STAT";
						oColumn.CommonID = "FeeStatus";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("STAT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APFEETYPEKEY";
						oColumn.CommonID = "FeeType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("APFEETYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEETYPEVERSIONKEY";
						oColumn.CommonID = "FeeTypeVersion";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.FEETYPEVERSION";
						oColumn.FKeyAsCommonID = "CDR.FeeTypeVersion";
						oColumn.FKeyColName = "FEETYPEVERSIONKEY";
						oSchemaTable.Columns.Add("FEETYPEVERSIONKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INITDEPFEEKEY";
						oColumn.CommonID = "InitialDepositFee";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APFEE";
						oColumn.FKeyAsCommonID = "CDR.Fee";
						oColumn.FKeyColName = "APFEEKEY";
						oSchemaTable.Columns.Add("INITDEPFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LIENED";
						oColumn.CommonID = "IsBillLiened";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("LIENED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CMPTRGEN";
						oColumn.CommonID = "IsComputerGenerated";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("CMPTRGEN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "HIDEINAPPL";
						oColumn.CommonID = "IsHiddenInApplication";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("HIDEINAPPL", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "REFUNDABLE";
						oColumn.CommonID = "IsRefundable";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("REFUNDABLE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "WAIVABLE";
						oColumn.CommonID = "IsWaivable";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("WAIVABLE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "WAIVED";
						oColumn.CommonID = "IsWaived";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("WAIVED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAIDDTTM";
						oColumn.CommonID = "PaidDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("PAIDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAYORD";
						oColumn.CommonID = "PaymentOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("PAYORD", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PNAPFEEKEY";
						oColumn.CommonID = "PenaltyAssociatedFee";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APFEE";
						oColumn.FKeyAsCommonID = "CDR.Fee";
						oColumn.FKeyColName = "APFEEKEY";
						oSchemaTable.Columns.Add("PNAPFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PNRVRUNKEY";
						oColumn.CommonID = "PenaltyReverseRun";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APSCHRUN";
						oColumn.FKeyAsCommonID = "CDR.BillGenerationRunLog";
						oColumn.FKeyColName = "RUNKEY";
						oSchemaTable.Columns.Add("PNRVRUNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PENRUNKEY";
						oColumn.CommonID = "PenaltyRun";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APSCHRUN";
						oColumn.FKeyAsCommonID = "CDR.BillGenerationRunLog";
						oColumn.FKeyColName = "RUNKEY";
						oSchemaTable.Columns.Add("PENRUNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTY";
						oColumn.CommonID = "Quantity";
						oColumn.DataType = "F";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("QTY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SRCBGTNOKEY";
						oColumn.CommonID = "SourceBudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.BUDGETNUMBER";
						oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						oColumn.FKeyColName = "BUDGETNUMBERKEY";
						oSchemaTable.Columns.Add("SRCBGTNOKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "AMT";
						oColumn.CommonID = "TotalAmount";
						oColumn.DataType = "C";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("AMT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "VAL";
						oColumn.CommonID = "Value";
						oColumn.DataType = "C";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("VAL", oColumn);
					m_SchemaTable = oSchemaTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return result;
	}

	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		if (0 == sFKCommonID.CompareTo("DepositRelatedFees"))
		{
			return "CDR.Fee";
		}
		if (0 == sFKCommonID.CompareTo("FeeRateTableCalculationDetails"))
		{
			return "CDR.FeeRateTableCalculationDetail";
		}
		if (0 == sFKCommonID.CompareTo("FeeTransactions"))
		{
			return "CDR.FeeTransaction";
		}
		return null ;
	}
	#endregion // Methods
	#region Locally Implemented Methods (6)
	protected override Result CheckAllRequired()
	{
		Result result = Result.Success;
		Result childResult = Result.Success;

		result = base.CheckAllRequired();
		if (this.Application != null)
		{
			childResult = this.Application.CheckRequiredIDs();
		}
		if (this.Application == null || this.Application.IsNullRec || this.IsNull("APKEY") || !childResult.IsSuccess)
		{
			result = result.Add(childResult);
			result=result.Add(new Result(3487002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Application","Fee"})));
		}
		if (IsNull("APFEEKEY") && ComponentStatus != ComponentProcessStatus.New)
		{
			result=result.Add(new Result(3487000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ApplicationFeeKey","Fee"})));
		}
		if (IsNull("CDRPRODFAMILY"))
		{
			result=result.Add(new Result(3487006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"CDRProductFamily","Fee"})));
		}
		if (IsNull("APFEETYPEKEY"))
		{
			result=result.Add(new Result(3487001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"FeeType","Fee"})));
		}
		return result;
	}

	protected override Result CheckChildrenInDatabase()
	{
		Result result = Result.Success;
		Result childResult = Result.Success;

		result = base.CheckChildrenInDatabase();
		if (this.Application != null)
		{
			childResult = this.Application.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Application"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("APKEY")) && !this.Application.IsEffective && this.Application.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Application"})));
			}
			else
			{
				this.Application = this.Application;
			}
		}
		if (this.AppliedBy != null)
		{
			childResult = this.AppliedBy.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AppliedBy"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("APPLDBY")) && !this.AppliedBy.IsEffective && this.AppliedBy.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AppliedBy"})));
			}
			else
			{
				this.AppliedBy = this.AppliedBy;
			}
		}
		if (this.BudgetNumber != null)
		{
			childResult = this.BudgetNumber.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BudgetNumber"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("BGTNOKEY")) && !this.BudgetNumber.IsEffective && this.BudgetNumber.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"BudgetNumber"})));
			}
			else
			{
				this.BudgetNumber = this.BudgetNumber;
			}
		}
		if (this.FeeTypeVersion != null)
		{
			childResult = this.FeeTypeVersion.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FeeTypeVersion"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("FEETYPEVERSIONKEY")) && !this.FeeTypeVersion.IsEffective && this.FeeTypeVersion.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"FeeTypeVersion"})));
			}
			else
			{
				this.FeeTypeVersion = this.FeeTypeVersion;
			}
		}
		if (this.InitialDepositFee != null)
		{
			childResult = this.InitialDepositFee.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InitialDepositFee"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("INITDEPFEEKEY")) && !this.InitialDepositFee.IsEffective && this.InitialDepositFee.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"InitialDepositFee"})));
			}
			else
			{
				this.InitialDepositFee = this.InitialDepositFee;
			}
		}
		if (this.PenaltyAssociatedFee != null)
		{
			childResult = this.PenaltyAssociatedFee.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PenaltyAssociatedFee"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("PNAPFEEKEY")) && !this.PenaltyAssociatedFee.IsEffective && this.PenaltyAssociatedFee.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PenaltyAssociatedFee"})));
			}
			else
			{
				this.PenaltyAssociatedFee = this.PenaltyAssociatedFee;
			}
		}
		if (this.PenaltyReverseRun != null)
		{
			childResult = this.PenaltyReverseRun.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PenaltyReverseRun"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("PNRVRUNKEY")) && !this.PenaltyReverseRun.IsEffective && this.PenaltyReverseRun.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PenaltyReverseRun"})));
			}
			else
			{
				this.PenaltyReverseRun = this.PenaltyReverseRun;
			}
		}
		if (this.PenaltyRun != null)
		{
			childResult = this.PenaltyRun.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PenaltyRun"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("PENRUNKEY")) && !this.PenaltyRun.IsEffective && this.PenaltyRun.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PenaltyRun"})));
			}
			else
			{
				this.PenaltyRun = this.PenaltyRun;
			}
		}
		if (this.SourceBudgetNumber != null)
		{
			childResult = this.SourceBudgetNumber.CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(new Result(3487012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"SourceBudgetNumber"})));
				result = result.Add(childResult);
			}
			else if ((IsDirty("SRCBGTNOKEY")) && !this.SourceBudgetNumber.IsEffective && this.SourceBudgetNumber.IsLoaded)
			{
				result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"SourceBudgetNumber"})));
			}
			else
			{
				this.SourceBudgetNumber = this.SourceBudgetNumber;
			}
		}
		return result;
	}

	public override object GetDataValue(string name)
	{		
		object oReturn = null;
		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.ADDDTTM;
				break;
			case "AMT":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.AMT;
				break;
			case "APFEEKEY":
				oReturn = _feeBaseData.APFEEKEY;
				break;
			case "APFEETYPEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.APFEETYPEKEY;
				break;
			case "APKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.APKEY;
				break;
			case "APPLDBY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.APPLDBY;
				break;
			case "APPLDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.APPLDDTTM;
				break;
			case "BGTNOKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.BGTNOKEY;
				break;
			case "BILLACCTKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.BILLACCTKEY;
				break;
			case "BILLNO":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.BILLNO;
				break;
			case "CDRPRODFAMILY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.CDRPRODFAMILY;
				break;
			case "CMPTRGEN":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.CMPTRGEN;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				oReturn = _feeBaseData.COMMENTS_SEARCH;
				break;
			case "FEECODE":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.FEECODE;
				break;
			case "FEEDESC":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.FEEDESC;
				break;
			case "FEETYPEVERSIONKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.FEETYPEVERSIONKEY;
				break;
			case "HIDEINAPPL":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.HIDEINAPPL;
				break;
			case "INITDEPFEEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.INITDEPFEEKEY;
				break;
			case "LIENED":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.LIENED;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.MODDTTM;
				break;
			case "PAIDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.PAIDDTTM;
				break;
			case "PAYORD":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.PAYORD;
				break;
			case "PENRUNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.PENRUNKEY;
				break;
			case "PNAPFEEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.PNAPFEEKEY;
				break;
			case "PNRVRUNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.PNRVRUNKEY;
				break;
			case "QTY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.QTY;
				break;
			case "REFUNDABLE":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.REFUNDABLE;
				break;
			case "SRCBGTNOKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.SRCBGTNOKEY;
				break;
			case "STAT":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.STAT;
				break;
			case "VAL":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.VAL;
				break;
			case "WAIVABLE":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.WAIVABLE;
				break;
			case "WAIVED":
				if (CanAutoLoad(name)) LoadByKey();
				oReturn = _feeBaseData.WAIVED;
				break;
			default:
				oReturn = base.GetDataValue(name);
				break;
		}
		return oReturn;
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        Result theResult = Result.Success;

        oTable = null;
        theResult = FeeBase.GetSchemaTable(out oTable);
        if (theResult.IsSuccess)
            theResult = AppendParentClassColumnsToSchema(ref oTable);

        return theResult;
    }

	public override Result SetDataValue(string name, object value)
	{
		Result result = Result.Success;
		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.ADDBY)
					{
						_feeBaseData.SetDirty("ADDBY");
						_feeBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _feeBaseData.ADDBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("ADDBY");
					}
					else
					{
						_feeBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _feeBaseData.ADDDTTM)
					{
						_feeBaseData.SetDirty("ADDDTTM");
						_feeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _feeBaseData.ADDDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_feeBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "AMT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != _feeBaseData.AMT)
					{
						_feeBaseData.SetDirty("AMT");
						_feeBaseData.AMT = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("AMT", _feeBaseData.AMT);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("AMT");
					}
					else
					{
						_feeBaseData.SetNotNull("AMT");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				}
				break;
			case "APFEEKEY":
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.APFEEKEY)
					{
						_feeBaseData.SetDirty("APFEEKEY");
						IsValid = false;
						IsLoaded = false;
						_feeBaseData.APFEEKEY = (Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("APFEEKEY", _feeBaseData.APFEEKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("APFEEKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("APFEEKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "APFEETYPEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.APFEETYPEKEY)
					{
						_feeBaseData.SetDirty("APFEETYPEKEY");
						_feeBaseData.APFEETYPEKEY = (Int32)value;
						InternalOnPropertyChanged("APFEETYPEKEY", _feeBaseData.APFEETYPEKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("APFEETYPEKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("APFEETYPEKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "APKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.APKEY)
					{
						_feeBaseData.SetDirty("APKEY");
						_feeBaseData.APKEY = (Int32)value;
						InternalOnPropertyChanged("APKEY", _feeBaseData.APKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("APKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("APKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "APPLDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.APPLDBY)
					{
						_feeBaseData.SetDirty("APPLDBY");
						_feeBaseData.APPLDBY = (String)value;
						InternalOnPropertyChanged("APPLDBY", _feeBaseData.APPLDBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("APPLDBY");
					}
					else
					{
						_feeBaseData.SetNotNull("APPLDBY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "APPLDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _feeBaseData.APPLDDTTM)
					{
						_feeBaseData.SetDirty("APPLDDTTM");
						_feeBaseData.APPLDDTTM = (DateTime)value;
						InternalOnPropertyChanged("APPLDDTTM", _feeBaseData.APPLDDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("APPLDDTTM");
					}
					else
					{
						_feeBaseData.SetNotNull("APPLDDTTM");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "BGTNOKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.BGTNOKEY)
					{
						_feeBaseData.SetDirty("BGTNOKEY");
						_feeBaseData.BGTNOKEY = (Int32)value;
						InternalOnPropertyChanged("BGTNOKEY", _feeBaseData.BGTNOKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("BGTNOKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("BGTNOKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "BILLACCTKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.BILLACCTKEY)
					{
						_feeBaseData.SetDirty("BILLACCTKEY");
						_feeBaseData.BILLACCTKEY = (Int32)value;
						InternalOnPropertyChanged("BILLACCTKEY", _feeBaseData.BILLACCTKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("BILLACCTKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("BILLACCTKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "BILLNO":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.BILLNO)
					{
						_feeBaseData.SetDirty("BILLNO");
						_feeBaseData.BILLNO = (Int32)value;
						InternalOnPropertyChanged("BILLNO", _feeBaseData.BILLNO);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("BILLNO");
					}
					else
					{
						_feeBaseData.SetNotNull("BILLNO");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "CDRPRODFAMILY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Welririx.CDR.CDRProductFamily)
				{
					SetProperty("CDRProductFamily", value);
				}
				else if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.CDRPRODFAMILY)
					{
						_feeBaseData.SetDirty("CDRPRODFAMILY");
						_feeBaseData.CDRPRODFAMILY = (Int32)value;
						InternalOnPropertyChanged("CDRPRODFAMILY", _feeBaseData.CDRPRODFAMILY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("CDRPRODFAMILY");
					}
					else
					{
						_feeBaseData.SetNotNull("CDRPRODFAMILY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "CMPTRGEN":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.CMPTRGEN)
					{
						_feeBaseData.SetDirty("CMPTRGEN");
						_feeBaseData.CMPTRGEN = (String)value;
						InternalOnPropertyChanged("CMPTRGEN", _feeBaseData.CMPTRGEN);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("CMPTRGEN");
					}
					else
					{
						_feeBaseData.SetNotNull("CMPTRGEN");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.COMMENTS)
					{
						_feeBaseData.SetDirty("COMMENTS");
						_feeBaseData.COMMENTS = (String)value;
						InternalOnPropertyChanged("COMMENTS", _feeBaseData.COMMENTS);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("COMMENTS");
					}
					else
					{
						_feeBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is String)
				{
					if ((String)value != _feeBaseData.COMMENTS_SEARCH)
					{
						_feeBaseData.SetDirty("COMMENTS_SEARCH");
						_feeBaseData.COMMENTS_SEARCH = (String)value;
						InternalOnPropertyChanged("COMMENTS", _feeBaseData.COMMENTS);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_feeBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "FEECODE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.FEECODE)
					{
						_feeBaseData.SetDirty("FEECODE");
						_feeBaseData.FEECODE = (String)value;
						InternalOnPropertyChanged("FEECODE", _feeBaseData.FEECODE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("FEECODE");
					}
					else
					{
						_feeBaseData.SetNotNull("FEECODE");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "FEEDESC":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.FEEDESC)
					{
						_feeBaseData.SetDirty("FEEDESC");
						_feeBaseData.FEEDESC = (String)value;
						InternalOnPropertyChanged("FEEDESC", _feeBaseData.FEEDESC);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("FEEDESC");
					}
					else
					{
						_feeBaseData.SetNotNull("FEEDESC");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "FEETYPEVERSIONKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.FEETYPEVERSIONKEY)
					{
						_feeBaseData.SetDirty("FEETYPEVERSIONKEY");
						_feeBaseData.FEETYPEVERSIONKEY = (Int32)value;
						InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeBaseData.FEETYPEVERSIONKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("FEETYPEVERSIONKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("FEETYPEVERSIONKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "HIDEINAPPL":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.HIDEINAPPL)
					{
						_feeBaseData.SetDirty("HIDEINAPPL");
						_feeBaseData.HIDEINAPPL = (String)value;
						InternalOnPropertyChanged("HIDEINAPPL", _feeBaseData.HIDEINAPPL);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("HIDEINAPPL");
					}
					else
					{
						_feeBaseData.SetNotNull("HIDEINAPPL");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "INITDEPFEEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.INITDEPFEEKEY)
					{
						_feeBaseData.SetDirty("INITDEPFEEKEY");
						_feeBaseData.INITDEPFEEKEY = (Int32)value;
						InternalOnPropertyChanged("INITDEPFEEKEY", _feeBaseData.INITDEPFEEKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("INITDEPFEEKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("INITDEPFEEKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "LIENED":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.LIENED)
					{
						_feeBaseData.SetDirty("LIENED");
						_feeBaseData.LIENED = (String)value;
						InternalOnPropertyChanged("LIENED", _feeBaseData.LIENED);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("LIENED");
					}
					else
					{
						_feeBaseData.SetNotNull("LIENED");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.MODBY)
					{
						_feeBaseData.SetDirty("MODBY");
						_feeBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _feeBaseData.MODBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("MODBY");
					}
					else
					{
						_feeBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _feeBaseData.MODDTTM)
					{
						_feeBaseData.SetDirty("MODDTTM");
						_feeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _feeBaseData.MODDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("MODDTTM");
					}
					else
					{
						_feeBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "PAIDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _feeBaseData.PAIDDTTM)
					{
						_feeBaseData.SetDirty("PAIDDTTM");
						_feeBaseData.PAIDDTTM = (DateTime)value;
						InternalOnPropertyChanged("PAIDDTTM", _feeBaseData.PAIDDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("PAIDDTTM");
					}
					else
					{
						_feeBaseData.SetNotNull("PAIDDTTM");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "PAYORD":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int16)
				{
					if ((Int16)value != _feeBaseData.PAYORD)
					{
						_feeBaseData.SetDirty("PAYORD");
						_feeBaseData.PAYORD = (Int16)value;
						InternalOnPropertyChanged("PAYORD", _feeBaseData.PAYORD);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("PAYORD");
					}
					else
					{
						_feeBaseData.SetNotNull("PAYORD");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int16", Convert.ToString(value)}));
				}
				break;
			case "PENRUNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.PENRUNKEY)
					{
						_feeBaseData.SetDirty("PENRUNKEY");
						_feeBaseData.PENRUNKEY = (Int32)value;
						InternalOnPropertyChanged("PENRUNKEY", _feeBaseData.PENRUNKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("PENRUNKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("PENRUNKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "PNAPFEEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.PNAPFEEKEY)
					{
						_feeBaseData.SetDirty("PNAPFEEKEY");
						_feeBaseData.PNAPFEEKEY = (Int32)value;
						InternalOnPropertyChanged("PNAPFEEKEY", _feeBaseData.PNAPFEEKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("PNAPFEEKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("PNAPFEEKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "PNRVRUNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.PNRVRUNKEY)
					{
						_feeBaseData.SetDirty("PNRVRUNKEY");
						_feeBaseData.PNRVRUNKEY = (Int32)value;
						InternalOnPropertyChanged("PNRVRUNKEY", _feeBaseData.PNRVRUNKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("PNRVRUNKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("PNRVRUNKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "QTY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Double)
				{
					if ((Double)value != _feeBaseData.QTY)
					{
						_feeBaseData.SetDirty("QTY");
						_feeBaseData.QTY = (Double)value;
						InternalOnPropertyChanged("QTY", _feeBaseData.QTY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("QTY");
					}
					else
					{
						_feeBaseData.SetNotNull("QTY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
				}
				break;
			case "REFUNDABLE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.REFUNDABLE)
					{
						_feeBaseData.SetDirty("REFUNDABLE");
						_feeBaseData.REFUNDABLE = (String)value;
						InternalOnPropertyChanged("REFUNDABLE", _feeBaseData.REFUNDABLE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("REFUNDABLE");
					}
					else
					{
						_feeBaseData.SetNotNull("REFUNDABLE");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "SRCBGTNOKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if ((Int32)value != _feeBaseData.SRCBGTNOKEY)
					{
						_feeBaseData.SetDirty("SRCBGTNOKEY");
						_feeBaseData.SRCBGTNOKEY = (Int32)value;
						InternalOnPropertyChanged("SRCBGTNOKEY", _feeBaseData.SRCBGTNOKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("SRCBGTNOKEY");
					}
					else
					{
						_feeBaseData.SetNotNull("SRCBGTNOKEY");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "STAT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is FeeStatus)
				{
					SetProperty("FeeStatus", value);
				}
				else if (value is String)
				{
					if ((String)value != _feeBaseData.STAT)
					{
						_feeBaseData.SetDirty("STAT");
						_feeBaseData.STAT = (String)value;
						InternalOnPropertyChanged("STAT", _feeBaseData.STAT);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("STAT");
					}
					else
					{
						_feeBaseData.SetNotNull("STAT");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "VAL":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != _feeBaseData.VAL)
					{
						_feeBaseData.SetDirty("VAL");
						_feeBaseData.VAL = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("VAL", _feeBaseData.VAL);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("VAL");
					}
					else
					{
						_feeBaseData.SetNotNull("VAL");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				}
				break;
			case "WAIVABLE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.WAIVABLE)
					{
						_feeBaseData.SetDirty("WAIVABLE");
						_feeBaseData.WAIVABLE = (String)value;
						InternalOnPropertyChanged("WAIVABLE", _feeBaseData.WAIVABLE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("WAIVABLE");
					}
					else
					{
						_feeBaseData.SetNotNull("WAIVABLE");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "WAIVED":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != _feeBaseData.WAIVED)
					{
						_feeBaseData.SetDirty("WAIVED");
						_feeBaseData.WAIVED = (String)value;
						InternalOnPropertyChanged("WAIVED", _feeBaseData.WAIVED);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_feeBaseData.SetNull("WAIVED");
					}
					else
					{
						_feeBaseData.SetNotNull("WAIVED");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;
    }

	public override void SetDefaultValues()
	{
		_feeBaseData.ADDBY = NullDefault.StringDefault;
		_feeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_feeBaseData.AMT = NullDefault.DecimalDefault;
		_feeBaseData.APFEEKEY = NullDefault.IntDefault;
		_feeBaseData.APFEETYPEKEY = 1;
		_feeBaseData.APKEY = NullDefault.IntDefault;
		_feeBaseData.APPLDBY = NullDefault.StringDefault;
		_feeBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
		_feeBaseData.BGTNOKEY = NullDefault.IntDefault;
		_feeBaseData.BILLACCTKEY = 1;
		_feeBaseData.BILLNO = NullDefault.IntDefault;
		_feeBaseData.CDRPRODFAMILY = 7;
		_feeBaseData.CMPTRGEN = NullDefault.StringDefault;
		_feeBaseData.COMMENTS = NullDefault.StringDefault;
		_feeBaseData.FEECODE = NullDefault.StringDefault;
		_feeBaseData.FEEDESC = NullDefault.StringDefault;
		_feeBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
		_feeBaseData.HIDEINAPPL = "N";
		_feeBaseData.INITDEPFEEKEY = NullDefault.IntDefault;
		_feeBaseData.LIENED = NullDefault.StringDefault;
		_feeBaseData.MODBY = NullDefault.StringDefault;
		_feeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_feeBaseData.PAIDDTTM = NullDefault.DateTimeDefault;
		_feeBaseData.PAYORD = NullDefault.ShortDefault;
		_feeBaseData.PENRUNKEY = NullDefault.IntDefault;
		_feeBaseData.PNAPFEEKEY = NullDefault.IntDefault;
		_feeBaseData.PNRVRUNKEY = NullDefault.IntDefault;
		_feeBaseData.QTY = NullDefault.DoubleDefault;
		_feeBaseData.REFUNDABLE = NullDefault.StringDefault;
		_feeBaseData.SRCBGTNOKEY = NullDefault.IntDefault;
		_feeBaseData.STAT = NullDefault.StringDefault;
		_feeBaseData.VAL = NullDefault.DecimalDefault;
		_feeBaseData.WAIVABLE = NullDefault.StringDefault;
		_feeBaseData.WAIVED = NullDefault.StringDefault;
		base.SetDefaultValues();
	}
	#endregion // Locally Implemented Methods
	#region Schema Table (1)
	protected static SchemaTable m_SchemaTable = null;
	#endregion
}
}
#pragma warning restore 1591
