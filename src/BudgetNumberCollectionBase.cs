using System;
using System.Runtime;

using Welririx.CDR;
using Welririx.Core;

using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BudgetNumberCollectionBase : Welririx.Core.ComponentCodeCollection, IBudgetNumberCollectionBase
	{
		#region Constructors

		#region BudgetNumberCollectionBase()

		public BudgetNumberCollectionBase() : base()
		{
			m_sTableName = "APBGTNO";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#endregion

		#region BudgetNumberCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)

		public BudgetNumberCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "APBGTNO";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#endregion
		
		#endregion
		
		#region Properties

		#region ChildMoniker
		
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BudgetNumber"; }
		}
		
		#endregion
		#region Code
		
		public virtual string Code
		{
			get { return _budgetNumberBaseData.CODE; }
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;

				if(_budgetNumberBaseData.CODE != value)
				{
					_budgetNumberBaseData.SetDirty("CODE");
					bNotify = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if(IsEmptyValue(value))
				{
					_budgetNumberBaseData.SetNull("CODE");
					_budgetNumberBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_budgetNumberBaseData.SetNotNull("CODE");
					_budgetNumberBaseData.CODE = value;
				}

				if(bNotifyParent)
				{
					this.NotifyParent();
				}
				if(bNotify)
				{
					InternalOnPropertyChanged("CODE", _budgetNumberBaseData.CODE);
				}
			}
		}
		
		#endregion
		#region SystemLicense
		
		public override string SystemLicense
		{
			get { return "CDR"; }
		}
		
		#endregion
		#region UnderlyingDataStore
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.ActiveLevel)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _budgetNumberBaseData; }
		}

		#endregion
		
		#endregion
		
		#region Methods

		#region GetDataValue(string name)
		/// <summary>
		/// Retrieves the value for the specific column based upon the 'name'.
		/// </summary>
		/// <param name="name">Name of the component member.</param>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch(name.ToUpper())
			{
				case "CODE":
					oReturnValue = _budgetNumberBaseData.CODE;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}

		#endregion
		
		#region GetSchemaTable(out SchemaTable oTable)

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return BudgetNumberBase.GetSchemaTable(out oTable);
		}
		
		#endregion
		#region GetTheSchemaTable(out SchemaTable oTable)
		/// <summary>
		/// Creates a SchemaTable for paging objects.
		/// </summary>
		/// <param name="oTable">Reference for an output SchemaTable</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BudgetNumberCollectionBase.GetSchemaTable(out oTable);
		}
		
		#endregion
		#region SetDataValue(string name, object value)
		/// <summary>
		/// Sets the value for the specific column based upon the 'name'
		/// </summary>
		/// <param name="name">string: Name of the component member</param>
		/// <param name="value">Object: Contains the value to be assigned to name</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _budgetNumberBaseData.CODE)
						{
							_budgetNumberBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;

							_budgetNumberBaseData.CODE = (string)value;
							this.NotifyParent();
							InternalOnPropertyChanged("CODE", _budgetNumberBaseData.CODE);
						}
						if(IsEmptyValue(value))
							_budgetNumberBaseData.SetNull("CODE");
						else
							_budgetNumberBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(SystemMessages.kINVALID_VALUE, ResultSeverity.Error, LoadLocalString(ComponentProperty.kERROR_COMPONENT_INVALID_VALUE, name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		#endregion
		#region SetDefaultValues()

		public override void SetDefaultValues()
		{
			this._budgetNumberBaseData.ADDBY = NullDefault.StringDefault;
			this._budgetNumberBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._budgetNumberBaseData.CODE = NullDefault.StringDefault;
			this._budgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
			this._budgetNumberBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._budgetNumberBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._budgetNumberBaseData.MODBY = NullDefault.StringDefault;
			this._budgetNumberBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion

		#endregion

		#region Data

		private BudgetNumberBase.BudgetNumberBaseData _budgetNumberBaseData = new BudgetNumberBase.BudgetNumberBaseData();

		#endregion
	}
}
