using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.CDR;
using CDR = Welririx.CDR;

namespace Welririx.CDR
{
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FeeTypeLineItemSetupLinkCollectionBase : LinkComponentCollection, IFeeTypeLineItemSetupLinkCollectionBase
    {
		FeeTypeLineItemSetupLinkBase.FeeTypeLineItemSetupLinkBaseData _feeTypeLineItemSetupLinkBaseData = new FeeTypeLineItemSetupLinkBase.FeeTypeLineItemSetupLinkBaseData();

		#region The constructors

		public FeeTypeLineItemSetupLinkCollectionBase() : base()
		{
			m_sTableName = "FEETYPELINEITEMSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "FEETYPELINEITEMSETUPKEY"));
			SetDefaultValues();
		}

		public FeeTypeLineItemSetupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "FEETYPELINEITEMSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "FEETYPELINEITEMSETUPKEY"));
			SetDefaultValues();
		}
		#endregion

		#region The properties

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.FeeTypeLineItemSetupLink"; }
		}

		public virtual int FeeTypeLineItemSetupKey
		{
			get { return _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY; }
			set
			{
				bool raiseParentChanged = false;
				bool raisePropertyChanged = false;

				if (_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY != value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPELINEITEMSETUPKEY");
					raisePropertyChanged = true;

					IsValid = false;
					IsLoaded = false;
					raiseParentChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPELINEITEMSETUPKEY");
					_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPELINEITEMSETUPKEY");
					_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = value;
				}

				if (raiseParentChanged)
				{
					NotifyParent();
				}

				if (raisePropertyChanged)
				{
					InternalOnPropertyChanged("FEETYPELINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY);
				}
			}
		}

		public virtual int LineItemSetup
		{
			get
			{
				if (CanAutoLoad("LINEITEMSETUPKEY"))
				{
					LoadByKey();
				}

				return _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY; 
			}
			set
			{
				if (CanAutoLoad("LINEITEMSETUPKEY"))
				{
					LoadByKey();
				}

				bool raisePropertyChanged = false;

				if (_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY != value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("LINEITEMSETUPKEY");
					raisePropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeTypeLineItemSetupLinkBaseData.SetNull("LINEITEMSETUPKEY");
					_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeLineItemSetupLinkBaseData.SetNotNull("LINEITEMSETUPKEY");
					_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = value;
				}

				if (raisePropertyChanged)
				{
					InternalOnPropertyChanged("LINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY);
				}
			}
		}

		public override string SystemLicense {get {return "CDR";}}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get{return _feeTypeLineItemSetupLinkBaseData;}
		}

		#endregion

		#region The overridden methods

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "FEETYPELINEITEMSETUPKEY":
					val = _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY;
					break;
				case "LINEITEMSETUPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					val = _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeTypeLineItemSetupLinkBase.GetSchemaTable(out oTable);
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "FEETYPELINEITEMSETUPKEY":
					if (value is int)
					{
						if ((int) value != _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY)
						{
							_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPELINEITEMSETUPKEY");
							IsValid = false;
							IsLoaded = false;
							_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FEETYPELINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPELINEITEMSETUPKEY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPELINEITEMSETUPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "LINEITEMSETUPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int) value != _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY)
						{
							_feeTypeLineItemSetupLinkBaseData.SetDirty("LINEITEMSETUPKEY");
							_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = (int)value;
							InternalOnPropertyChanged("LINEITEMSETUPKEY", _feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_feeTypeLineItemSetupLinkBaseData.SetNull("LINEITEMSETUPKEY");
						}
						else
						{
							_feeTypeLineItemSetupLinkBaseData.SetNotNull("LINEITEMSETUPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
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
			_feeTypeLineItemSetupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeTypeLineItemSetupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeTypeLineItemSetupLinkBaseData.CDRPRODFAMILY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.FEETYPELINEITEMSETUPKEY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeTypeLineItemSetupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
