using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class BondContactCapacityCollectionBase : Welririx.Core.ComponentCodeCollection, IBondContactCapacityCollectionBase
	{
		private BondContactCapacityBase.BondContactCapacityBaseData _bondContactCapacityBaseData = new Welririx.CDR.BondContactCapacityBase.BondContactCapacityBaseData();

		#region Constructors

		public BondContactCapacityCollectionBase() : base()
		{
			m_sTableName = "BONDCNTCCAPACITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public BondContactCapacityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BONDCNTCCAPACITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion //Constructors

		#region Public Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BondContactCapacity";
			}
		}

		public virtual string Code
		{
			get
			{
				return _bondContactCapacityBaseData.CODE;
			}
			set
			{
				bool notify = false;
				bool changed = false;
				if (_bondContactCapacityBaseData.CODE != value)
				{
					_bondContactCapacityBaseData.SetDirty("CODE");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_bondContactCapacityBaseData.SetNull("CODE");
					_bondContactCapacityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_bondContactCapacityBaseData.SetNotNull("CODE");
					_bondContactCapacityBaseData.CODE = value;
				}
				if (notify)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("CODE", _bondContactCapacityBaseData.CODE);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ModifyOk)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _bondContactCapacityBaseData;
			}
		}

		#endregion //Public Properties

		public override object GetDataValue(string name)
		{
			object theValue = null;
			string sName = name.ToUpper();
			switch (sName)
			{
				case "CODE":
				{
					theValue = _bondContactCapacityBaseData.CODE;
					break;
				}
				default:
				{
					theValue = base.GetDataValue(name);
					break;
				}
			}

			return theValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BondContactCapacityBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BondContactCapacityBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			string sName = name.ToUpper();
			switch (sName)
			{
				case "CODE":

					if (value is string)
					{
						if ((string)value != _bondContactCapacityBaseData.CODE)
						{
							_bondContactCapacityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_bondContactCapacityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _bondContactCapacityBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_bondContactCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_bondContactCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_bondContactCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_bondContactCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondContactCapacityBaseData.CODE = NullDefault.StringDefault;
			_bondContactCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_bondContactCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_bondContactCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_bondContactCapacityBaseData.MODBY = NullDefault.StringDefault;
			_bondContactCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
