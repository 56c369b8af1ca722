using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core; 
using Welririx.Core.Attributes; 
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// A class that represents a BondTransactionCollectionBase
	/// </summary>
	/// <remarks>
	/// <para><b>Description</b></para>
	/// <para>The base class for the BondTransaction component.</para>
	/// <list type="table">
	///		<item>
	///			<term>Table</term>
	///			<description>
	///				<para> BONDTRN</para>
	///			</description>
	///		</item>
	/// </list>
	/// </remarks>
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class BondTransactionCollectionBase : ComponentCollection, IBondTransactionCollectionBase
	{
#region Fields

		private BondTransactionBase.BondTransactionBaseData _bondTransactionBaseData = new BondTransactionBase.BondTransactionBaseData();

#endregion

#region BondTransactionCollectionBase_ConstructorRegion

		/// <summary>
		/// BondTransactionCollectionBase Constructor
		/// </summary>
		/// <remarks>
		/// Use this constructor to create a new component, call LoadByKey(),
		/// LoadByXml() or load the component in some way before using it
		/// </remarks>
		public BondTransactionCollectionBase() : base()
		{
			m_sTableName = "BONDTRN";
			KeyColumns.Add(new DBRef(m_sTableName,"BONDTRNKEY"));
			ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY","BOND"));
			SetDefaultValues();
		}

		/// <summary>
		/// BondTransactionCollectionBase Constructor, Initialise all the data store and classlevel variables
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public BondTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BONDTRN";
			KeyColumns.Add(new DBRef(m_sTableName,"BONDTRNKEY"));
			ParentLinkages.Add(new DBParentLinkage("BONDKEY", "BONDKEY","BOND"));
			SetDefaultValues();        
		}
#endregion

		protected override string ChildMoniker
		{
			get	{ return "Welririx.CDR.BondTransaction"; }
		}
		
#region Application_Property_Region

		/// <summary>
		/// Database Mapping for the [Application] Property.
		/// </summary>
		///<value>
		///<para>Database Number(10,0)</para>
		/// </value>
		public virtual Int32 Application
		{
			get 
			{
				if(CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.APKEY;
			}
			set 
			{
				if(CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				bool hasBeenChanged = false;
				if (_bondTransactionBaseData.APKEY != value)
				{
					_bondTransactionBaseData.SetDirty("APKEY");
					hasBeenChanged = true;
				}
				
				// Set Null if value being set is is the Empty value.
				if( Component.IsEmptyValue( value ) )
				{
					_bondTransactionBaseData.SetNull("APKEY");
					_bondTransactionBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("APKEY");
					_bondTransactionBaseData.APKEY = value;
				}
				
				if (hasBeenChanged)
				{
					// Fire OnPropertyChanged Event
					InternalOnPropertyChanged("APKEY", _bondTransactionBaseData.APKEY);
				}
			}
		}
#endregion
		
#region AppliedBy_Property_Region

		/// <summary>
		/// Database Mapping for the [AppliedBy] Property.
		/// </summary>
		/// 	<value>
		///<para>Database Number2(6)</para>
		/// </value>
		public virtual String AppliedBy
		{
			get 
			{
				if(CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.APPLDBY;
			}
			set 
			{
				if(CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}
				bool hasBeenChanged = false;
				if (_bondTransactionBaseData.APPLDBY != value)
				{
					_bondTransactionBaseData.SetDirty("APPLDBY");
					hasBeenChanged = true;
				}
				
				// Set Null if value being set is is the Empty value.
				if( Component.IsEmptyValue( value ) )
				{
					_bondTransactionBaseData.SetNull("APPLDBY");
					_bondTransactionBaseData.APPLDBY = NullDefault.StringDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("APPLDBY");
					_bondTransactionBaseData.APPLDBY = value;
				}
				
				if (hasBeenChanged)
				{
					// Fire OnPropertyChanged Event
					InternalOnPropertyChanged("APPLDBY", _bondTransactionBaseData.APPLDBY);
				}
			}
		}
#endregion
		
#region Bond_Property_Region

		/// <summary>
		/// Database Mapping for the [Bond] Property.
		/// </summary>
		///<value>
		///<para>Database Number(10,0)</para>
		/// </value>
		public virtual Int32 Bond
		{
			get 
			{
				if(CanAutoLoad("BONDKEY"))
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.BONDKEY;
			}
			set 
			{
				if(CanAutoLoad("BONDKEY"))
				{
					LoadByKey();
				}
				bool hasBeenChanged = false;
				if (_bondTransactionBaseData.BONDKEY != value)
				{
					_bondTransactionBaseData.SetDirty("BONDKEY");
					hasBeenChanged = true;
				}
				
				// Set Null if value being set is is the Empty value.
				if( Component.IsEmptyValue( value ) )
				{
					_bondTransactionBaseData.SetNull("BONDKEY");
					_bondTransactionBaseData.BONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("BONDKEY");
					_bondTransactionBaseData.BONDKEY = value;
				}
				
				if (hasBeenChanged)
				{
					// Fire OnPropertyChanged Event
					InternalOnPropertyChanged("BONDKEY", _bondTransactionBaseData.BONDKEY);
				}
			}
		}
#endregion
		
#region BondTransactionKey_Property_Region

		/// <summary>
		/// Database Mapping for the [BondTransactionKey] Property.
		/// The primary field for the database table
		/// </summary>
		///<value>
		///<para>Database Number(10,0)</para>
		/// </value>
		public virtual Int32 BondTransactionKey
		{
			get 
			{
				return _bondTransactionBaseData.BONDTRNKEY;
			}
			set 
			{
				bool hasBeenChanged = false;
				bool notifyParent = false;
				if (_bondTransactionBaseData.BONDTRNKEY != value)
				{
					_bondTransactionBaseData.SetDirty("BONDTRNKEY");
					hasBeenChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				
				// Set Null if value being set is is the Empty value.
				if( Component.IsEmptyValue( value ) )
				{
					_bondTransactionBaseData.SetNull("BONDTRNKEY");
					_bondTransactionBaseData.BONDTRNKEY = NullDefault.IntDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("BONDTRNKEY");
					_bondTransactionBaseData.BONDTRNKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				
				if (hasBeenChanged)
				{
					// Fire OnPropertyChanged Event
					InternalOnPropertyChanged("BONDTRNKEY", _bondTransactionBaseData.BONDTRNKEY);
				}
			}
		}
#endregion
		
#region TransactionType_Property_Region

		/// <summary>
		/// Database Mapping for the [TransactionType] Property.
		/// </summary>
		/// 	<value>
		///<para>Database Number2(10)</para>
		/// </value>
		public virtual String TransactionType
		{
			get 
			{
				if(CanAutoLoad("BONDTRNTYPE"))
				{
					LoadByKey();
				}
				return _bondTransactionBaseData.BONDTRNTYPE;
			}
			set 
			{
				if(CanAutoLoad("BONDTRNTYPE"))
				{
					LoadByKey();
				}
				bool hasBeenChanged = false;
				if (_bondTransactionBaseData.BONDTRNTYPE != value)
				{
					_bondTransactionBaseData.SetDirty("BONDTRNTYPE");
					hasBeenChanged = true;
				}
				
				// Set Null if value being set is is the Empty value.
				if( Component.IsEmptyValue( value ) )
				{
					_bondTransactionBaseData.SetNull("BONDTRNTYPE");
					_bondTransactionBaseData.BONDTRNTYPE = NullDefault.StringDefault;
				}
				else
				{
					_bondTransactionBaseData.SetNotNull("BONDTRNTYPE");
					_bondTransactionBaseData.BONDTRNTYPE = value;
				}
				
				if (hasBeenChanged)
				{
					// Fire OnPropertyChanged Event
					InternalOnPropertyChanged("BONDTRNTYPE", _bondTransactionBaseData.BONDTRNTYPE);
				}
			}
		}
#endregion
		/// <summary>
		/// Component for this object module, which is used to check the correct license installed is installed
		/// </summary>
		/// <value>String</value>
		public override String SystemLicense
		{
			get { return "CDR"; }
		}

		/// <summary>
		/// The underlying Data component
		/// </summary>
		/// <value>IComponentData</value>		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get	{ return _bondTransactionBaseData; }
		}

		/// <summary>
		/// Dynamic GetData method
		/// </summary>
		/// <param name="name">the property name linked to the property to get</param>
		/// <returns>object</returns>
		public override object GetDataValue(String name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "APKEY": // Database Number(10,0)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _bondTransactionBaseData.APKEY;
				break;
				case "APPLDBY": // Database Number2(6)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _bondTransactionBaseData.APPLDBY;
				break;
				case "BONDKEY": // Database Number(10,0)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _bondTransactionBaseData.BONDKEY;
				break;
				case "BONDTRNKEY": // Database Number(10,0)
					returnValue = _bondTransactionBaseData.BONDTRNKEY;
				break;
				case "BONDTRNTYPE": // Database Number2(10)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _bondTransactionBaseData.BONDTRNTYPE;
				break;
				default:
					returnValue = base.GetDataValue(name);
				break;
			}
			return returnValue;
		}

		/// <summary>
		/// GetSchemaTable of BondTransaction
		/// </summary>
		/// <param name="oTable">The SchemaTable object returned</param>
		/// <returns>Result object indicating success or failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BondTransactionBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// GetSchemaTable of BondTransaction
		/// </summary>
		/// <param name="oTable">The SchemaTable object returned</param>
		/// <returns>Result object indicating success or failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BondTransactionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Dynamic SetData method
		/// </summary>
		/// <param name="name">The property name linked to the property to set</param>
		/// <param name="value">The value to set the property to</param>
		/// <returns>Result object indicating success or failure</returns>
		public override Result SetDataValue(String name, object value)
		{
			Result lastResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APKEY": // Database Number(10,0)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{

						if ((Int32)value != _bondTransactionBaseData.APKEY)
						{
							_bondTransactionBaseData.SetDirty("APKEY");
							_bondTransactionBaseData.APKEY = (Int32)value;
							InternalOnPropertyChanged("APKEY", _bondTransactionBaseData.APKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("APKEY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						lastResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				case "APPLDBY": // Database Number2(6)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{

						if ((String)value != _bondTransactionBaseData.APPLDBY)
						{
							_bondTransactionBaseData.SetDirty("APPLDBY");
							_bondTransactionBaseData.APPLDBY = (String)value;
							InternalOnPropertyChanged("APPLDBY", _bondTransactionBaseData.APPLDBY);
						}

						if(Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("APPLDBY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("APPLDBY");
						}
					}
					else
					{
						lastResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				break;
				case "BONDKEY": // Database Number(10,0)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{

						if ((Int32)value != _bondTransactionBaseData.BONDKEY)
						{
							_bondTransactionBaseData.SetDirty("BONDKEY");
							_bondTransactionBaseData.BONDKEY = (Int32)value;
							InternalOnPropertyChanged("BONDKEY", _bondTransactionBaseData.BONDKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("BONDKEY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("BONDKEY");
						}
					}
					else
					{
						lastResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				case "BONDTRNKEY": // Database Number(10,0)
					if (value is Int32)
					{

						if ((Int32)value != _bondTransactionBaseData.BONDTRNKEY)
						{
							_bondTransactionBaseData.SetDirty("BONDTRNKEY");
							IsValid = false;
							IsLoaded = false;
							_bondTransactionBaseData.BONDTRNKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("BONDTRNKEY", _bondTransactionBaseData.BONDTRNKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("BONDTRNKEY");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("BONDTRNKEY");
						}
					}
					else
					{
						lastResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				case "BONDTRNTYPE": // Database Number2(10)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{

						if ((String)value != _bondTransactionBaseData.BONDTRNTYPE)
						{
							_bondTransactionBaseData.SetDirty("BONDTRNTYPE");
							_bondTransactionBaseData.BONDTRNTYPE = (String)value;
							InternalOnPropertyChanged("BONDTRNTYPE", _bondTransactionBaseData.BONDTRNTYPE);
						}

						if(Component.IsEmptyValue(value))
						{
							_bondTransactionBaseData.SetNull("BONDTRNTYPE");
						}
						else
						{
							_bondTransactionBaseData.SetNotNull("BONDTRNTYPE");
						}
					}
					else
					{
						lastResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				break;
				default:
					lastResult = base.SetDataValue(name, value);
				break;
			}
			return lastResult;
		}
	
		/// <summary>
		/// Sets the default values for a BondTransactionCollectionBase class.
		/// </summary>
		public override void SetDefaultValues()
		{
			_bondTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_bondTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondTransactionBaseData.AMOUNT = NullDefault.DecimalDefault;
			_bondTransactionBaseData.APKEY = NullDefault.IntDefault;
			_bondTransactionBaseData.APPLDBY = NullDefault.StringDefault;
			_bondTransactionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			_bondTransactionBaseData.BONDKEY = NullDefault.IntDefault;
			_bondTransactionBaseData.BONDTRNKEY = NullDefault.IntDefault;
			_bondTransactionBaseData.BONDTRNTYPE = NullDefault.StringDefault;
			_bondTransactionBaseData.CLSDT = NullDefault.DateTimeDefault;
			_bondTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_bondTransactionBaseData.ITEMTYPE = NullDefault.StringDefault;
			_bondTransactionBaseData.MODBY = NullDefault.StringDefault;
			_bondTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
