#region Imports

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion
 
namespace Welririx.CDR
{
    #region BondClassCollectionBase

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BondClassCollectionBase : ComponentCodeCollection, IBondClassCollectionBase
	{
		BondClassBase.BondClassBaseData _bondClassBaseData = new BondClassBase.BondClassBaseData();	
		public BondClassCollectionBase() : base()
		{
			m_sTableName = "BONDCLASS";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));


			SetDefaultValues();
		}

		public BondClassCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BONDCLASS";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));


			SetDefaultValues();
		}
		#region Properties		

		#region ChildMoniker
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BondClass"; }
		}
		#endregion
		
		#region Code
	
	
		public virtual string Code
		{
			get
			{
				return _bondClassBaseData.CODE;
			}
			set
			{
				bool bChange = false, bChanged = false;
				if (_bondClassBaseData.CODE != value)
				{
					_bondClassBaseData.SetDirty("CODE");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_bondClassBaseData.SetNull("CODE");
					_bondClassBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_bondClassBaseData.SetNotNull("CODE");
					_bondClassBaseData.CODE = value;
				}

				if (bChange)
				{
					NotifyParent();
				}
				
				if (bChanged)
				{
					InternalOnPropertyChanged("CODE", _bondClassBaseData.CODE);
				}
			}
		}
		#endregion
		
			
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		#region UnderlyingDataStore
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _bondClassBaseData; }
		}
		#endregion
		#endregion
		#region Implementation of abstract methods defined in Component
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch(name.ToUpper())
			{
				case "CODE":
					oRetVal =  _bondClassBaseData.CODE;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;
		}
		#endregion
		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BondClassBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BondClassBase.GetSchemaTable(out oTable);
		}
		#endregion
		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;
			switch(name.ToUpper())
			{
				case "CODE":
					if( value is string)
					{
						if( ((string)value) != _bondClassBaseData.CODE )
						{
							_bondClassBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_bondClassBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _bondClassBaseData.CODE);
						}			
						
						if(IsEmptyValue(value))
						{
							_bondClassBaseData.SetNull("CODE");
						}
						else
						{
							_bondClassBaseData.SetNotNull("CODE");
						}
						
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Serious, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					myResult = base.SetDataValue(name, value);
					break;
			}
			return myResult;
		}
		#endregion
		#region SetDefaultValues 
		public override void SetDefaultValues()
		{
			_bondClassBaseData.ADDBY = NullDefault.StringDefault;
			_bondClassBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondClassBaseData.CODE = NullDefault.StringDefault;
			_bondClassBaseData.DESCRIPT = NullDefault.StringDefault;
			_bondClassBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_bondClassBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_bondClassBaseData.MODBY = NullDefault.StringDefault;
			_bondClassBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
	#endregion	 
} 
