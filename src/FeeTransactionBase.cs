namespace Welririx.CDR
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Resources;
	using Welririx.CDR;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;

	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeTransactionBase:Component, IFeeTransactionBase, IComponent, INonValidateComponent, ITransactable
	{
		protected static SchemaTable m_SchemaTable;
		private FeeTransactionBaseData _feeTransactionBaseData = new FeeTransactionBaseData();
		private static object m_SchemaTableSync = new object();

		#region Public Constructors

		public FeeTransactionBase()
			: base()
		{
			this.m_sTableName	= "APTRN";

			// Table Keys
			KeyColumns.Add (new DBRef(m_sTableName, "APTRNNO"));

			// Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			ParentLinkages.Add(new DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));
			
			SetDefaultValues();
		}

		public FeeTransactionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName	= "APTRN";

			// Table Keys
			KeyColumns.Add (new DBRef(m_sTableName, "APTRNNO"));

			// Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			ParentLinkages.Add(new DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));
			
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		public virtual IFeeAdjustmentReason AdjustmentReason
		{
			get
			{
				if (CanAutoLoad("ADJREAS"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.ADJREAS == System.Convert.ToString(NullDefault.StringDefault))
				{
					this._feeTransactionBaseData.ADJREAS = " ";
					_feeTransactionBaseData.SetNotNull("ADJREAS");
				}
				iRet = this.GetChild("Welririx.CDR.FeeAdjustmentReason", "AdjustmentReason", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IFeeAdjustmentReason) iTmp).Code = this._feeTransactionBaseData.ADJREAS;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.ADJREAS = ((IFeeAdjustmentReason) iTmp).Code;
					base.InternalOnPropertyChanged("ADJREAS", _feeTransactionBaseData.ADJREAS);
				}
				return (IFeeAdjustmentReason) iTmp;

			}
			set
			{
				if (CanAutoLoad("ADJREAS"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.ADJREAS != System.Convert.ToString(NullDefault.StringDefault)) || (value != null && this._feeTransactionBaseData.ADJREAS != value.Code))
				{
					_feeTransactionBaseData.SetDirty("ADJREAS");
					bPropChanged = true;
				}
				if (value == null || value.Code == "")
				{
					base.RemoveChild("Welririx.CDR.FeeAdjustmentReason", "AdjustmentReason");
					_feeTransactionBaseData.ADJREAS = " ";
				}
				else
				{
					base.SetChild("Welririx.CDR.FeeAdjustmentReason", "AdjustmentReason", (IComponent) value);
					_feeTransactionBaseData.ADJREAS = value.Code;
				}
				_feeTransactionBaseData.SetNotNull("ADJREAS");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("ADJREAS", _feeTransactionBaseData.ADJREAS);
				}
			}
		}

		public virtual decimal Amount
		{
			get
			{
				if (CanAutoLoad("TRNAMT"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.TRNAMT;

			}
			set
			{
				if (CanAutoLoad("TRNAMT"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.TRNAMT != (decimal) value)
				{
					_feeTransactionBaseData.SetDirty("TRNAMT");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("TRNAMT");
					this._feeTransactionBaseData.TRNAMT = (decimal) NullDefault.DecimalDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("TRNAMT");
					this._feeTransactionBaseData.TRNAMT = (decimal) Decimal.Round(value, 4);
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("TRNAMT", _feeTransactionBaseData.TRNAMT);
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
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.APKEY == (int) NullDefault.IntDefault)
				{
					this._feeTransactionBaseData.APKEY = 1;
					_feeTransactionBaseData.SetNotNull("APKEY");
				}
				iRet = this.GetChild("Welririx.CDR.Application", "Application", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IApplication) iTmp).ApplicationKey = this._feeTransactionBaseData.APKEY;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.APKEY = ((IApplication) iTmp).ApplicationKey;
					base.InternalOnPropertyChanged("APKEY", _feeTransactionBaseData.APKEY);
				}
				return (IApplication) iTmp;

			}
			set
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.APKEY != (int) NullDefault.IntDefault) || (value != null && this._feeTransactionBaseData.APKEY != value.ApplicationKey))
				{
					_feeTransactionBaseData.SetDirty("APKEY");
					bPropChanged = true;
				}
				if (value == null || value.ApplicationKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Application", "Application");
					_feeTransactionBaseData.APKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Application", "Application", (IComponent) value);
					_feeTransactionBaseData.APKEY = value.ApplicationKey;
				}
				_feeTransactionBaseData.SetNotNull("APKEY");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("APKEY", _feeTransactionBaseData.APKEY);
				}
			}
		}

		public virtual IFeePayment AssociatedPayment
		{
			get
			{
				if (CanAutoLoad("APPAYKEY"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.APPAYKEY == (int) NullDefault.IntDefault)
				{
					this._feeTransactionBaseData.APPAYKEY = 1;
					_feeTransactionBaseData.SetNotNull("APPAYKEY");
				}
				iRet = this.GetChild("Welririx.CDR.FeePayment", "AssociatedPayment", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IFeePayment) iTmp).PaymentKey = this._feeTransactionBaseData.APPAYKEY;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.APPAYKEY = ((IFeePayment) iTmp).PaymentKey;
					base.InternalOnPropertyChanged("APPAYKEY", _feeTransactionBaseData.APPAYKEY);
				}
				return (IFeePayment) iTmp;

			}
			set
			{
				if (CanAutoLoad("APPAYKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.APPAYKEY != (int) NullDefault.IntDefault) || (value != null && this._feeTransactionBaseData.APPAYKEY != value.PaymentKey))
				{
					_feeTransactionBaseData.SetDirty("APPAYKEY");
					bPropChanged = true;
				}
				if (value == null || value.PaymentKey == 0)
				{
					base.RemoveChild("Welririx.CDR.FeePayment", "AssociatedPayment");
					_feeTransactionBaseData.APPAYKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.FeePayment", "AssociatedPayment", (IComponent) value);
					_feeTransactionBaseData.APPAYKEY = value.PaymentKey;
				}
				_feeTransactionBaseData.SetNotNull("APPAYKEY");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("APPAYKEY", _feeTransactionBaseData.APPAYKEY);
				}
			}
		}

		public virtual IRefundTransaction AssociatedRefund
		{
			get
			{
				if (CanAutoLoad("APRFNDTRNNO"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.APRFNDTRNNO == (int) NullDefault.IntDefault)
				{
					this._feeTransactionBaseData.APRFNDTRNNO = 1;
					_feeTransactionBaseData.SetNotNull("APRFNDTRNNO");
				}
				iRet = this.GetChild("Welririx.CDR.RefundTransaction", "AssociatedRefund", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IRefundTransaction) iTmp).RefundTransactionNumber = this._feeTransactionBaseData.APRFNDTRNNO;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.APRFNDTRNNO = ((IRefundTransaction) iTmp).RefundTransactionNumber;
					base.InternalOnPropertyChanged("APRFNDTRNNO", _feeTransactionBaseData.APRFNDTRNNO);
				}
				return (IRefundTransaction) iTmp;

			}
			set
			{
				if (CanAutoLoad("APRFNDTRNNO"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.APRFNDTRNNO != (int) NullDefault.IntDefault) || (value != null && this._feeTransactionBaseData.APRFNDTRNNO != value.RefundTransactionNumber))
				{
					_feeTransactionBaseData.SetDirty("APRFNDTRNNO");
					bPropChanged = true;
				}
				if (value == null || value.RefundTransactionNumber == 0)
				{
					base.RemoveChild("Welririx.CDR.RefundTransaction", "AssociatedRefund");
					_feeTransactionBaseData.APRFNDTRNNO = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.RefundTransaction", "AssociatedRefund", (IComponent) value);
					_feeTransactionBaseData.APRFNDTRNNO = value.RefundTransactionNumber;
				}
				_feeTransactionBaseData.SetNotNull("APRFNDTRNNO");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("APRFNDTRNNO", _feeTransactionBaseData.APRFNDTRNNO);
				}
			}
		}

		public virtual IFeeTrnAuthorization Authorization
		{
			get
			{
				if (CanAutoLoad("AUTH"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.AUTH == System.Convert.ToString(NullDefault.StringDefault))
				{
					this._feeTransactionBaseData.AUTH = " ";
					_feeTransactionBaseData.SetNotNull("AUTH");
				}
				iRet = this.GetChild("Welririx.CDR.FeeTrnAuthorization", "Authorization", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IFeeTrnAuthorization) iTmp).Code = this._feeTransactionBaseData.AUTH;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.AUTH = ((IFeeTrnAuthorization) iTmp).Code;
					base.InternalOnPropertyChanged("AUTH", _feeTransactionBaseData.AUTH);
				}
				return (IFeeTrnAuthorization) iTmp;

			}
			set
			{
				if (CanAutoLoad("AUTH"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.AUTH != System.Convert.ToString(NullDefault.StringDefault)) || (value != null && this._feeTransactionBaseData.AUTH != value.Code))
				{
					_feeTransactionBaseData.SetDirty("AUTH");
					bPropChanged = true;
				}
				if (value == null || value.Code == "")
				{
					base.RemoveChild("Welririx.CDR.FeeTrnAuthorization", "Authorization");
					_feeTransactionBaseData.AUTH = " ";
				}
				else
				{
					base.SetChild("Welririx.CDR.FeeTrnAuthorization", "Authorization", (IComponent) value);
					_feeTransactionBaseData.AUTH = value.Code;
				}
				_feeTransactionBaseData.SetNotNull("AUTH");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("AUTH", _feeTransactionBaseData.AUTH);
				}
			}
		}

		public virtual Welririx.Resources.IBudgetNumber BudgetNumber
		{
			get
			{
				if (CanAutoLoad("BGTNOKEY"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.BGTNOKEY == (int) NullDefault.IntDefault)
				{
					this._feeTransactionBaseData.BGTNOKEY = 1;
					_feeTransactionBaseData.SetNotNull("BGTNOKEY");
				}
				iRet = this.GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((Welririx.Resources.IBudgetNumber) iTmp).BudgetNumberKey = this._feeTransactionBaseData.BGTNOKEY;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.BGTNOKEY = ((Welririx.Resources.IBudgetNumber) iTmp).BudgetNumberKey;
					base.InternalOnPropertyChanged("BGTNOKEY", _feeTransactionBaseData.BGTNOKEY);
				}
				return (Welririx.Resources.IBudgetNumber) iTmp;

			}
			set
			{
				if (CanAutoLoad("BGTNOKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.BGTNOKEY != (int) NullDefault.IntDefault) || (value != null && this._feeTransactionBaseData.BGTNOKEY != value.BudgetNumberKey))
				{
					_feeTransactionBaseData.SetDirty("BGTNOKEY");
					bPropChanged = true;
				}
				if (value == null || value.BudgetNumberKey == 0)
				{
					base.RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
					_feeTransactionBaseData.BGTNOKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", (IComponent) value);
					_feeTransactionBaseData.BGTNOKEY = value.BudgetNumberKey;
				}
				_feeTransactionBaseData.SetNotNull("BGTNOKEY");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("BGTNOKEY", _feeTransactionBaseData.BGTNOKEY);
				}
			}
		}

		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (CanAutoLoad("CDRPRODFAMILY"))
				{
					LoadByKey();
				}
				return (CDRProductFamily) this._feeTransactionBaseData.CDRPRODFAMILY;

			}
			set
			{
				bool bPropChanged = false;
				if (CanAutoLoad("CDRPRODFAMILY"))
				{
					LoadByKey();
				}
				if (_feeTransactionBaseData.CDRPRODFAMILY != (int) value)
				{
					_feeTransactionBaseData.SetDirty("CDRPRODFAMILY");
					bPropChanged = true;
				}
				if (value == CDRProductFamily.Empty)
				{
					this._feeTransactionBaseData.SetNull("CDRPRODFAMILY");
					this._feeTransactionBaseData.CDRPRODFAMILY = (int) NullDefault.IntDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("CDRPRODFAMILY");
					this._feeTransactionBaseData.CDRPRODFAMILY = (int) value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("CDRPRODFAMILY", _feeTransactionBaseData.CDRPRODFAMILY);
				}
			}
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.COMMENTS;

			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.COMMENTS != value)
				{
					_feeTransactionBaseData.SetDirty("COMMENTS");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("COMMENTS");
					this._feeTransactionBaseData.COMMENTS = (string) NullDefault.StringDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("COMMENTS");
					this._feeTransactionBaseData.COMMENTS = value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("COMMENTS", _feeTransactionBaseData.COMMENTS);
				}
			}
		}

		public virtual int DiscountFeeApplied
		{
			get
			{
				if (CanAutoLoad("DSCFEEKEY"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.DSCFEEKEY;

			}
			set
			{
				if (CanAutoLoad("DSCFEEKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.DSCFEEKEY != (int) value)
				{
					_feeTransactionBaseData.SetDirty("DSCFEEKEY");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("DSCFEEKEY");
					this._feeTransactionBaseData.DSCFEEKEY = (int) NullDefault.IntDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("DSCFEEKEY");
					this._feeTransactionBaseData.DSCFEEKEY = (int) value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("DSCFEEKEY", _feeTransactionBaseData.DSCFEEKEY);
				}
			}
		}

		public virtual int DiscountPaymentRefTransNumber
		{
			get
			{
				if (CanAutoLoad("REFTRNNO"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.REFTRNNO;

			}
			set
			{
				if (CanAutoLoad("REFTRNNO"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.REFTRNNO != (int) value)
				{
					_feeTransactionBaseData.SetDirty("REFTRNNO");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("REFTRNNO");
					this._feeTransactionBaseData.REFTRNNO = (int) NullDefault.IntDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("REFTRNNO");
					this._feeTransactionBaseData.REFTRNNO = (int) value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("REFTRNNO", _feeTransactionBaseData.REFTRNNO);
				}
			}
		}

		public virtual IFee Fee
		{
			get
			{
				if (CanAutoLoad("APFEEKEY"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.APFEEKEY == (int) NullDefault.IntDefault)
				{
					this._feeTransactionBaseData.APFEEKEY = 1;
					_feeTransactionBaseData.SetNotNull("APFEEKEY");
				}
				iRet = this.GetChild("Welririx.CDR.Fee", "Fee", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IFee) iTmp).ApplicationFeeKey = this._feeTransactionBaseData.APFEEKEY;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.APFEEKEY = ((IFee) iTmp).ApplicationFeeKey;
					base.InternalOnPropertyChanged("APFEEKEY", _feeTransactionBaseData.APFEEKEY);
				}
				return (IFee) iTmp;

			}
			set
			{
				if (CanAutoLoad("APFEEKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.APFEEKEY != (int) NullDefault.IntDefault) || (value != null && this._feeTransactionBaseData.APFEEKEY != value.ApplicationFeeKey))
				{
					_feeTransactionBaseData.SetDirty("APFEEKEY");
					bPropChanged = true;
				}
				if (value == null || value.ApplicationFeeKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Fee", "Fee");
					_feeTransactionBaseData.APFEEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Fee", "Fee", (IComponent) value);
					_feeTransactionBaseData.APFEEKEY = value.ApplicationFeeKey;
				}
				_feeTransactionBaseData.SetNotNull("APFEEKEY");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("APFEEKEY", _feeTransactionBaseData.APFEEKEY);
				}
			}
		}

		public virtual string NeedsJournal
		{
			get
			{
				if (CanAutoLoad("NEEDSJOURNAL"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.NEEDSJOURNAL;

			}
			set
			{
				if (CanAutoLoad("NEEDSJOURNAL"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.NEEDSJOURNAL != value)
				{
					_feeTransactionBaseData.SetDirty("NEEDSJOURNAL");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("NEEDSJOURNAL");
					this._feeTransactionBaseData.NEEDSJOURNAL = (string) NullDefault.StringDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("NEEDSJOURNAL");
					this._feeTransactionBaseData.NEEDSJOURNAL = value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("NEEDSJOURNAL", _feeTransactionBaseData.NEEDSJOURNAL);
				}
			}
		}

		public virtual IApplication OverpaymentTransferApplication
		{
			get
			{
				if (CanAutoLoad("XFRAPKEY"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.XFRAPKEY == (int) NullDefault.IntDefault)
				{
					this._feeTransactionBaseData.XFRAPKEY = 1;
					_feeTransactionBaseData.SetNotNull("XFRAPKEY");
				}
				iRet = this.GetChild("Welririx.CDR.Application", "OverpaymentTransferApplication", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((IApplication) iTmp).ApplicationKey = this._feeTransactionBaseData.XFRAPKEY;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.XFRAPKEY = ((IApplication) iTmp).ApplicationKey;
					base.InternalOnPropertyChanged("XFRAPKEY", _feeTransactionBaseData.XFRAPKEY);
				}
				return (IApplication) iTmp;

			}
			set
			{
				if (CanAutoLoad("XFRAPKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.XFRAPKEY != (int) NullDefault.IntDefault) || (value != null && this._feeTransactionBaseData.XFRAPKEY != value.ApplicationKey))
				{
					_feeTransactionBaseData.SetDirty("XFRAPKEY");
					bPropChanged = true;
				}
				if (value == null || value.ApplicationKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Application", "OverpaymentTransferApplication");
					_feeTransactionBaseData.XFRAPKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Application", "OverpaymentTransferApplication", (IComponent) value);
					_feeTransactionBaseData.XFRAPKEY = value.ApplicationKey;
				}
				_feeTransactionBaseData.SetNotNull("XFRAPKEY");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("XFRAPKEY", _feeTransactionBaseData.XFRAPKEY);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee TransactedBy
		{
			get
			{
				if (CanAutoLoad("TRNBY"))
				{
					LoadByKey();
				}
				Result iRet = null;
				IComponent iTmp = null;
				if (_feeTransactionBaseData.TRNBY == System.Convert.ToString(NullDefault.StringDefault))
				{
					this._feeTransactionBaseData.TRNBY = " ";
					_feeTransactionBaseData.SetNotNull("TRNBY");
				}
				iRet = this.GetChild("Welririx.Resources.Employee", "TransactedBy", ref iTmp, true);
				if (iRet[0].Code == 30)
				{
					((Welririx.Resources.IEmployee) iTmp).EmployeeID = this._feeTransactionBaseData.TRNBY;
				}
				else if (iTmp != null)
				{
					this._feeTransactionBaseData.TRNBY = ((Welririx.Resources.IEmployee) iTmp).EmployeeID;
					base.InternalOnPropertyChanged("TRNBY", _feeTransactionBaseData.TRNBY);
				}
				return (Welririx.Resources.IEmployee) iTmp;

			}
			set
			{
				if (CanAutoLoad("TRNBY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if ((value == null && this._feeTransactionBaseData.TRNBY != System.Convert.ToString(NullDefault.StringDefault)) || (value != null && this._feeTransactionBaseData.TRNBY != value.EmployeeID))
				{
					_feeTransactionBaseData.SetDirty("TRNBY");
					bPropChanged = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "TransactedBy");
					_feeTransactionBaseData.TRNBY = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "TransactedBy", (IComponent) value);
					_feeTransactionBaseData.TRNBY = value.EmployeeID;
				}
				_feeTransactionBaseData.SetNotNull("TRNBY");
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("TRNBY", _feeTransactionBaseData.TRNBY);
				}
			}
		}

		public virtual System.DateTime TransactionDateTime
		{
			get
			{
				if (CanAutoLoad("TRNDTTM"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.TRNDTTM;

			}
			set
			{
				if (CanAutoLoad("TRNDTTM"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.TRNDTTM != (System.DateTime) value)
				{
					_feeTransactionBaseData.SetDirty("TRNDTTM");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("TRNDTTM");
					this._feeTransactionBaseData.TRNDTTM = (System.DateTime) NullDefault.DateTimeDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("TRNDTTM");
					this._feeTransactionBaseData.TRNDTTM = (System.DateTime) value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("TRNDTTM", _feeTransactionBaseData.TRNDTTM);
				}
			}
		}

		public virtual int TransactionNumber
		{
			get
			{
				return this._feeTransactionBaseData.APTRNNO;

			}
			set
			{
				bool bKeyChanged = false;
				bool bPropChanged = false;
				if (_feeTransactionBaseData.APTRNNO != (int) value)
				{
					_feeTransactionBaseData.SetDirty("APTRNNO");
					bPropChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bKeyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("APTRNNO");
					this._feeTransactionBaseData.APTRNNO = (int) NullDefault.IntDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("APTRNNO");
					this._feeTransactionBaseData.APTRNNO = (int) value;
				}
				if (bKeyChanged)
				{
					base.NotifyParent();
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("APTRNNO", _feeTransactionBaseData.APTRNNO);
				}
			}
		}

		public virtual string TransactionType
		{
			get
			{
				if (CanAutoLoad("TRNTYPE"))
				{
					LoadByKey();
				}
				return this._feeTransactionBaseData.TRNTYPE;

			}
			set
			{
				if (CanAutoLoad("TRNTYPE"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_feeTransactionBaseData.TRNTYPE != value)
				{
					_feeTransactionBaseData.SetDirty("TRNTYPE");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._feeTransactionBaseData.SetNull("TRNTYPE");
					this._feeTransactionBaseData.TRNTYPE = (string) NullDefault.StringDefault;
				}
				else
				{
					this._feeTransactionBaseData.SetNotNull("TRNTYPE");
					this._feeTransactionBaseData.TRNTYPE = value;
				}
				if (bPropChanged)
				{
					base.InternalOnPropertyChanged("TRNTYPE", _feeTransactionBaseData.TRNTYPE);
				}
			}
		}

		#endregion

		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		#region Internal Properties

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get {return this._feeTransactionBaseData;}
		}

		#endregion

		#region Public Methods

		#region Protected Methods

		protected override Result CheckAllRequired()
		{
			Result oRet = Result.Success;
			Result oChildRet = Result.Success;

			oRet = base.CheckAllRequired();

			if (this.Application != null)
				oChildRet = this.Application.CheckRequiredIDs();
			if (this.Application == null || this.Application.IsNullRec || IsNull("APKEY") || !oChildRet.IsSuccess)
			{
				oRet = oRet.Add(oChildRet);
				oRet = oRet.Add (new Result(1437002L, ResultSeverity.Critical , LoadLocalString("Component_ErrorRequired", "Application", "FeeTransaction")));

			}

			if (IsNull("APTRNNO") && this.ComponentStatus != ComponentProcessStatus.New)
			{
				oRet = oRet.Add (new Result(1437006L, ResultSeverity.Critical , LoadLocalString("Component_ErrorRequired", "TransactionNumber", "FeeTransaction")));

			}

			if (IsNull("TRNTYPE"))
			{
				oRet = oRet.Add (new Result(1437010L, ResultSeverity.Critical , LoadLocalString("Component_ErrorRequired", "TransactionType", "FeeTransaction")));

			}
			return oRet;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oRet = Result.Success;
			Result oChildRet = Result.Success;

			oRet = base.CheckChildrenInDatabase();

			if (this.AdjustmentReason != null)
			{
				oChildRet = this.AdjustmentReason.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AdjustmentReason")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("ADJREAS") && (this.AdjustmentReason.IsEffective == false && ((this.AdjustmentReason as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AdjustmentReason")));
				}
				else
					this.AdjustmentReason = this.AdjustmentReason;
			}

			if (this.Application != null)
			{
				oChildRet = this.Application.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Application")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("APKEY") && (this.Application.IsEffective == false && ((this.Application as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Application")));
				}
				else
					this.Application = this.Application;
			}

			if (this.AssociatedPayment != null)
			{
				oChildRet = this.AssociatedPayment.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437004L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AssociatedPayment")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("APPAYKEY") && (this.AssociatedPayment.IsEffective == false && ((this.AssociatedPayment as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AssociatedPayment")));
				}
				else
					this.AssociatedPayment = this.AssociatedPayment;
			}

			if (this.AssociatedRefund != null)
			{
				oChildRet = this.AssociatedRefund.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437005L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AssociatedRefund")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("APRFNDTRNNO") && (this.AssociatedRefund.IsEffective == false && ((this.AssociatedRefund as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AssociatedRefund")));
				}
				else
					this.AssociatedRefund = this.AssociatedRefund;
			}

			if (this.Authorization != null)
			{
				oChildRet = this.Authorization.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437007L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Authorization")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("AUTH") && (this.Authorization.IsEffective == false && ((this.Authorization as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Authorization")));
				}
				else
					this.Authorization = this.Authorization;
			}

			if (this.BudgetNumber != null)
			{
				oChildRet = this.BudgetNumber.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437008L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "BudgetNumber")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("BGTNOKEY") && (this.BudgetNumber.IsEffective == false && ((this.BudgetNumber as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "BudgetNumber")));
				}
				else
					this.BudgetNumber = this.BudgetNumber;
			}

			if (this.Fee != null)
			{
				oChildRet = this.Fee.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Fee")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("APFEEKEY") && (this.Fee.IsEffective == false && ((this.Fee as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Fee")));
				}
				else
					this.Fee = this.Fee;
			}

			if (this.OverpaymentTransferApplication != null)
			{
				oChildRet = this.OverpaymentTransferApplication.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "OverpaymentTransferApplication")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("XFRAPKEY") && (this.OverpaymentTransferApplication.IsEffective == false && ((this.OverpaymentTransferApplication as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "OverpaymentTransferApplication")));
				}
				else
					this.OverpaymentTransferApplication = this.OverpaymentTransferApplication;
			}

			if (this.TransactedBy != null)
			{
				oChildRet = this.TransactedBy.CheckInDatabase();

				if (!oChildRet.IsSuccess)
				{
					oRet = oRet.Add (new Result(1437009L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "TransactedBy")) );
					oRet = oRet.Add(oChildRet);		
				}
				else if (this.IsDirty("TRNBY") && (this.TransactedBy.IsEffective == false && ((this.TransactedBy as IReadOnlyComponent).IsLoaded == true)))
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "TransactedBy")));
				}
				else
					this.TransactedBy = this.TransactedBy;
			}

			return oRet;
		}

		#endregion

		#region Public Methods cont'd
		
		public override object GetDataValue(string name)
		{
			object retObj = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.ADDDTTM;
					break;
				case "ADJREAS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.ADJREAS;
					break;
				case "APFEEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.APFEEKEY;
					break;
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.APKEY;
					break;
				case "APPAYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.APPAYKEY;
					break;
				case "APRFNDTRNNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.APRFNDTRNNO;
					break;
				case "APTRNNO":
					retObj = this._feeTransactionBaseData.APTRNNO;
					break;
				case "AUTH":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.AUTH;
					break;
				case "BGTNOKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.BGTNOKEY;
					break;
				case "CDRPRODFAMILY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.CDRPRODFAMILY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.COMMENTS;
					break;
				case "DSCFEEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.DSCFEEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.MODDTTM;
					break;
				case "NEEDSJOURNAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.NEEDSJOURNAL;
					break;
				case "REFTRNNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.REFTRNNO;
					break;
				case "TRNAMT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.TRNAMT;
					break;
				case "TRNBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.TRNBY;
					break;
				case "TRNDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.TRNDTTM;
					break;
				case "TRNTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.TRNTYPE;
					break;
				case "XFRAPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retObj = this._feeTransactionBaseData.XFRAPKEY;
					break;
				default:
					retObj = base.GetDataValue(name);
					break;
			}
			
			return retObj; 		
		}

		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRet = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_APTRN_ADJREAS1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_ADJREAS";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "ADJREAS";
				oRel.ToProdFamAndTable = "CDR.APFEEADJREAS";
				oRel.ToKey = "CODE";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_ADJREAS1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_APKEY1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_APKEY";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "APKEY";
				oRel.ToProdFamAndTable = "CDR.AP";
				oRel.ToKey = "APKEY";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_APKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_PAYTRNNO1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_PAYTRNNO";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "APPAYKEY";
				oRel.ToProdFamAndTable = "CDR.APPAYMENT";
				oRel.ToKey = "APPAYKEY";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_PAYTRNNO1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_RFNDTRNNO1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_RFNDTRNNO";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "APRFNDTRNNO";
				oRel.ToProdFamAndTable = "CDR.APREFUNDTRN";
				oRel.ToKey = "APRFNDTRNNO";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_RFNDTRNNO1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_AUTH1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_AUTH";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "AUTH";
				oRel.ToProdFamAndTable = "CDR.APTRNAUTH";
				oRel.ToKey = "CODE";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_AUTH1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_BGTNOKEY1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_BGTNOKEY";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "BGTNOKEY";
				oRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRel.ToKey = "BUDGETNUMBERKEY";
				oRel.CommonID = "FK_APTRN_BGTNOKEY";
				
				oFKRelationships.Add("FK_APTRN_BGTNOKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_APFEEKEY1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_APFEEKEY";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "APFEEKEY";
				oRel.ToProdFamAndTable = "CDR.APFEE";
				oRel.ToKey = "APFEEKEY";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_APFEEKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_XFRAPKEY1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_XFRAPKEY";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "XFRAPKEY";
				oRel.ToProdFamAndTable = "CDR.AP";
				oRel.ToKey = "APKEY";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_XFRAPKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_APTRN_TRNBY1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_APTRN_TRNBY";
				oRel.FromProdFamAndTable = "CDR.APTRN";
				oRel.FromKey = "TRNBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "FeeTransactions";
				
				oFKRelationships.Add("FK_APTRN_TRNBY1", oRel);
			}

			return oRet;
		}

		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRet = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
      				
						oTable.Name = "APTRN";
						oTable.Owner = "CDR";	
						oTable.CommonID = "FeeTransaction";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.FeeTransaction";
						oTable.TableType = TableType.Transaction;
      					
						SchemaColumn New_ADDBY = new SchemaColumn();
						New_ADDBY.Name = "ADDBY";
						New_ADDBY.CommonID = "AddedBy";
						New_ADDBY.DataType = "V";
						New_ADDBY.ParentObject = oTable;
						New_ADDBY.Length = 30;
						New_ADDBY.UseSearchOrder = 0;
						New_ADDBY.ShowSearchOrder =0;
						New_ADDBY.DefaultValue = "";
						New_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", New_ADDBY);				
						SchemaColumn New_ADDDTTM = new SchemaColumn();
						New_ADDDTTM.Name = "ADDDTTM";
						New_ADDDTTM.CommonID = "AddedDateTime";
						New_ADDDTTM.DataType = "T";
						New_ADDDTTM.ParentObject = oTable;
						New_ADDDTTM.Length = 0;
						New_ADDDTTM.UseSearchOrder = 0;
						New_ADDDTTM.ShowSearchOrder =0;
						New_ADDDTTM.DefaultValue = "GETDATE()";
						New_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", New_ADDDTTM);				
						SchemaColumn New_ADJREAS = new SchemaColumn();
						New_ADJREAS.Name = "ADJREAS";
						New_ADJREAS.CommonID = "AdjustmentReason";
						New_ADJREAS.DataType = "V";
						New_ADJREAS.ParentObject = oTable;
						New_ADJREAS.Length = 10;
						New_ADJREAS.UseSearchOrder = 0;
						New_ADJREAS.ShowSearchOrder =0;
						New_ADJREAS.DefaultValue = " ";
						New_ADJREAS.HasCheckConstraint = false;
						New_ADJREAS.FKey = "CDR.APFEEADJREAS";
						New_ADJREAS.FKeyAsCommonID = "CDR.FeeAdjustmentReason";
						New_ADJREAS.FKeyColName = "CODE";
						oTable.Columns.Add("ADJREAS", New_ADJREAS);				
						SchemaColumn New_TRNAMT = new SchemaColumn();
						New_TRNAMT.Name = "TRNAMT";
						New_TRNAMT.CommonID = "Amount";
						New_TRNAMT.DataType = "C";
						New_TRNAMT.ParentObject = oTable;
						New_TRNAMT.Length = 0;
						New_TRNAMT.UseSearchOrder = 0;
						New_TRNAMT.ShowSearchOrder =0;
						New_TRNAMT.DefaultValue = "";
						New_TRNAMT.HasCheckConstraint = false;
						oTable.Columns.Add("TRNAMT", New_TRNAMT);				
						SchemaColumn New_APKEY = new SchemaColumn();
						New_APKEY.Name = "APKEY";
						New_APKEY.CommonID = "Application";
						New_APKEY.DataType = "I";
						New_APKEY.ParentObject = oTable;
						New_APKEY.Length = 0;
						New_APKEY.UseSearchOrder = 0;
						New_APKEY.ShowSearchOrder =0;
						New_APKEY.DefaultValue = "1";
						New_APKEY.HasCheckConstraint = false;
						New_APKEY.FKey = "CDR.AP";
						New_APKEY.FKeyAsCommonID = "CDR.Application";
						New_APKEY.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", New_APKEY);				
						SchemaColumn New_APPAYKEY = new SchemaColumn();
						New_APPAYKEY.Name = "APPAYKEY";
						New_APPAYKEY.CommonID = "AssociatedPayment";
						New_APPAYKEY.DataType = "I";
						New_APPAYKEY.ParentObject = oTable;
						New_APPAYKEY.Length = 0;
						New_APPAYKEY.UseSearchOrder = 0;
						New_APPAYKEY.ShowSearchOrder =0;
						New_APPAYKEY.DefaultValue = "1";
						New_APPAYKEY.HasCheckConstraint = false;
						New_APPAYKEY.FKey = "CDR.APPAYMENT";
						New_APPAYKEY.FKeyAsCommonID = "CDR.FeePayment";
						New_APPAYKEY.FKeyColName = "APPAYKEY";
						oTable.Columns.Add("APPAYKEY", New_APPAYKEY);				
						SchemaColumn New_APRFNDTRNNO = new SchemaColumn();
						New_APRFNDTRNNO.Name = "APRFNDTRNNO";
						New_APRFNDTRNNO.CommonID = "AssociatedRefund";
						New_APRFNDTRNNO.DataType = "I";
						New_APRFNDTRNNO.ParentObject = oTable;
						New_APRFNDTRNNO.Length = 0;
						New_APRFNDTRNNO.UseSearchOrder = 0;
						New_APRFNDTRNNO.ShowSearchOrder =0;
						New_APRFNDTRNNO.DefaultValue = "1";
						New_APRFNDTRNNO.HasCheckConstraint = false;
						New_APRFNDTRNNO.FKey = "CDR.APREFUNDTRN";
						New_APRFNDTRNNO.FKeyAsCommonID = "CDR.RefundTransaction";
						New_APRFNDTRNNO.FKeyColName = "APRFNDTRNNO";
						oTable.Columns.Add("APRFNDTRNNO", New_APRFNDTRNNO);				
						SchemaColumn New_AUTH = new SchemaColumn();
						New_AUTH.Name = "AUTH";
						New_AUTH.CommonID = "Authorization";
						New_AUTH.DataType = "V";
						New_AUTH.ParentObject = oTable;
						New_AUTH.Length = 10;
						New_AUTH.UseSearchOrder = 0;
						New_AUTH.ShowSearchOrder =0;
						New_AUTH.DefaultValue = " ";
						New_AUTH.HasCheckConstraint = false;
						New_AUTH.FKey = "CDR.APTRNAUTH";
						New_AUTH.FKeyAsCommonID = "CDR.FeeTrnAuthorization";
						New_AUTH.FKeyColName = "CODE";
						oTable.Columns.Add("AUTH", New_AUTH);				
						SchemaColumn New_BGTNOKEY = new SchemaColumn();
						New_BGTNOKEY.Name = "BGTNOKEY";
						New_BGTNOKEY.CommonID = "BudgetNumber";
						New_BGTNOKEY.DataType = "I";
						New_BGTNOKEY.ParentObject = oTable;
						New_BGTNOKEY.Length = 0;
						New_BGTNOKEY.UseSearchOrder = 0;
						New_BGTNOKEY.ShowSearchOrder =0;
						New_BGTNOKEY.DefaultValue = "1";
						New_BGTNOKEY.HasCheckConstraint = false;
						New_BGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						New_BGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						New_BGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("BGTNOKEY", New_BGTNOKEY);				
						SchemaColumn New_CDRPRODFAMILY = new SchemaColumn();
						New_CDRPRODFAMILY.Name = "CDRPRODFAMILY";
						New_CDRPRODFAMILY.CommonID = "CDRProductFamily";
						New_CDRPRODFAMILY.DataType = "I";
						New_CDRPRODFAMILY.ParentObject = oTable;
						New_CDRPRODFAMILY.Length = 0;
						New_CDRPRODFAMILY.UseSearchOrder = 0;
						New_CDRPRODFAMILY.ShowSearchOrder =0;
						New_CDRPRODFAMILY.DefaultValue = "";
						New_CDRPRODFAMILY.HasCheckConstraint = true;
						oTable.Columns.Add("CDRPRODFAMILY", New_CDRPRODFAMILY);				
						SchemaColumn New_COMMENTS = new SchemaColumn();
						New_COMMENTS.Name = "COMMENTS";
						New_COMMENTS.CommonID = "Comments";
						New_COMMENTS.DataType = "V";
						New_COMMENTS.ParentObject = oTable;
						New_COMMENTS.Length = 300;
						New_COMMENTS.UseSearchOrder = 0;
						New_COMMENTS.ShowSearchOrder =0;
						New_COMMENTS.DefaultValue = "";
						New_COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", New_COMMENTS);				
						SchemaColumn New_DSCFEEKEY = new SchemaColumn();
						New_DSCFEEKEY.Name = "DSCFEEKEY";
						New_DSCFEEKEY.CommonID = "DiscountFeeApplied";
						New_DSCFEEKEY.DataType = "I";
						New_DSCFEEKEY.ParentObject = oTable;
						New_DSCFEEKEY.Length = 0;
						New_DSCFEEKEY.UseSearchOrder = 0;
						New_DSCFEEKEY.ShowSearchOrder =0;
						New_DSCFEEKEY.DefaultValue = "";
						New_DSCFEEKEY.HasCheckConstraint = false;
						oTable.Columns.Add("DSCFEEKEY", New_DSCFEEKEY);				
						SchemaColumn New_REFTRNNO = new SchemaColumn();
						New_REFTRNNO.Name = "REFTRNNO";
						New_REFTRNNO.CommonID = "DiscountPaymentRefTransNumber";
						New_REFTRNNO.DataType = "I";
						New_REFTRNNO.ParentObject = oTable;
						New_REFTRNNO.Length = 0;
						New_REFTRNNO.UseSearchOrder = 0;
						New_REFTRNNO.ShowSearchOrder =0;
						New_REFTRNNO.DefaultValue = "";
						New_REFTRNNO.HasCheckConstraint = false;
						oTable.Columns.Add("REFTRNNO", New_REFTRNNO);				
						SchemaColumn New_APFEEKEY = new SchemaColumn();
						New_APFEEKEY.Name = "APFEEKEY";
						New_APFEEKEY.CommonID = "Fee";
						New_APFEEKEY.DataType = "I";
						New_APFEEKEY.ParentObject = oTable;
						New_APFEEKEY.Length = 0;
						New_APFEEKEY.UseSearchOrder = 0;
						New_APFEEKEY.ShowSearchOrder =0;
						New_APFEEKEY.DefaultValue = "1";
						New_APFEEKEY.HasCheckConstraint = false;
						New_APFEEKEY.FKey = "CDR.APFEE";
						New_APFEEKEY.FKeyAsCommonID = "CDR.Fee";
						New_APFEEKEY.FKeyColName = "APFEEKEY";
						oTable.Columns.Add("APFEEKEY", New_APFEEKEY);				
						SchemaColumn New_MODBY = new SchemaColumn();
						New_MODBY.Name = "MODBY";
						New_MODBY.CommonID = "LastModifiedBy";
						New_MODBY.DataType = "V";
						New_MODBY.ParentObject = oTable;
						New_MODBY.Length = 30;
						New_MODBY.UseSearchOrder = 0;
						New_MODBY.ShowSearchOrder =0;
						New_MODBY.DefaultValue = "";
						New_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", New_MODBY);				
						SchemaColumn New_MODDTTM = new SchemaColumn();
						New_MODDTTM.Name = "MODDTTM";
						New_MODDTTM.CommonID = "LastModifiedDateTime";
						New_MODDTTM.DataType = "T";
						New_MODDTTM.ParentObject = oTable;
						New_MODDTTM.Length = 0;
						New_MODDTTM.UseSearchOrder = 0;
						New_MODDTTM.ShowSearchOrder =0;
						New_MODDTTM.DefaultValue = "";
						New_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", New_MODDTTM);				
						SchemaColumn New_NEEDSJOURNAL = new SchemaColumn();
						New_NEEDSJOURNAL.Name = "NEEDSJOURNAL";
						New_NEEDSJOURNAL.CommonID = "NeedsJournal";
						New_NEEDSJOURNAL.DataType = "V";
						New_NEEDSJOURNAL.ParentObject = oTable;
						New_NEEDSJOURNAL.Length = 1;
						New_NEEDSJOURNAL.UseSearchOrder = 0;
						New_NEEDSJOURNAL.ShowSearchOrder =0;
						New_NEEDSJOURNAL.DefaultValue = "Y";
						New_NEEDSJOURNAL.HasCheckConstraint = false;
						oTable.Columns.Add("NEEDSJOURNAL", New_NEEDSJOURNAL);				
						SchemaColumn New_XFRAPKEY = new SchemaColumn();
						New_XFRAPKEY.Name = "XFRAPKEY";
						New_XFRAPKEY.CommonID = "OverpaymentTransferApplication";
						New_XFRAPKEY.DataType = "I";
						New_XFRAPKEY.ParentObject = oTable;
						New_XFRAPKEY.Length = 0;
						New_XFRAPKEY.UseSearchOrder = 0;
						New_XFRAPKEY.ShowSearchOrder =0;
						New_XFRAPKEY.DefaultValue = "1";
						New_XFRAPKEY.HasCheckConstraint = false;
						New_XFRAPKEY.FKey = "CDR.AP";
						New_XFRAPKEY.FKeyAsCommonID = "CDR.Application";
						New_XFRAPKEY.FKeyColName = "APKEY";
						oTable.Columns.Add("XFRAPKEY", New_XFRAPKEY);				
						SchemaColumn New_TRNBY = new SchemaColumn();
						New_TRNBY.Name = "TRNBY";
						New_TRNBY.CommonID = "TransactedBy";
						New_TRNBY.DataType = "V";
						New_TRNBY.ParentObject = oTable;
						New_TRNBY.Length = 12;
						New_TRNBY.UseSearchOrder = 0;
						New_TRNBY.ShowSearchOrder =0;
						New_TRNBY.DefaultValue = " ";
						New_TRNBY.HasCheckConstraint = false;
						New_TRNBY.FKey = "Resources.EMPLOYEE";
						New_TRNBY.FKeyAsCommonID = "Resources.Employee";
						New_TRNBY.FKeyColName = "EMPID";
						oTable.Columns.Add("TRNBY", New_TRNBY);				
						SchemaColumn New_TRNDTTM = new SchemaColumn();
						New_TRNDTTM.Name = "TRNDTTM";
						New_TRNDTTM.CommonID = "TransactionDateTime";
						New_TRNDTTM.DataType = "T";
						New_TRNDTTM.ParentObject = oTable;
						New_TRNDTTM.Length = 0;
						New_TRNDTTM.UseSearchOrder = 0;
						New_TRNDTTM.ShowSearchOrder =0;
						New_TRNDTTM.DefaultValue = "";
						New_TRNDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("TRNDTTM", New_TRNDTTM);				
						SchemaColumn New_APTRNNO = new SchemaColumn();
						New_APTRNNO.Name = "APTRNNO";
						New_APTRNNO.CommonID = "TransactionNumber";
						New_APTRNNO.DataType = "I";
						New_APTRNNO.ParentObject = oTable;
						New_APTRNNO.Length = 0;
						New_APTRNNO.UseSearchOrder = 0;
						New_APTRNNO.ShowSearchOrder =0;
						New_APTRNNO.DefaultValue = "";
						New_APTRNNO.HasCheckConstraint = false;
						New_APTRNNO.Key = "PRIMARY";
						New_APTRNNO.RefTable = "ZEQ_APTRN";
						oTable.PrimaryKeyColl.Add("APTRNNO");
						oTable.Columns.Add("APTRNNO", New_APTRNNO);				
						SchemaColumn New_TRNTYPE = new SchemaColumn();
						New_TRNTYPE.Name = "TRNTYPE";
						New_TRNTYPE.CommonID = "TransactionType";
						New_TRNTYPE.DataType = "V";
						New_TRNTYPE.ParentObject = oTable;
						New_TRNTYPE.Length = 4;
						New_TRNTYPE.UseSearchOrder = 0;
						New_TRNTYPE.ShowSearchOrder =0;
						New_TRNTYPE.DefaultValue = "";
						New_TRNTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("TRNTYPE", New_TRNTYPE);				
						m_SchemaTable	= oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			
			return oRet;

		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
			default:
				return null;
			}
		}

		#endregion

		#region Protected Methods cont'd

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRet = Result.Success;
			oTable = null;

			oRet = GetSchemaTable(out oTable);

			if(oRet.IsSuccess)
			{
				oRet = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRet;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oRet = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.ADDBY)
						{
							_feeTransactionBaseData.SetDirty("ADDBY");
							_feeTransactionBaseData.ADDBY = (string) value;
							base.InternalOnPropertyChanged("ADDBY", _feeTransactionBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("ADDBY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _feeTransactionBaseData.ADDDTTM)
						{
							_feeTransactionBaseData.SetDirty("ADDDTTM");
							_feeTransactionBaseData.ADDDTTM = (System.DateTime) value;
							base.InternalOnPropertyChanged("ADDDTTM", _feeTransactionBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "ADJREAS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.ADJREAS)
						{
							_feeTransactionBaseData.SetDirty("ADJREAS");
							_feeTransactionBaseData.ADJREAS = (string) value;
							base.InternalOnPropertyChanged("ADJREAS", _feeTransactionBaseData.ADJREAS);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("ADJREAS");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("ADJREAS");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "APFEEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.APFEEKEY)
						{
							_feeTransactionBaseData.SetDirty("APFEEKEY");
							_feeTransactionBaseData.APFEEKEY = (int) value;
							base.InternalOnPropertyChanged("APFEEKEY", _feeTransactionBaseData.APFEEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("APFEEKEY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("APFEEKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.APKEY)
						{
							_feeTransactionBaseData.SetDirty("APKEY");
							_feeTransactionBaseData.APKEY = (int) value;
							base.InternalOnPropertyChanged("APKEY", _feeTransactionBaseData.APKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("APKEY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPAYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.APPAYKEY)
						{
							_feeTransactionBaseData.SetDirty("APPAYKEY");
							_feeTransactionBaseData.APPAYKEY = (int) value;
							base.InternalOnPropertyChanged("APPAYKEY", _feeTransactionBaseData.APPAYKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("APPAYKEY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("APPAYKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APRFNDTRNNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.APRFNDTRNNO)
						{
							_feeTransactionBaseData.SetDirty("APRFNDTRNNO");
							_feeTransactionBaseData.APRFNDTRNNO = (int) value;
							base.InternalOnPropertyChanged("APRFNDTRNNO", _feeTransactionBaseData.APRFNDTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("APRFNDTRNNO");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("APRFNDTRNNO");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APTRNNO":
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.APTRNNO)
						{
							_feeTransactionBaseData.SetDirty("APTRNNO");
							base.IsValid = false;
							base.IsLoaded = false;
							_feeTransactionBaseData.APTRNNO = (int) value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("APTRNNO", _feeTransactionBaseData.APTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("APTRNNO");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("APTRNNO");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "AUTH":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.AUTH)
						{
							_feeTransactionBaseData.SetDirty("AUTH");
							_feeTransactionBaseData.AUTH = (string) value;
							base.InternalOnPropertyChanged("AUTH", _feeTransactionBaseData.AUTH);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("AUTH");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("AUTH");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "BGTNOKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.BGTNOKEY)
						{
							_feeTransactionBaseData.SetDirty("BGTNOKEY");
							_feeTransactionBaseData.BGTNOKEY = (int) value;
							base.InternalOnPropertyChanged("BGTNOKEY", _feeTransactionBaseData.BGTNOKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("BGTNOKEY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("BGTNOKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CDRPRODFAMILY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CDRProductFamily)
					{
						base.SetProperty("CDRProductFamily", value);
					}
					else if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.CDRPRODFAMILY)
						{
							_feeTransactionBaseData.SetDirty("CDRPRODFAMILY");
							_feeTransactionBaseData.CDRPRODFAMILY = (int) value;
							base.InternalOnPropertyChanged("CDRPRODFAMILY", _feeTransactionBaseData.CDRPRODFAMILY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("CDRPRODFAMILY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("CDRPRODFAMILY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.COMMENTS)
						{
							_feeTransactionBaseData.SetDirty("COMMENTS");
							_feeTransactionBaseData.COMMENTS = (string) value;
							base.InternalOnPropertyChanged("COMMENTS", _feeTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("COMMENTS");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DSCFEEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.DSCFEEKEY)
						{
							_feeTransactionBaseData.SetDirty("DSCFEEKEY");
							_feeTransactionBaseData.DSCFEEKEY = (int) value;
							base.InternalOnPropertyChanged("DSCFEEKEY", _feeTransactionBaseData.DSCFEEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("DSCFEEKEY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("DSCFEEKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.MODBY)
						{
							_feeTransactionBaseData.SetDirty("MODBY");
							_feeTransactionBaseData.MODBY = (string) value;
							base.InternalOnPropertyChanged("MODBY", _feeTransactionBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("MODBY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _feeTransactionBaseData.MODDTTM)
						{
							_feeTransactionBaseData.SetDirty("MODDTTM");
							_feeTransactionBaseData.MODDTTM = (System.DateTime) value;
							base.InternalOnPropertyChanged("MODDTTM", _feeTransactionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "NEEDSJOURNAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.NEEDSJOURNAL)
						{
							_feeTransactionBaseData.SetDirty("NEEDSJOURNAL");
							_feeTransactionBaseData.NEEDSJOURNAL = (string) value;
							base.InternalOnPropertyChanged("NEEDSJOURNAL", _feeTransactionBaseData.NEEDSJOURNAL);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("NEEDSJOURNAL");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("NEEDSJOURNAL");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "REFTRNNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.REFTRNNO)
						{
							_feeTransactionBaseData.SetDirty("REFTRNNO");
							_feeTransactionBaseData.REFTRNNO = (int) value;
							base.InternalOnPropertyChanged("REFTRNNO", _feeTransactionBaseData.REFTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("REFTRNNO");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("REFTRNNO");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "TRNAMT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is decimal)
					{
						if ((decimal) value != _feeTransactionBaseData.TRNAMT)
						{
							_feeTransactionBaseData.SetDirty("TRNAMT");
							_feeTransactionBaseData.TRNAMT = (decimal) Decimal.Round((decimal) value, 4);
							base.InternalOnPropertyChanged("TRNAMT", _feeTransactionBaseData.TRNAMT);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("TRNAMT");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("TRNAMT");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "TRNBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.TRNBY)
						{
							_feeTransactionBaseData.SetDirty("TRNBY");
							_feeTransactionBaseData.TRNBY = (string) value;
							base.InternalOnPropertyChanged("TRNBY", _feeTransactionBaseData.TRNBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("TRNBY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("TRNBY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "TRNDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _feeTransactionBaseData.TRNDTTM)
						{
							_feeTransactionBaseData.SetDirty("TRNDTTM");
							_feeTransactionBaseData.TRNDTTM = (System.DateTime) value;
							base.InternalOnPropertyChanged("TRNDTTM", _feeTransactionBaseData.TRNDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("TRNDTTM");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("TRNDTTM");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "TRNTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _feeTransactionBaseData.TRNTYPE)
						{
							_feeTransactionBaseData.SetDirty("TRNTYPE");
							_feeTransactionBaseData.TRNTYPE = (string) value;
							base.InternalOnPropertyChanged("TRNTYPE", _feeTransactionBaseData.TRNTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("TRNTYPE");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("TRNTYPE");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "XFRAPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _feeTransactionBaseData.XFRAPKEY)
						{
							_feeTransactionBaseData.SetDirty("XFRAPKEY");
							_feeTransactionBaseData.XFRAPKEY = (int) value;
							base.InternalOnPropertyChanged("XFRAPKEY", _feeTransactionBaseData.XFRAPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._feeTransactionBaseData.SetNull("XFRAPKEY");
						}
						else
						{
							this._feeTransactionBaseData.SetNotNull("XFRAPKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					oRet = base.SetDataValue(name, value);
					break;
			}

			return oRet; 		
		}

		public override void SetDefaultValues()
		{
			_feeTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_feeTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeTransactionBaseData.ADJREAS = NullDefault.StringDefault;
			_feeTransactionBaseData.APFEEKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.APKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.APPAYKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			_feeTransactionBaseData.APTRNNO = NullDefault.IntDefault;
			_feeTransactionBaseData.AUTH = NullDefault.StringDefault;
			_feeTransactionBaseData.BGTNOKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.CDRPRODFAMILY = NullDefault.IntDefault;
			_feeTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_feeTransactionBaseData.DSCFEEKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.MODBY = NullDefault.StringDefault;
			_feeTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feeTransactionBaseData.NEEDSJOURNAL = "Y";
			_feeTransactionBaseData.REFTRNNO = NullDefault.IntDefault;
			_feeTransactionBaseData.TRNAMT = NullDefault.DecimalDefault;
			_feeTransactionBaseData.TRNBY = NullDefault.StringDefault;
			_feeTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_feeTransactionBaseData.TRNTYPE = NullDefault.StringDefault;
			_feeTransactionBaseData.XFRAPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion


		[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class FeeTransactionBaseData : ComponentData<FeeTransactionBaseData>
		{
			public FeeTransactionBaseData():base(22)
			{
			}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ADJREAS;
			public int APFEEKEY;
			public int APKEY;
			public int APPAYKEY;
			public int APRFNDTRNNO;
			public int APTRNNO;
			public string AUTH;
			public int BGTNOKEY;
			public int CDRPRODFAMILY;
			public string COMMENTS;
			public int DSCFEEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string NEEDSJOURNAL;
			public int REFTRNNO;
			public decimal TRNAMT;
			public string TRNBY;
			public System.DateTime TRNDTTM;
			public string TRNTYPE;
			public int XFRAPKEY;
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "ADJREAS":
						columnIndex = 2;
						break;
					case "APFEEKEY":
						columnIndex = 3;
						break;
					case "APKEY":
						columnIndex = 4;
						break;
					case "APPAYKEY":
						columnIndex = 5;
						break;
					case "APRFNDTRNNO":
						columnIndex = 6;
						break;
					case "APTRNNO":
						columnIndex = 7;
						break;
					case "AUTH":
						columnIndex = 8;
						break;
					case "BGTNOKEY":
						columnIndex = 9;
						break;
					case "CDRPRODFAMILY":
						columnIndex = 10;
						break;
					case "COMMENTS":
						columnIndex = 11;
						break;
					case "DSCFEEKEY":
						columnIndex = 12;
						break;
					case "MODBY":
						columnIndex = 13;
						break;
					case "MODDTTM":
						columnIndex = 14;
						break;
					case "NEEDSJOURNAL":
						columnIndex = 15;
						break;
					case "REFTRNNO":
						columnIndex = 16;
						break;
					case "TRNAMT":
						columnIndex = 17;
						break;
					case "TRNBY":
						columnIndex = 18;
						break;
					case "TRNDTTM":
						columnIndex = 19;
						break;
					case "TRNTYPE":
						columnIndex = 20;
						break;
					case "XFRAPKEY":
						columnIndex = 21;
						break;
				}
				return columnIndex;
			}
			
			protected override void Copy(FeeTransactionBase.FeeTransactionBaseData from, FeeTransactionBase.FeeTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADJREAS = from.ADJREAS;
				to.APFEEKEY = from.APFEEKEY;
				to.APKEY = from.APKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.APTRNNO = from.APTRNNO;
				to.AUTH = from.AUTH;
				to.BGTNOKEY = from.BGTNOKEY;
				to.CDRPRODFAMILY = from.CDRPRODFAMILY;
				to.COMMENTS = from.COMMENTS;
				to.DSCFEEKEY = from.DSCFEEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDSJOURNAL = from.NEEDSJOURNAL;
				to.REFTRNNO = from.REFTRNNO;
				to.TRNAMT = from.TRNAMT;
				to.TRNBY = from.TRNBY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNTYPE = from.TRNTYPE;
				to.XFRAPKEY = from.XFRAPKEY;
			}
		}

		#endregion Public Methods 
	}

}
