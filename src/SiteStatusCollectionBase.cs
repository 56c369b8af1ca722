using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Welririx.CDR
{
	[GeneratedCode("Sample Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class SiteStatusCollectionBase : ComponentCodeCollection, ISiteStatusCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
	{
		private SiteStatusBase.SiteStatusBaseData _siteStatusBaseData = new SiteStatusBase.SiteStatusBaseData();

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.SiteStatus";
			}
		}

		public virtual string Code
		{
			get
			{
				return _siteStatusBaseData.CODE;
			}
			set
			{
				bool flag = false;
				bool flag2 = false;
				if (_siteStatusBaseData.CODE != value)
				{
					_siteStatusBaseData.SetDirty("CODE");
					flag2 = true;
					base.IsValid = false;
					base.IsLoaded = false;
					flag = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_siteStatusBaseData.SetNull("CODE");
					_siteStatusBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_siteStatusBaseData.SetNotNull("CODE");
					_siteStatusBaseData.CODE = value;
				}
				if (flag)
				{
					NotifyParent();
				}
				if (flag2)
				{
					InternalOnPropertyChanged("CODE", _siteStatusBaseData.CODE);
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

		[ClientVisibility((Welririx.Core.Attributes.ClientVisibility.VisibilityLevel)1)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _siteStatusBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			string text;
			switch (text = name.ToUpper())
			{
			case "CODE":
				result = _siteStatusBaseData.CODE;
				break;
			default:
				result = base.GetDataValue(name);
				break;
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SiteStatusBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return SiteStatusBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string text;
			switch (text = name.ToUpper())
			{
			default:
				result = base.SetDataValue(name, value);
				break;
			case "CODE":
				if (value is string)
				{
					if ((string)value != _siteStatusBaseData.CODE)
					{
						_siteStatusBaseData.SetDirty("CODE");
						base.IsValid = false;
						base.IsLoaded = false;
						_siteStatusBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _siteStatusBaseData.CODE);
					}
					if (Component.IsEmptyValue(value))
					{
						_siteStatusBaseData.SetNull("CODE");
					}
					else
					{
						_siteStatusBaseData.SetNotNull("CODE");
					}
					break;
				}
				result = Result.NewErrorResult(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_siteStatusBaseData.ADDBY = NullDefault.StringDefault;
			_siteStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_siteStatusBaseData.CODE = NullDefault.StringDefault;
			_siteStatusBaseData.DESCRIPT = NullDefault.StringDefault;
			_siteStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_siteStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_siteStatusBaseData.MODBY = NullDefault.StringDefault;
			_siteStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public SiteStatusCollectionBase()
		{
			m_sTableName = "SITESTATUS";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public SiteStatusCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "SITESTATUS";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
	}
}
