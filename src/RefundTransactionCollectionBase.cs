using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
	[GeneratedCode("Fabrikam Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RefundTransactionCollectionBase : ComponentCollection, IRefundTransactionCollectionBase
	{
		//This field is needed to link the collection to the component
		private RefundTransactionBase.RefundTransactionBaseData _refundTransactionBaseData = new RefundTransactionBase.RefundTransactionBaseData();


		#region Constructors
		public RefundTransactionCollectionBase()
			: base()
		{
			m_sTableName = "APREFUNDTRN";
			KeyColumns.Add(new DBRef(this.m_sTableName, "APRFNDTRNNO"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		public RefundTransactionCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "APREFUNDTRN";
			KeyColumns.Add(new DBRef(this.m_sTableName, "APRFNDTRNNO"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}
		#endregion

		#region Public Methods
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.RefundTransaction";
			}
		}

		public virtual int Application
		{
			get 
			{
				if (CanAutoLoad("APKEY")) 
				{
					LoadByKey();
				}
				return _refundTransactionBaseData.APKEY; 
			}
			set 
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}

				bool updateState = false;

				if (_refundTransactionBaseData.APKEY != value)
				{
					_refundTransactionBaseData.SetDirty("APKEY");
					updateState = true;}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("APKEY");
					_refundTransactionBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("APKEY");
					_refundTransactionBaseData.APKEY = value; 
				}

				if (updateState == true)
				{
					InternalOnPropertyChanged("APKEY",_refundTransactionBaseData.APKEY);
				}
			}
		}


		public virtual int Contact
		{
			get 
			{
				if (CanAutoLoad("CNTCTKEY")) 
				{
					LoadByKey();
				}
				return _refundTransactionBaseData.CNTCTKEY; 
			}
			set 
			{
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}

				bool updateState = false;

				if (_refundTransactionBaseData.CNTCTKEY != value)
				{
					_refundTransactionBaseData.SetDirty("CNTCTKEY");
					updateState = true;}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("CNTCTKEY");
					_refundTransactionBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("CNTCTKEY");
					_refundTransactionBaseData.CNTCTKEY = value; 
				}

				if (updateState == true)
				{
					InternalOnPropertyChanged("CNTCTKEY",_refundTransactionBaseData.CNTCTKEY);
				}
			}
		}


		public virtual int EscrowAccount
		{
			get 
			{
				if (CanAutoLoad("ESCROWACCTKEY")) 
				{
					LoadByKey();
				}
				return _refundTransactionBaseData.ESCROWACCTKEY; 
			}
			set 
			{
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}

				bool updateState = false;

				if (_refundTransactionBaseData.ESCROWACCTKEY != value)
				{
					_refundTransactionBaseData.SetDirty("ESCROWACCTKEY");
					updateState = true;}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("ESCROWACCTKEY");
					_refundTransactionBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("ESCROWACCTKEY");
					_refundTransactionBaseData.ESCROWACCTKEY = value; 
				}

				if (updateState == true)
				{
					InternalOnPropertyChanged("ESCROWACCTKEY",_refundTransactionBaseData.ESCROWACCTKEY);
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
				bool updateState = false;
				bool notifyParent = false;

				if (_refundTransactionBaseData.APRFNDTRNNO != value)
				{
					_refundTransactionBaseData.SetDirty("APRFNDTRNNO");
					updateState = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("APRFNDTRNNO");
					_refundTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("APRFNDTRNNO");
					_refundTransactionBaseData.APRFNDTRNNO = value; 
				}

				if (notifyParent == true)
				{
					NotifyParent();
				}

				if (updateState == true)
				{
					InternalOnPropertyChanged("APRFNDTRNNO",_refundTransactionBaseData.APRFNDTRNNO);
				}
			}
		}


		public virtual int RegisterTransaction
		{
			get 
			{
				if (CanAutoLoad("REGTRANNO")) 
				{
					LoadByKey();
				}
				return _refundTransactionBaseData.REGTRANNO; 
			}
			set 
			{
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}

				bool updateState = false;

				if (_refundTransactionBaseData.REGTRANNO != value)
				{
					_refundTransactionBaseData.SetDirty("REGTRANNO");
					updateState = true;}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("REGTRANNO");
					_refundTransactionBaseData.REGTRANNO = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("REGTRANNO");
					_refundTransactionBaseData.REGTRANNO = value; 
				}

				if (updateState == true)
				{
					InternalOnPropertyChanged("REGTRANNO",_refundTransactionBaseData.REGTRANNO);
				}
			}
		}


		public virtual string TransactionBy
		{
			get 
			{ 
				if (CanAutoLoad("TRNEMP")) 
				{
					LoadByKey();
				}
				return _refundTransactionBaseData.TRNEMP; 
			}
			set 
			{
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}

				bool updateState = false;

				if (_refundTransactionBaseData.TRNEMP != value)
				{
					_refundTransactionBaseData.SetDirty("TRNEMP");
					updateState = true;}

				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("TRNEMP");
					_refundTransactionBaseData.TRNEMP = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("TRNEMP");
					_refundTransactionBaseData.TRNEMP = value; 
				}

				if (updateState == true)
				{
					InternalOnPropertyChanged("TRNEMP",_refundTransactionBaseData.TRNEMP);
				}
			}
		}


		#endregion

		#region Infrastructure
		public override string SystemLicense 
		{
			get 
			{ 
				return "CDR"; 
			} 
		}

		/// <summary>
		/// Provides the base data access kernel for RefundTransactionCollection
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _refundTransactionBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper()) 
			{
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _refundTransactionBaseData.APKEY; 
					break; 
 
				case "APRFNDTRNNO": 
					value = _refundTransactionBaseData.APRFNDTRNNO; 
					break; 
 
				case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _refundTransactionBaseData.CNTCTKEY; 
					break; 
 
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _refundTransactionBaseData.ESCROWACCTKEY; 
					break; 
 
				case "REGTRANNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _refundTransactionBaseData.REGTRANNO; 
					break; 
 
				case "TRNEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _refundTransactionBaseData.TRNEMP; 
					break; 
 
				default: 
					value = base.GetDataValue(name); 
					break; 
			}

			return value;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return RefundTransactionBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RefundTransactionBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper()) 
			{
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _refundTransactionBaseData.APKEY)
						{
							_refundTransactionBaseData.SetDirty("APKEY");
							_refundTransactionBaseData.APKEY = (System.Int32)value;
							
							InternalOnPropertyChanged("APKEY",_refundTransactionBaseData.APKEY);
						}
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull("APKEY");
						}
						else
						{
							_refundTransactionBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						result = new Result((long)MessageID.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })); 
					}
					break; 
 
				case "APRFNDTRNNO":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _refundTransactionBaseData.APRFNDTRNNO)
						{
							_refundTransactionBaseData.SetDirty("APRFNDTRNNO");
							IsValid = false;
							IsLoaded = false;
							_refundTransactionBaseData.APRFNDTRNNO = (System.Int32)value;
							NotifyParent();
							
							InternalOnPropertyChanged("APRFNDTRNNO",_refundTransactionBaseData.APRFNDTRNNO);
						}
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull("APRFNDTRNNO");
						}
						else
						{
							_refundTransactionBaseData.SetNotNull("APRFNDTRNNO");
						}
					}
					else
					{
						result = new Result((long)MessageID.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })); 
					}
					break; 
 
				case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _refundTransactionBaseData.CNTCTKEY)
						{
							_refundTransactionBaseData.SetDirty("CNTCTKEY");
							_refundTransactionBaseData.CNTCTKEY = (System.Int32)value;
							
							InternalOnPropertyChanged("CNTCTKEY",_refundTransactionBaseData.CNTCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_refundTransactionBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						result = new Result((long)MessageID.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })); 
					}
					break; 
 
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _refundTransactionBaseData.ESCROWACCTKEY)
						{
							_refundTransactionBaseData.SetDirty("ESCROWACCTKEY");
							_refundTransactionBaseData.ESCROWACCTKEY = (System.Int32)value;
							
							InternalOnPropertyChanged("ESCROWACCTKEY",_refundTransactionBaseData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull("ESCROWACCTKEY");
						}
						else
						{
							_refundTransactionBaseData.SetNotNull("ESCROWACCTKEY");
						}
					}
					else
					{
						result = new Result((long)MessageID.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })); 
					}
					break; 
 
				case "REGTRANNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _refundTransactionBaseData.REGTRANNO)
						{
							_refundTransactionBaseData.SetDirty("REGTRANNO");
							_refundTransactionBaseData.REGTRANNO = (System.Int32)value;
							
							InternalOnPropertyChanged("REGTRANNO",_refundTransactionBaseData.REGTRANNO);
						}
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull("REGTRANNO");
						}
						else
						{
							_refundTransactionBaseData.SetNotNull("REGTRANNO");
						}
					}
					else
					{
						result = new Result((long)MessageID.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })); 
					}
					break; 
 
				case "TRNEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _refundTransactionBaseData.TRNEMP)
						{
							_refundTransactionBaseData.SetDirty("TRNEMP");
							_refundTransactionBaseData.TRNEMP = (System.String)value;
							
							InternalOnPropertyChanged("TRNEMP",_refundTransactionBaseData.TRNEMP);
						}
						if (IsEmptyValue(value))
						{
							_refundTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_refundTransactionBaseData.SetNotNull("TRNEMP");
						}
					}
					else
					{
						result = new Result((long)MessageID.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })); 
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

			//Call the base class method to ensure that any inherited default values are set
			base.SetDefaultValues();
		}
		#endregion
	}
}
