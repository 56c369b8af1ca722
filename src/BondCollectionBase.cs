using System;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR 
{
	/// <summary>
	///		Common base class for BondCollection, providing property 
	///		accessors and default constructor.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BondCollectionBase : ComponentCollection, IBondCollectionBase
	{
		private BondBase.BondBaseData _bondBaseData = new BondBase.BondBaseData();

		#region Constructors

		/// <summary>
		///  Default Constructor.
		/// </summary>
		public BondCollectionBase()
		{
            this.m_sTableName = "BOND";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BONDKEY"));
			this.SetDefaultValues();
		}

      /// <summary>
      /// Deserialization constructor
      /// </summary>
      public BondCollectionBase(SerializationInfo info, StreamingContext context):
         base(info,context)
      {
         this.m_sTableName = "BOND";
         this.KeyColumns.Add(new DBRef(m_sTableName, "BONDKEY"));
         this.SetDefaultValues();
      }

		#endregion Constructors


		#region Protected and Internal Members

		#region Component based Properties

		/// <summary>
      /// Moniker to the child component
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Bond";
			}
		}

		#endregion Component based Properties

		#endregion Protected and Internal Members

		#region Public Properties

		/// <summary>
		///  BondClass Class
		/// </summary>
		public virtual string BondClass
		{
			get
			{
            if (CanAutoLoad("BONDCLASS"))
               LoadByKey();  
				return _bondBaseData.BONDCLASS;
			}
			set
			{
            if (CanAutoLoad("BONDCLASS"))
               LoadByKey();  
            bool raisePropertyChanged = false;
            if (_bondBaseData.BONDCLASS != value)
            {
               _bondBaseData.SetDirty("BONDCLASS");
               raisePropertyChanged = true;
            }
				if (Component.IsEmptyValue(value))
				{
					_bondBaseData.SetNull("BONDCLASS");
					_bondBaseData.BONDCLASS = NullDefault.StringDefault;
				}
				else
				{
					_bondBaseData.SetNotNull("BONDCLASS");
					_bondBaseData.BONDCLASS = value;
				}
            if (raisePropertyChanged)
            {
            InternalOnPropertyChanged("BONDCLASS", _bondBaseData.BONDCLASS);
            }
			}
		}


		/// <summary>
		/// Bond Key. Primary Key.  AutoKey.
		/// </summary>
		public virtual int BondKey
		{
			get
			{
				return _bondBaseData.BONDKEY;
			}
			set
			{
            bool raisePropertyChanged = false;
            bool notifyParent = false;

            if (_bondBaseData.BONDKEY != value)
            {
               _bondBaseData.SetDirty("BONDKEY");
               notifyParent = true;

               IsValid = false;
               IsLoaded = false;
               raisePropertyChanged = true;
            }
				if (Component.IsEmptyValue(value))
				{
					_bondBaseData.SetNull("BONDKEY");
					_bondBaseData.BONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_bondBaseData.SetNotNull("BONDKEY");
					_bondBaseData.BONDKEY = value;
				}
            if (raisePropertyChanged)
            {
               NotifyParent();
            }
            if (notifyParent)
            {
            InternalOnPropertyChanged("BONDKEY", _bondBaseData.BONDKEY);
            }
			}
		}


		/// <summary>
		///  BondType Code
		/// </summary>
		public virtual string BondType
		{
			get
			{
            if (CanAutoLoad("BONDTYPE"))
               LoadByKey();  
				return _bondBaseData.BONDTYPE;
			}
			set
			{
            if (CanAutoLoad("BONDTYPE"))
               LoadByKey();  
            bool raisePropertyChanged = false;
            if (_bondBaseData.BONDTYPE != value)
            {
               _bondBaseData.SetDirty("BONDTYPE");
               raisePropertyChanged = true;
            }
				if (Component.IsEmptyValue(value))
				{
					_bondBaseData.SetNull("BONDTYPE");
					_bondBaseData.BONDTYPE = NullDefault.StringDefault;
				}
				else
				{
					_bondBaseData.SetNotNull("BONDTYPE");
					_bondBaseData.BONDTYPE = value;
				}
            if (raisePropertyChanged)
            {
            InternalOnPropertyChanged("BONDTYPE", _bondBaseData.BONDTYPE);
            }
			}
		}


		/// <summary>
		///  ReceivedBy Name
		/// </summary>
		public virtual string ReceivedBy
		{
			get
			{
            if (CanAutoLoad("RECDBY"))
               LoadByKey();  
				return _bondBaseData.RECDBY;
			}
			set
			{
            if (CanAutoLoad("RECDBY"))
               LoadByKey();  
            bool raisePropertyChanged = false;
            if (_bondBaseData.RECDBY != value)
            {
               _bondBaseData.SetDirty("RECDBY");
               raisePropertyChanged = true;
            }
				if (Component.IsEmptyValue(value))
				{
					_bondBaseData.SetNull("RECDBY");
					_bondBaseData.RECDBY = NullDefault.StringDefault;
				}
				else
				{
					_bondBaseData.SetNotNull("RECDBY");
					_bondBaseData.RECDBY = value;
				}
            if (raisePropertyChanged)
            {
            InternalOnPropertyChanged("RECDBY", _bondBaseData.RECDBY);
            }
			}
		}


      /// <summary>
      /// System license that this component is part of
      /// </summary>
      public override string SystemLicense 
      {
         get { return "CDR"; }
      }

/// <summary>
      /// This exposes the generated data store for the advanced user
      /// </summary>
      /// <remarks>This object is exposed ONLY for the advanced component developer.
      /// The component developer is assuming the role of DBA and implicitly agrees that 
      /// he/she will directly manipulate the component's internal data. 
      /// </remarks>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
      public override IComponentData UnderlyingDataStore 
      { 
         get
         {
            return _bondBaseData;
         }
      }
   
      #endregion Public Properties


      #region Public Methods

      /// <summary>
      ///  Retrieve a value from this component's specific data.
      /// </summary>
		public override object GetDataValue(string name)
		{
			object pRetVal = null;
			switch (name.ToUpper())
			{
				case ("BONDCLASS"):
				{
               if (CanAutoLoad(name))
                  LoadByKey();
					pRetVal = _bondBaseData.BONDCLASS;
					break;
				}
				case ("BONDKEY"):
				{
					pRetVal = _bondBaseData.BONDKEY;
					break;
				}
				case ("BONDTYPE"):
				{
               if (CanAutoLoad(name))
                  LoadByKey();
					pRetVal = _bondBaseData.BONDTYPE;
					break;
				}
				case ("RECDBY"):
				{
               if (CanAutoLoad(name))
                  LoadByKey();
					pRetVal = _bondBaseData.RECDBY;
					break;
				}
				default:
				{
					pRetVal = base.GetDataValue(name);
					break;
				}
			}
			return pRetVal;
		}

      /// <summary>
      /// This provides a simple accessor to the schema definition.  This
      /// is an internal operation and should not be consumed outside of a 
      /// component.
      /// </summary>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         return BondBase.GetSchemaTable(out oTable);
      }        

      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         oTable = null;
         return BondBase.GetSchemaTable(out oTable);
      }

      /// <summary>
      ///  Set a value on this component's specific data.
      /// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result lResult = Result.Success;

			switch (name.ToUpper())
			{
				case ("BONDCLASS"):
				{
               if (CanAutoLoad(name))
                  LoadByKey();
				   if (value is string)
				   {
					   if ((string)value != _bondBaseData.BONDCLASS)
					   {
						   _bondBaseData.SetDirty("BONDCLASS");
						   _bondBaseData.BONDCLASS = (string)value;
                     InternalOnPropertyChanged("BONDCLASS", _bondBaseData.BONDCLASS);
					   }
					   if (Component.IsEmptyValue(value))
					   {
						   _bondBaseData.SetNull("BONDCLASS");
					   }
					   else
					   {
						   _bondBaseData.SetNotNull("BONDCLASS");
					   }

				   }
				   else
				   {
					   lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				   }
				   break;
				}
				case ("BONDKEY"):
				{
				   if (value is int)
				   {
					   if ((int)value != _bondBaseData.BONDKEY)
					   {
						   _bondBaseData.SetDirty("BONDKEY");
						   this.IsValid = false;
						   this.IsLoaded = false;
						   _bondBaseData.BONDKEY = (int)value;
                     NotifyParent();
                     InternalOnPropertyChanged("BONDKEY", _bondBaseData.BONDKEY);
					   }
					   if (Component.IsEmptyValue(value))
					   {
						   _bondBaseData.SetNull("BONDKEY");
					   }
					   else
					   {
						   _bondBaseData.SetNotNull("BONDKEY");
					   }

				   }
				   else
				   {
					   lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				   }
				   break;
				}
				case ("BONDTYPE"):
				{
               if (CanAutoLoad(name))
                  LoadByKey();
				   if (value is string)
				   {
					   if ((string)value != _bondBaseData.BONDTYPE)
					   {
						   _bondBaseData.SetDirty("BONDTYPE");
						   _bondBaseData.BONDTYPE = (string)value;
                     InternalOnPropertyChanged("BONDTYPE", _bondBaseData.BONDTYPE);
					   }
					   if (Component.IsEmptyValue(value))
					   {
						   _bondBaseData.SetNull("BONDTYPE");
					   }
					   else
					   {
						   _bondBaseData.SetNotNull("BONDTYPE");
					   }

				   }
				   else
				   {
					   lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				   }
				   break;
				}
				case ("RECDBY"):
				{
               if (CanAutoLoad(name))
                  LoadByKey();
				   if (value is string)
				   {
					   if ((string)value != _bondBaseData.RECDBY)
					   {
						   _bondBaseData.SetDirty("RECDBY");
						   _bondBaseData.RECDBY = (string)value;
                     InternalOnPropertyChanged("RECDBY", _bondBaseData.RECDBY);
					   }
					   if (Component.IsEmptyValue(value))
					   {
						   _bondBaseData.SetNull("RECDBY");
					   }
					   else
					   {
						   _bondBaseData.SetNotNull("RECDBY");
					   }

				   }
				   else
				   {
					   lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				   }
				   break;
				}
				default:
				{
   					lResult = base.SetDataValue(name, value);
					break;
				}
			}
			return lResult;
		}

		/// <summary>
		///  Sets the default values in the memory data object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_bondBaseData.ADDBY = NullDefault.StringDefault;
			_bondBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_bondBaseData.BONDCLASS = NullDefault.StringDefault;
			_bondBaseData.BONDKEY = NullDefault.IntDefault;
			_bondBaseData.BONDNO = NullDefault.StringDefault;
			_bondBaseData.BONDTYPE = NullDefault.StringDefault;
			_bondBaseData.COMMENTS = NullDefault.StringDefault;
			_bondBaseData.EXPDT = NullDefault.DateTimeDefault;
			_bondBaseData.MODBY = NullDefault.StringDefault;
			_bondBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_bondBaseData.POLICYBOND = NullDefault.StringDefault;
			_bondBaseData.RECDBY = NullDefault.StringDefault;
			_bondBaseData.RECDDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion Public Methods
	}
}
