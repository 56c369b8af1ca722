namespace Welririx.CDR
{
	using System;
	using System.Runtime;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Resources;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.AccessControl;



	/// <summary>
	/// Base implementation of an collection of ApplicationCollectionBase objects.
	/// - this class provides implementation of the base collection object of the
	/// entity ApplicationBase.
	/// including properties for each field accessed using the object through this class.
	/// </summary>

	[GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
   public class ApplicationCollectionBase : ComponentCollection, IApplicationCollectionBase, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
		private ApplicationBase.ApplicationBaseData _applicationBaseData = new ApplicationBase.ApplicationBaseData();
		#region Constructors
		public ApplicationCollectionBase()
			: base()
		{
			m_sTableName = "AP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		}

		public ApplicationCollectionBase (System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "AP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Component Overrides
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Application"; }
		}

		#endregion


		#region Helper Methods

		public virtual int ApplicationKey
		{
			get {  return _applicationBaseData.APKEY; }
			set
			{
				bool notify = false;
				bool changed = false;
				if (_applicationBaseData.APKEY != value)
				{
					_applicationBaseData.SetDirty("APKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (Component.IsEmptyValue(value)) // handle expecially if the value is null
				{
					_applicationBaseData.SetNull("APKEY");
					_applicationBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationBaseData.SetNotNull("APKEY");
					_applicationBaseData.APKEY = value;
				}
				if (notify)
                NotifyParent();
				if (changed)
				InternalOnPropertyChanged("APKEY", _applicationBaseData.APKEY);
			}
		}
        #endregion

		#region Methods

		#region Protected Methods

			public override string SystemLicense
			{
				get
				{
					return "CDR";
				}
			}
	

			[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
			public override IComponentData UnderlyingDataStore
			{
				get
				{
					return _applicationBaseData;
				}
			}

			public override object GetDataValue(string name)
			{
				object dataValue = null;
				switch (name.ToUpper())
				{
					case "APKEY":
						dataValue = _applicationBaseData.APKEY;
						break;
					default:
						dataValue = base.GetDataValue(name);
						break;
				}
				return dataValue;
			}


    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return ApplicationBase.GetSchemaTable(out oTable);  
    }
    
				protected override Result GetTheSchemaTable(out SchemaTable oTable)
				{
					oTable = null;

                    

					return ApplicationBase.GetSchemaTable(out oTable);
				}
				public override Result SetDataValue(string name, object value)
				{
				Result result = Result.Success;
					switch (name.ToUpper())
					{
						case "APKEY":
							if(value is int)
							{
							if ((int)value != _applicationBaseData.APKEY)
							{
							_applicationBaseData.SetDirty("APKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationBaseData.APKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("APKEY", _applicationBaseData.APKEY);
					}
					if (IsEmptyValue(value)) // handle expecially if the value is null
					{
						_applicationBaseData.SetNull("APKEY");
					}
					else // set the field to not null as well
					{
						_applicationBaseData.SetNotNull("APKEY");
					}
							}
							else
							{
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
							}
							break;
						default:
						result = base.SetDataValue(name, value);
							break;
					}
				return result;
				}

		public override void SetDefaultValues ()
		{
			_applicationBaseData.ADDBY = NullDefault.StringDefault;
			_applicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationBaseData.APKEY = NullDefault.IntDefault;
			_applicationBaseData.BILLACCTKEY = 1;
			_applicationBaseData.CDRKEY = NullDefault.IntDefault;
			_applicationBaseData.CDRPRODFAMILY = 1;
			_applicationBaseData.MODBY = NullDefault.StringDefault;
			_applicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
				base.SetDefaultValues();
		}
  
			#endregion

		#endregion

	}
}
