namespace Welririx.CDR
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Security.Permissions;


	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
		
	/// <summary>
	/// Summary description for RefundTransaction.
	/// </summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RefundTransactionBase: Welririx.Core.Business.Component, IRefundTransactionBase
	{
		private static System.Object m_SchemaTableSync = new System.Object();  // synchronization object
		
		protected static SchemaTable m_SchemaTable = null;
		
		private RefundTransactionBaseData _refundTransactionBaseData = new RefundTransactionBaseData();
		
		public RefundTransactionBase()
		{
			m_sTableName = "APREFUNDTRN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APRFNDTRNNO"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			
			SetDefaultValues();
		}
		
		public RefundTransactionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "APREFUNDTRN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APRFNDTRNNO"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			
			SetDefaultValues();
		}
		
		public virtual decimal AmountConfirmed
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_AMTCONF))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.AMTCONF;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_AMTCONF))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.AMTCONF != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_AMTCONF);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_AMTCONF);
					_refundTransactionBaseData.AMTCONF = NullDefault.DecimalDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_AMTCONF);
					_refundTransactionBaseData.AMTCONF = Math.Round(value, 4);
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_AMTCONF, _refundTransactionBaseData.AMTCONF);
				}
			}
		}

		public virtual IApplication Application
		{
			get
			{
				if (this.CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.APKEY == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.APKEY = 1;
					_refundTransactionBaseData.SetNotNull("APKEY");
				}

				oRes = GetChild("Welririx.CDR.Application", "Application", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((IApplicationBase)cValue).ApplicationKey = _refundTransactionBaseData.APKEY;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.APKEY = ((IApplicationBase)cValue).ApplicationKey;
					this.InternalOnPropertyChanged("APKEY", _refundTransactionBaseData.APKEY);
				}

				return (IApplication)cValue;
			}
			set
			{
				if (this.CanAutoLoad("APKEY"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.APKEY != NullDefault.IntDefault) ||
					(value != null && _refundTransactionBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_refundTransactionBaseData.SetDirty("APKEY");
					bPropChanged = true;
				}

				if (value == null || (((IApplicationBase)value).ApplicationKey == 0))
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_refundTransactionBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", value);
					_refundTransactionBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_refundTransactionBaseData.SetNotNull("APKEY");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("APKEY", _refundTransactionBaseData.APKEY);
				}
			}
		}
		public virtual string CardAuthorization
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDAUTH))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CARDAUTH;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDAUTH))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CARDAUTH != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDAUTH);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDAUTH);
					_refundTransactionBaseData.CARDAUTH = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDAUTH);
					_refundTransactionBaseData.CARDAUTH = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDAUTH, _refundTransactionBaseData.CARDAUTH);
				}
			}
		}
		public virtual string CardBank
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDBANK))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CARDBANK;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDBANK))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CARDBANK != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDBANK);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDBANK);
					_refundTransactionBaseData.CARDBANK = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDBANK);
					_refundTransactionBaseData.CARDBANK = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDBANK, _refundTransactionBaseData.CARDBANK);
				}
			}
		}
		public virtual System.DateTime CardExpirationDate
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDEXPDT))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CARDEXPDT;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDEXPDT))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CARDEXPDT != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDEXPDT);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDEXPDT);
					_refundTransactionBaseData.CARDEXPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDEXPDT);
					_refundTransactionBaseData.CARDEXPDT = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDEXPDT, _refundTransactionBaseData.CARDEXPDT);
				}
			}
		}
		public virtual string CardholderName
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDNAME))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CARDNAME;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDNAME))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CARDNAME != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDNAME);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDNAME);
					_refundTransactionBaseData.CARDNAME = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDNAME);
					_refundTransactionBaseData.CARDNAME = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDNAME, _refundTransactionBaseData.CARDNAME);
				}
			}
		}
		public virtual string CardNumber
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDNO))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CARDNO;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDNO))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CARDNO != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDNO);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDNO);
					_refundTransactionBaseData.CARDNO = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDNO);
					_refundTransactionBaseData.CARDNO = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDNO, _refundTransactionBaseData.CARDNO);
				}
			}
		}
		public virtual string CardType
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDTYPE))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CARDTYPE;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CARDTYPE))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CARDTYPE != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDTYPE);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDTYPE);
					_refundTransactionBaseData.CARDTYPE = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDTYPE);
					_refundTransactionBaseData.CARDTYPE = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDTYPE, _refundTransactionBaseData.CARDTYPE);
				}
			}
		}
		public virtual string CheckIssuingBank
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CHECKBANK))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CHECKBANK;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CHECKBANK))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CHECKBANK != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CHECKBANK);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CHECKBANK);
					_refundTransactionBaseData.CHECKBANK = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CHECKBANK);
					_refundTransactionBaseData.CHECKBANK = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CHECKBANK, _refundTransactionBaseData.CHECKBANK);
				}
			}
		}
		public virtual string CheckNumber
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CHECKNO))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CHECKNO;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CHECKNO))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CHECKNO != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CHECKNO);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CHECKNO);
					_refundTransactionBaseData.CHECKNO = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CHECKNO);
					_refundTransactionBaseData.CHECKNO = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CHECKNO, _refundTransactionBaseData.CHECKNO);
				}
			}
		}
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_COMMENTS))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.COMMENTS;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_COMMENTS))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.COMMENTS != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_COMMENTS);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_COMMENTS);
					_refundTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_COMMENTS);
					_refundTransactionBaseData.COMMENTS = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_COMMENTS, _refundTransactionBaseData.COMMENTS);
				}
			}
		}
		public virtual System.DateTime ConfirmationDateTime
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_CONFDTTM))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.CONFDTTM;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_CONFDTTM))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.CONFDTTM != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CONFDTTM);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CONFDTTM);
					_refundTransactionBaseData.CONFDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CONFDTTM);
					_refundTransactionBaseData.CONFDTTM = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_CONFDTTM, _refundTransactionBaseData.CONFDTTM);
				}
			}
		}

		public virtual Welririx.Resources.IContact Contact
		{
			get
			{
				if (this.CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.CNTCTKEY = 1;
					_refundTransactionBaseData.SetNotNull("CNTCTKEY");
				}

				oRes = GetChild("Welririx.Resources.Contact", "Contact", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((Welririx.Resources.IContactBase)cValue).ContactKey = _refundTransactionBaseData.CNTCTKEY;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)cValue).ContactKey;
					this.InternalOnPropertyChanged("CNTCTKEY", _refundTransactionBaseData.CNTCTKEY);
				}

				return (Welririx.Resources.IContact)cValue;
			}
			set
			{
				if (this.CanAutoLoad("CNTCTKEY"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.CNTCTKEY != NullDefault.IntDefault) ||
					(value != null && _refundTransactionBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)value).ContactKey))
				{
					_refundTransactionBaseData.SetDirty("CNTCTKEY");
					bPropChanged = true;
				}

				if (value == null || (((Welririx.Resources.IContactBase)value).ContactKey == 0))
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					_refundTransactionBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					_refundTransactionBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)value).ContactKey;
				}
				_refundTransactionBaseData.SetNotNull("CNTCTKEY");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("CNTCTKEY", _refundTransactionBaseData.CNTCTKEY);
				}
			}
		}
		public virtual Welririx.Resources.IEscrowAccount EscrowAccount
		{
			get
			{
				if (this.CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.ESCROWACCTKEY == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.ESCROWACCTKEY = 1;
					_refundTransactionBaseData.SetNotNull("ESCROWACCTKEY");
				}

				oRes = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((Welririx.Resources.IEscrowAccountBase)cValue).EscrowAccountKey = _refundTransactionBaseData.ESCROWACCTKEY;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.ESCROWACCTKEY = ((Welririx.Resources.IEscrowAccountBase)cValue).EscrowAccountKey;
					this.InternalOnPropertyChanged("ESCROWACCTKEY", _refundTransactionBaseData.ESCROWACCTKEY);
				}

				return (Welririx.Resources.IEscrowAccount)cValue;
			}
			set
			{
				if (this.CanAutoLoad("ESCROWACCTKEY"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.ESCROWACCTKEY != NullDefault.IntDefault) ||
					(value != null && _refundTransactionBaseData.ESCROWACCTKEY != ((Welririx.Resources.IEscrowAccountBase)value).EscrowAccountKey))
				{
					_refundTransactionBaseData.SetDirty("ESCROWACCTKEY");
					bPropChanged = true;
				}

				if (value == null || (((Welririx.Resources.IEscrowAccountBase)value).EscrowAccountKey == 0))
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					_refundTransactionBaseData.ESCROWACCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", value);
					_refundTransactionBaseData.ESCROWACCTKEY = ((Welririx.Resources.IEscrowAccountBase)value).EscrowAccountKey;
				}
				_refundTransactionBaseData.SetNotNull("ESCROWACCTKEY");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("ESCROWACCTKEY", _refundTransactionBaseData.ESCROWACCTKEY);
				}
			}
		}
		public virtual string EscrowNumber
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_ESCROWNO))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.ESCROWNO;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_ESCROWNO))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.ESCROWNO != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_ESCROWNO);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_ESCROWNO);
					_refundTransactionBaseData.ESCROWNO = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_ESCROWNO);
					_refundTransactionBaseData.ESCROWNO = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_ESCROWNO, _refundTransactionBaseData.ESCROWNO);
				}
			}
		}

		public virtual Welririx.Resources.IEscrowTransaction EscrowTransaction
		{
			get
			{
				if (this.CanAutoLoad("ESCROWTRNNO"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.ESCROWTRNNO == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.ESCROWTRNNO = 1;
					_refundTransactionBaseData.SetNotNull("ESCROWTRNNO");
				}

				oRes = GetChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((Welririx.Resources.IEscrowTransactionBase)cValue).TransactionNumber = _refundTransactionBaseData.ESCROWTRNNO;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.ESCROWTRNNO = ((Welririx.Resources.IEscrowTransactionBase)cValue).TransactionNumber;
					this.InternalOnPropertyChanged("ESCROWTRNNO", _refundTransactionBaseData.ESCROWTRNNO);
				}

				return (Welririx.Resources.IEscrowTransaction)cValue;
			}
			set
			{
				if (this.CanAutoLoad("ESCROWTRNNO"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.ESCROWTRNNO != NullDefault.IntDefault) ||
					(value != null && _refundTransactionBaseData.ESCROWTRNNO != ((Welririx.Resources.IEscrowTransactionBase)value).TransactionNumber))
				{
					_refundTransactionBaseData.SetDirty("ESCROWTRNNO");
					bPropChanged = true;
				}

				if (value == null || (((Welririx.Resources.IEscrowTransactionBase)value).TransactionNumber == 0))
				{
					RemoveChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction");
					_refundTransactionBaseData.ESCROWTRNNO = 1;
				}
				else
				{
					SetChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction", value);
					_refundTransactionBaseData.ESCROWTRNNO = ((Welririx.Resources.IEscrowTransactionBase)value).TransactionNumber;
				}
				_refundTransactionBaseData.SetNotNull("ESCROWTRNNO");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("ESCROWTRNNO", _refundTransactionBaseData.ESCROWTRNNO);
				}
			}
		}
		public virtual ApplicationPaymentMethod PaymentMethod
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_PAYMENTMETHOD))
				{
					LoadByKey();
				}
				
				return ((ApplicationPaymentMethod)_refundTransactionBaseData.PAYMENTMETHOD);
			}
			set
			{
				bool bNotify = false;
				if (CanAutoLoad(RefundTransactionData.FN_PAYMENTMETHOD))
				{
					LoadByKey();
				}
				
				if (_refundTransactionBaseData.PAYMENTMETHOD != (int)value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_PAYMENTMETHOD);
					bNotify = true;
				}
				
				if (value == ApplicationPaymentMethod.Null)
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_PAYMENTMETHOD);
					_refundTransactionBaseData.PAYMENTMETHOD = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_PAYMENTMETHOD);
					_refundTransactionBaseData.PAYMENTMETHOD = (int)value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_PAYMENTMETHOD, _refundTransactionBaseData.PAYMENTMETHOD);
				}
			}
		}
		public virtual string PaymentMethodString
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_PAYMETHOD))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.PAYMETHOD;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_PAYMETHOD))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.PAYMETHOD != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_PAYMETHOD);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_PAYMETHOD);
					_refundTransactionBaseData.PAYMETHOD = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_PAYMETHOD);
					_refundTransactionBaseData.PAYMETHOD = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_PAYMETHOD, _refundTransactionBaseData.PAYMETHOD);
				}
			}
		}
		public virtual decimal RefundAmount
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_REFUNDAMT))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.REFUNDAMT;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_REFUNDAMT))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.REFUNDAMT != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_REFUNDAMT);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_REFUNDAMT);
					_refundTransactionBaseData.REFUNDAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_REFUNDAMT);
					_refundTransactionBaseData.REFUNDAMT = Math.Round(value, 4);
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_REFUNDAMT, _refundTransactionBaseData.REFUNDAMT);
				}
			}
		}
		public virtual RefundStatus RefundStatus
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_STAT))
				{
					LoadByKey();
				}
				
				string val = _refundTransactionBaseData.STAT;
				if (val.Length == 0)
				{
					return((RefundStatus)(' '));
				}
				else
				{
					return((RefundStatus)val[0]);
				}
			}
			set
			{
				bool bNotify = false;
				if (CanAutoLoad(RefundTransactionData.FN_STAT))
				{
					LoadByKey();
				}
				
				if (_refundTransactionBaseData.STAT != (((char)value).ToString()))
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_STAT);
					bNotify = true;
				}
				
				if (value == (RefundStatus)(' '))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_STAT);
					_refundTransactionBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_STAT);
					_refundTransactionBaseData.STAT = (((char)value).ToString());
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_STAT, _refundTransactionBaseData.STAT);
				}
			}
		}
		public virtual int RefundTransactionNumber
		{
			get
			{
				return _refundTransactionBaseData.APRFNDTRNNO;
			}
			set 
			{
				bool bNotify = false;
				bool bPropChange = false;

				if (_refundTransactionBaseData.APRFNDTRNNO != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_APRFNDTRNNO);
					bPropChange = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_APRFNDTRNNO);
					_refundTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_APRFNDTRNNO);
					_refundTransactionBaseData.APRFNDTRNNO = value;
				}
							
				if (bNotify)
				{
					this.NotifyParent();
				}

				
				if (bPropChange)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_APRFNDTRNNO, _refundTransactionBaseData.APRFNDTRNNO);
				}
				
			}
		}
		public virtual Welririx.Cashiering.IRegisterTransaction RegisterTransaction
		{
			get
			{
				if (this.CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.REGTRANNO == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.REGTRANNO = 1;
					_refundTransactionBaseData.SetNotNull("REGTRANNO");
				}

				oRes = GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((Welririx.Cashiering.IRegisterTransactionBase)cValue).RegisterTransactionNumber = _refundTransactionBaseData.REGTRANNO;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.REGTRANNO = ((Welririx.Cashiering.IRegisterTransactionBase)cValue).RegisterTransactionNumber;
					this.InternalOnPropertyChanged("REGTRANNO", _refundTransactionBaseData.REGTRANNO);
				}

				return (Welririx.Cashiering.IRegisterTransaction)cValue;
			}
			set
			{
				if (this.CanAutoLoad("REGTRANNO"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.REGTRANNO != NullDefault.IntDefault) ||
					(value != null && _refundTransactionBaseData.REGTRANNO != ((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber))
				{
					_refundTransactionBaseData.SetDirty("REGTRANNO");
					bPropChanged = true;
				}

				if (value == null || (((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber == 0))
				{
					RemoveChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction");
					_refundTransactionBaseData.REGTRANNO = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", value);
					_refundTransactionBaseData.REGTRANNO = ((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber;
				}
				_refundTransactionBaseData.SetNotNull("REGTRANNO");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("REGTRANNO", _refundTransactionBaseData.REGTRANNO);
				}
			}
		}
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetNumber
		{
			get
			{
				if (this.CanAutoLoad("SRCBGTNOKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.SRCBGTNOKEY == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.SRCBGTNOKEY = 1;
					_refundTransactionBaseData.SetNotNull("SRCBGTNOKEY");
				}

				oRes = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((Welririx.Resources.IBudgetNumberBase)cValue).BudgetNumberKey = _refundTransactionBaseData.SRCBGTNOKEY;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.SRCBGTNOKEY = ((Welririx.Resources.IBudgetNumberBase)cValue).BudgetNumberKey;
					this.InternalOnPropertyChanged("SRCBGTNOKEY", _refundTransactionBaseData.SRCBGTNOKEY);
				}

				return (Welririx.Resources.IBudgetNumber)cValue;
			}
			set
			{
				if (this.CanAutoLoad("SRCBGTNOKEY"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.SRCBGTNOKEY != NullDefault.IntDefault) ||
					(value != null && _refundTransactionBaseData.SRCBGTNOKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{
					_refundTransactionBaseData.SetDirty("SRCBGTNOKEY");
					bPropChanged = true;
				}

				if (value == null || (((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber");
					_refundTransactionBaseData.SRCBGTNOKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", value);
					_refundTransactionBaseData.SRCBGTNOKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_refundTransactionBaseData.SetNotNull("SRCBGTNOKEY");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("SRCBGTNOKEY", _refundTransactionBaseData.SRCBGTNOKEY);
				}
			}
		}
		public virtual Welririx.Resources.IEmployee TransactionBy
		{
			get
			{
				if (this.CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent cValue = null;

				if (_refundTransactionBaseData.TRNEMP == NullDefault.StringDefault)
				{
					_refundTransactionBaseData.TRNEMP = " ";
					_refundTransactionBaseData.SetNotNull("TRNEMP");
				}

				oRes = GetChild("Welririx.Resources.Employee", "TransactionBy", ref cValue, true);
				if (oRes[0].Code == ComponentLoad.CHILD_NEW_COMPONENT) // Child was new
				{
					((Welririx.Resources.IEmployeeBase)cValue).EmployeeID = _refundTransactionBaseData.TRNEMP;
				}
				else if (cValue != null)
				{
					_refundTransactionBaseData.TRNEMP = ((Welririx.Resources.IEmployeeBase)cValue).EmployeeID;
					this.InternalOnPropertyChanged("TRNEMP", _refundTransactionBaseData.TRNEMP);
				}

				return (Welririx.Resources.IEmployee)cValue;
			}
			set
			{
				if (this.CanAutoLoad("TRNEMP"))
				{
					this.LoadByKey();
				}

				bool bPropChanged = false;
				if ((value == null && _refundTransactionBaseData.TRNEMP != NullDefault.StringDefault) ||
					(value != null && _refundTransactionBaseData.TRNEMP != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_refundTransactionBaseData.SetDirty("TRNEMP");
					bPropChanged = true;
				}

				if (value == null || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", "TransactionBy");
					_refundTransactionBaseData.TRNEMP = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TransactionBy", value);
					_refundTransactionBaseData.TRNEMP = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_refundTransactionBaseData.SetNotNull("TRNEMP");

				if (bPropChanged)
				{
					this.InternalOnPropertyChanged("TRNEMP", _refundTransactionBaseData.TRNEMP);
				}
			}
		}
		public virtual System.DateTime TransactionDateTime
		{
			get
			{
				if (CanAutoLoad(RefundTransactionData.FN_TRNDTTM))
				{
					LoadByKey();
				}
				
				return _refundTransactionBaseData.TRNDTTM;
			}
			set 
			{
				if (CanAutoLoad(RefundTransactionData.FN_TRNDTTM))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if (_refundTransactionBaseData.TRNDTTM != value)
				{
					_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_TRNDTTM);
					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull(RefundTransactionData.FN_TRNDTTM);
					_refundTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_TRNDTTM);
					_refundTransactionBaseData.TRNDTTM = value;
				}
				
				if (bNotify)
				{
					this.InternalOnPropertyChanged(RefundTransactionData.FN_TRNDTTM, _refundTransactionBaseData.TRNDTTM);
				}
			}
		}		

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Utility)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._refundTransactionBaseData; }
		}

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result resAppend = Result.Success;
			
			oResult = base.CheckAllRequired();
			
			if(Application != null)
			{
				resAppend = Application.CheckRequiredIDs();
			}
			
			if(Application.IsNullRec || IsNull("APKEY") || ! resAppend.IsSuccess)
			{
				oResult = oResult.Add(resAppend);
				oResult = oResult.Add(new Result(3443000L, ResultSeverity.Error, 
					base.LoadLocalString("Component_ErrorRequired", new string []{ "Application", "RefundTransaction" })));
			}
			if (IsNull("PAYMENTMETHOD"))
			{
				oResult = oResult.Add(new Result(3443007L, ResultSeverity.Error, 
					base.LoadLocalString("Component_ErrorRequired", new string []{ "PaymentMethod", "RefundTransaction" })));
			}
			if (IsNull("APRFNDTRNNO") && this.ComponentStatus != ComponentProcessStatus.Insert)
			{
				oResult = oResult.Add(new Result(3443002L, ResultSeverity.Error, 
					base.LoadLocalString("Component_ErrorRequired", new string []{ "RefundTransactionNumber", "RefundTransaction" })));
			}
			if(TransactionBy != null)
			{
				resAppend = TransactionBy.CheckRequiredIDs();
			}
			
			if(TransactionBy.IsNullRec || IsNull("TRNEMP") || ! resAppend.IsSuccess)
			{
				oResult = oResult.Add(resAppend);
				oResult = oResult.Add(new Result(3443010L, ResultSeverity.Error, 
					base.LoadLocalString("Component_ErrorRequired", new string []{ "TransactionBy", "RefundTransaction" })));
			}
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result resChild = Result.Success;
			
			oResult = base.CheckChildrenInDatabase();
			
			if(Application != null)
			{
				resChild = Application.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443001L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "Application" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("APKEY") && !(Application.IsEffective) && ((IReadOnlyComponent)Application).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "Application" })));
				}
				else
				{
					this.Application = this.Application;
				}
			}
			if(Contact != null)
			{
				resChild = Contact.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443003L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "Contact" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("CNTCTKEY") && !(Contact.IsEffective) && ((IReadOnlyComponent)Contact).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "Contact" })));
				}
				else
				{
					this.Contact = this.Contact;
				}
			}
			if(EscrowAccount != null)
			{
				resChild = EscrowAccount.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443005L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "EscrowAccount" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("ESCROWACCTKEY") && !(EscrowAccount.IsEffective) && ((IReadOnlyComponent)EscrowAccount).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "EscrowAccount" })));
				}
				else
				{
					this.EscrowAccount = this.EscrowAccount;
				}
			}
			if(EscrowTransaction != null)
			{
				resChild = EscrowTransaction.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443006L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "EscrowTransaction" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("ESCROWTRNNO") && !(EscrowTransaction.IsEffective) && ((IReadOnlyComponent)EscrowTransaction).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "EscrowTransaction" })));
				}
				else
				{
					this.EscrowTransaction = this.EscrowTransaction;
				}
			}
			if(RegisterTransaction != null)
			{
				resChild = RegisterTransaction.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443008L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "RegisterTransaction" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("REGTRANNO") && !(RegisterTransaction.IsEffective) && ((IReadOnlyComponent)RegisterTransaction).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "RegisterTransaction" })));
				}
				else
				{
					this.RegisterTransaction = this.RegisterTransaction;
				}
			}
			if(SourceBudgetNumber != null)
			{
				resChild = SourceBudgetNumber.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443009L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "SourceBudgetNumber" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("SRCBGTNOKEY") && !(SourceBudgetNumber.IsEffective) && ((IReadOnlyComponent)SourceBudgetNumber).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "SourceBudgetNumber" })));
				}
				else
				{
					this.SourceBudgetNumber = this.SourceBudgetNumber;
				}
			}
			if(TransactionBy != null)
			{
				resChild = TransactionBy.CheckInDatabase();
				if(! resChild.IsSuccess)
				{
					oResult = oResult.Add(new Result(3443011L, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string []{ "TransactionBy" })));
					oResult = oResult.Add(resChild);
				}
				else if (IsDirty("TRNEMP") && !(TransactionBy.IsEffective) && ((IReadOnlyComponent)TransactionBy).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ComponentBase.ERROR_INVALID_EFFDT, ResultSeverity.Error, 
						base.LoadLocalString("Component_ErrorNotEffective", new string []{ "TransactionBy" })));
				}
				else
				{
					this.TransactionBy = this.TransactionBy;
				}
			}
			return oResult;
		}



		public override object GetDataValue(string name)
		{
			object val;
			switch(name.ToUpper())
			{
				case RefundTransactionData.FN_ADDBY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.ADDBY;
					break;
				}

				case RefundTransactionData.FN_ADDDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.ADDDTTM;
					break;
				}

				case RefundTransactionData.FN_AMTCONF:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.AMTCONF;
					break;
				}

				case RefundTransactionData.FN_APKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.APKEY;
					break;
				}

				case RefundTransactionData.FN_APRFNDTRNNO:
				{
					val = _refundTransactionBaseData.APRFNDTRNNO;
					break;
				}

				case RefundTransactionData.FN_CARDAUTH:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CARDAUTH;
					break;
				}

				case RefundTransactionData.FN_CARDBANK:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CARDBANK;
					break;
				}

				case RefundTransactionData.FN_CARDEXPDT:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CARDEXPDT;
					break;
				}

				case RefundTransactionData.FN_CARDNAME:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CARDNAME;
					break;
				}

				case RefundTransactionData.FN_CARDNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CARDNO;
					break;
				}

				case RefundTransactionData.FN_CARDTYPE:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CARDTYPE;
					break;
				}

				case RefundTransactionData.FN_CHECKBANK:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CHECKBANK;
					break;
				}

				case RefundTransactionData.FN_CHECKNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CHECKNO;
					break;
				}

				case RefundTransactionData.FN_CNTCTKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CNTCTKEY;
					break;
				}

				case RefundTransactionData.FN_COMMENTS:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.COMMENTS;
					break;
				}

				case RefundTransactionData.FN_CONFDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.CONFDTTM;
					break;
				}

				case RefundTransactionData.FN_ESCROWACCTKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.ESCROWACCTKEY;
					break;
				}

				case RefundTransactionData.FN_ESCROWNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.ESCROWNO;
					break;
				}

				case RefundTransactionData.FN_ESCROWTRNNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.ESCROWTRNNO;
					break;
				}

				case RefundTransactionData.FN_MODBY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.MODBY;
					break;
				}

				case RefundTransactionData.FN_MODDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.MODDTTM;
					break;
				}

				case RefundTransactionData.FN_PAYMENTMETHOD:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.PAYMENTMETHOD;
					break;
				}

				case RefundTransactionData.FN_PAYMETHOD:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.PAYMETHOD;
					break;
				}

				case RefundTransactionData.FN_REFUNDAMT:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.REFUNDAMT;
					break;
				}

				case RefundTransactionData.FN_REGTRANNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.REGTRANNO;
					break;
				}

				case RefundTransactionData.FN_SRCBGTNOKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.SRCBGTNOKEY;
					break;
				}

				case RefundTransactionData.FN_STAT:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.STAT;
					break;
				}

				case RefundTransactionData.FN_TRNDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.TRNDTTM;
					break;
				}

				case RefundTransactionData.FN_TRNEMP:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					val = _refundTransactionBaseData.TRNEMP;
					break;
				}

				default:
				{
					val = base.GetDataValue(name);
					break;
				}
			}

			return val;
		}




		public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result oRes = Result.Success;
			
			if (! oFKRelationships.ContainsKey("FK_APFEEREFUND_APKEY1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APFEEREFUND_APKEY";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "APKEY";
				re.ToProdFamAndTable = "CDR.AP";
				re.ToKey = "APKEY";
				re.CommonID = "FeeRefunds";
				oFKRelationships.Add("FK_APFEEREFUND_APKEY1", re);
			}
			if (! oFKRelationships.ContainsKey("FK_APFEEREFUND_CNTCTKEY1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APFEEREFUND_CNTCTKEY";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "CNTCTKEY";
				re.ToProdFamAndTable = "Resources.CONTACT";
				re.ToKey = "CNTCTKEY";
				re.CommonID = "FeeRefunds";
				oFKRelationships.Add("FK_APFEEREFUND_CNTCTKEY1", re);
			}
			if (! oFKRelationships.ContainsKey("FK_APREFUNDTRN_ESCACCT1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APREFUNDTRN_ESCACCT";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "ESCROWACCTKEY";
				re.ToProdFamAndTable = "Resources.ESCROWACCT";
				re.ToKey = "ESCROWACCTKEY";
				re.CommonID = "EscrowAccount";
				oFKRelationships.Add("FK_APREFUNDTRN_ESCACCT1", re);
			}
			if (! oFKRelationships.ContainsKey("FK_APREFUNDTRN_ESCTRNNO1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APREFUNDTRN_ESCTRNNO";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "ESCROWTRNNO";
				re.ToProdFamAndTable = "Resources.ESCROWTRN";
				re.ToKey = "TRNNO";
				re.CommonID = "EscrowTransaction";
				oFKRelationships.Add("FK_APREFUNDTRN_ESCTRNNO1", re);
			}
			if (! oFKRelationships.ContainsKey("FK_APFEEREFUND_REGTRANNO1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APFEEREFUND_REGTRANNO";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "REGTRANNO";
				re.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				re.ToKey = "REGTRANNO";
				re.CommonID = "FeeRefunds";
				oFKRelationships.Add("FK_APFEEREFUND_REGTRANNO1", re);
			}
			if (! oFKRelationships.ContainsKey("FK_APREFUNDTRN_SRCBGTNOKEY1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APREFUNDTRN_SRCBGTNOKEY";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "SRCBGTNOKEY";
				re.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				re.ToKey = "BUDGETNUMBERKEY";
				re.CommonID = "FK_APREFUNDTRN_SRCBGTNOKEY";
				oFKRelationships.Add("FK_APREFUNDTRN_SRCBGTNOKEY1", re);
			}
			if (! oFKRelationships.ContainsKey("FK_APFEEREFUND_TRNEMP1"))
			{
				CRelation re = new CRelation();
				re.Name = "FK_APFEEREFUND_TRNEMP";
				re.FromProdFamAndTable = "CDR.APREFUNDTRN";
				re.FromKey = "TRNEMP";
				re.ToProdFamAndTable = "Resources.EMPLOYEE";
				re.ToKey = "EMPID";
				re.CommonID = "FeeRefunds";
				oFKRelationships.Add("FK_APFEEREFUND_TRNEMP1", re);
			}
			return oRes;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "APREFUNDTRN";
						oTable.Owner = "CDR";
						oTable.CommonID = "RefundTransaction";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.RefundTransaction";
						oTable.TableType = TableType.NonVersionTab;
						
						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length =(short)30;
						colADDBY.UseSearchOrder = (short) 0;
						colADDBY.ShowSearchOrder = (short) 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);

						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length =(short)0;
						colADDDTTM.UseSearchOrder = (short) 0;
						colADDDTTM.ShowSearchOrder = (short) 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);

						SchemaColumn colAMTCONF = new SchemaColumn();
						colAMTCONF.Name = "AMTCONF";
						colAMTCONF.CommonID = "AmountConfirmed";
						colAMTCONF.DataType = "C";
						colAMTCONF.ParentObject = oTable;
						colAMTCONF.Length =(short)0;
						colAMTCONF.UseSearchOrder = (short) 0;
						colAMTCONF.ShowSearchOrder = (short) 0;
						colAMTCONF.DefaultValue = "";
						colAMTCONF.HasCheckConstraint = false;
						oTable.Columns.Add("AMTCONF", colAMTCONF);

						SchemaColumn colAPKEY = new SchemaColumn();
						colAPKEY.Name = "APKEY";
						colAPKEY.CommonID = "Application";
						colAPKEY.DataType = "I";
						colAPKEY.ParentObject = oTable;
						colAPKEY.Length =(short)0;
						colAPKEY.UseSearchOrder = (short) 0;
						colAPKEY.ShowSearchOrder = (short) 0;
						colAPKEY.DefaultValue = "1";
						colAPKEY.HasCheckConstraint = false;
						colAPKEY.FKey = "CDR.AP";
						colAPKEY.FKeyAsCommonID = "CDR.Application";
						colAPKEY.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", colAPKEY);

						SchemaColumn colCARDAUTH = new SchemaColumn();
						colCARDAUTH.Name = "CARDAUTH";
						colCARDAUTH.CommonID = "CardAuthorization";
						colCARDAUTH.DataType = "V";
						colCARDAUTH.ParentObject = oTable;
						colCARDAUTH.Length =(short)12;
						colCARDAUTH.UseSearchOrder = (short) 0;
						colCARDAUTH.ShowSearchOrder = (short) 0;
						colCARDAUTH.DefaultValue = "";
						colCARDAUTH.HasCheckConstraint = false;
						oTable.Columns.Add("CARDAUTH", colCARDAUTH);

						SchemaColumn colCARDBANK = new SchemaColumn();
						colCARDBANK.Name = "CARDBANK";
						colCARDBANK.CommonID = "CardBank";
						colCARDBANK.DataType = "V";
						colCARDBANK.ParentObject = oTable;
						colCARDBANK.Length =(short)30;
						colCARDBANK.UseSearchOrder = (short) 0;
						colCARDBANK.ShowSearchOrder = (short) 0;
						colCARDBANK.DefaultValue = "";
						colCARDBANK.HasCheckConstraint = false;
						oTable.Columns.Add("CARDBANK", colCARDBANK);

						SchemaColumn colCARDEXPDT = new SchemaColumn();
						colCARDEXPDT.Name = "CARDEXPDT";
						colCARDEXPDT.CommonID = "CardExpirationDate";
						colCARDEXPDT.DataType = "T";
						colCARDEXPDT.ParentObject = oTable;
						colCARDEXPDT.Length =(short)0;
						colCARDEXPDT.UseSearchOrder = (short) 0;
						colCARDEXPDT.ShowSearchOrder = (short) 0;
						colCARDEXPDT.DefaultValue = "";
						colCARDEXPDT.HasCheckConstraint = false;
						oTable.Columns.Add("CARDEXPDT", colCARDEXPDT);

						SchemaColumn colCARDNAME = new SchemaColumn();
						colCARDNAME.Name = "CARDNAME";
						colCARDNAME.CommonID = "CardholderName";
						colCARDNAME.DataType = "V";
						colCARDNAME.ParentObject = oTable;
						colCARDNAME.Length =(short)30;
						colCARDNAME.UseSearchOrder = (short) 0;
						colCARDNAME.ShowSearchOrder = (short) 0;
						colCARDNAME.DefaultValue = "";
						colCARDNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CARDNAME", colCARDNAME);

						SchemaColumn colCARDNO = new SchemaColumn();
						colCARDNO.Name = "CARDNO";
						colCARDNO.CommonID = "CardNumber";
						colCARDNO.DataType = "V";
						colCARDNO.ParentObject = oTable;
						colCARDNO.Length =(short)30;
						colCARDNO.UseSearchOrder = (short) 0;
						colCARDNO.ShowSearchOrder = (short) 0;
						colCARDNO.DefaultValue = "";
						colCARDNO.HasCheckConstraint = false;
						oTable.Columns.Add("CARDNO", colCARDNO);

						SchemaColumn colCARDTYPE = new SchemaColumn();
						colCARDTYPE.Name = "CARDTYPE";
						colCARDTYPE.CommonID = "CardType";
						colCARDTYPE.DataType = "V";
						colCARDTYPE.ParentObject = oTable;
						colCARDTYPE.Length =(short)30;
						colCARDTYPE.UseSearchOrder = (short) 0;
						colCARDTYPE.ShowSearchOrder = (short) 0;
						colCARDTYPE.DefaultValue = "";
						colCARDTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("CARDTYPE", colCARDTYPE);

						SchemaColumn colCHECKBANK = new SchemaColumn();
						colCHECKBANK.Name = "CHECKBANK";
						colCHECKBANK.CommonID = "CheckIssuingBank";
						colCHECKBANK.DataType = "V";
						colCHECKBANK.ParentObject = oTable;
						colCHECKBANK.Length =(short)30;
						colCHECKBANK.UseSearchOrder = (short) 0;
						colCHECKBANK.ShowSearchOrder = (short) 0;
						colCHECKBANK.DefaultValue = "";
						colCHECKBANK.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKBANK", colCHECKBANK);

						SchemaColumn colCHECKNO = new SchemaColumn();
						colCHECKNO.Name = "CHECKNO";
						colCHECKNO.CommonID = "CheckNumber";
						colCHECKNO.DataType = "V";
						colCHECKNO.ParentObject = oTable;
						colCHECKNO.Length =(short)30;
						colCHECKNO.UseSearchOrder = (short) 0;
						colCHECKNO.ShowSearchOrder = (short) 0;
						colCHECKNO.DefaultValue = "";
						colCHECKNO.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKNO", colCHECKNO);

						SchemaColumn colCOMMENTS = new SchemaColumn();
						colCOMMENTS.Name = "COMMENTS";
						colCOMMENTS.CommonID = "Comments";
						colCOMMENTS.DataType = "V";
						colCOMMENTS.ParentObject = oTable;
						colCOMMENTS.Length =(short)300;
						colCOMMENTS.UseSearchOrder = (short) 0;
						colCOMMENTS.ShowSearchOrder = (short) 0;
						colCOMMENTS.DefaultValue = "";
						colCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", colCOMMENTS);

						SchemaColumn colCONFDTTM = new SchemaColumn();
						colCONFDTTM.Name = "CONFDTTM";
						colCONFDTTM.CommonID = "ConfirmationDateTime";
						colCONFDTTM.DataType = "T";
						colCONFDTTM.ParentObject = oTable;
						colCONFDTTM.Length =(short)0;
						colCONFDTTM.UseSearchOrder = (short) 0;
						colCONFDTTM.ShowSearchOrder = (short) 0;
						colCONFDTTM.DefaultValue = "";
						colCONFDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CONFDTTM", colCONFDTTM);

						SchemaColumn colCNTCTKEY = new SchemaColumn();
						colCNTCTKEY.Name = "CNTCTKEY";
						colCNTCTKEY.CommonID = "Contact";
						colCNTCTKEY.DataType = "I";
						colCNTCTKEY.ParentObject = oTable;
						colCNTCTKEY.Length =(short)0;
						colCNTCTKEY.UseSearchOrder = (short) 0;
						colCNTCTKEY.ShowSearchOrder = (short) 0;
						colCNTCTKEY.DefaultValue = "1";
						colCNTCTKEY.HasCheckConstraint = false;
						colCNTCTKEY.FKey = "Resources.CONTACT";
						colCNTCTKEY.FKeyAsCommonID = "Resources.Contact";
						colCNTCTKEY.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("CNTCTKEY", colCNTCTKEY);

						SchemaColumn colESCROWACCTKEY = new SchemaColumn();
						colESCROWACCTKEY.Name = "ESCROWACCTKEY";
						colESCROWACCTKEY.CommonID = "EscrowAccount";
						colESCROWACCTKEY.DataType = "I";
						colESCROWACCTKEY.ParentObject = oTable;
						colESCROWACCTKEY.Length =(short)0;
						colESCROWACCTKEY.UseSearchOrder = (short) 0;
						colESCROWACCTKEY.ShowSearchOrder = (short) 0;
						colESCROWACCTKEY.DefaultValue = "1";
						colESCROWACCTKEY.HasCheckConstraint = false;
						colESCROWACCTKEY.FKey = "Resources.ESCROWACCT";
						colESCROWACCTKEY.FKeyAsCommonID = "Resources.EscrowAccount";
						colESCROWACCTKEY.FKeyColName = "ESCROWACCTKEY";
						oTable.Columns.Add("ESCROWACCTKEY", colESCROWACCTKEY);

						SchemaColumn colESCROWNO = new SchemaColumn();
						colESCROWNO.Name = "ESCROWNO";
						colESCROWNO.CommonID = "EscrowNumber";
						colESCROWNO.DataType = "V";
						colESCROWNO.ParentObject = oTable;
						colESCROWNO.Length =(short)10;
						colESCROWNO.UseSearchOrder = (short) 0;
						colESCROWNO.ShowSearchOrder = (short) 0;
						colESCROWNO.DefaultValue = "";
						colESCROWNO.HasCheckConstraint = false;
						oTable.Columns.Add("ESCROWNO", colESCROWNO);

						SchemaColumn colESCROWTRNNO = new SchemaColumn();
						colESCROWTRNNO.Name = "ESCROWTRNNO";
						colESCROWTRNNO.CommonID = "EscrowTransaction";
						colESCROWTRNNO.DataType = "I";
						colESCROWTRNNO.ParentObject = oTable;
						colESCROWTRNNO.Length =(short)0;
						colESCROWTRNNO.UseSearchOrder = (short) 0;
						colESCROWTRNNO.ShowSearchOrder = (short) 0;
						colESCROWTRNNO.DefaultValue = "1";
						colESCROWTRNNO.HasCheckConstraint = false;
						colESCROWTRNNO.FKey = "Resources.ESCROWTRN";
						colESCROWTRNNO.FKeyAsCommonID = "Resources.EscrowTransaction";
						colESCROWTRNNO.FKeyColName = "TRNNO";
						oTable.Columns.Add("ESCROWTRNNO", colESCROWTRNNO);

						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length =(short)30;
						colMODBY.UseSearchOrder = (short) 0;
						colMODBY.ShowSearchOrder = (short) 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);

						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length =(short)0;
						colMODDTTM.UseSearchOrder = (short) 0;
						colMODDTTM.ShowSearchOrder = (short) 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);

						SchemaColumn colPAYMENTMETHOD = new SchemaColumn();
						colPAYMENTMETHOD.Name = "PAYMENTMETHOD";
						colPAYMENTMETHOD.CommonID = "PaymentMethod";
						colPAYMENTMETHOD.DataType = "I";
						colPAYMENTMETHOD.ParentObject = oTable;
						colPAYMENTMETHOD.Length =(short)0;
						colPAYMENTMETHOD.UseSearchOrder = (short) 0;
						colPAYMENTMETHOD.ShowSearchOrder = (short) 0;
						colPAYMENTMETHOD.DefaultValue = "1";
						colPAYMENTMETHOD.HasCheckConstraint = true;
						oTable.Columns.Add("PAYMENTMETHOD", colPAYMENTMETHOD);

						SchemaColumn colPAYMETHOD = new SchemaColumn();
						colPAYMETHOD.Name = "PAYMETHOD";
						colPAYMETHOD.CommonID = "PaymentMethodString";
						colPAYMETHOD.DataType = "V";
						colPAYMETHOD.ParentObject = oTable;
						colPAYMETHOD.Length =(short)6;
						colPAYMETHOD.UseSearchOrder = (short) 0;
						colPAYMETHOD.ShowSearchOrder = (short) 0;
						colPAYMETHOD.DefaultValue = "";
						colPAYMETHOD.HasCheckConstraint = false;
						oTable.Columns.Add("PAYMETHOD", colPAYMETHOD);

						SchemaColumn colREFUNDAMT = new SchemaColumn();
						colREFUNDAMT.Name = "REFUNDAMT";
						colREFUNDAMT.CommonID = "RefundAmount";
						colREFUNDAMT.DataType = "C";
						colREFUNDAMT.ParentObject = oTable;
						colREFUNDAMT.Length =(short)0;
						colREFUNDAMT.UseSearchOrder = (short) 0;
						colREFUNDAMT.ShowSearchOrder = (short) 0;
						colREFUNDAMT.DefaultValue = "";
						colREFUNDAMT.HasCheckConstraint = false;
						oTable.Columns.Add("REFUNDAMT", colREFUNDAMT);

						SchemaColumn colSTAT = new SchemaColumn();
						colSTAT.Name = "STAT";
						colSTAT.CommonID = "RefundStatus";
						colSTAT.DataType = "V";
						colSTAT.ParentObject = oTable;
						colSTAT.Length =(short)1;
						colSTAT.UseSearchOrder = (short) 0;
						colSTAT.ShowSearchOrder = (short) 0;
						colSTAT.DefaultValue = "";
						colSTAT.HasCheckConstraint = true;
						oTable.Columns.Add("STAT", colSTAT);

						SchemaColumn colAPRFNDTRNNO = new SchemaColumn();
						colAPRFNDTRNNO.Name = "APRFNDTRNNO";
						colAPRFNDTRNNO.CommonID = "RefundTransactionNumber";
						colAPRFNDTRNNO.DataType = "I";
						colAPRFNDTRNNO.ParentObject = oTable;
						colAPRFNDTRNNO.Length =(short)0;
						colAPRFNDTRNNO.UseSearchOrder = (short) 0;
						colAPRFNDTRNNO.ShowSearchOrder = (short) 0;
						colAPRFNDTRNNO.DefaultValue = "";
						colAPRFNDTRNNO.HasCheckConstraint = false;
						colAPRFNDTRNNO.Key = "PRIMARY";
						colAPRFNDTRNNO.RefTable = "ZEQ_APREFUNDTRN";
						oTable.PrimaryKeyColl.Add("APRFNDTRNNO");
						oTable.Columns.Add("APRFNDTRNNO", colAPRFNDTRNNO);

						SchemaColumn colREGTRANNO = new SchemaColumn();
						colREGTRANNO.Name = "REGTRANNO";
						colREGTRANNO.CommonID = "RegisterTransaction";
						colREGTRANNO.DataType = "I";
						colREGTRANNO.ParentObject = oTable;
						colREGTRANNO.Length =(short)0;
						colREGTRANNO.UseSearchOrder = (short) 0;
						colREGTRANNO.ShowSearchOrder = (short) 0;
						colREGTRANNO.DefaultValue = "1";
						colREGTRANNO.HasCheckConstraint = false;
						colREGTRANNO.FKey = "Cashiering.REGISTERTRANSACTION";
						colREGTRANNO.FKeyAsCommonID = "Cashiering.RegisterTransaction";
						colREGTRANNO.FKeyColName = "REGTRANNO";
						oTable.Columns.Add("REGTRANNO", colREGTRANNO);

						SchemaColumn colSRCBGTNOKEY = new SchemaColumn();
						colSRCBGTNOKEY.Name = "SRCBGTNOKEY";
						colSRCBGTNOKEY.CommonID = "SourceBudgetNumber";
						colSRCBGTNOKEY.DataType = "I";
						colSRCBGTNOKEY.ParentObject = oTable;
						colSRCBGTNOKEY.Length =(short)0;
						colSRCBGTNOKEY.UseSearchOrder = (short) 0;
						colSRCBGTNOKEY.ShowSearchOrder = (short) 0;
						colSRCBGTNOKEY.DefaultValue = "1";
						colSRCBGTNOKEY.HasCheckConstraint = false;
						colSRCBGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						colSRCBGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colSRCBGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTNOKEY", colSRCBGTNOKEY);

						SchemaColumn colTRNEMP = new SchemaColumn();
						colTRNEMP.Name = "TRNEMP";
						colTRNEMP.CommonID = "TransactionBy";
						colTRNEMP.DataType = "V";
						colTRNEMP.ParentObject = oTable;
						colTRNEMP.Length =(short)12;
						colTRNEMP.UseSearchOrder = (short) 0;
						colTRNEMP.ShowSearchOrder = (short) 0;
						colTRNEMP.DefaultValue = " ";
						colTRNEMP.HasCheckConstraint = false;
						colTRNEMP.FKey = "Resources.EMPLOYEE";
						colTRNEMP.FKeyAsCommonID = "Resources.Employee";
						colTRNEMP.FKeyColName = "EMPID";
						oTable.Columns.Add("TRNEMP", colTRNEMP);

						SchemaColumn colTRNDTTM = new SchemaColumn();
						colTRNDTTM.Name = "TRNDTTM";
						colTRNDTTM.CommonID = "TransactionDateTime";
						colTRNDTTM.DataType = "T";
						colTRNDTTM.ParentObject = oTable;
						colTRNDTTM.Length =(short)0;
						colTRNDTTM.UseSearchOrder = (short) 0;
						colTRNDTTM.ShowSearchOrder = (short) 0;
						colTRNDTTM.DefaultValue = "";
						colTRNDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("TRNDTTM", colTRNDTTM);
						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			
			return res;

		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			oTable = null;
			res = GetSchemaTable(out oTable);

			if (res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return res;
		}

		public override Result SetDataValue(string name, object value)
		{	
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case RefundTransactionData.FN_ADDBY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.ADDBY)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_ADDBY);
							_refundTransactionBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_ADDBY, _refundTransactionBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_ADDBY);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_ADDBY);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_ADDDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is DateTime)
					{
						if ((DateTime) value != _refundTransactionBaseData.ADDDTTM)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_ADDDTTM);
							_refundTransactionBaseData.ADDDTTM = (DateTime) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_ADDDTTM, _refundTransactionBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_ADDDTTM);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_ADDDTTM);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_AMTCONF:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Decimal)
					{
						if ((Decimal) value != _refundTransactionBaseData.AMTCONF)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_AMTCONF);
							_refundTransactionBaseData.AMTCONF = Math.Round((Decimal) value, 4);
							this.InternalOnPropertyChanged(RefundTransactionData.FN_AMTCONF, _refundTransactionBaseData.AMTCONF);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_AMTCONF);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_AMTCONF);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_APKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.APKEY)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_APKEY);
							_refundTransactionBaseData.APKEY = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_APKEY, _refundTransactionBaseData.APKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_APKEY);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_APKEY);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_APRFNDTRNNO:
				{
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.APRFNDTRNNO)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_APRFNDTRNNO);
							IsValid = false;
							IsLoaded = false;
							_refundTransactionBaseData.APRFNDTRNNO = (Int32) value;
							this.NotifyParent();
							this.InternalOnPropertyChanged(RefundTransactionData.FN_APRFNDTRNNO, _refundTransactionBaseData.APRFNDTRNNO);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_APRFNDTRNNO);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_APRFNDTRNNO);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CARDAUTH:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CARDAUTH)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDAUTH);
							_refundTransactionBaseData.CARDAUTH = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDAUTH, _refundTransactionBaseData.CARDAUTH);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDAUTH);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDAUTH);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CARDBANK:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CARDBANK)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDBANK);
							_refundTransactionBaseData.CARDBANK = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDBANK, _refundTransactionBaseData.CARDBANK);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDBANK);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDBANK);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CARDEXPDT:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is DateTime)
					{
						if ((DateTime) value != _refundTransactionBaseData.CARDEXPDT)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDEXPDT);
							_refundTransactionBaseData.CARDEXPDT = (DateTime) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDEXPDT, _refundTransactionBaseData.CARDEXPDT);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDEXPDT);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDEXPDT);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CARDNAME:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CARDNAME)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDNAME);
							_refundTransactionBaseData.CARDNAME = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDNAME, _refundTransactionBaseData.CARDNAME);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDNAME);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDNAME);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CARDNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CARDNO)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDNO);
							_refundTransactionBaseData.CARDNO = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDNO, _refundTransactionBaseData.CARDNO);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDNO);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDNO);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CARDTYPE:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CARDTYPE)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CARDTYPE);
							_refundTransactionBaseData.CARDTYPE = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CARDTYPE, _refundTransactionBaseData.CARDTYPE);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CARDTYPE);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CARDTYPE);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CHECKBANK:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CHECKBANK)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CHECKBANK);
							_refundTransactionBaseData.CHECKBANK = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CHECKBANK, _refundTransactionBaseData.CHECKBANK);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CHECKBANK);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CHECKBANK);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CHECKNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.CHECKNO)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CHECKNO);
							_refundTransactionBaseData.CHECKNO = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CHECKNO, _refundTransactionBaseData.CHECKNO);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CHECKNO);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CHECKNO);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CNTCTKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.CNTCTKEY)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CNTCTKEY);
							_refundTransactionBaseData.CNTCTKEY = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CNTCTKEY, _refundTransactionBaseData.CNTCTKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CNTCTKEY);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CNTCTKEY);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_COMMENTS:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.COMMENTS)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_COMMENTS);
							_refundTransactionBaseData.COMMENTS = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_COMMENTS, _refundTransactionBaseData.COMMENTS);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_COMMENTS);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_COMMENTS);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_CONFDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is DateTime)
					{
						if ((DateTime) value != _refundTransactionBaseData.CONFDTTM)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_CONFDTTM);
							_refundTransactionBaseData.CONFDTTM = (DateTime) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_CONFDTTM, _refundTransactionBaseData.CONFDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_CONFDTTM);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_CONFDTTM);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_ESCROWACCTKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.ESCROWACCTKEY)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_ESCROWACCTKEY);
							_refundTransactionBaseData.ESCROWACCTKEY = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_ESCROWACCTKEY, _refundTransactionBaseData.ESCROWACCTKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_ESCROWACCTKEY);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_ESCROWACCTKEY);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_ESCROWNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.ESCROWNO)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_ESCROWNO);
							_refundTransactionBaseData.ESCROWNO = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_ESCROWNO, _refundTransactionBaseData.ESCROWNO);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_ESCROWNO);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_ESCROWNO);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_ESCROWTRNNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.ESCROWTRNNO)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_ESCROWTRNNO);
							_refundTransactionBaseData.ESCROWTRNNO = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_ESCROWTRNNO, _refundTransactionBaseData.ESCROWTRNNO);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_ESCROWTRNNO);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_ESCROWTRNNO);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_MODBY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.MODBY)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_MODBY);
							_refundTransactionBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_MODBY, _refundTransactionBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_MODBY);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_MODBY);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_MODDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is DateTime)
					{
						if ((DateTime) value != _refundTransactionBaseData.MODDTTM)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_MODDTTM);
							_refundTransactionBaseData.MODDTTM = (DateTime) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_MODDTTM, _refundTransactionBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_MODDTTM);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_MODDTTM);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_PAYMENTMETHOD:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is ApplicationPaymentMethod)
					{
						SetProperty("PaymentMethod", value);
					}
					else if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.PAYMENTMETHOD)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_PAYMENTMETHOD);
							_refundTransactionBaseData.PAYMENTMETHOD = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_PAYMENTMETHOD, _refundTransactionBaseData.PAYMENTMETHOD);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_PAYMENTMETHOD);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_PAYMENTMETHOD);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_PAYMETHOD:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.PAYMETHOD)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_PAYMETHOD);
							_refundTransactionBaseData.PAYMETHOD = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_PAYMETHOD, _refundTransactionBaseData.PAYMETHOD);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_PAYMETHOD);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_PAYMETHOD);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_REFUNDAMT:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Decimal)
					{
						if ((Decimal) value != _refundTransactionBaseData.REFUNDAMT)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_REFUNDAMT);
							_refundTransactionBaseData.REFUNDAMT = Math.Round((Decimal) value, 4);
							this.InternalOnPropertyChanged(RefundTransactionData.FN_REFUNDAMT, _refundTransactionBaseData.REFUNDAMT);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_REFUNDAMT);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_REFUNDAMT);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_REGTRANNO:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.REGTRANNO)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_REGTRANNO);
							_refundTransactionBaseData.REGTRANNO = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_REGTRANNO, _refundTransactionBaseData.REGTRANNO);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_REGTRANNO);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_REGTRANNO);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_SRCBGTNOKEY:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is Int32)
					{
						if ((Int32) value != _refundTransactionBaseData.SRCBGTNOKEY)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_SRCBGTNOKEY);
							_refundTransactionBaseData.SRCBGTNOKEY = (Int32) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_SRCBGTNOKEY, _refundTransactionBaseData.SRCBGTNOKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_SRCBGTNOKEY);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_SRCBGTNOKEY);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_STAT:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is RefundStatus)
					{
						SetProperty("RefundStatus", value);
					}
					else if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.STAT)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_STAT);
							_refundTransactionBaseData.STAT = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_STAT, _refundTransactionBaseData.STAT);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_STAT);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_STAT);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_TRNDTTM:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is DateTime)
					{
						if ((DateTime) value != _refundTransactionBaseData.TRNDTTM)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_TRNDTTM);
							_refundTransactionBaseData.TRNDTTM = (DateTime) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_TRNDTTM, _refundTransactionBaseData.TRNDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_TRNDTTM);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_TRNDTTM);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case RefundTransactionData.FN_TRNEMP:
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			
					if (value is string)
					{
						if ((string) value != _refundTransactionBaseData.TRNEMP)
						{
							_refundTransactionBaseData.SetDirty(RefundTransactionData.FN_TRNEMP);
							_refundTransactionBaseData.TRNEMP = (string) value;
							this.InternalOnPropertyChanged(RefundTransactionData.FN_TRNEMP, _refundTransactionBaseData.TRNEMP);
						}
						
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull(RefundTransactionData.FN_TRNEMP);
						}
						else
						{
							_refundTransactionBaseData.SetNotNull(RefundTransactionData.FN_TRNEMP);
						}
					}
					else
					{
						res = new Result((long)Component.ERROR_INVALID_VALUE, ResultSeverity.Critical, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string []{ name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		public override void SetDefaultValues()
		{
			_refundTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_refundTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_refundTransactionBaseData.AMTCONF = NullDefault.DecimalDefault;
			_refundTransactionBaseData.APKEY = NullDefault.IntDefault;
			_refundTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			_refundTransactionBaseData.CARDAUTH = NullDefault.StringDefault;
			_refundTransactionBaseData.CARDBANK = NullDefault.StringDefault;
			_refundTransactionBaseData.CARDEXPDT = NullDefault.DateTimeDefault;
			_refundTransactionBaseData.CARDNAME = NullDefault.StringDefault;
			_refundTransactionBaseData.CARDNO = NullDefault.StringDefault;
			_refundTransactionBaseData.CARDTYPE = NullDefault.StringDefault;
			_refundTransactionBaseData.CHECKBANK = NullDefault.StringDefault;
			_refundTransactionBaseData.CHECKNO = NullDefault.StringDefault;
			_refundTransactionBaseData.CNTCTKEY = NullDefault.IntDefault;
			_refundTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_refundTransactionBaseData.CONFDTTM = NullDefault.DateTimeDefault;
			_refundTransactionBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
			_refundTransactionBaseData.ESCROWNO = NullDefault.StringDefault;
			_refundTransactionBaseData.ESCROWTRNNO = NullDefault.IntDefault;
			_refundTransactionBaseData.MODBY = NullDefault.StringDefault;
			_refundTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_refundTransactionBaseData.PAYMENTMETHOD = 1;
			_refundTransactionBaseData.PAYMETHOD = NullDefault.StringDefault;
			_refundTransactionBaseData.REFUNDAMT = NullDefault.DecimalDefault;
			_refundTransactionBaseData.REGTRANNO = NullDefault.IntDefault;
			_refundTransactionBaseData.SRCBGTNOKEY = NullDefault.IntDefault;
			_refundTransactionBaseData.STAT = NullDefault.StringDefault;
			_refundTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_refundTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#region Data Structure
		
		[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class RefundTransactionBaseData: ComponentData<RefundTransactionBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public decimal AMTCONF;
			public int APKEY;
			public int APRFNDTRNNO;
			public string CARDAUTH;
			public string CARDBANK;
			public DateTime CARDEXPDT;
			public string CARDNAME;
			public string CARDNO;
			public string CARDTYPE;
			public string CHECKBANK;
			public string CHECKNO;
			public int CNTCTKEY;
			public string COMMENTS;
			public DateTime CONFDTTM;
			public int ESCROWACCTKEY;
			public string ESCROWNO;
			public int ESCROWTRNNO;
			public string MODBY;
			public DateTime MODDTTM;
			public int PAYMENTMETHOD;
			public string PAYMETHOD;
			public decimal REFUNDAMT;
			public int REGTRANNO;
			public int SRCBGTNOKEY;
			public string STAT;
			public DateTime TRNDTTM;
			public string TRNEMP;


			public RefundTransactionBaseData() : base(29)
			{
			}

			protected override void Copy(RefundTransactionBaseData from, RefundTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AMTCONF = from.AMTCONF;
				to.APKEY = from.APKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.CARDAUTH = from.CARDAUTH;
				to.CARDBANK = from.CARDBANK;
				to.CARDEXPDT = from.CARDEXPDT;
				to.CARDNAME = from.CARDNAME;
				to.CARDNO = from.CARDNO;
				to.CARDTYPE = from.CARDTYPE;
				to.CHECKBANK = from.CHECKBANK;
				to.CHECKNO = from.CHECKNO;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.CONFDTTM = from.CONFDTTM;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ESCROWNO = from.ESCROWNO;
				to.ESCROWTRNNO = from.ESCROWTRNNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYMENTMETHOD = from.PAYMENTMETHOD;
				to.PAYMETHOD = from.PAYMETHOD;
				to.REFUNDAMT = from.REFUNDAMT;
				to.REGTRANNO = from.REGTRANNO;
				to.SRCBGTNOKEY = from.SRCBGTNOKEY;
				to.STAT = from.STAT;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNEMP = from.TRNEMP;
			}

            public override int GetColumnIndex(string name)
            {
                int val = -1;
                switch (name.ToUpper())
                {
                    case RefundTransactionData.FN_ADDBY:
                        val = 0;
                        break;

                    case RefundTransactionData.FN_ADDDTTM:
                        val = 1;
                        break;

                    case RefundTransactionData.FN_AMTCONF:
                        val = 2;
                        break;

                    case RefundTransactionData.FN_APKEY:
                        val = 3;
                        break;

                    case RefundTransactionData.FN_APRFNDTRNNO:
                        val = 4;
                        break;

                    case RefundTransactionData.FN_CARDAUTH:
                        val = 5;
                        break;

                    case RefundTransactionData.FN_CARDBANK:
                        val = 6;
                        break;

                    case RefundTransactionData.FN_CARDEXPDT:
                        val = 7;
                        break;

                    case RefundTransactionData.FN_CARDNAME:
                        val = 8;
                        break;

                    case RefundTransactionData.FN_CARDNO:
                        val = 9;
                        break;

                    case RefundTransactionData.FN_CARDTYPE:
                        val = 10;
                        break;

                    case RefundTransactionData.FN_CHECKBANK:
                        val = 11;
                        break;

                    case RefundTransactionData.FN_CHECKNO:
                        val = 12;
                        break;

                    case RefundTransactionData.FN_CNTCTKEY:
                        val = 13;
                        break;

                    case RefundTransactionData.FN_COMMENTS:
                        val = 14;
                        break;

                    case RefundTransactionData.FN_CONFDTTM:
                        val = 15;
                        break;

                    case RefundTransactionData.FN_ESCROWACCTKEY:
                        val = 16;
                        break;

                    case RefundTransactionData.FN_ESCROWNO:
                        val = 17;
                        break;

                    case RefundTransactionData.FN_ESCROWTRNNO:
                        val = 18;
                        break;

                    case RefundTransactionData.FN_MODBY:
                        val = 19;
                        break;

                    case RefundTransactionData.FN_MODDTTM:
                        val = 20;
                        break;

                    case RefundTransactionData.FN_PAYMENTMETHOD:
                        val = 21;
                        break;

                    case RefundTransactionData.FN_PAYMETHOD:
                        val = 22;
                        break;

                    case RefundTransactionData.FN_REFUNDAMT:
                        val = 23;
                        break;

                    case RefundTransactionData.FN_REGTRANNO:
                        val = 24;
                        break;

                    case RefundTransactionData.FN_SRCBGTNOKEY:
                        val = 25;
                        break;

                    case RefundTransactionData.FN_STAT:
                        val = 26;
                        break;

                    case RefundTransactionData.FN_TRNDTTM:
                        val = 27;
                        break;

                    case RefundTransactionData.FN_TRNEMP:
                        val = 28;
                        break;
                }
                return val;
            }
        }
		
		#endregion

    }
}
