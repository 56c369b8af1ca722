using System;

namespace Welririx.CDR
{
	/// <summary>
	/// ValuationDetailCollectionBase Component Collection Class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationDetailCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.IValuationDetailCollectionBase
	{
		#region Variables
		private ValuationDetailBase.ValuationDetailBaseData _valuationDetailBaseData = new ValuationDetailBase.ValuationDetailBaseData();
		#region Key Properties

		/// <summary>
		/// Gets or sets the Valuation.
		/// </summary>
		public virtual System.Int32 Valuation
		{
			get
			{
				if (CanAutoLoad("APVLTNKEY"))
				{
					LoadByKey();
				}
				return _valuationDetailBaseData.APVLTNKEY;
			}
			set
			{
				if (CanAutoLoad("APVLTNKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_valuationDetailBaseData.APVLTNKEY != value)
				{
					_valuationDetailBaseData.SetDirty("APVLTNKEY");
					notify = true;
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("APVLTNKEY");
					_valuationDetailBaseData.APVLTNKEY = Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("APVLTNKEY");
					_valuationDetailBaseData.APVLTNKEY = value;
				}
				if (notify)
				{
					base.InternalOnPropertyChanged("APVLTNKEY", _valuationDetailBaseData.APVLTNKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the ValuationDetailKey.
		/// </summary>
		public virtual System.Int32 ValuationDetailKey
		{
			get
			{
				return _valuationDetailBaseData.VLTNDTLKEY;
			}
			set
			{
				bool notify = false;
				bool parentNotify = false;
				if (_valuationDetailBaseData.VLTNDTLKEY != value)
				{
					_valuationDetailBaseData.SetDirty("VLTNDTLKEY");
					parentNotify = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("VLTNDTLKEY");
					_valuationDetailBaseData.VLTNDTLKEY = Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("VLTNDTLKEY");
					_valuationDetailBaseData.VLTNDTLKEY = value;
				}
				if (notify)
				{
					NotifyParent();
				}
				if (parentNotify)
				{
					base.InternalOnPropertyChanged("VLTNDTLKEY", _valuationDetailBaseData.VLTNDTLKEY);
				}
			}
		}
		#endregion
		#endregion Variables
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public ValuationDetailCollectionBase() : base()
		{
			m_sTableName = "APVLTNDT";
			// Key Columns for this collection;
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName,"VLTNDTLKEY"));
			SetDefaultValues();
		}
		/// <summary>
		/// Serializable constructor
		/// </summary>
		public ValuationDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "APVLTNDT";
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName,"VLTNDTLKEY"));
			SetDefaultValues();
		}
		#endregion  // Constructors
		#region Public Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.ValuationDetail";
			}
		}

		/// <summary>
		/// The License.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal_Protected)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _valuationDetailBaseData; }
		}
		#endregion Public Properties
		#region Public Methods
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				#region Key Properties
				case "APVLTNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationDetailBaseData.APVLTNKEY;
					break;
				case "VLTNDTLKEY":
					value = _valuationDetailBaseData.VLTNDTLKEY;
					break;
				#endregion
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ValuationDetailBase.GetSchemaTable(out oTable);
		}
		protected override Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
		{
			oTable = null; // This will tell the base to find the schema Table.
			return ValuationDetailBase.GetSchemaTable(out oTable);
		}

		public override Core.Result SetDataValue(string name, object value)
		{
			Core.Result oResult = Core.Result.Success;
			switch (name.ToUpper())
			{
				#region Key Properties
				case "APVLTNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationDetailBaseData.APVLTNKEY)
						{
							_valuationDetailBaseData.SetDirty("APVLTNKEY");
							_valuationDetailBaseData.APVLTNKEY = (int) value;
							base.InternalOnPropertyChanged("APVLTNKEY", _valuationDetailBaseData.APVLTNKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("APVLTNKEY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("APVLTNKEY");
						}
					}
					else
					{
						oResult = new Core.Result(28011L, Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VLTNDTLKEY":
					if (value is int)
					{
						if ((int)value != _valuationDetailBaseData.VLTNDTLKEY)
						{
							_valuationDetailBaseData.SetDirty("VLTNDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_valuationDetailBaseData.VLTNDTLKEY = (int) value;
							NotifyParent();
							base.InternalOnPropertyChanged("VLTNDTLKEY", _valuationDetailBaseData.VLTNDTLKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("VLTNDTLKEY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("VLTNDTLKEY");
						}
					}
					else
					{
						oResult = new Core.Result(28011L, Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				#endregion
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion
		#region Defaults
		public override void SetDefaultValues()
		{
			_valuationDetailBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
			_valuationDetailBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
			_valuationDetailBaseData.APVLTNKEY = Core.Business.NullDefault.IntDefault;
			_valuationDetailBaseData.COMMENTS = Core.Business.NullDefault.StringDefault;
			_valuationDetailBaseData.DTLTYPE = Core.Business.NullDefault.StringDefault;
			_valuationDetailBaseData.MODBY = Core.Business.NullDefault.StringDefault;
			_valuationDetailBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
			_valuationDetailBaseData.QTY = Core.Business.NullDefault.DoubleDefault;
			_valuationDetailBaseData.TYPE = Core.Business.NullDefault.StringDefault;
			_valuationDetailBaseData.VLTNDTLKEY = Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	} // End ValuationDetailCollectionBase Component Collection Class.
	/// <summary>
	/// ValuationDetailCollection Component Collection Class.
	/// </summary>
	[Serializable]
	public class ValuationDetailCollection : ValuationDetailCollectionBase, Welririx.CDR.IValuationDetailCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ValuationDetailCollection() : base()
		{
		}
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ValuationDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructors
	} // End ValuationDetailCollection Component Collection Class.
} // End Welririx.CDR Namespace.
