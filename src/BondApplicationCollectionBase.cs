using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR {
/// <summary>
/// BondApplicationCollectionBase provides object based access to the data stored for a collection of bond application components.
/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Global Solutions - Contoso Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BondApplicationCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.IBondApplicationCollectionBase
	{

		public BondApplicationCollectionBase() : base()
		{
			m_sTableName = "BONDAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "BONDAPPLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY", "BOND"));
			SetDefaultValues();
		}

		public BondApplicationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BONDAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "BONDAPPLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY", "BOND"));
			SetDefaultValues();
		}

#region DataProperties
		/// <summary>
		/// Gets the moniker name for the related child business component.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return("Welririx.CDR.BondApplication"); }
		}

		/// <summary>
		/// Accessor for the Application property.
		/// </summary>
		public virtual int Application
		{
			get
			{
				if (CanAutoLoad("APKEY"))
					LoadByKey();
				return (_bondApplicationBaseData.APKEY);
			}
			set
			{
				if (CanAutoLoad("APKEY"))
					LoadByKey();
				bool propChanged = false;

				if (_bondApplicationBaseData.APKEY != value)
				{
					_bondApplicationBaseData.SetDirty("APKEY");
					propChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_bondApplicationBaseData.SetNull("APKEY");
					_bondApplicationBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_bondApplicationBaseData.SetNotNull("APKEY");
					_bondApplicationBaseData.APKEY = value;
				}
				if (propChanged)
					InternalOnPropertyChanged("APKEY", _bondApplicationBaseData.APKEY);
			}
		}
	
		/// <summary>
		/// Accessor for the Bond property.
		/// </summary>
		public virtual int Bond
		{
			get
			{
				if (CanAutoLoad("BONDKEY"))
					LoadByKey();
				return (_bondApplicationBaseData.BONDKEY);
			}
			set
			{
				if (CanAutoLoad("BONDKEY"))
					LoadByKey();
				bool propChanged = false;

				if (_bondApplicationBaseData.BONDKEY != value)
				{
					_bondApplicationBaseData.SetDirty("BONDKEY");
					propChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_bondApplicationBaseData.SetNull("BONDKEY");
					_bondApplicationBaseData.BONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_bondApplicationBaseData.SetNotNull("BONDKEY");
					_bondApplicationBaseData.BONDKEY = value;
				}
				if (propChanged)
					InternalOnPropertyChanged("BONDKEY", _bondApplicationBaseData.BONDKEY);
			}
		}
	
		/// <summary>
		/// Accessor for the BondApplicationKey property.
		/// </summary>
		public virtual int BondApplicationKey
		{
			get
			{
				return (_bondApplicationBaseData.BONDAPPLKEY);
			}
			set
			{
				bool propChanged = false;
				bool bNotifyParent = false;

				if (_bondApplicationBaseData.BONDAPPLKEY != value)
				{
					_bondApplicationBaseData.SetDirty("BONDAPPLKEY");
					bNotifyParent = true;
					IsValid  = false;
					IsLoaded = false;
					propChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_bondApplicationBaseData.SetNull("BONDAPPLKEY");
					_bondApplicationBaseData.BONDAPPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_bondApplicationBaseData.SetNotNull("BONDAPPLKEY");
					_bondApplicationBaseData.BONDAPPLKEY = value;
				}
				if (propChanged)
					NotifyParent();

				if (bNotifyParent)
					InternalOnPropertyChanged("BONDAPPLKEY", _bondApplicationBaseData.BONDAPPLKEY);
			}
		}
	
		/// <summary>
		/// Gets the license value associated with this component.
		/// </summary>
		/// <value>
		/// A string value that denotes the license control that the component is flagged with in the
		/// system.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return("CDR");
			}
		}

		/// <summary>
		/// Returns an object which corresponds to the DataRow of the underlying database. Useful when writing customizations.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (_bondApplicationBaseData);
			}
		}

#endregion

#region DataAccess
		/// <summary>
		/// Handles the retrieval of an underlying database data value for the property that corresponds to the name passed into
		/// the method.
		/// </summary>
		public override object GetDataValue(string name) 
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "APKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					retValue = _bondApplicationBaseData.APKEY;
					break;
				}
				case "BONDAPPLKEY":
				{
					retValue = _bondApplicationBaseData.BONDAPPLKEY;
					break;
				}
				case "BONDKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					retValue = _bondApplicationBaseData.BONDKEY;
					break;
				}
				default:
				{
					retValue = base.GetDataValue(name);
					break;
				}
			}
			return(retValue);
		}

		/// <summary>
		/// Used to get the definition for the component.
		/// </summary>
		/// <param name="oTable">A out DataTable parameter indicates the information of the component fields and properties.</param>
		/// <returns>Standard.Result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return (BondApplicationBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Protected internal method to get to the server schema while the methods at the
		/// base level give a client level schema
		/// </summary>
		/// <param name="oTable">A out DataTable parameter indicates the information of the component fields and properties.</param>
		/// <returns>Standard.Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return(BondApplicationBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Handles the setting of an underlying database data value for the property that corresponds to the name passed into
		/// the method.
		/// </summary>
		public override Result SetDataValue(string name, object value)	
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _bondApplicationBaseData.APKEY)
						{							
							_bondApplicationBaseData.SetDirty("APKEY");
							_bondApplicationBaseData.APKEY = (int)value;
							InternalOnPropertyChanged("APKEY", _bondApplicationBaseData.APKEY);
						}
						if (IsEmptyValue(value))
						{
							_bondApplicationBaseData.SetNull("APKEY");
						}
						else
						{
							_bondApplicationBaseData.SetNotNull("APKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "BONDAPPLKEY":
				{
					if (value is int)
					{
						if ((int)value != _bondApplicationBaseData.BONDAPPLKEY)
						{	
							_bondApplicationBaseData.SetDirty("BONDAPPLKEY");
							IsValid  = false;
							IsLoaded = false;							
							_bondApplicationBaseData.BONDAPPLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BONDAPPLKEY", _bondApplicationBaseData.BONDAPPLKEY);
						}
						if (IsEmptyValue(value))
						{
							_bondApplicationBaseData.SetNull("BONDAPPLKEY");
						}
						else
						{
							_bondApplicationBaseData.SetNotNull("BONDAPPLKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "BONDKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _bondApplicationBaseData.BONDKEY)
						{							
							_bondApplicationBaseData.SetDirty("BONDKEY");
							_bondApplicationBaseData.BONDKEY = (int)value;
							InternalOnPropertyChanged("BONDKEY", _bondApplicationBaseData.BONDKEY);
						}
						if (IsEmptyValue(value))
						{
							_bondApplicationBaseData.SetNull("BONDKEY");
						}
						else
						{
							_bondApplicationBaseData.SetNotNull("BONDKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return (result);
		}
		
#endregion


#region IStateManager
		/// <summary>
		/// Used to set default values to the component.
		/// </summary>
		public override void SetDefaultValues()	
		{
			_bondApplicationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_bondApplicationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_bondApplicationBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_bondApplicationBaseData.BONDAPPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_bondApplicationBaseData.BONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_bondApplicationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_bondApplicationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_bondApplicationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

#endregion

		#region DataMembers
		BondApplicationBase.BondApplicationBaseData _bondApplicationBaseData = new BondApplicationBase.BondApplicationBaseData();
		#endregion
    }
}
