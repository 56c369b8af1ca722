using System;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Collection of FeeType objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator 8.4.0.0", "8.4.0.0")]
	public class FeeTypeCollectionBase : ComponentCollection, IFeeTypeCollectionBase
	{
		FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();

		#region Constructors
		// The main constructor
		public FeeTypeCollectionBase()
		{
			m_sTableName = "FEETYPE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CDRPRODUCTFAMILY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEECODE"));
			IDColumns.Add(new DBRef(m_sTableName, "FEEDESC"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor enabling serialization
		/// </summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		public FeeTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "FEETYPE";
			
			KeyColumns.Add( new DBRef( m_sTableName, "FEETYPEKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "CDRPRODUCTFAMILY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "FEECODE" ) );
			IDColumns.Add( new DBRef( m_sTableName, "FEEDESC" ) );
			
			SetDefaultValues();
		}
		#endregion

		#region Private/Protected Vars and Properties
		protected override string ChildMoniker {
			get { return "Welririx.CDR.FeeType"; }
		}
		#endregion

		#region Public Properties
		public virtual int FeeTypeKey
		{
			get
			{
				return _feeTypeBaseData.FEETYPEKEY;
			}
			set
			{
				bool shouldNotify = false;
				bool shouldDirty = false;

				if (_feeTypeBaseData.FEETYPEKEY != value)
				{
					_feeTypeBaseData.SetDirty( "FEETYPEKEY" );
					shouldDirty = true;

					// Since we're resetting the key, mark for reload
					IsValid = false;
					IsLoaded = false;
					shouldNotify = true;
				}

				if ( IsEmptyValue((object) value) )
				{
					_feeTypeBaseData.SetNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = (int) value;
				}

				if (shouldNotify)
					NotifyParent();
					
				if (shouldDirty)
					InternalOnPropertyChanged( "FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY );
			}
		}
		public virtual int InitialDepositFee
		{
			get
			{
				if (CanAutoLoad("INITIALDEPFEETYPEKEY"))
					LoadByKey();

				return _feeTypeBaseData.INITIALDEPFEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("INITIALDEPFEETYPEKEY"))
					LoadByKey();

				bool shouldDirty = false;

				if (_feeTypeBaseData.INITIALDEPFEETYPEKEY != value)
				{
					_feeTypeBaseData.SetDirty( "INITIALDEPFEETYPEKEY" );
					shouldDirty = true;
				}

				if ( IsEmptyValue((object) value) )
				{
					_feeTypeBaseData.SetNull("INITIALDEPFEETYPEKEY");
					_feeTypeBaseData.INITIALDEPFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("INITIALDEPFEETYPEKEY");
					_feeTypeBaseData.INITIALDEPFEETYPEKEY = (int) value;
				}
				if (shouldDirty)
					InternalOnPropertyChanged( "INITIALDEPFEETYPEKEY", _feeTypeBaseData.INITIALDEPFEETYPEKEY );
			}
		}
		#endregion

		#region System Public Properties
		/// <summary>
		/// Defines the system license for the component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR"; }
		}
		#endregion

		#region System Internal Properties
		/// <summary>
		/// The component data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return ( IComponentData ) this._feeTypeBaseData;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Get the value of a property programatically
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <returns>The value corresponding to the requested property</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "FEETYPEKEY" :
					result = _feeTypeBaseData.FEETYPEKEY;
					break;
				case "INITIALDEPFEETYPEKEY" :
					if (CanAutoLoad(name))
						LoadByKey();

					result = _feeTypeBaseData.INITIALDEPFEETYPEKEY;
					break;
				default :
					result = base.GetDataValue(name);
					break;
			}
			
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the value of a property programatically
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <param name="value">The new value to be assigned to the corresponding object</param>
		/// <returns>Result indicating if the set process was successful or not</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result results = Result.Success;

			switch (name.ToUpper())
			{
				case "FEETYPEKEY" :
					if (value is int)
					{
						if ((int) value != _feeTypeBaseData.FEETYPEKEY)
						{
							_feeTypeBaseData.SetDirty("FEETYPEKEY");

							// Since we're resetting the key, mark for reload
							IsValid = false;
							IsLoaded = false;

							_feeTypeBaseData.FEETYPEKEY = (int) value;
							NotifyParent();
							
							InternalOnPropertyChanged( "FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY );
						}

						if ( IsEmptyValue(value) )
							_feeTypeBaseData.SetNull("FEETYPEKEY");
						else
							_feeTypeBaseData.SetNotNull("FEETYPEKEY");
					}
					else
						results = new Result(28011, ResultSeverity.Error200, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "INITIALDEPFEETYPEKEY" :
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int) value != _feeTypeBaseData.INITIALDEPFEETYPEKEY)
						{
							_feeTypeBaseData.SetDirty("INITIALDEPFEETYPEKEY");
                            _feeTypeBaseData.INITIALDEPFEETYPEKEY = (int) value;

							InternalOnPropertyChanged( "INITIALDEPFEETYPEKEY", _feeTypeBaseData.INITIALDEPFEETYPEKEY );
						}

						if ( IsEmptyValue(value) )
							_feeTypeBaseData.SetNull("INITIALDEPFEETYPEKEY");
						else
							_feeTypeBaseData.SetNotNull("INITIALDEPFEETYPEKEY");
					}
					else
						results = new Result(28011, ResultSeverity.Error200, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default :
					results = base.SetDataValue(name, value);
					break;
			}

			return results;
		}

		/// <summary>
		/// Method to set the default values of the component when it is created
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeTypeBaseData.ACCTPREFIX = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeTypeBaseData.ATCOSTUSEDFOR = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeBaseData.AUTOPAY = Welririx.Core.Business.NullDefault.StringDefault;
            _feeTypeBaseData.CDRPRODUCTFAMILY = 1;
			_feeTypeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.DESTBGTNOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEECLASS = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeBaseData.FEECODE = " ";
			_feeTypeBaseData.FEEDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.FEEGROUP = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.FEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeBaseData.INITIALDEPFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeTypeBaseData.ORDERING = Welririx.Core.Business.NullDefault.ShortDefault;
			_feeTypeBaseData.PAYMENTMETHODFLAG = 31;
			_feeTypeBaseData.PAYORD = Welririx.Core.Business.NullDefault.ShortDefault;
			_feeTypeBaseData.REFUNDABLE = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.SRCBGTNOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_feeTypeBaseData.SURC = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.USEINJOBESTIMATION = "N";
			_feeTypeBaseData.VERSIONDATEBIND = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.VERSIONDATEMONIKER = Welririx.Core.Business.NullDefault.StringDefault;
			_feeTypeBaseData.WAIVABLE = Welririx.Core.Business.NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}
		#endregion

	}
}
