using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	///  Implementation of FeePaymentBase.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeePaymentBase : 
		Component, 
		IFeePaymentBase
	{
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeePaymentBaseData : ComponentData <FeePaymentBaseData>
		{
			#region Column Members
			/// <summary>
			/// Data member for ADDBY
			/// </summary>
			public string	 ADDBY;
			/// <summary>
			/// Data member for ADDDTTM
			/// </summary>
			public DateTime	 ADDDTTM;
			/// <summary>
			/// Data member for AMTCONF
			/// </summary>
			public decimal	 AMTCONF;
			/// <summary>
			/// Data member for APKEY
			/// </summary>
			public int	 APKEY;
			/// <summary>
			/// Data member for APPAYKEY
			/// </summary>
			public int	 APPAYKEY;
			/// <summary>
			/// Data member for CARDAUTH
			/// </summary>
			public string	 CARDAUTH;
			/// <summary>
			/// Data member for CARDBANK
			/// </summary>
			public string	 CARDBANK;
			/// <summary>
			/// Data member for CARDEXPDT
			/// </summary>
			public DateTime	 CARDEXPDT;
			/// <summary>
			/// Data member for CARDNAME
			/// </summary>
			public string	 CARDNAME;
			/// <summary>
			/// Data member for CARDNO
			/// </summary>
			public string	 CARDNO;
			/// <summary>
			/// Data member for CARDTYPE
			/// </summary>
			public string	 CARDTYPE;
			/// <summary>
			/// Data member for CHECKBANK
			/// </summary>
			public string	 CHECKBANK;
			/// <summary>
			/// Data member for CHECKID
			/// </summary>
			public string	 CHECKID;
			/// <summary>
			/// Data member for CHECKNAME
			/// </summary>
			public string	 CHECKNAME;
			/// <summary>
			/// Data member for CHECKNO
			/// </summary>
			public string	 CHECKNO;
			/// <summary>
			/// Data member for CNTCTKEY
			/// </summary>
			public int	 CNTCTKEY;
			/// <summary>
			/// Data member for COMMENTS
			/// </summary>
			public string	 COMMENTS;
			/// <summary>
			/// Data member for CONFDTTM
			/// </summary>
			public DateTime	 CONFDTTM;
			/// <summary>
			/// Data member for ESCROWACCTKEY
			/// </summary>
			public int	 ESCROWACCTKEY;
			/// <summary>
			/// Data member for ESCROWNO
			/// </summary>
			public string	 ESCROWNO;
			/// <summary>
			/// Data member for ESCROWTRNNO
			/// </summary>
			public int	 ESCROWTRNNO;
			/// <summary>
			/// Data member for MISCISSUED
			/// </summary>
			public string	 MISCISSUED;
			/// <summary>
			/// Data member for MISCREFNO
			/// </summary>
			public string	 MISCREFNO;
			/// <summary>
			/// Data member for MISCTYPE
			/// </summary>
			public string	 MISCTYPE;
			/// <summary>
			/// Data member for MODBY
			/// </summary>
			public string	 MODBY;
			/// <summary>
			/// Data member for MODDTTM
			/// </summary>
			public DateTime	 MODDTTM;
			/// <summary>
			/// Data member for PAYAMT
			/// </summary>
			public decimal	 PAYAMT;
			/// <summary>
			/// Data member for PAYDTTM
			/// </summary>
			public DateTime	 PAYDTTM;
			/// <summary>
			/// Data member for PAYMENTDISTRIBUTION
			/// </summary>
			public int	 PAYMENTDISTRIBUTION;
			/// <summary>
			/// Data member for PAYMENTMETHOD
			/// </summary>
			public int	 PAYMENTMETHOD;
			/// <summary>
			/// Data member for PAYMETHOD
			/// </summary>
			public string	 PAYMETHOD;
			/// <summary>
			/// Data member for REGTRANNO
			/// </summary>
			public int	 REGTRANNO;
			/// <summary>
			/// Data member for SRCBGTNOKEY
			/// </summary>
			public int	 SRCBGTNOKEY;
			/// <summary>
			/// Data member for STAT
			/// </summary>
			public string	 STAT;
			/// <summary>
			/// Data member for TAKENBY
			/// </summary>
			public string	 TAKENBY;
			#endregion

			/// <summary>
			/// Constructor
			/// </summary>
			public FeePaymentBaseData() : base(35) {}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "AMTCONF":
						iIndex = 2;
						break;
					case "APKEY":
						iIndex = 3;
						break;
					case "APPAYKEY":
						iIndex = 4;
						break;
					case "CARDAUTH":
						iIndex = 5;
						break;
					case "CARDBANK":
						iIndex = 6;
						break;
					case "CARDEXPDT":
						iIndex = 7;
						break;
					case "CARDNAME":
						iIndex = 8;
						break;
					case "CARDNO":
						iIndex = 9;
						break;
					case "CARDTYPE":
						iIndex = 10;
						break;
					case "CHECKBANK":
						iIndex = 11;
						break;
					case "CHECKID":
						iIndex = 12;
						break;
					case "CHECKNAME":
						iIndex = 13;
						break;
					case "CHECKNO":
						iIndex = 14;
						break;
					case "CNTCTKEY":
						iIndex = 15;
						break;
					case "COMMENTS":
						iIndex = 16;
						break;
					case "CONFDTTM":
						iIndex = 17;
						break;
					case "ESCROWACCTKEY":
						iIndex = 18;
						break;
					case "ESCROWNO":
						iIndex = 19;
						break;
					case "ESCROWTRNNO":
						iIndex = 20;
						break;
					case "MISCISSUED":
						iIndex = 21;
						break;
					case "MISCREFNO":
						iIndex = 22;
						break;
					case "MISCTYPE":
						iIndex = 23;
						break;
					case "MODBY":
						iIndex = 24;
						break;
					case "MODDTTM":
						iIndex = 25;
						break;
					case "PAYAMT":
						iIndex = 26;
						break;
					case "PAYDTTM":
						iIndex = 27;
						break;
					case "PAYMENTDISTRIBUTION":
						iIndex = 28;
						break;
					case "PAYMENTMETHOD":
						iIndex = 29;
						break;
					case "PAYMETHOD":
						iIndex = 30;
						break;
					case "REGTRANNO":
						iIndex = 31;
						break;
					case "SRCBGTNOKEY":
						iIndex = 32;
						break;
					case "STAT":
						iIndex = 33;
						break;
					case "TAKENBY":
						iIndex = 34;
						break;
				}

				return iIndex;
			}


			protected override void Copy(FeePaymentBaseData from, FeePaymentBaseData to)
			{
				to.ADDBY	 = from.ADDBY;
				to.ADDDTTM	 = from.ADDDTTM;
				to.AMTCONF	 = from.AMTCONF;
				to.APKEY	 = from.APKEY;
				to.APPAYKEY	 = from.APPAYKEY;
				to.CARDAUTH	 = from.CARDAUTH;
				to.CARDBANK	 = from.CARDBANK;
				to.CARDEXPDT	 = from.CARDEXPDT;
				to.CARDNAME	 = from.CARDNAME;
				to.CARDNO	 = from.CARDNO;
				to.CARDTYPE	 = from.CARDTYPE;
				to.CHECKBANK	 = from.CHECKBANK;
				to.CHECKID	 = from.CHECKID;
				to.CHECKNAME	 = from.CHECKNAME;
				to.CHECKNO	 = from.CHECKNO;
				to.CNTCTKEY	 = from.CNTCTKEY;
				to.COMMENTS	 = from.COMMENTS;
				to.CONFDTTM	 = from.CONFDTTM;
				to.ESCROWACCTKEY	 = from.ESCROWACCTKEY;
				to.ESCROWNO	 = from.ESCROWNO;
				to.ESCROWTRNNO	 = from.ESCROWTRNNO;
				to.MISCISSUED	 = from.MISCISSUED;
				to.MISCREFNO	 = from.MISCREFNO;
				to.MISCTYPE	 = from.MISCTYPE;
				to.MODBY	 = from.MODBY;
				to.MODDTTM	 = from.MODDTTM;
				to.PAYAMT	 = from.PAYAMT;
				to.PAYDTTM	 = from.PAYDTTM;
				to.PAYMENTDISTRIBUTION	 = from.PAYMENTDISTRIBUTION;
				to.PAYMENTMETHOD	 = from.PAYMENTMETHOD;
				to.PAYMETHOD	 = from.PAYMETHOD;
				to.REGTRANNO	 = from.REGTRANNO;
				to.SRCBGTNOKEY	 = from.SRCBGTNOKEY;
				to.STAT	 = from.STAT;
				to.TAKENBY	 = from.TAKENBY;
			}
		}
		protected static SchemaTable m_SchemaTable;
		//initialize the table reference
		private FeePaymentBaseData _feePaymentBaseData = new FeePaymentBaseData();
		/// <summary>
		///  Initializes a new instance of Welririx.CDR.FeePaymentBase.
		/// </summary>
		public FeePaymentBase()
		{
			m_sTableName = "APPAYMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "APPAYKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		/// <summary>
		///  Initializes a new instance of Welririx.CDR.FeePaymentBase.
		/// </summary>
		/// <param name="info">
		///  The SerializationInfo that holds the serialized data.
		/// </param>
		/// <param name="context">
		///  The StreamingContext of the serialization.
		/// </param>
		public FeePaymentBase(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "APPAYMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "APPAYKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		#region Properties
		#region AmountConfirmed property
		/// <summary>
		/// This property gets or sets the value of AmountConfirmed.
		/// </summary>
		public virtual decimal AmountConfirmed
		{
			get
			{
				if (CanAutoLoad("AMTCONF"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.AMTCONF;
			}
			set
			{
				if (CanAutoLoad("AMTCONF"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.AMTCONF != value)
				{
					_feePaymentBaseData.SetDirty("AMTCONF");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("AMTCONF");
					_feePaymentBaseData.AMTCONF = NullDefault.DecimalDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("AMTCONF");
					_feePaymentBaseData.AMTCONF = System.Math.Round(value,4);
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("AMTCONF", _feePaymentBaseData.AMTCONF);
				}
			}
		}
		#endregion

		#region Application property
		/// <summary>
		/// This property gets or sets the value of Application.
		/// </summary>
		public virtual IApplication Application
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.APKEY == NullDefault.IntDefault)
				{
					_feePaymentBaseData.APKEY = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("APKEY");
				}

				result = GetChild("Welririx.CDR.Application", "Application", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((IApplicationBase)oComp).ApplicationKey = _feePaymentBaseData.APKEY;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.APKEY = ((IApplicationBase)oComp).ApplicationKey;
					InternalOnPropertyChanged("APKEY", _feePaymentBaseData.APKEY);
				}

				return (IApplication)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.APKEY != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.APKEY != value.ApplicationKey))
				{
					_feePaymentBaseData.SetDirty("APKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.ApplicationKey==0)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_feePaymentBaseData.APKEY = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application",value);
					_feePaymentBaseData.APKEY = value.ApplicationKey;
				}
				_feePaymentBaseData.SetNotNull("APKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APKEY", _feePaymentBaseData.APKEY);
				}
			}
		}
		#endregion

		#region CardAuthorization property
		/// <summary>
		/// This property gets or sets the value of CardAuthorization.
		/// </summary>
		public virtual string CardAuthorization
		{
			get
			{
				if (CanAutoLoad("CARDAUTH"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CARDAUTH;
			}
			set
			{
				if (CanAutoLoad("CARDAUTH"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CARDAUTH != value)
				{
					_feePaymentBaseData.SetDirty("CARDAUTH");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CARDAUTH");
					_feePaymentBaseData.CARDAUTH = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CARDAUTH");
					_feePaymentBaseData.CARDAUTH = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CARDAUTH", _feePaymentBaseData.CARDAUTH);
				}
			}
		}
		#endregion

		#region CardBank property
		/// <summary>
		/// This property gets or sets the value of CardBank.
		/// </summary>
		public virtual string CardBank
		{
			get
			{
				if (CanAutoLoad("CARDBANK"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CARDBANK;
			}
			set
			{
				if (CanAutoLoad("CARDBANK"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CARDBANK != value)
				{
					_feePaymentBaseData.SetDirty("CARDBANK");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CARDBANK");
					_feePaymentBaseData.CARDBANK = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CARDBANK");
					_feePaymentBaseData.CARDBANK = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CARDBANK", _feePaymentBaseData.CARDBANK);
				}
			}
		}
		#endregion

		#region CardExpirationDate property
		/// <summary>
		/// This property gets or sets the value of CardExpirationDate.
		/// </summary>
		public virtual DateTime CardExpirationDate
		{
			get
			{
				if (CanAutoLoad("CARDEXPDT"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CARDEXPDT;
			}
			set
			{
				if (CanAutoLoad("CARDEXPDT"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CARDEXPDT != value)
				{
					_feePaymentBaseData.SetDirty("CARDEXPDT");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CARDEXPDT");
					_feePaymentBaseData.CARDEXPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CARDEXPDT");
					_feePaymentBaseData.CARDEXPDT = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CARDEXPDT", _feePaymentBaseData.CARDEXPDT);
				}
			}
		}
		#endregion

		#region CardholderName property
		/// <summary>
		/// This property gets or sets the value of CardholderName.
		/// </summary>
		public virtual string CardholderName
		{
			get
			{
				if (CanAutoLoad("CARDNAME"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CARDNAME;
			}
			set
			{
				if (CanAutoLoad("CARDNAME"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CARDNAME != value)
				{
					_feePaymentBaseData.SetDirty("CARDNAME");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CARDNAME");
					_feePaymentBaseData.CARDNAME = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CARDNAME");
					_feePaymentBaseData.CARDNAME = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CARDNAME", _feePaymentBaseData.CARDNAME);
				}
			}
		}
		#endregion

		#region CardNumber property
		/// <summary>
		/// This property gets or sets the value of CardNumber.
		/// </summary>
		public virtual string CardNumber
		{
			get
			{
				if (CanAutoLoad("CARDNO"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CARDNO;
			}
			set
			{
				if (CanAutoLoad("CARDNO"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CARDNO != value)
				{
					_feePaymentBaseData.SetDirty("CARDNO");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CARDNO");
					_feePaymentBaseData.CARDNO = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CARDNO");
					_feePaymentBaseData.CARDNO = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CARDNO", _feePaymentBaseData.CARDNO);
				}
			}
		}
		#endregion

		#region CardType property
		/// <summary>
		/// This property gets or sets the value of CardType.
		/// </summary>
		public virtual string CardType
		{
			get
			{
				if (CanAutoLoad("CARDTYPE"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CARDTYPE;
			}
			set
			{
				if (CanAutoLoad("CARDTYPE"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CARDTYPE != value)
				{
					_feePaymentBaseData.SetDirty("CARDTYPE");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CARDTYPE");
					_feePaymentBaseData.CARDTYPE = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CARDTYPE");
					_feePaymentBaseData.CARDTYPE = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CARDTYPE", _feePaymentBaseData.CARDTYPE);
				}
			}
		}
		#endregion

		#region CheckAccountholderName property
		/// <summary>
		/// This property gets or sets the value of CheckAccountholderName.
		/// </summary>
		public virtual string CheckAccountholderName
		{
			get
			{
				if (CanAutoLoad("CHECKNAME"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CHECKNAME;
			}
			set
			{
				if (CanAutoLoad("CHECKNAME"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CHECKNAME != value)
				{
					_feePaymentBaseData.SetDirty("CHECKNAME");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CHECKNAME");
					_feePaymentBaseData.CHECKNAME = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CHECKNAME");
					_feePaymentBaseData.CHECKNAME = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CHECKNAME", _feePaymentBaseData.CHECKNAME);
				}
			}
		}
		#endregion

		#region CheckIssuingBank property
		/// <summary>
		/// This property gets or sets the value of CheckIssuingBank.
		/// </summary>
		public virtual string CheckIssuingBank
		{
			get
			{
				if (CanAutoLoad("CHECKBANK"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CHECKBANK;
			}
			set
			{
				if (CanAutoLoad("CHECKBANK"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CHECKBANK != value)
				{
					_feePaymentBaseData.SetDirty("CHECKBANK");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CHECKBANK");
					_feePaymentBaseData.CHECKBANK = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CHECKBANK");
					_feePaymentBaseData.CHECKBANK = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CHECKBANK", _feePaymentBaseData.CHECKBANK);
				}
			}
		}
		#endregion

		#region CheckNumber property
		/// <summary>
		/// This property gets or sets the value of CheckNumber.
		/// </summary>
		public virtual string CheckNumber
		{
			get
			{
				if (CanAutoLoad("CHECKNO"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CHECKNO;
			}
			set
			{
				if (CanAutoLoad("CHECKNO"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CHECKNO != value)
				{
					_feePaymentBaseData.SetDirty("CHECKNO");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CHECKNO");
					_feePaymentBaseData.CHECKNO = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CHECKNO");
					_feePaymentBaseData.CHECKNO = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CHECKNO", _feePaymentBaseData.CHECKNO);
				}
			}
		}
		#endregion

		#region CheckwriterID property
		/// <summary>
		/// This property gets or sets the value of CheckwriterID.
		/// </summary>
		public virtual string CheckwriterID
		{
			get
			{
				if (CanAutoLoad("CHECKID"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CHECKID;
			}
			set
			{
				if (CanAutoLoad("CHECKID"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CHECKID != value)
				{
					_feePaymentBaseData.SetDirty("CHECKID");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CHECKID");
					_feePaymentBaseData.CHECKID = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CHECKID");
					_feePaymentBaseData.CHECKID = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CHECKID", _feePaymentBaseData.CHECKID);
				}
			}
		}
		#endregion

		#region Comments property
		/// <summary>
		/// This property gets or sets the value of Comments.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.COMMENTS != value)
				{
					_feePaymentBaseData.SetDirty("COMMENTS");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("COMMENTS");
					_feePaymentBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("COMMENTS");
					_feePaymentBaseData.COMMENTS = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _feePaymentBaseData.COMMENTS);
				}
			}
		}
		#endregion

		#region ConfirmationDateTime property
		/// <summary>
		/// This property gets or sets the value of ConfirmationDateTime.
		/// </summary>
		public virtual DateTime ConfirmationDateTime
		{
			get
			{
				if (CanAutoLoad("CONFDTTM"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.CONFDTTM;
			}
			set
			{
				if (CanAutoLoad("CONFDTTM"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.CONFDTTM != value)
				{
					_feePaymentBaseData.SetDirty("CONFDTTM");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CONFDTTM");
					_feePaymentBaseData.CONFDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CONFDTTM");
					_feePaymentBaseData.CONFDTTM = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CONFDTTM", _feePaymentBaseData.CONFDTTM);
				}
			}
		}
		#endregion

		#region Contact property
		/// <summary>
		/// This property gets or sets the value of Contact.
		/// </summary>
		public virtual Resources.IContact Contact
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_feePaymentBaseData.CNTCTKEY = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("CNTCTKEY");
				}

				result = GetChild("Welririx.Resources.Contact", "Contact", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Resources.IContactBase)oComp).ContactKey = _feePaymentBaseData.CNTCTKEY;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.CNTCTKEY = ((Resources.IContactBase)oComp).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY", _feePaymentBaseData.CNTCTKEY);
				}

				return (Resources.IContact)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.CNTCTKEY != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.CNTCTKEY != value.ContactKey))
				{
					_feePaymentBaseData.SetDirty("CNTCTKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.ContactKey==0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					_feePaymentBaseData.CNTCTKEY = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact",value);
					_feePaymentBaseData.CNTCTKEY = value.ContactKey;
				}
				_feePaymentBaseData.SetNotNull("CNTCTKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CNTCTKEY", _feePaymentBaseData.CNTCTKEY);
				}
			}
		}
		#endregion

		#region EscrowAccount property
		/// <summary>
		/// This property gets or sets the value of EscrowAccount.
		/// </summary>
		public virtual Resources.IEscrowAccount EscrowAccount
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.ESCROWACCTKEY == NullDefault.IntDefault)
				{
					_feePaymentBaseData.ESCROWACCTKEY = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("ESCROWACCTKEY");
				}

				result = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Resources.IEscrowAccountBase)oComp).EscrowAccountKey = _feePaymentBaseData.ESCROWACCTKEY;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.ESCROWACCTKEY = ((Resources.IEscrowAccountBase)oComp).EscrowAccountKey;
					InternalOnPropertyChanged("ESCROWACCTKEY", _feePaymentBaseData.ESCROWACCTKEY);
				}

				return (Resources.IEscrowAccount)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.ESCROWACCTKEY != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.ESCROWACCTKEY != value.EscrowAccountKey))
				{
					_feePaymentBaseData.SetDirty("ESCROWACCTKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.EscrowAccountKey==0)
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					_feePaymentBaseData.ESCROWACCTKEY = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount",value);
					_feePaymentBaseData.ESCROWACCTKEY = value.EscrowAccountKey;
				}
				_feePaymentBaseData.SetNotNull("ESCROWACCTKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ESCROWACCTKEY", _feePaymentBaseData.ESCROWACCTKEY);
				}
			}
		}
		#endregion

		#region EscrowNumber property
		/// <summary>
		/// This property gets or sets the value of EscrowNumber.
		/// </summary>
		public virtual string EscrowNumber
		{
			get
			{
				if (CanAutoLoad("ESCROWNO"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.ESCROWNO;
			}
			set
			{
				if (CanAutoLoad("ESCROWNO"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.ESCROWNO != value)
				{
					_feePaymentBaseData.SetDirty("ESCROWNO");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("ESCROWNO");
					_feePaymentBaseData.ESCROWNO = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("ESCROWNO");
					_feePaymentBaseData.ESCROWNO = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ESCROWNO", _feePaymentBaseData.ESCROWNO);
				}
			}
		}
		#endregion

		#region EscrowTransaction property
		/// <summary>
		/// This property gets or sets the value of EscrowTransaction.
		/// </summary>
		public virtual Resources.IEscrowTransaction EscrowTransaction
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("ESCROWTRNNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.ESCROWTRNNO == NullDefault.IntDefault)
				{
					_feePaymentBaseData.ESCROWTRNNO = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("ESCROWTRNNO");
				}

				result = GetChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Resources.IEscrowTransactionBase)oComp).TransactionNumber = _feePaymentBaseData.ESCROWTRNNO;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.ESCROWTRNNO = ((Resources.IEscrowTransactionBase)oComp).TransactionNumber;
					InternalOnPropertyChanged("ESCROWTRNNO", _feePaymentBaseData.ESCROWTRNNO);
				}

				return (Resources.IEscrowTransaction)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("ESCROWTRNNO"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.ESCROWTRNNO != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.ESCROWTRNNO != value.TransactionNumber))
				{
					_feePaymentBaseData.SetDirty("ESCROWTRNNO");
					bPropertyChanged = true;
				}

				if(value == null || value.TransactionNumber==0)
				{
					RemoveChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction");
					_feePaymentBaseData.ESCROWTRNNO = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction",value);
					_feePaymentBaseData.ESCROWTRNNO = value.TransactionNumber;
				}
				_feePaymentBaseData.SetNotNull("ESCROWTRNNO");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ESCROWTRNNO", _feePaymentBaseData.ESCROWTRNNO);
				}
			}
		}
		#endregion

		#region MiscellaneousIssuedBy property
		/// <summary>
		/// This property gets or sets the value of MiscellaneousIssuedBy.
		/// </summary>
		public virtual string MiscellaneousIssuedBy
		{
			get
			{
				if (CanAutoLoad("MISCISSUED"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.MISCISSUED;
			}
			set
			{
				if (CanAutoLoad("MISCISSUED"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.MISCISSUED != value)
				{
					_feePaymentBaseData.SetDirty("MISCISSUED");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("MISCISSUED");
					_feePaymentBaseData.MISCISSUED = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("MISCISSUED");
					_feePaymentBaseData.MISCISSUED = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("MISCISSUED", _feePaymentBaseData.MISCISSUED);
				}
			}
		}
		#endregion

		#region MiscellaneousReferenceNumber property
		/// <summary>
		/// This property gets or sets the value of MiscellaneousReferenceNumber.
		/// </summary>
		public virtual string MiscellaneousReferenceNumber
		{
			get
			{
				if (CanAutoLoad("MISCREFNO"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.MISCREFNO;
			}
			set
			{
				if (CanAutoLoad("MISCREFNO"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.MISCREFNO != value)
				{
					_feePaymentBaseData.SetDirty("MISCREFNO");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("MISCREFNO");
					_feePaymentBaseData.MISCREFNO = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("MISCREFNO");
					_feePaymentBaseData.MISCREFNO = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("MISCREFNO", _feePaymentBaseData.MISCREFNO);
				}
			}
		}
		#endregion

		#region MiscellaneousType property
		/// <summary>
		/// This property gets or sets the value of MiscellaneousType.
		/// </summary>
		public virtual Resources.IMiscellaneousPaymentType MiscellaneousType
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("MISCTYPE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.MISCTYPE == NullDefault.StringDefault)
				{
					_feePaymentBaseData.MISCTYPE = " ";    // use null record instance
					_feePaymentBaseData.SetNotNull("MISCTYPE");
				}

				result = GetChild("Welririx.Resources.MiscellaneousPaymentType", "MiscellaneousType", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((IComponentCode)oComp).Code = _feePaymentBaseData.MISCTYPE;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.MISCTYPE = ((IComponentCode)oComp).Code;
					InternalOnPropertyChanged("MISCTYPE", _feePaymentBaseData.MISCTYPE);
				}

				return (Resources.IMiscellaneousPaymentType)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("MISCTYPE"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.MISCTYPE != NullDefault.StringDefault) 
					|| (value != null && _feePaymentBaseData.MISCTYPE != value.Code))
				{
					_feePaymentBaseData.SetDirty("MISCTYPE");
					bPropertyChanged = true;
				}

				if(value == null || value.Code=="")
				{
					RemoveChild("Welririx.Resources.MiscellaneousPaymentType", "MiscellaneousType");
					_feePaymentBaseData.MISCTYPE = " ";		// use null record instance
				}
				else
				{
					SetChild("Welririx.Resources.MiscellaneousPaymentType", "MiscellaneousType",value);
					_feePaymentBaseData.MISCTYPE = value.Code;
				}
				_feePaymentBaseData.SetNotNull("MISCTYPE");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("MISCTYPE", _feePaymentBaseData.MISCTYPE);
				}
			}
		}
		#endregion

		#region PaymentAmount property
		/// <summary>
		/// This property gets or sets the value of PaymentAmount.
		/// </summary>
		public virtual decimal PaymentAmount
		{
			get
			{
				if (CanAutoLoad("PAYAMT"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.PAYAMT;
			}
			set
			{
				if (CanAutoLoad("PAYAMT"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.PAYAMT != value)
				{
					_feePaymentBaseData.SetDirty("PAYAMT");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("PAYAMT");
					_feePaymentBaseData.PAYAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("PAYAMT");
					_feePaymentBaseData.PAYAMT = System.Math.Round(value,4);
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYAMT", _feePaymentBaseData.PAYAMT);
				}
			}
		}
		#endregion

		#region PaymentDateTime property
		/// <summary>
		/// This property gets or sets the value of PaymentDateTime.
		/// </summary>
		public virtual DateTime PaymentDateTime
		{
			get
			{
				if (CanAutoLoad("PAYDTTM"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.PAYDTTM;
			}
			set
			{
				if (CanAutoLoad("PAYDTTM"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.PAYDTTM != value)
				{
					_feePaymentBaseData.SetDirty("PAYDTTM");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("PAYDTTM");
					_feePaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("PAYDTTM");
					_feePaymentBaseData.PAYDTTM = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYDTTM", _feePaymentBaseData.PAYDTTM);
				}
			}
		}
		#endregion

		#region PaymentDistribution property
		/// <summary>
		/// This property gets or sets the value of PaymentDistribution.
		/// </summary>
		public virtual Cashiering.IPaymentDistribution PaymentDistribution
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("PAYMENTDISTRIBUTION"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.PAYMENTDISTRIBUTION == NullDefault.IntDefault)
				{
					_feePaymentBaseData.PAYMENTDISTRIBUTION = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("PAYMENTDISTRIBUTION");
				}

				result = GetChild("Welririx.Cashiering.PaymentDistribution", "PaymentDistribution", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Cashiering.IPaymentDistributionBase)oComp).DistributionKey = _feePaymentBaseData.PAYMENTDISTRIBUTION;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.PAYMENTDISTRIBUTION = ((Cashiering.IPaymentDistributionBase)oComp).DistributionKey;
					InternalOnPropertyChanged("PAYMENTDISTRIBUTION", _feePaymentBaseData.PAYMENTDISTRIBUTION);
				}

				return (Cashiering.IPaymentDistribution)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("PAYMENTDISTRIBUTION"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.PAYMENTDISTRIBUTION != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.PAYMENTDISTRIBUTION != value.DistributionKey))
				{
					_feePaymentBaseData.SetDirty("PAYMENTDISTRIBUTION");
					bPropertyChanged = true;
				}

				if(value == null || value.DistributionKey==0)
				{
					RemoveChild("Welririx.Cashiering.PaymentDistribution", "PaymentDistribution");
					_feePaymentBaseData.PAYMENTDISTRIBUTION = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.Cashiering.PaymentDistribution", "PaymentDistribution",value);
					_feePaymentBaseData.PAYMENTDISTRIBUTION = value.DistributionKey;
				}
				_feePaymentBaseData.SetNotNull("PAYMENTDISTRIBUTION");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYMENTDISTRIBUTION", _feePaymentBaseData.PAYMENTDISTRIBUTION);
				}
			}
		}
		#endregion

		#region PaymentKey property
		/// <summary>
		/// This property gets or sets the value of PaymentKey.
		/// </summary>
		public virtual int PaymentKey
		{
			get
			{
				return _feePaymentBaseData.APPAYKEY;
			}
			set
			{
				bool	bPropertyChanged = false;
				bool	bKeyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.APPAYKEY != value)
				{
					_feePaymentBaseData.SetDirty("APPAYKEY");
					bKeyChanged = true;
					IsValid = false;	// object is now invalid
					IsLoaded = false;	// object now thinks it's not loaded
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("APPAYKEY");
					_feePaymentBaseData.APPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("APPAYKEY");
					_feePaymentBaseData.APPAYKEY = value;
				}

				if (bKeyChanged)
				{
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APPAYKEY", _feePaymentBaseData.APPAYKEY);
				}
			}
		}
		#endregion

		#region PaymentMethod property
		/// <summary>
		/// This property gets or sets the value of PaymentMethod.
		/// </summary>
		public virtual ApplicationPaymentMethod PaymentMethod
		{
			get
			{
				if (CanAutoLoad("PAYMENTMETHOD"))
				{
					LoadByKey();
				}
				return (ApplicationPaymentMethod)_feePaymentBaseData.PAYMENTMETHOD;
			}
			set
			{
				bool	bPropertyChanged = false;
				if (CanAutoLoad("PAYMENTMETHOD"))
				{
					LoadByKey();
				}
				
				// Check for a change in value
				if (_feePaymentBaseData.PAYMENTMETHOD != (int)value)
				{
					_feePaymentBaseData.SetDirty("PAYMENTMETHOD");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (value == 0)
				{
					_feePaymentBaseData.SetNull("PAYMENTMETHOD");
					_feePaymentBaseData.PAYMENTMETHOD = NullDefault.IntDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("PAYMENTMETHOD");
					_feePaymentBaseData.PAYMENTMETHOD = (int)value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYMENTMETHOD", _feePaymentBaseData.PAYMENTMETHOD);
				}
			}
		}
		#endregion

		#region PaymentMethodString property
		/// <summary>
		/// This property gets or sets the value of PaymentMethodString.
		/// </summary>
		public virtual string PaymentMethodString
		{
			get
			{
				if (CanAutoLoad("PAYMETHOD"))
				{
					LoadByKey();
				}
				return _feePaymentBaseData.PAYMETHOD;
			}
			set
			{
				if (CanAutoLoad("PAYMETHOD"))
				{
					LoadByKey();
				}

				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if (_feePaymentBaseData.PAYMETHOD != value)
				{
					_feePaymentBaseData.SetDirty("PAYMETHOD");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("PAYMETHOD");
					_feePaymentBaseData.PAYMETHOD = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("PAYMETHOD");
					_feePaymentBaseData.PAYMETHOD = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYMETHOD", _feePaymentBaseData.PAYMETHOD);
				}
			}
		}
		#endregion

		#region PaymentStatus property
		/// <summary>
		/// This property gets or sets the value of PaymentStatus.
		/// </summary>
		public virtual PaymentStatus PaymentStatus
		{
			get
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				string sEnumValue = _feePaymentBaseData.STAT;
				if (sEnumValue.Length == 0)
				{
					return (PaymentStatus)' ';
				}
				return (PaymentStatus)sEnumValue[0];
			}
			set
			{
				bool	bPropertyChanged = false;
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				
				// Check for a change in value
				if (_feePaymentBaseData.STAT != ((char)value).ToString())
				{
					_feePaymentBaseData.SetDirty("STAT");
					bPropertyChanged = true;
				}

				// Check for a null or default
				if (value == (PaymentStatus)' ')
				{
					_feePaymentBaseData.SetNull("STAT");
					_feePaymentBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("STAT");
					_feePaymentBaseData.STAT = ((char)value).ToString();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("STAT", _feePaymentBaseData.STAT);
				}
			}
		}
		#endregion

		#region RegisterTransaction property
		/// <summary>
		/// This property gets or sets the value of RegisterTransaction.
		/// </summary>
		public virtual Cashiering.IRegisterTransaction RegisterTransaction
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.REGTRANNO == NullDefault.IntDefault)
				{
					_feePaymentBaseData.REGTRANNO = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("REGTRANNO");
				}

				result = GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Cashiering.IRegisterTransactionBase)oComp).RegisterTransactionNumber = _feePaymentBaseData.REGTRANNO;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.REGTRANNO = ((Cashiering.IRegisterTransactionBase)oComp).RegisterTransactionNumber;
					InternalOnPropertyChanged("REGTRANNO", _feePaymentBaseData.REGTRANNO);
				}

				return (Cashiering.IRegisterTransaction)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.REGTRANNO != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.REGTRANNO != value.RegisterTransactionNumber))
				{
					_feePaymentBaseData.SetDirty("REGTRANNO");
					bPropertyChanged = true;
				}

				if(value == null || value.RegisterTransactionNumber==0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction");
					_feePaymentBaseData.REGTRANNO = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction",value);
					_feePaymentBaseData.REGTRANNO = value.RegisterTransactionNumber;
				}
				_feePaymentBaseData.SetNotNull("REGTRANNO");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("REGTRANNO", _feePaymentBaseData.REGTRANNO);
				}
			}
		}
		#endregion

		#region SourceBudgetNumber property
		/// <summary>
		/// This property gets or sets the value of SourceBudgetNumber.
		/// </summary>
		public virtual Resources.IBudgetNumber SourceBudgetNumber
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("SRCBGTNOKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.SRCBGTNOKEY == NullDefault.IntDefault)
				{
					_feePaymentBaseData.SRCBGTNOKEY = 1;    // use null record instance
					_feePaymentBaseData.SetNotNull("SRCBGTNOKEY");
				}

				result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Resources.IBudgetNumberBase)oComp).BudgetNumberKey = _feePaymentBaseData.SRCBGTNOKEY;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.SRCBGTNOKEY = ((Resources.IBudgetNumberBase)oComp).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTNOKEY", _feePaymentBaseData.SRCBGTNOKEY);
				}

				return (Resources.IBudgetNumber)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("SRCBGTNOKEY"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.SRCBGTNOKEY != NullDefault.IntDefault) 
					|| (value != null && _feePaymentBaseData.SRCBGTNOKEY != value.BudgetNumberKey))
				{
					_feePaymentBaseData.SetDirty("SRCBGTNOKEY");
					bPropertyChanged = true;
				}

				if(value == null || value.BudgetNumberKey==0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber");
					_feePaymentBaseData.SRCBGTNOKEY = 1;		// use null record instance
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetNumber",value);
					_feePaymentBaseData.SRCBGTNOKEY = value.BudgetNumberKey;
				}
				_feePaymentBaseData.SetNotNull("SRCBGTNOKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("SRCBGTNOKEY", _feePaymentBaseData.SRCBGTNOKEY);
				}
			}
		}
		#endregion

		#region TakenBy property
		/// <summary>
		/// This property gets or sets the value of TakenBy.
		/// </summary>
		public virtual Resources.IEmployee TakenBy
		{
			get
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("TAKENBY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if(_feePaymentBaseData.TAKENBY == NullDefault.StringDefault)
				{
					_feePaymentBaseData.TAKENBY = " ";    // use null record instance
					_feePaymentBaseData.SetNotNull("TAKENBY");
				}

				result = GetChild("Welririx.Resources.Employee", "TakenBy", ref oComp, true);
				if (result[0].Code == ResultCode.ITEM_NO_DATA)
				{
					((Resources.IEmployeeBase)oComp).EmployeeID = _feePaymentBaseData.TAKENBY;
				}
				else if (oComp != null)
				{
					// we have a loaded component... need to sync the row data to the object we just got
					_feePaymentBaseData.TAKENBY = ((Resources.IEmployeeBase)oComp).EmployeeID;
					InternalOnPropertyChanged("TAKENBY", _feePaymentBaseData.TAKENBY);
				}

				return (Resources.IEmployee)oComp;
			}
			set
			{
				// Load the data if we can and need to.
				if (CanAutoLoad("TAKENBY"))
				{
					LoadByKey();
				}
				bool	bPropertyChanged = false;
				
				// Check for a change in value
				if ((value == null && _feePaymentBaseData.TAKENBY != NullDefault.StringDefault) 
					|| (value != null && _feePaymentBaseData.TAKENBY != value.EmployeeID))
				{
					_feePaymentBaseData.SetDirty("TAKENBY");
					bPropertyChanged = true;
				}

				if(value == null || value.EmployeeID=="")
				{
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					_feePaymentBaseData.TAKENBY = " ";		// use null record instance
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TakenBy",value);
					_feePaymentBaseData.TAKENBY = value.EmployeeID;
				}
				_feePaymentBaseData.SetNotNull("TAKENBY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("TAKENBY", _feePaymentBaseData.TAKENBY);
				}
			}
		}
		#endregion
		#endregion

		#region Component Overridden Properties
		public override string SystemLicense { get { return "CDR"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
		public override IComponentData UnderlyingDataStore																	
		{ 
			get { return _feePaymentBaseData; } 
		}
		#endregion

		#region Component Overridden Methods
		#region CheckAllRequired method
		/// <summary>
		/// Checks the underlying data values to make sure all required data has been set, if not valid.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tmpResult = Result.Success;

			result = base.CheckAllRequired();
			if( Application != null )
			{
				tmpResult = Application.CheckRequiredIDs();
			}
			if (Application == null || Application.IsNullRec || IsNull("APKEY") || !tmpResult.IsSuccess)
			{
				result = result.Add(tmpResult);
				result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_REQUIRED_APPLICATION), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Application","FeePayment"})));
			}
			if (IsNull("APPAYKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_REQUIRED_PAYMENTKEY), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"PaymentKey","FeePayment"})));
			}
			if (IsNull("PAYMENTMETHOD"))
			{
				result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_REQUIRED_PAYMENTMETHOD), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"PaymentMethod","FeePayment"})));
			}
			if( TakenBy != null )
			{
				tmpResult = TakenBy.CheckRequiredIDs();
			}
			if (TakenBy == null || TakenBy.IsNullRec || IsNull("TAKENBY") || !tmpResult.IsSuccess)
			{
				result = result.Add(tmpResult);
				result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_REQUIRED_TAKENBY), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"TakenBy","FeePayment"})));
			}
			return result;
		}
		#endregion

		#region CheckChildrenInDatabase method
		/// <summary>
		/// Checks the object to determine if it has references to other objects, and for each reference, if it is within the database.
		/// </summary>
		/// <returns>
		/// Refer to user guide appendix for return value.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tmpResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if(Application != null)
			{
				tmpResult = Application.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_APPLICATION), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Application"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("APKEY") && !Application.IsEffective && Application.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Application"})));
				}
				else
				{
					this.Application = this.Application;
				}
			}
			if(Contact != null)
			{
				tmpResult = Contact.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_CONTACT), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Contact"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("CNTCTKEY") && !Contact.IsEffective && Contact.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Contact"})));
				}
				else
				{
					this.Contact = this.Contact;
				}
			}
			if(EscrowAccount != null)
			{
				tmpResult = EscrowAccount.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_ESCROWACCOUNT), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EscrowAccount"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("ESCROWACCTKEY") && !EscrowAccount.IsEffective && EscrowAccount.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"EscrowAccount"})));
				}
				else
				{
					this.EscrowAccount = this.EscrowAccount;
				}
			}
			if(EscrowTransaction != null)
			{
				tmpResult = EscrowTransaction.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_ESCROWTRANSACTION), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EscrowTransaction"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("ESCROWTRNNO") && !EscrowTransaction.IsEffective && EscrowTransaction.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"EscrowTransaction"})));
				}
				else
				{
					this.EscrowTransaction = this.EscrowTransaction;
				}
			}
			if(MiscellaneousType != null)
			{
				tmpResult = MiscellaneousType.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_MISCELLANEOUSTYPE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"MiscellaneousType"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("MISCTYPE") && !MiscellaneousType.IsEffective && MiscellaneousType.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"MiscellaneousType"})));
				}
				else
				{
					this.MiscellaneousType = this.MiscellaneousType;
				}
			}
			if(PaymentDistribution != null)
			{
				tmpResult = PaymentDistribution.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_PAYMENTDISTRIBUTION), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PaymentDistribution"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("PAYMENTDISTRIBUTION") && !PaymentDistribution.IsEffective && PaymentDistribution.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"PaymentDistribution"})));
				}
				else
				{
					this.PaymentDistribution = this.PaymentDistribution;
				}
			}
			if(RegisterTransaction != null)
			{
				tmpResult = RegisterTransaction.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_REGISTERTRANSACTION), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"RegisterTransaction"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("REGTRANNO") && !RegisterTransaction.IsEffective && RegisterTransaction.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"RegisterTransaction"})));
				}
				else
				{
					this.RegisterTransaction = this.RegisterTransaction;
				}
			}
			if(SourceBudgetNumber != null)
			{
				tmpResult = SourceBudgetNumber.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_SOURCEBUDGETNUMBER), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SourceBudgetNumber"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("SRCBGTNOKEY") && !SourceBudgetNumber.IsEffective && SourceBudgetNumber.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"SourceBudgetNumber"})));
				}
				else
				{
					this.SourceBudgetNumber = this.SourceBudgetNumber;
				}
			}
			if(TakenBy != null)
			{
				tmpResult = TakenBy.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(((int)ApplicationResultCode.FEEPAYMENT_COMPONENT_ERROR_INVALID_TAKENBY), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TakenBy"})));
					result = result.Add(tmpResult);
				}
				else if (IsDirty("TAKENBY") && !TakenBy.IsEffective && TakenBy.IsLoaded)
				{
					result = result.Add(new Result(((int)ComponentResultCode.COMPONENT_ERROR_NOT_EFFECTIVE), ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"TakenBy"})));
				}
				else
				{
					this.TakenBy = this.TakenBy;
				}
			}
			return result;
		}
		#endregion

		#region GetDataValue method
		/// <summary>
		/// Gets the value of the given, case-insensitive, field name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.ADDDTTM;
					break;
				}
				case "AMTCONF":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.AMTCONF;
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.APKEY;
					break;
				}
				case "APPAYKEY":
				{
					value = _feePaymentBaseData.APPAYKEY;
					break;
				}
				case "CARDAUTH":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CARDAUTH;
					break;
				}
				case "CARDBANK":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CARDBANK;
					break;
				}
				case "CARDEXPDT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CARDEXPDT;
					break;
				}
				case "CARDNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CARDNAME;
					break;
				}
				case "CARDNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CARDNO;
					break;
				}
				case "CARDTYPE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CARDTYPE;
					break;
				}
				case "CHECKBANK":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CHECKBANK;
					break;
				}
				case "CHECKID":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CHECKID;
					break;
				}
				case "CHECKNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CHECKNAME;
					break;
				}
				case "CHECKNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CHECKNO;
					break;
				}
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CNTCTKEY;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.COMMENTS;
					break;
				}
				case "CONFDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.CONFDTTM;
					break;
				}
				case "ESCROWACCTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.ESCROWACCTKEY;
					break;
				}
				case "ESCROWNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.ESCROWNO;
					break;
				}
				case "ESCROWTRNNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.ESCROWTRNNO;
					break;
				}
				case "MISCISSUED":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.MISCISSUED;
					break;
				}
				case "MISCREFNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.MISCREFNO;
					break;
				}
				case "MISCTYPE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.MISCTYPE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.MODDTTM;
					break;
				}
				case "PAYAMT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.PAYAMT;
					break;
				}
				case "PAYDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.PAYDTTM;
					break;
				}
				case "PAYMENTDISTRIBUTION":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.PAYMENTDISTRIBUTION;
					break;
				}
				case "PAYMENTMETHOD":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.PAYMENTMETHOD;
					break;
				}
				case "PAYMETHOD":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.PAYMETHOD;
					break;
				}
				case "REGTRANNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.REGTRANNO;
					break;
				}
				case "SRCBGTNOKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.SRCBGTNOKEY;
					break;
				}
				case "STAT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.STAT;
					break;
				}
				case "TAKENBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _feePaymentBaseData.TAKENBY;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}
	
			return value;
		}
		#endregion
		#endregion

		#region FKRelationship definition method
		/// <summary>
		/// Adds the foreign key relationships of the table to the given pool, where not already present.
		/// </summary>
		/// <param name="oFKRelationships">Relations already loaded from the data dictionary for FK relationships.</param>
		/// <returns>
		/// Refer to user guide appendix for return value.
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_APKEY1"))
			{
				CRelation fk_APPAYMENT_APKEY1 = new CRelation();
				fk_APPAYMENT_APKEY1.Name = "FK_APPAYMENT_APKEY";
				fk_APPAYMENT_APKEY1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_APKEY1.FromKey = "APKEY";
				fk_APPAYMENT_APKEY1.ToProdFamAndTable = "CDR.AP";
				fk_APPAYMENT_APKEY1.ToKey = "APKEY";
				fk_APPAYMENT_APKEY1.CommonID = "FeePayments";
				oFKRelationships.Add("FK_APPAYMENT_APKEY1", fk_APPAYMENT_APKEY1);
			}

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_CNTCTKEY1"))
			{
				CRelation fk_APPAYMENT_CNTCTKEY1 = new CRelation();
				fk_APPAYMENT_CNTCTKEY1.Name = "FK_APPAYMENT_CNTCTKEY";
				fk_APPAYMENT_CNTCTKEY1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_CNTCTKEY1.FromKey = "CNTCTKEY";
				fk_APPAYMENT_CNTCTKEY1.ToProdFamAndTable = "Resources.CONTACT";
				fk_APPAYMENT_CNTCTKEY1.ToKey = "CNTCTKEY";
				fk_APPAYMENT_CNTCTKEY1.CommonID = "FeePayments";
				oFKRelationships.Add("FK_APPAYMENT_CNTCTKEY1", fk_APPAYMENT_CNTCTKEY1);
			}

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_ESCACCT1"))
			{
				CRelation fk_APPAYMENT_ESCACCT1 = new CRelation();
				fk_APPAYMENT_ESCACCT1.Name = "FK_APPAYMENT_ESCACCT";
				fk_APPAYMENT_ESCACCT1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_ESCACCT1.FromKey = "ESCROWACCTKEY";
				fk_APPAYMENT_ESCACCT1.ToProdFamAndTable = "Resources.ESCROWACCT";
				fk_APPAYMENT_ESCACCT1.ToKey = "ESCROWACCTKEY";
				fk_APPAYMENT_ESCACCT1.CommonID = "EscrowAccount";
				oFKRelationships.Add("FK_APPAYMENT_ESCACCT1", fk_APPAYMENT_ESCACCT1);
			}

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_ESCTRNNO1"))
			{
				CRelation fk_APPAYMENT_ESCTRNNO1 = new CRelation();
				fk_APPAYMENT_ESCTRNNO1.Name = "FK_APPAYMENT_ESCTRNNO";
				fk_APPAYMENT_ESCTRNNO1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_ESCTRNNO1.FromKey = "ESCROWTRNNO";
				fk_APPAYMENT_ESCTRNNO1.ToProdFamAndTable = "Resources.ESCROWTRN";
				fk_APPAYMENT_ESCTRNNO1.ToKey = "TRNNO";
				fk_APPAYMENT_ESCTRNNO1.CommonID = "EscrowTransaction";
				oFKRelationships.Add("FK_APPAYMENT_ESCTRNNO1", fk_APPAYMENT_ESCTRNNO1);
			}

			if (!oFKRelationships.ContainsKey("FK_APFEEPAYMENT_MISCTYPE1"))
			{
				CRelation fk_APFEEPAYMENT_MISCTYPE1 = new CRelation();
				fk_APFEEPAYMENT_MISCTYPE1.Name = "FK_APFEEPAYMENT_MISCTYPE";
				fk_APFEEPAYMENT_MISCTYPE1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APFEEPAYMENT_MISCTYPE1.FromKey = "MISCTYPE";
				fk_APFEEPAYMENT_MISCTYPE1.ToProdFamAndTable = "Resources.MISCELLANEOUSPAYMENTTYPE";
				fk_APFEEPAYMENT_MISCTYPE1.ToKey = "CODE";
				fk_APFEEPAYMENT_MISCTYPE1.CommonID = "FK_APFEEPAYMENT_MISCTYPE";
				oFKRelationships.Add("FK_APFEEPAYMENT_MISCTYPE1", fk_APFEEPAYMENT_MISCTYPE1);
			}

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_PAYDISTRI1"))
			{
				CRelation fk_APPAYMENT_PAYDISTRI1 = new CRelation();
				fk_APPAYMENT_PAYDISTRI1.Name = "FK_APPAYMENT_PAYDISTRI";
				fk_APPAYMENT_PAYDISTRI1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_PAYDISTRI1.FromKey = "PAYMENTDISTRIBUTION";
				fk_APPAYMENT_PAYDISTRI1.ToProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
				fk_APPAYMENT_PAYDISTRI1.ToKey = "PAYDISTKEY";
				fk_APPAYMENT_PAYDISTRI1.CommonID = "FeePaymentPayDistri";
				oFKRelationships.Add("FK_APPAYMENT_PAYDISTRI1", fk_APPAYMENT_PAYDISTRI1);
			}

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_REGTRANNO1"))
			{
				CRelation fk_APPAYMENT_REGTRANNO1 = new CRelation();
				fk_APPAYMENT_REGTRANNO1.Name = "FK_APPAYMENT_REGTRANNO";
				fk_APPAYMENT_REGTRANNO1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_REGTRANNO1.FromKey = "REGTRANNO";
				fk_APPAYMENT_REGTRANNO1.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk_APPAYMENT_REGTRANNO1.ToKey = "REGTRANNO";
				fk_APPAYMENT_REGTRANNO1.CommonID = "FeePayments";
				oFKRelationships.Add("FK_APPAYMENT_REGTRANNO1", fk_APPAYMENT_REGTRANNO1);
			}

			if (!oFKRelationships.ContainsKey("FK_APFEEPAYMENT_SRCBGTNOKEY1"))
			{
				CRelation fk_APFEEPAYMENT_SRCBGTNOKEY1 = new CRelation();
				fk_APFEEPAYMENT_SRCBGTNOKEY1.Name = "FK_APFEEPAYMENT_SRCBGTNOKEY";
				fk_APFEEPAYMENT_SRCBGTNOKEY1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APFEEPAYMENT_SRCBGTNOKEY1.FromKey = "SRCBGTNOKEY";
				fk_APFEEPAYMENT_SRCBGTNOKEY1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				fk_APFEEPAYMENT_SRCBGTNOKEY1.ToKey = "BUDGETNUMBERKEY";
				fk_APFEEPAYMENT_SRCBGTNOKEY1.CommonID = "FK_APFEEPAYMENT_SRCBGTNOKEY";
				oFKRelationships.Add("FK_APFEEPAYMENT_SRCBGTNOKEY1", fk_APFEEPAYMENT_SRCBGTNOKEY1);
			}

			if (!oFKRelationships.ContainsKey("FK_APPAYMENT_TRNEMP1"))
			{
				CRelation fk_APPAYMENT_TRNEMP1 = new CRelation();
				fk_APPAYMENT_TRNEMP1.Name = "FK_APPAYMENT_TRNEMP";
				fk_APPAYMENT_TRNEMP1.FromProdFamAndTable = "CDR.APPAYMENT";
				fk_APPAYMENT_TRNEMP1.FromKey = "TAKENBY";
				fk_APPAYMENT_TRNEMP1.ToProdFamAndTable = "Resources.EMPLOYEE";
				fk_APPAYMENT_TRNEMP1.ToKey = "EMPID";
				fk_APPAYMENT_TRNEMP1.CommonID = "FeePayments";
				oFKRelationships.Add("FK_APPAYMENT_TRNEMP1", fk_APPAYMENT_TRNEMP1);
			}
			return result;
		}
		#endregion

		#region Database Schema Table Methods
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Returns the static data of the FeePayment table for use in generation
		/// </summary>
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
						oTable.Name = "APPAYMENT";
						oTable.Owner = "CDR";
						oTable.CommonID = "FeePayment";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.FeePayment";
						oTable.TableType = TableType.Transaction;
						// Create SchemaColumn objects and populate the SchemaTable
						// ADDBY
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder =  0;
						oADDBY.DefaultValue = "";
	                    oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						// ADDDTTM
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder =  0;
						oADDDTTM.DefaultValue = "GETDATE()";
	                    oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						// AMTCONF
						SchemaColumn oAMTCONF = new SchemaColumn();
						oAMTCONF.Name = "AMTCONF";
						oAMTCONF.CommonID = "AmountConfirmed";
						oAMTCONF.DataType = "C";
						oAMTCONF.ParentObject = oTable;
						oAMTCONF.Length = 0;
						oAMTCONF.UseSearchOrder = 0;
						oAMTCONF.ShowSearchOrder =  0;
						oAMTCONF.DefaultValue = "";
	                    oAMTCONF.HasCheckConstraint = false;
						oTable.Columns.Add("AMTCONF", oAMTCONF);
						// APKEY
						SchemaColumn oAPKEY = new SchemaColumn();
						oAPKEY.Name = "APKEY";
						oAPKEY.CommonID = "Application";
						oAPKEY.DataType = "I";
						oAPKEY.ParentObject = oTable;
						oAPKEY.Length = 0;
						oAPKEY.UseSearchOrder = 0;
						oAPKEY.ShowSearchOrder =  0;
						oAPKEY.DefaultValue = "1";
	                    oAPKEY.HasCheckConstraint = false;
						oAPKEY.FKey = "CDR.AP";
						oAPKEY.FKeyAsCommonID = "CDR.Application";
						oAPKEY.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", oAPKEY);
						// CARDAUTH
						SchemaColumn oCARDAUTH = new SchemaColumn();
						oCARDAUTH.Name = "CARDAUTH";
						oCARDAUTH.CommonID = "CardAuthorization";
						oCARDAUTH.DataType = "V";
						oCARDAUTH.ParentObject = oTable;
						oCARDAUTH.Length = 12;
						oCARDAUTH.UseSearchOrder = 0;
						oCARDAUTH.ShowSearchOrder =  0;
						oCARDAUTH.DefaultValue = "";
	                    oCARDAUTH.HasCheckConstraint = false;
						oTable.Columns.Add("CARDAUTH", oCARDAUTH);
						// CARDBANK
						SchemaColumn oCARDBANK = new SchemaColumn();
						oCARDBANK.Name = "CARDBANK";
						oCARDBANK.CommonID = "CardBank";
						oCARDBANK.DataType = "V";
						oCARDBANK.ParentObject = oTable;
						oCARDBANK.Length = 50;
						oCARDBANK.UseSearchOrder = 0;
						oCARDBANK.ShowSearchOrder =  0;
						oCARDBANK.DefaultValue = "";
	                    oCARDBANK.HasCheckConstraint = false;
						oTable.Columns.Add("CARDBANK", oCARDBANK);
						// CARDEXPDT
						SchemaColumn oCARDEXPDT = new SchemaColumn();
						oCARDEXPDT.Name = "CARDEXPDT";
						oCARDEXPDT.CommonID = "CardExpirationDate";
						oCARDEXPDT.DataType = "T";
						oCARDEXPDT.ParentObject = oTable;
						oCARDEXPDT.Length = 0;
						oCARDEXPDT.UseSearchOrder = 0;
						oCARDEXPDT.ShowSearchOrder =  0;
						oCARDEXPDT.DefaultValue = "";
	                    oCARDEXPDT.HasCheckConstraint = false;
						oTable.Columns.Add("CARDEXPDT", oCARDEXPDT);
						// CARDNAME
						SchemaColumn oCARDNAME = new SchemaColumn();
						oCARDNAME.Name = "CARDNAME";
						oCARDNAME.CommonID = "CardholderName";
						oCARDNAME.DataType = "V";
						oCARDNAME.ParentObject = oTable;
						oCARDNAME.Length = 82;
						oCARDNAME.UseSearchOrder = 0;
						oCARDNAME.ShowSearchOrder =  0;
						oCARDNAME.DefaultValue = "";
	                    oCARDNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CARDNAME", oCARDNAME);
						// CARDNO
						SchemaColumn oCARDNO = new SchemaColumn();
						oCARDNO.Name = "CARDNO";
						oCARDNO.CommonID = "CardNumber";
						oCARDNO.DataType = "V";
						oCARDNO.ParentObject = oTable;
						oCARDNO.Length = 30;
						oCARDNO.UseSearchOrder = 0;
						oCARDNO.ShowSearchOrder =  0;
						oCARDNO.DefaultValue = "";
	                    oCARDNO.HasCheckConstraint = false;
						oTable.Columns.Add("CARDNO", oCARDNO);
						// CARDTYPE
						SchemaColumn oCARDTYPE = new SchemaColumn();
						oCARDTYPE.Name = "CARDTYPE";
						oCARDTYPE.CommonID = "CardType";
						oCARDTYPE.DataType = "V";
						oCARDTYPE.ParentObject = oTable;
						oCARDTYPE.Length = 30;
						oCARDTYPE.UseSearchOrder = 0;
						oCARDTYPE.ShowSearchOrder =  0;
						oCARDTYPE.DefaultValue = "";
	                    oCARDTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("CARDTYPE", oCARDTYPE);
						// CHECKNAME
						SchemaColumn oCHECKNAME = new SchemaColumn();
						oCHECKNAME.Name = "CHECKNAME";
						oCHECKNAME.CommonID = "CheckAccountholderName";
						oCHECKNAME.DataType = "V";
						oCHECKNAME.ParentObject = oTable;
						oCHECKNAME.Length = 82;
						oCHECKNAME.UseSearchOrder = 0;
						oCHECKNAME.ShowSearchOrder =  0;
						oCHECKNAME.DefaultValue = "";
	                    oCHECKNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKNAME", oCHECKNAME);
						// CHECKBANK
						SchemaColumn oCHECKBANK = new SchemaColumn();
						oCHECKBANK.Name = "CHECKBANK";
						oCHECKBANK.CommonID = "CheckIssuingBank";
						oCHECKBANK.DataType = "V";
						oCHECKBANK.ParentObject = oTable;
						oCHECKBANK.Length = 50;
						oCHECKBANK.UseSearchOrder = 0;
						oCHECKBANK.ShowSearchOrder =  0;
						oCHECKBANK.DefaultValue = "";
	                    oCHECKBANK.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKBANK", oCHECKBANK);
						// CHECKNO
						SchemaColumn oCHECKNO = new SchemaColumn();
						oCHECKNO.Name = "CHECKNO";
						oCHECKNO.CommonID = "CheckNumber";
						oCHECKNO.DataType = "V";
						oCHECKNO.ParentObject = oTable;
						oCHECKNO.Length = 30;
						oCHECKNO.UseSearchOrder = 0;
						oCHECKNO.ShowSearchOrder =  0;
						oCHECKNO.DefaultValue = "";
	                    oCHECKNO.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKNO", oCHECKNO);
						// CHECKID
						SchemaColumn oCHECKID = new SchemaColumn();
						oCHECKID.Name = "CHECKID";
						oCHECKID.CommonID = "CheckwriterID";
						oCHECKID.DataType = "V";
						oCHECKID.ParentObject = oTable;
						oCHECKID.Length = 20;
						oCHECKID.UseSearchOrder = 0;
						oCHECKID.ShowSearchOrder =  0;
						oCHECKID.DefaultValue = "";
	                    oCHECKID.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKID", oCHECKID);
						// COMMENTS
						SchemaColumn oCOMMENTS = new SchemaColumn();
						oCOMMENTS.Name = "COMMENTS";
						oCOMMENTS.CommonID = "Comments";
						oCOMMENTS.DataType = "V";
						oCOMMENTS.ParentObject = oTable;
						oCOMMENTS.Length = 300;
						oCOMMENTS.UseSearchOrder = 0;
						oCOMMENTS.ShowSearchOrder =  0;
						oCOMMENTS.DefaultValue = "";
	                    oCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCOMMENTS);
						// CONFDTTM
						SchemaColumn oCONFDTTM = new SchemaColumn();
						oCONFDTTM.Name = "CONFDTTM";
						oCONFDTTM.CommonID = "ConfirmationDateTime";
						oCONFDTTM.DataType = "T";
						oCONFDTTM.ParentObject = oTable;
						oCONFDTTM.Length = 0;
						oCONFDTTM.UseSearchOrder = 0;
						oCONFDTTM.ShowSearchOrder =  0;
						oCONFDTTM.DefaultValue = "";
	                    oCONFDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CONFDTTM", oCONFDTTM);
						// CNTCTKEY
						SchemaColumn oCNTCTKEY = new SchemaColumn();
						oCNTCTKEY.Name = "CNTCTKEY";
						oCNTCTKEY.CommonID = "Contact";
						oCNTCTKEY.DataType = "I";
						oCNTCTKEY.ParentObject = oTable;
						oCNTCTKEY.Length = 0;
						oCNTCTKEY.UseSearchOrder = 0;
						oCNTCTKEY.ShowSearchOrder =  0;
						oCNTCTKEY.DefaultValue = "1";
	                    oCNTCTKEY.HasCheckConstraint = false;
						oCNTCTKEY.FKey = "Resources.CONTACT";
						oCNTCTKEY.FKeyAsCommonID = "Resources.Contact";
						oCNTCTKEY.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("CNTCTKEY", oCNTCTKEY);
						// ESCROWACCTKEY
						SchemaColumn oESCROWACCTKEY = new SchemaColumn();
						oESCROWACCTKEY.Name = "ESCROWACCTKEY";
						oESCROWACCTKEY.CommonID = "EscrowAccount";
						oESCROWACCTKEY.DataType = "I";
						oESCROWACCTKEY.ParentObject = oTable;
						oESCROWACCTKEY.Length = 0;
						oESCROWACCTKEY.UseSearchOrder = 0;
						oESCROWACCTKEY.ShowSearchOrder =  0;
						oESCROWACCTKEY.DefaultValue = "1";
	                    oESCROWACCTKEY.HasCheckConstraint = false;
						oESCROWACCTKEY.FKey = "Resources.ESCROWACCT";
						oESCROWACCTKEY.FKeyAsCommonID = "Resources.EscrowAccount";
						oESCROWACCTKEY.FKeyColName = "ESCROWACCTKEY";
						oTable.Columns.Add("ESCROWACCTKEY", oESCROWACCTKEY);
						// ESCROWNO
						SchemaColumn oESCROWNO = new SchemaColumn();
						oESCROWNO.Name = "ESCROWNO";
						oESCROWNO.CommonID = "EscrowNumber";
						oESCROWNO.DataType = "V";
						oESCROWNO.ParentObject = oTable;
						oESCROWNO.Length = 10;
						oESCROWNO.UseSearchOrder = 0;
						oESCROWNO.ShowSearchOrder =  0;
						oESCROWNO.DefaultValue = "";
	                    oESCROWNO.HasCheckConstraint = false;
						oTable.Columns.Add("ESCROWNO", oESCROWNO);
						// ESCROWTRNNO
						SchemaColumn oESCROWTRNNO = new SchemaColumn();
						oESCROWTRNNO.Name = "ESCROWTRNNO";
						oESCROWTRNNO.CommonID = "EscrowTransaction";
						oESCROWTRNNO.DataType = "I";
						oESCROWTRNNO.ParentObject = oTable;
						oESCROWTRNNO.Length = 0;
						oESCROWTRNNO.UseSearchOrder = 0;
						oESCROWTRNNO.ShowSearchOrder =  0;
						oESCROWTRNNO.DefaultValue = "1";
	                    oESCROWTRNNO.HasCheckConstraint = false;
						oESCROWTRNNO.FKey = "Resources.ESCROWTRN";
						oESCROWTRNNO.FKeyAsCommonID = "Resources.EscrowTransaction";
						oESCROWTRNNO.FKeyColName = "TRNNO";
						oTable.Columns.Add("ESCROWTRNNO", oESCROWTRNNO);
						// MODBY
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder =  0;
						oMODBY.DefaultValue = "";
	                    oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						// MODDTTM
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder =  0;
						oMODDTTM.DefaultValue = "";
	                    oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						// MISCISSUED
						SchemaColumn oMISCISSUED = new SchemaColumn();
						oMISCISSUED.Name = "MISCISSUED";
						oMISCISSUED.CommonID = "MiscellaneousIssuedBy";
						oMISCISSUED.DataType = "V";
						oMISCISSUED.ParentObject = oTable;
						oMISCISSUED.Length = 12;
						oMISCISSUED.UseSearchOrder = 0;
						oMISCISSUED.ShowSearchOrder =  0;
						oMISCISSUED.DefaultValue = "";
	                    oMISCISSUED.HasCheckConstraint = false;
						oTable.Columns.Add("MISCISSUED", oMISCISSUED);
						// MISCREFNO
						SchemaColumn oMISCREFNO = new SchemaColumn();
						oMISCREFNO.Name = "MISCREFNO";
						oMISCREFNO.CommonID = "MiscellaneousReferenceNumber";
						oMISCREFNO.DataType = "V";
						oMISCREFNO.ParentObject = oTable;
						oMISCREFNO.Length = 12;
						oMISCREFNO.UseSearchOrder = 0;
						oMISCREFNO.ShowSearchOrder =  0;
						oMISCREFNO.DefaultValue = "";
	                    oMISCREFNO.HasCheckConstraint = false;
						oTable.Columns.Add("MISCREFNO", oMISCREFNO);
						// MISCTYPE
						SchemaColumn oMISCTYPE = new SchemaColumn();
						oMISCTYPE.Name = "MISCTYPE";
						oMISCTYPE.CommonID = "MiscellaneousType";
						oMISCTYPE.DataType = "V";
						oMISCTYPE.ParentObject = oTable;
						oMISCTYPE.Length = 10;
						oMISCTYPE.UseSearchOrder = 0;
						oMISCTYPE.ShowSearchOrder =  0;
						oMISCTYPE.DefaultValue = " ";
	                    oMISCTYPE.HasCheckConstraint = false;
						oMISCTYPE.FKey = "Resources.MISCELLANEOUSPAYMENTTYPE";
						oMISCTYPE.FKeyAsCommonID = "Resources.MiscellaneousPaymentType";
						oMISCTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("MISCTYPE", oMISCTYPE);
						// PAYAMT
						SchemaColumn oPAYAMT = new SchemaColumn();
						oPAYAMT.Name = "PAYAMT";
						oPAYAMT.CommonID = "PaymentAmount";
						oPAYAMT.DataType = "C";
						oPAYAMT.ParentObject = oTable;
						oPAYAMT.Length = 0;
						oPAYAMT.UseSearchOrder = 0;
						oPAYAMT.ShowSearchOrder =  0;
						oPAYAMT.DefaultValue = "";
	                    oPAYAMT.HasCheckConstraint = false;
						oTable.Columns.Add("PAYAMT", oPAYAMT);
						// PAYDTTM
						SchemaColumn oPAYDTTM = new SchemaColumn();
						oPAYDTTM.Name = "PAYDTTM";
						oPAYDTTM.CommonID = "PaymentDateTime";
						oPAYDTTM.DataType = "T";
						oPAYDTTM.ParentObject = oTable;
						oPAYDTTM.Length = 0;
						oPAYDTTM.UseSearchOrder = 0;
						oPAYDTTM.ShowSearchOrder =  0;
						oPAYDTTM.DefaultValue = "";
	                    oPAYDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("PAYDTTM", oPAYDTTM);
						// PAYMENTDISTRIBUTION
						SchemaColumn oPAYMENTDISTRIBUTION = new SchemaColumn();
						oPAYMENTDISTRIBUTION.Name = "PAYMENTDISTRIBUTION";
						oPAYMENTDISTRIBUTION.CommonID = "PaymentDistribution";
						oPAYMENTDISTRIBUTION.DataType = "I";
						oPAYMENTDISTRIBUTION.ParentObject = oTable;
						oPAYMENTDISTRIBUTION.Length = 0;
						oPAYMENTDISTRIBUTION.UseSearchOrder = 0;
						oPAYMENTDISTRIBUTION.ShowSearchOrder =  0;
						oPAYMENTDISTRIBUTION.DefaultValue = "1";
	                    oPAYMENTDISTRIBUTION.HasCheckConstraint = false;
						oPAYMENTDISTRIBUTION.FKey = "Cashiering.PAYMENTDISTRIBUTION";
						oPAYMENTDISTRIBUTION.FKeyAsCommonID = "Cashiering.PaymentDistribution";
						oPAYMENTDISTRIBUTION.FKeyColName = "PAYDISTKEY";
						oTable.Columns.Add("PAYMENTDISTRIBUTION", oPAYMENTDISTRIBUTION);
						// APPAYKEY
						SchemaColumn oAPPAYKEY = new SchemaColumn();
						oAPPAYKEY.Name = "APPAYKEY";
						oAPPAYKEY.CommonID = "PaymentKey";
						oAPPAYKEY.DataType = "I";
						oAPPAYKEY.ParentObject = oTable;
						oAPPAYKEY.Length = 0;
						oAPPAYKEY.UseSearchOrder = 0;
						oAPPAYKEY.ShowSearchOrder =  0;
						oAPPAYKEY.DefaultValue = "";
	                    oAPPAYKEY.HasCheckConstraint = false;
						oAPPAYKEY.Key = "PRIMARY";
						oAPPAYKEY.RefTable = "ZEQ_APPAYMENT";
						oTable.PrimaryKeyColl.Add("APPAYKEY");
						oTable.Columns.Add("APPAYKEY", oAPPAYKEY);
						// PAYMENTMETHOD
						SchemaColumn oPAYMENTMETHOD = new SchemaColumn();
						oPAYMENTMETHOD.Name = "PAYMENTMETHOD";
						oPAYMENTMETHOD.CommonID = "PaymentMethod";
						oPAYMENTMETHOD.DataType = "I";
						oPAYMENTMETHOD.ParentObject = oTable;
						oPAYMENTMETHOD.Length = 0;
						oPAYMENTMETHOD.UseSearchOrder = 0;
						oPAYMENTMETHOD.ShowSearchOrder =  0;
						oPAYMENTMETHOD.DefaultValue = "1";
	                    oPAYMENTMETHOD.HasCheckConstraint = true;
						oTable.Columns.Add("PAYMENTMETHOD", oPAYMENTMETHOD);
						// PAYMETHOD
						SchemaColumn oPAYMETHOD = new SchemaColumn();
						oPAYMETHOD.Name = "PAYMETHOD";
						oPAYMETHOD.CommonID = "PaymentMethodString";
						oPAYMETHOD.DataType = "V";
						oPAYMETHOD.ParentObject = oTable;
						oPAYMETHOD.Length = 6;
						oPAYMETHOD.UseSearchOrder = 0;
						oPAYMETHOD.ShowSearchOrder =  0;
						oPAYMETHOD.DefaultValue = "";
	                    oPAYMETHOD.HasCheckConstraint = false;
						oTable.Columns.Add("PAYMETHOD", oPAYMETHOD);
						// STAT
						SchemaColumn oSTAT = new SchemaColumn();
						oSTAT.Name = "STAT";
						oSTAT.CommonID = "PaymentStatus";
						oSTAT.DataType = "V";
						oSTAT.ParentObject = oTable;
						oSTAT.Length = 1;
						oSTAT.UseSearchOrder = 0;
						oSTAT.ShowSearchOrder =  0;
						oSTAT.DefaultValue = "";
	                    oSTAT.HasCheckConstraint = true;
						oTable.Columns.Add("STAT", oSTAT);
						// REGTRANNO
						SchemaColumn oREGTRANNO = new SchemaColumn();
						oREGTRANNO.Name = "REGTRANNO";
						oREGTRANNO.CommonID = "RegisterTransaction";
						oREGTRANNO.DataType = "I";
						oREGTRANNO.ParentObject = oTable;
						oREGTRANNO.Length = 0;
						oREGTRANNO.UseSearchOrder = 0;
						oREGTRANNO.ShowSearchOrder =  0;
						oREGTRANNO.DefaultValue = "1";
	                    oREGTRANNO.HasCheckConstraint = false;
						oREGTRANNO.FKey = "Cashiering.REGISTERTRANSACTION";
						oREGTRANNO.FKeyAsCommonID = "Cashiering.RegisterTransaction";
						oREGTRANNO.FKeyColName = "REGTRANNO";
						oTable.Columns.Add("REGTRANNO", oREGTRANNO);
						// SRCBGTNOKEY
						SchemaColumn oSRCBGTNOKEY = new SchemaColumn();
						oSRCBGTNOKEY.Name = "SRCBGTNOKEY";
						oSRCBGTNOKEY.CommonID = "SourceBudgetNumber";
						oSRCBGTNOKEY.DataType = "I";
						oSRCBGTNOKEY.ParentObject = oTable;
						oSRCBGTNOKEY.Length = 0;
						oSRCBGTNOKEY.UseSearchOrder = 0;
						oSRCBGTNOKEY.ShowSearchOrder =  0;
						oSRCBGTNOKEY.DefaultValue = "1";
	                    oSRCBGTNOKEY.HasCheckConstraint = false;
						oSRCBGTNOKEY.FKey = "Resources.BUDGETNUMBER";
						oSRCBGTNOKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						oSRCBGTNOKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTNOKEY", oSRCBGTNOKEY);
						// TAKENBY
						SchemaColumn oTAKENBY = new SchemaColumn();
						oTAKENBY.Name = "TAKENBY";
						oTAKENBY.CommonID = "TakenBy";
						oTAKENBY.DataType = "V";
						oTAKENBY.ParentObject = oTable;
						oTAKENBY.Length = 12;
						oTAKENBY.UseSearchOrder = 0;
						oTAKENBY.ShowSearchOrder =  0;
						oTAKENBY.DefaultValue = " ";
	                    oTAKENBY.HasCheckConstraint = false;
						oTAKENBY.FKey = "Resources.EMPLOYEE";
						oTAKENBY.FKeyAsCommonID = "Resources.Employee";
						oTAKENBY.FKeyColName = "EMPID";
						oTable.Columns.Add("TAKENBY", oTAKENBY);
						// Save the completed component for future use
						m_SchemaTable = oTable;
					} 	//	end of the the table data static is nothing
				}	//	lock
			}		// end of the table data static is nothing
			oTable = m_SchemaTable;

			return result;
		}
		#endregion

		#region Template Method Overrides
		#region GetChildSchemaTable method
		/// <summary>
		/// Returns the table name of the child collection with the given foreign key common ID.
		/// Made static so that the client can access data about the children without an instance of the object.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		#endregion

		#region GetTheSchemaTable method
		/// <summary>
		/// Retrieves the schema table for this instance of the object
		/// </summary>
		/// <param name="oTable">The out parameter to hold the schema for the object</param>
		/// <returns>A non-successful result if an error occurs.  The contents of the
		///	out parameter are undefined.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref  oTable);
			}
			return result;
		}
		#endregion
		#region SetDataValue method
		/// <summary>
		/// Sets the given, case-insensitive, field to the given value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.ADDBY)
						{
							_feePaymentBaseData.SetDirty("ADDBY");
							_feePaymentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _feePaymentBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("ADDBY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("ADDBY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _feePaymentBaseData.ADDDTTM)
						{
							_feePaymentBaseData.SetDirty("ADDDTTM");
							_feePaymentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _feePaymentBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("ADDDTTM");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "AMTCONF":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Decimal)
					{
						if (((Decimal)value) != _feePaymentBaseData.AMTCONF)
						{
							_feePaymentBaseData.SetDirty("AMTCONF");
							_feePaymentBaseData.AMTCONF = Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("AMTCONF", _feePaymentBaseData.AMTCONF);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("AMTCONF");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("AMTCONF");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.APKEY)
						{
							_feePaymentBaseData.SetDirty("APKEY");
							_feePaymentBaseData.APKEY = (Int32)value;
							InternalOnPropertyChanged("APKEY", _feePaymentBaseData.APKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("APKEY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("APKEY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "APPAYKEY":
				{
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.APPAYKEY)
						{
							// Primary key changed... object is no longer valid or loaded
							_feePaymentBaseData.SetDirty("APPAYKEY");
							IsValid = false;	// object is now invalid
							IsLoaded = false;	// object now thinks it's not loaded

							_feePaymentBaseData.APPAYKEY = (Int32)value;
							NotifyParent();	// let the parent know it has new collection entries
							InternalOnPropertyChanged("APPAYKEY", _feePaymentBaseData.APPAYKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("APPAYKEY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("APPAYKEY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "CARDAUTH":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CARDAUTH)
						{
							_feePaymentBaseData.SetDirty("CARDAUTH");
							_feePaymentBaseData.CARDAUTH = (string)value;
							InternalOnPropertyChanged("CARDAUTH", _feePaymentBaseData.CARDAUTH);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CARDAUTH");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CARDAUTH");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CARDBANK":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CARDBANK)
						{
							_feePaymentBaseData.SetDirty("CARDBANK");
							_feePaymentBaseData.CARDBANK = (string)value;
							InternalOnPropertyChanged("CARDBANK", _feePaymentBaseData.CARDBANK);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CARDBANK");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CARDBANK");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CARDEXPDT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _feePaymentBaseData.CARDEXPDT)
						{
							_feePaymentBaseData.SetDirty("CARDEXPDT");
							_feePaymentBaseData.CARDEXPDT = (DateTime)value;
							InternalOnPropertyChanged("CARDEXPDT", _feePaymentBaseData.CARDEXPDT);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CARDEXPDT");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CARDEXPDT");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "CARDNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CARDNAME)
						{
							_feePaymentBaseData.SetDirty("CARDNAME");
							_feePaymentBaseData.CARDNAME = (string)value;
							InternalOnPropertyChanged("CARDNAME", _feePaymentBaseData.CARDNAME);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CARDNAME");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CARDNAME");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CARDNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CARDNO)
						{
							_feePaymentBaseData.SetDirty("CARDNO");
							_feePaymentBaseData.CARDNO = (string)value;
							InternalOnPropertyChanged("CARDNO", _feePaymentBaseData.CARDNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CARDNO");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CARDNO");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CARDTYPE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CARDTYPE)
						{
							_feePaymentBaseData.SetDirty("CARDTYPE");
							_feePaymentBaseData.CARDTYPE = (string)value;
							InternalOnPropertyChanged("CARDTYPE", _feePaymentBaseData.CARDTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CARDTYPE");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CARDTYPE");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CHECKBANK":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CHECKBANK)
						{
							_feePaymentBaseData.SetDirty("CHECKBANK");
							_feePaymentBaseData.CHECKBANK = (string)value;
							InternalOnPropertyChanged("CHECKBANK", _feePaymentBaseData.CHECKBANK);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CHECKBANK");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CHECKBANK");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CHECKID":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CHECKID)
						{
							_feePaymentBaseData.SetDirty("CHECKID");
							_feePaymentBaseData.CHECKID = (string)value;
							InternalOnPropertyChanged("CHECKID", _feePaymentBaseData.CHECKID);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CHECKID");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CHECKID");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CHECKNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CHECKNAME)
						{
							_feePaymentBaseData.SetDirty("CHECKNAME");
							_feePaymentBaseData.CHECKNAME = (string)value;
							InternalOnPropertyChanged("CHECKNAME", _feePaymentBaseData.CHECKNAME);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CHECKNAME");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CHECKNAME");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CHECKNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.CHECKNO)
						{
							_feePaymentBaseData.SetDirty("CHECKNO");
							_feePaymentBaseData.CHECKNO = (string)value;
							InternalOnPropertyChanged("CHECKNO", _feePaymentBaseData.CHECKNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CHECKNO");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CHECKNO");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.CNTCTKEY)
						{
							_feePaymentBaseData.SetDirty("CNTCTKEY");
							_feePaymentBaseData.CNTCTKEY = (Int32)value;
							InternalOnPropertyChanged("CNTCTKEY", _feePaymentBaseData.CNTCTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CNTCTKEY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.COMMENTS)
						{
							_feePaymentBaseData.SetDirty("COMMENTS");
							_feePaymentBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _feePaymentBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("COMMENTS");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("COMMENTS");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CONFDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _feePaymentBaseData.CONFDTTM)
						{
							_feePaymentBaseData.SetDirty("CONFDTTM");
							_feePaymentBaseData.CONFDTTM = (DateTime)value;
							InternalOnPropertyChanged("CONFDTTM", _feePaymentBaseData.CONFDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("CONFDTTM");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("CONFDTTM");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "ESCROWACCTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.ESCROWACCTKEY)
						{
							_feePaymentBaseData.SetDirty("ESCROWACCTKEY");
							_feePaymentBaseData.ESCROWACCTKEY = (Int32)value;
							InternalOnPropertyChanged("ESCROWACCTKEY", _feePaymentBaseData.ESCROWACCTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("ESCROWACCTKEY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("ESCROWACCTKEY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "ESCROWNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.ESCROWNO)
						{
							_feePaymentBaseData.SetDirty("ESCROWNO");
							_feePaymentBaseData.ESCROWNO = (string)value;
							InternalOnPropertyChanged("ESCROWNO", _feePaymentBaseData.ESCROWNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("ESCROWNO");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("ESCROWNO");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ESCROWTRNNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.ESCROWTRNNO)
						{
							_feePaymentBaseData.SetDirty("ESCROWTRNNO");
							_feePaymentBaseData.ESCROWTRNNO = (Int32)value;
							InternalOnPropertyChanged("ESCROWTRNNO", _feePaymentBaseData.ESCROWTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("ESCROWTRNNO");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("ESCROWTRNNO");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "MISCISSUED":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.MISCISSUED)
						{
							_feePaymentBaseData.SetDirty("MISCISSUED");
							_feePaymentBaseData.MISCISSUED = (string)value;
							InternalOnPropertyChanged("MISCISSUED", _feePaymentBaseData.MISCISSUED);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("MISCISSUED");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("MISCISSUED");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MISCREFNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.MISCREFNO)
						{
							_feePaymentBaseData.SetDirty("MISCREFNO");
							_feePaymentBaseData.MISCREFNO = (string)value;
							InternalOnPropertyChanged("MISCREFNO", _feePaymentBaseData.MISCREFNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("MISCREFNO");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("MISCREFNO");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MISCTYPE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.MISCTYPE)
						{
							_feePaymentBaseData.SetDirty("MISCTYPE");
							_feePaymentBaseData.MISCTYPE = (string)value;
							InternalOnPropertyChanged("MISCTYPE", _feePaymentBaseData.MISCTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("MISCTYPE");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("MISCTYPE");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.MODBY)
						{
							_feePaymentBaseData.SetDirty("MODBY");
							_feePaymentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _feePaymentBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("MODBY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("MODBY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _feePaymentBaseData.MODDTTM)
						{
							_feePaymentBaseData.SetDirty("MODDTTM");
							_feePaymentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _feePaymentBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("MODDTTM");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "PAYAMT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Decimal)
					{
						if (((Decimal)value) != _feePaymentBaseData.PAYAMT)
						{
							_feePaymentBaseData.SetDirty("PAYAMT");
							_feePaymentBaseData.PAYAMT = Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("PAYAMT", _feePaymentBaseData.PAYAMT);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("PAYAMT");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("PAYAMT");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					break;
				}
				case "PAYDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _feePaymentBaseData.PAYDTTM)
						{
							_feePaymentBaseData.SetDirty("PAYDTTM");
							_feePaymentBaseData.PAYDTTM = (DateTime)value;
							InternalOnPropertyChanged("PAYDTTM", _feePaymentBaseData.PAYDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("PAYDTTM");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("PAYDTTM");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "PAYMENTDISTRIBUTION":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.PAYMENTDISTRIBUTION)
						{
							_feePaymentBaseData.SetDirty("PAYMENTDISTRIBUTION");
							_feePaymentBaseData.PAYMENTDISTRIBUTION = (Int32)value;
							InternalOnPropertyChanged("PAYMENTDISTRIBUTION", _feePaymentBaseData.PAYMENTDISTRIBUTION);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("PAYMENTDISTRIBUTION");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("PAYMENTDISTRIBUTION");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "PAYMENTMETHOD":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is ApplicationPaymentMethod)
					{
						SetProperty("PaymentMethod", value);
					}
					else if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.PAYMENTMETHOD)
						{
							_feePaymentBaseData.SetDirty("PAYMENTMETHOD");
							_feePaymentBaseData.PAYMENTMETHOD = (Int32)value;
							InternalOnPropertyChanged("PAYMENTMETHOD", _feePaymentBaseData.PAYMENTMETHOD);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("PAYMENTMETHOD");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("PAYMENTMETHOD");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "PAYMETHOD":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.PAYMETHOD)
						{
							_feePaymentBaseData.SetDirty("PAYMETHOD");
							_feePaymentBaseData.PAYMETHOD = (string)value;
							InternalOnPropertyChanged("PAYMETHOD", _feePaymentBaseData.PAYMETHOD);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("PAYMETHOD");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("PAYMETHOD");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "REGTRANNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.REGTRANNO)
						{
							_feePaymentBaseData.SetDirty("REGTRANNO");
							_feePaymentBaseData.REGTRANNO = (Int32)value;
							InternalOnPropertyChanged("REGTRANNO", _feePaymentBaseData.REGTRANNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("REGTRANNO");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("REGTRANNO");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "SRCBGTNOKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
					{
						if (((Int32)value) != _feePaymentBaseData.SRCBGTNOKEY)
						{
							_feePaymentBaseData.SetDirty("SRCBGTNOKEY");
							_feePaymentBaseData.SRCBGTNOKEY = (Int32)value;
							InternalOnPropertyChanged("SRCBGTNOKEY", _feePaymentBaseData.SRCBGTNOKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("SRCBGTNOKEY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("SRCBGTNOKEY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "STAT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is PaymentStatus)
					{
						SetProperty("PaymentStatus", value);
					}
					else if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.STAT)
						{
							_feePaymentBaseData.SetDirty("STAT");
							_feePaymentBaseData.STAT = (string)value;
							InternalOnPropertyChanged("STAT", _feePaymentBaseData.STAT);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("STAT");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("STAT");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "TAKENBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _feePaymentBaseData.TAKENBY)
						{
							_feePaymentBaseData.SetDirty("TAKENBY");
							_feePaymentBaseData.TAKENBY = (string)value;
							InternalOnPropertyChanged("TAKENBY", _feePaymentBaseData.TAKENBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feePaymentBaseData.SetNull("TAKENBY");
						}
						else
						{
							_feePaymentBaseData.SetNotNull("TAKENBY");
						}
					} 
					else result = new Result(((int)DBComponentResultCode.COMPONENT_ERROR_INVALID_VALUE), ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}
		#endregion
		#region SetDefaultValues method
		public override void SetDefaultValues()
		{
			_feePaymentBaseData.ADDBY = NullDefault.StringDefault;
			_feePaymentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feePaymentBaseData.AMTCONF = NullDefault.DecimalDefault;
			_feePaymentBaseData.APKEY = NullDefault.IntDefault;
			_feePaymentBaseData.APPAYKEY = NullDefault.IntDefault;
			_feePaymentBaseData.CARDAUTH = NullDefault.StringDefault;
			_feePaymentBaseData.CARDBANK = NullDefault.StringDefault;
			_feePaymentBaseData.CARDEXPDT = NullDefault.DateTimeDefault;
			_feePaymentBaseData.CARDNAME = NullDefault.StringDefault;
			_feePaymentBaseData.CARDNO = NullDefault.StringDefault;
			_feePaymentBaseData.CARDTYPE = NullDefault.StringDefault;
			_feePaymentBaseData.CHECKBANK = NullDefault.StringDefault;
			_feePaymentBaseData.CHECKID = NullDefault.StringDefault;
			_feePaymentBaseData.CHECKNAME = NullDefault.StringDefault;
			_feePaymentBaseData.CHECKNO = NullDefault.StringDefault;
			_feePaymentBaseData.CNTCTKEY = NullDefault.IntDefault;
			_feePaymentBaseData.COMMENTS = NullDefault.StringDefault;
			_feePaymentBaseData.CONFDTTM = NullDefault.DateTimeDefault;
			_feePaymentBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
			_feePaymentBaseData.ESCROWNO = NullDefault.StringDefault;
			_feePaymentBaseData.ESCROWTRNNO = NullDefault.IntDefault;
			_feePaymentBaseData.MISCISSUED = NullDefault.StringDefault;
			_feePaymentBaseData.MISCREFNO = NullDefault.StringDefault;
			_feePaymentBaseData.MISCTYPE = NullDefault.StringDefault;
			_feePaymentBaseData.MODBY = NullDefault.StringDefault;
			_feePaymentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feePaymentBaseData.PAYAMT = NullDefault.DecimalDefault;
			_feePaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;
			_feePaymentBaseData.PAYMENTDISTRIBUTION = NullDefault.IntDefault;
			_feePaymentBaseData.PAYMENTMETHOD = 1;
			_feePaymentBaseData.PAYMETHOD = NullDefault.StringDefault;
			_feePaymentBaseData.REGTRANNO = NullDefault.IntDefault;
			_feePaymentBaseData.SRCBGTNOKEY = NullDefault.IntDefault;
			_feePaymentBaseData.STAT = NullDefault.StringDefault;
			_feePaymentBaseData.TAKENBY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion

	}
}
