namespace Welririx.CDR
{
	using System;
	using System.CodeDom.Compiler;
	using Component = Welririx.Core.Business.Component;
	using IComponentData = Welririx.Core.Business.IComponentData;
	using ComponentHelper = Welririx.Core.Business.ComponentHelper;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	#region CLASS: BillGenerationRunLogCollectionBase
	[GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public	class	BillGenerationRunLogCollectionBase : ComponentCollection, IBillGenerationRunLogCollectionBase
	{
		#region CLASS: DataStore

		public BillGenerationRunLogCollectionBase()
		{
			m_sTableName = "APSCHRUN";
			KeyColumns.Add(new DBRef(	m_sTableName, 
										"RUNKEY"));
			SetDefaultValues();
		}

		public BillGenerationRunLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "APSCHRUN";
			KeyColumns.Add(new DBRef(	m_sTableName, 
										"RUNKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// The name of this collection type.  We will use this rather than the .net type 
		/// name.  The reason we are doing this is because we may change the .net type 
		/// from ComponentCollection, to something else, however, we wish to keep this the same
		///  (and this is used for business rule hit matching)
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BillGenerationRunLog";
			}
		}

		#endregion

		#region CLASS: BillGenerationRunLogBaseData
		private BillGenerationRunLogBase.BillGenerationRunLogBaseData _billGenerationRunLogBaseData = new	BillGenerationRunLogBase.BillGenerationRunLogBaseData();
		#endregion

		#region Business Methods

		public	virtual int BillGenerationRunNumber
		{
			get
			{
				return _billGenerationRunLogBaseData.RUNKEY;
			}
			set
			{
				bool notify = false;
				bool valueChanged = false;

				if (_billGenerationRunLogBaseData.RUNKEY != value)
				{
					_billGenerationRunLogBaseData.SetDirty("RUNKEY");
					valueChanged	= true;
					IsValid		= false;
					IsLoaded	= false;
					notify		= true;
				}
									
				if (Component.IsEmptyValue(value))
				{	
					_billGenerationRunLogBaseData.SetNull("RUNKEY");
					_billGenerationRunLogBaseData.RUNKEY = NullDefault.IntDefault;
				}
				else
				{
					_billGenerationRunLogBaseData.SetNotNull("RUNKEY");
					_billGenerationRunLogBaseData.RUNKEY = value;
				}

				if (notify)
					NotifyParent();
				if (valueChanged)
					InternalOnPropertyChanged("RUNKEY", _billGenerationRunLogBaseData.RUNKEY);
			}
		}
		

		/// <summary>
		///	<remarks>
		///		This property is autoloaded using the LoadByKey() method.
		///	</remarks>
		/// </summary>
		public	virtual int ReversingPenaltyRun
        {
			get
			{
				if (CanAutoLoad("REVERSEKEY"))
					LoadByKey();
				return 	_billGenerationRunLogBaseData.REVERSEKEY;
			}
			set
			{
				if (CanAutoLoad("REVERSEKEY"))
					LoadByKey();
				bool notify = false;
				if (_billGenerationRunLogBaseData.REVERSEKEY != value)
				{
					_billGenerationRunLogBaseData.SetDirty("REVERSEKEY");
					notify		= true;
				}
									
				if (Component.IsEmptyValue(value))
				{	
					_billGenerationRunLogBaseData.SetNull("REVERSEKEY");
					_billGenerationRunLogBaseData.REVERSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_billGenerationRunLogBaseData.SetNotNull("REVERSEKEY");
					_billGenerationRunLogBaseData.REVERSEKEY = value;
				}
				if(notify)
					InternalOnPropertyChanged("REVERSEKEY", _billGenerationRunLogBaseData.REVERSEKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}
		
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NotVisible)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _billGenerationRunLogBaseData;
			}
		}

		/// <summary>
		/// This method takes a Name property in string form and returns the objects value 
		/// as an object.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object data = null;

			switch(name.ToUpper())
			{
				case "REVERSEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					data = _billGenerationRunLogBaseData.REVERSEKEY;
					break;
				case "RUNKEY":
					data = _billGenerationRunLogBaseData.RUNKEY;
					break;

				
				default:
                    data = base.GetDataValue(name);
                    break;
			}
			
			return	data;
		}

		/// <summary>
		/// This method returns the schema table for this BillGenerationRunLogCollectionBase collection
		/// </summary>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BillGenerationRunLogBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// This method returns the schema table reference which can be used to access the 
		/// underlying schema table automatically.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BillGenerationRunLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method takes a Name property and an object,and attempts to set the objects data value.
		///  This also performs internal validation, to validate that the type passed in is the correct
		/// type for this data type.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns>A success or failure result from this operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result	result = Result.Success;
			switch(name.ToUpper())
			{
				case "REVERSEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _billGenerationRunLogBaseData.REVERSEKEY)
						{
							_billGenerationRunLogBaseData.SetDirty("REVERSEKEY");
							_billGenerationRunLogBaseData.REVERSEKEY = (int) value;
							InternalOnPropertyChanged("REVERSEKEY", _billGenerationRunLogBaseData.REVERSEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_billGenerationRunLogBaseData.SetNull("REVERSEKEY");
						}
						else
							_billGenerationRunLogBaseData.SetNotNull("REVERSEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(ComponentHelper.ERROR_MSG_COMP_INVALID_VALUE, new	string[]{name, typeof(int).ToString(), Convert.ToString(value)}));
					}
					break;
				case "RUNKEY":
					if (value is int)
					{
						if ((int)value != _billGenerationRunLogBaseData.RUNKEY)
						{
							_billGenerationRunLogBaseData.SetDirty("RUNKEY");
							IsValid = false;
							IsLoaded = false;
							_billGenerationRunLogBaseData.RUNKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("RUNKEY", _billGenerationRunLogBaseData.RUNKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_billGenerationRunLogBaseData.SetNull("RUNKEY");
						}
						else
							_billGenerationRunLogBaseData.SetNotNull("RUNKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(ComponentHelper.ERROR_MSG_COMP_INVALID_VALUE, new	string[]{name, typeof(int).ToString(), Convert.ToString(value)}));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return	result;
		}
		#endregion

		#region 	SET DEFAULT COMPONENT VALUES

		/// <summary>
		/// This method initializes the properties of this business object with default
		/// values we define as defaults for these data types
		/// </summary>
		public override void SetDefaultValues()
		{			
			_billGenerationRunLogBaseData.ADDBY = NullDefault.StringDefault;
			_billGenerationRunLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.BILLDT = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.BILLMEMO = NullDefault.StringDefault;
			_billGenerationRunLogBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.DELDT = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.DELDTTO = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.DUEDT = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.MODBY = NullDefault.StringDefault;
			_billGenerationRunLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.REVERSEKEY = NullDefault.IntDefault;
			_billGenerationRunLogBaseData.RUNDT = NullDefault.DateTimeDefault;
			_billGenerationRunLogBaseData.RUNKEY = NullDefault.IntDefault;
			_billGenerationRunLogBaseData.RUNTYPE = NullDefault.StringDefault;
			_billGenerationRunLogBaseData.SCHMKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
