using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// Business object representing a FeeTransaction
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FeeTransactionCollectionBase : Welririx.Core.Business.ComponentCollection, IFeeTransactionCollectionBase
	{

		#region Member Variables

		private FeeTransactionBase.FeeTransactionBaseData _feeTransactionBaseData = new FeeTransactionBase.FeeTransactionBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor used when creating a new component.
		/// </summary>
		public FeeTransactionCollectionBase()
		{
			this.m_sTableName="APTRN";
		
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRNNO"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APKEY", "APKEY", "AP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor used by .NET serialization.
		/// </summary>
		public FeeTransactionCollectionBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			this.m_sTableName="APTRN";
		
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRNNO"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APKEY", "APKEY", "AP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));
			
			this.SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		///Moniker of the component that is contained inside this collection.
		/// </summary>
		protected override String ChildMoniker
		{
			get 
			{
				return "Welririx.CDR.FeeTransaction";
			}
		}

		/// <summary>
		/// The ADJREAS column.
		/// </summary>
		public virtual String AdjustmentReason
		{
			get
			{
				if( CanAutoLoad("ADJREAS"))
					LoadByKey(); 
				return _feeTransactionBaseData.ADJREAS;
			}
			set	
			{
				if( CanAutoLoad("ADJREAS"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.ADJREAS != value)
				{
					_feeTransactionBaseData.SetDirty("ADJREAS");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("ADJREAS");
					_feeTransactionBaseData.ADJREAS = NullDefault.StringDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("ADJREAS");
					_feeTransactionBaseData.ADJREAS = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("ADJREAS", _feeTransactionBaseData.ADJREAS);
				}
			} 
		}

		/// <summary>
		/// The APKEY column.
		/// </summary>
		public virtual Int32 Application
		{
			get
			{
				if( CanAutoLoad("APKEY"))
					LoadByKey(); 
				return _feeTransactionBaseData.APKEY;
			}
			set	
			{
				if( CanAutoLoad("APKEY"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.APKEY != value)
				{
					_feeTransactionBaseData.SetDirty("APKEY");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APKEY");
					_feeTransactionBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APKEY");
					_feeTransactionBaseData.APKEY = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("APKEY", _feeTransactionBaseData.APKEY);
				}
			} 
		}

		/// <summary>
		/// The APPAYKEY column.
		/// </summary>
		public virtual Int32 AssociatedPayment
		{
			get
			{
				if( CanAutoLoad("APPAYKEY"))
					LoadByKey(); 
				return _feeTransactionBaseData.APPAYKEY;
			}
			set	
			{
				if( CanAutoLoad("APPAYKEY"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.APPAYKEY != value)
				{
					_feeTransactionBaseData.SetDirty("APPAYKEY");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APPAYKEY");
					_feeTransactionBaseData.APPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APPAYKEY");
					_feeTransactionBaseData.APPAYKEY = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("APPAYKEY", _feeTransactionBaseData.APPAYKEY);
				}
			} 
		}

		/// <summary>
		/// The APRFNDTRNNO column.
		/// </summary>
		public virtual Int32 AssociatedRefund
		{
			get
			{
				if( CanAutoLoad("APRFNDTRNNO"))
					LoadByKey(); 
				return _feeTransactionBaseData.APRFNDTRNNO;
			}
			set	
			{
				if( CanAutoLoad("APRFNDTRNNO"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.APRFNDTRNNO != value)
				{
					_feeTransactionBaseData.SetDirty("APRFNDTRNNO");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APRFNDTRNNO");
					_feeTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APRFNDTRNNO");
					_feeTransactionBaseData.APRFNDTRNNO = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("APRFNDTRNNO", _feeTransactionBaseData.APRFNDTRNNO);
				}
			} 
		}

		/// <summary>
		/// The AUTH column.
		/// </summary>
		public virtual String Authorization
		{
			get
			{
				if( CanAutoLoad("AUTH"))
					LoadByKey(); 
				return _feeTransactionBaseData.AUTH;
			}
			set	
			{
				if( CanAutoLoad("AUTH"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.AUTH != value)
				{
					_feeTransactionBaseData.SetDirty("AUTH");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("AUTH");
					_feeTransactionBaseData.AUTH = NullDefault.StringDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("AUTH");
					_feeTransactionBaseData.AUTH = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("AUTH", _feeTransactionBaseData.AUTH);
				}
			} 
		}

		/// <summary>
		/// The APFEEKEY column.
		/// </summary>
		public virtual Int32 Fee
		{
			get
			{
				if( CanAutoLoad("APFEEKEY"))
					LoadByKey(); 
				return _feeTransactionBaseData.APFEEKEY;
			}
			set	
			{
				if( CanAutoLoad("APFEEKEY"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.APFEEKEY != value)
				{
					_feeTransactionBaseData.SetDirty("APFEEKEY");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APFEEKEY");
					_feeTransactionBaseData.APFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APFEEKEY");
					_feeTransactionBaseData.APFEEKEY = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("APFEEKEY", _feeTransactionBaseData.APFEEKEY);
				}
			} 
		}

		/// <summary>
		/// The XFRAPKEY column.
		/// </summary>
		public virtual Int32 OverpaymentTransferApplication
		{
			get
			{
				if( CanAutoLoad("XFRAPKEY"))
					LoadByKey(); 
				return _feeTransactionBaseData.XFRAPKEY;
			}
			set	
			{
				if( CanAutoLoad("XFRAPKEY"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.XFRAPKEY != value)
				{
					_feeTransactionBaseData.SetDirty("XFRAPKEY");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("XFRAPKEY");
					_feeTransactionBaseData.XFRAPKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("XFRAPKEY");
					_feeTransactionBaseData.XFRAPKEY = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("XFRAPKEY", _feeTransactionBaseData.XFRAPKEY);
				}
			} 
		}

		/// <summary>
		/// The TRNBY column.
		/// </summary>
		public virtual String TransactedBy
		{
			get
			{
				if( CanAutoLoad("TRNBY"))
					LoadByKey(); 
				return _feeTransactionBaseData.TRNBY;
			}
			set	
			{
				if( CanAutoLoad("TRNBY"))
					LoadByKey();
				Boolean bDirty = false;
				if (_feeTransactionBaseData.TRNBY != value)
				{
					_feeTransactionBaseData.SetDirty("TRNBY");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("TRNBY");
					_feeTransactionBaseData.TRNBY = NullDefault.StringDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("TRNBY");
					_feeTransactionBaseData.TRNBY = value;
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("TRNBY", _feeTransactionBaseData.TRNBY);
				}
			} 
		}

		/// <summary>
		/// The APTRNNO column.
		/// </summary>
		public virtual Int32 TransactionNumber
		{
			get
			{
				return _feeTransactionBaseData.APTRNNO;
			}
			set	
			{
				Boolean bChanged = false;
				Boolean bDirty = false;
				if (_feeTransactionBaseData.APTRNNO != value)
				{
					_feeTransactionBaseData.SetDirty("APTRNNO");
					bDirty = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APTRNNO");
					_feeTransactionBaseData.APTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APTRNNO");
					_feeTransactionBaseData.APTRNNO = value;
				}
				if (bChanged) 
				{
					this.NotifyParent();
				}
				if (bDirty) 
				{
					this.InternalOnPropertyChanged("APTRNNO", _feeTransactionBaseData.APTRNNO);
				}
			} 
		}

		/// <summary>
		/// A string representing the license from vendor services this component exists under, this determines if a component is licensed.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		/// <summary>
		/// An object reference to the underlying data store for this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.BusinessData)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _feeTransactionBaseData;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		///  Makes a data column available using its name. Valid values include:
		///  ADJREAS,APFEEKEY,APKEY,APPAYKEY,APRFNDTRNNO,APTRNNO,AUTH,TRNBY,XFRAPKEY
		/// </summary>
		public override System.Object GetDataValue(string name)
		{
			System.Object oReturn = null;
			switch (name.ToUpper()) 
			{
				case "ADJREAS":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.ADJREAS;
					break;

				case "APFEEKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.APFEEKEY;
					break;

				case "APKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.APKEY;
					break;

				case "APPAYKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.APPAYKEY;
					break;

				case "APRFNDTRNNO":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.APRFNDTRNNO;
					break;

				case "APTRNNO":
					oReturn = _feeTransactionBaseData.APTRNNO;
					break;

				case "AUTH":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.AUTH;
					break;

				case "TRNBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.TRNBY;
					break;

				case "XFRAPKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _feeTransactionBaseData.XFRAPKEY;
					break;

				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		/// <summary>
		///  Attempts to find metadata for the table behind this component.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable)
		{
			return FeeTransactionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///  Attempts to find metadata for this object respresented by this instance.
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return FeeTransactionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///  Sets value for a data column using its name. Valid values include:
		///  ADJREAS,APFEEKEY,APKEY,APPAYKEY,APRFNDTRNNO,APTRNNO,AUTH,TRNBY,XFRAPKEY
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, System.Object value)
		{
			Result oReturn = Welririx.Core.Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADJREAS":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String) 
					{
						if ((String)value != _feeTransactionBaseData.ADJREAS)
						{
							_feeTransactionBaseData.SetDirty("ADJREAS");
							_feeTransactionBaseData.ADJREAS = (String)value;
							this.InternalOnPropertyChanged("ADJREAS", _feeTransactionBaseData.ADJREAS);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("ADJREAS");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("ADJREAS");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "APFEEKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) 
					{
						if ((Int32)value != _feeTransactionBaseData.APFEEKEY)
						{
							_feeTransactionBaseData.SetDirty("APFEEKEY");
							_feeTransactionBaseData.APFEEKEY = (Int32)value;
							this.InternalOnPropertyChanged("APFEEKEY", _feeTransactionBaseData.APFEEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("APFEEKEY");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("APFEEKEY");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) 
					{
						if ((Int32)value != _feeTransactionBaseData.APKEY)
						{
							_feeTransactionBaseData.SetDirty("APKEY");
							_feeTransactionBaseData.APKEY = (Int32)value;
							this.InternalOnPropertyChanged("APKEY", _feeTransactionBaseData.APKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("APKEY");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("APKEY");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPAYKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) 
					{
						if ((Int32)value != _feeTransactionBaseData.APPAYKEY)
						{
							_feeTransactionBaseData.SetDirty("APPAYKEY");
							_feeTransactionBaseData.APPAYKEY = (Int32)value;
							this.InternalOnPropertyChanged("APPAYKEY", _feeTransactionBaseData.APPAYKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("APPAYKEY");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("APPAYKEY");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APRFNDTRNNO":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) 
					{
						if ((Int32)value != _feeTransactionBaseData.APRFNDTRNNO)
						{
							_feeTransactionBaseData.SetDirty("APRFNDTRNNO");
							_feeTransactionBaseData.APRFNDTRNNO = (Int32)value;
							this.InternalOnPropertyChanged("APRFNDTRNNO", _feeTransactionBaseData.APRFNDTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("APRFNDTRNNO");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("APRFNDTRNNO");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APTRNNO":
					if (value is Int32) 
					{
						if ((Int32)value != _feeTransactionBaseData.APTRNNO)
						{
							_feeTransactionBaseData.SetDirty("APTRNNO");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeTransactionBaseData.APTRNNO = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APTRNNO", _feeTransactionBaseData.APTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("APTRNNO");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("APTRNNO");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "AUTH":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String) 
					{
						if ((String)value != _feeTransactionBaseData.AUTH)
						{
							_feeTransactionBaseData.SetDirty("AUTH");
							_feeTransactionBaseData.AUTH = (String)value;
							this.InternalOnPropertyChanged("AUTH", _feeTransactionBaseData.AUTH);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("AUTH");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("AUTH");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "TRNBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String) 
					{
						if ((String)value != _feeTransactionBaseData.TRNBY)
						{
							_feeTransactionBaseData.SetDirty("TRNBY");
							_feeTransactionBaseData.TRNBY = (String)value;
							this.InternalOnPropertyChanged("TRNBY", _feeTransactionBaseData.TRNBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("TRNBY");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("TRNBY");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "XFRAPKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32) 
					{
						if ((Int32)value != _feeTransactionBaseData.XFRAPKEY)
						{
							_feeTransactionBaseData.SetDirty("XFRAPKEY");
							_feeTransactionBaseData.XFRAPKEY = (Int32)value;
							this.InternalOnPropertyChanged("XFRAPKEY", _feeTransactionBaseData.XFRAPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeTransactionBaseData.SetNull("XFRAPKEY");
						}
						else
						{
							_feeTransactionBaseData.SetNotNull("XFRAPKEY");
						}

					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
				}
			return oReturn;
		}

		/// <summary>
		/// Resets default values, so everything is figured out for creating a new object
		/// </summary>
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

	} // End of Class

} // End of Namespace
