using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
	#region FeeAdjustmentReasonCollection
	/// <summary>
	/// Collection class for FeeAdjustmentReason.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeAdjustmentReasonCollectionBase : ComponentCodeCollection, IFeeAdjustmentReasonCollectionBase
	{
		#region Declarations

		private FeeAdjustmentReasonBase.FeeAdjustmentReasonBaseData _feeAdjustmentReasonBaseData = new FeeAdjustmentReasonBase.FeeAdjustmentReasonBaseData();
		#endregion

		#region Constructors

		public FeeAdjustmentReasonCollectionBase()
		{
			m_sTableName = "APFEEADJREAS";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public FeeAdjustmentReasonCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "APFEEADJREAS";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion

		#region Component Members

		#region Moniker
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.FeeAdjustmentReason";
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Optional.
		/// Allows client to set the CODE property.
		/// Unique identifier for the Reason code.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _feeAdjustmentReasonBaseData.CODE;
			}
			set
			{
				bool notify = false;
				bool fireChange = false;

				if (_feeAdjustmentReasonBaseData.CODE != value)
				{
					_feeAdjustmentReasonBaseData.SetDirty("CODE");
					fireChange = true;

					this.IsValid = false;
					this.IsLoaded = false;

					notify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_feeAdjustmentReasonBaseData.SetNull("CODE");
					_feeAdjustmentReasonBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_feeAdjustmentReasonBaseData.SetNotNull("CODE");
					_feeAdjustmentReasonBaseData.CODE = value;
				}

				if (notify)
				{
					NotifyParent();
				}

				if (fireChange)
				{
					InternalOnPropertyChanged("CODE", _feeAdjustmentReasonBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Returns the required licenses for CDR.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _feeAdjustmentReasonBaseData;
			}
		}
		#endregion

		#region IComponent Members


        /// <summary>
        /// Returns the value of the specified member.
        /// </summary>
        /// <param name="name">The data element to load.</param>
        /// <returns>The value of the component data specified.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "CODE": 
					value = _feeAdjustmentReasonBaseData.CODE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeAdjustmentReasonBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null; 
			return GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets the specified data item to the specified value.
        /// </summary>
        /// <param name="name">The data item to set.</param>
        /// <param name="value">The value to set the item to.</param>
        /// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _feeAdjustmentReasonBaseData.CODE)
						{
							_feeAdjustmentReasonBaseData.SetDirty("CODE");

							this.IsValid = false;
							this.IsLoaded = false;

							_feeAdjustmentReasonBaseData.CODE = (string)value;

							NotifyParent();
							InternalOnPropertyChanged("CODE", _feeAdjustmentReasonBaseData.CODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeAdjustmentReasonBaseData.SetNull("CODE");
						}
						else
						{
							_feeAdjustmentReasonBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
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
			_feeAdjustmentReasonBaseData.ADDBY = NullDefault.StringDefault;
			_feeAdjustmentReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeAdjustmentReasonBaseData.CODE = NullDefault.StringDefault;
			_feeAdjustmentReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			_feeAdjustmentReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeAdjustmentReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeAdjustmentReasonBaseData.MODBY = NullDefault.StringDefault;
			_feeAdjustmentReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
	#endregion
}
