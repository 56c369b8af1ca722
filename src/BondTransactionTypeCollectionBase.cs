using System;
using System.CodeDom.Compiler;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;


namespace Welririx.CDR
{
	#region BondTransactionTypeCollectionBase class
	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BondTransactionTypeCollectionBase : ComponentCodeCollection, IBondTransactionTypeCollectionBase
	{
		#region Member Variables

		private BondTransactionTypeBase.BondTransactionTypeBaseData _bondTransactionTypeBaseData = new BondTransactionTypeBase.BondTransactionTypeBaseData();

		#endregion

		#region Class Constructors

		public BondTransactionTypeCollectionBase() : base()
		{
			m_sTableName = "BONDTRNTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public BondTransactionTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BONDTRNTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion

		#region Public Properties

		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BondTransactionType";
			}
		}
		public virtual System.String Code
		{
			get
			{
				return _bondTransactionTypeBaseData.CODE;
			}
			set
			{
				bool notifyParent = false;
				bool internalOnPropertyChanged = false;


				if (_bondTransactionTypeBaseData.CODE != value)
				{
					_bondTransactionTypeBaseData.SetDirty("CODE");
					internalOnPropertyChanged = true;

					IsValid = false;
					IsLoaded = false;

					notifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_bondTransactionTypeBaseData.SetNull("CODE");
					_bondTransactionTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_bondTransactionTypeBaseData.SetNotNull("CODE");
					_bondTransactionTypeBaseData.CODE = value;
				}


				if (notifyParent)
				{
					NotifyParent();
				}



				if (internalOnPropertyChanged)
				{
            		InternalOnPropertyChanged("CODE", _bondTransactionTypeBaseData.CODE);
				}



			}
		}

		public override System.String SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		#endregion

		#region Public Methods
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ExposeThroughAll)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _bondTransactionTypeBaseData;
			}
		}

		public override Object GetDataValue(String name)
		{
			Object value = null;

			switch (name.ToUpper())
			{
				case "CODE":
					value = _bondTransactionTypeBaseData.CODE;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BondTransactionTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BondTransactionTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(String name, Object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":

					if (value is System.String)
					{
						if ((string)value != _bondTransactionTypeBaseData.CODE)
						{
							_bondTransactionTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;

							_bondTransactionTypeBaseData.CODE = (System.String)value;
							NotifyParent();


            				InternalOnPropertyChanged("CODE", _bondTransactionTypeBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_bondTransactionTypeBaseData.SetNull("CODE");
						}
						else
						{
							_bondTransactionTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

			    default:
				    // call the base class to iterate 
					// through its columns
				    result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method will reset properties to their original values.
        /// <seealso cref="ComponentCollection.SetDefaultValues">ComponentCollection.SetDefaultValues</seealso>
		/// </summary>
		public override void SetDefaultValues()
		{
			_bondTransactionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondTransactionTypeBaseData.CODE = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_bondTransactionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_bondTransactionTypeBaseData.MODBY = NullDefault.StringDefault;
			_bondTransactionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion
    }
	#endregion
}
