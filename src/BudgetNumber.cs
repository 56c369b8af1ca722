using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the Welririx.CDR.BudgetNumber component.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class BudgetNumberBase : Welririx.Core.ComponentCode, IBudgetNumberBase
	{
		#region SchemaTable

		/// <summary>
		/// Stores the schema table statically, once read from database, for the life of the process.
		/// Table schema will never change after runtime.
		/// </summary>
		protected static SchemaTable m_SchemaTable		= null;
		private static object m_SchemaTableSync	= new object();

		/// <summary>
		/// Required by BOM. Reference FKs/relationships in the schema table.
		/// </summary>
		/// <param name="oFKRelationships">Pool of table relations to find those relevant to this class.</param>		
		/// <returns>Welririx.Core.Result object.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult		= Result.Success;

			return oResult;
		}

		/// <summary>
		/// Looks up the child collection name defined for this object given its FK Common ID. Useful when loading data from 
		/// multiple objects, when constructing insert/update transactions within parent objects.
		/// </summary>
		/// <param name="sFKCommonID">The FK Common ID to of child collection to be looked up.</param>
		/// <returns>The child collection property name.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion

		#region ComponentCode

		private BudgetNumberBaseData m_BudgetNumberBaseData = new BudgetNumberBaseData();

		/// <summary>
		/// Gets the underlying data store.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientRead)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_BudgetNumberBaseData;
			}
		}

		/// <summary>
		/// <p>Override of base property.</p>
		/// </summary>	
		public override bool IsEffective
		{
			get
			{
				return  (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
					&& (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date);
			}
		}
		
		/// <summary>
		/// Gets the system license for this component. Every type has a system license. Each 
		/// component property also has its own license, but for the purposes of this base and 
		/// derived classes, all licensing is defined at the type level.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}
		

		#endregion

		#region Data Access, Transactions

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable )
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if( oResult.IsSuccess )
			{
				oResult = this.AppendParentClassColumnsToSchema( ref oTable );
			}

			return oResult;
		}

		/// <summary>
		/// Gets a schema table defines the fields linking this object to its parent objects.
		/// </summary>
		/// <param name="oTable">A schema table containing FK columns needed to link to object(hierarchy) to 
		/// its parent(hierarchy).</param>
		/// <returns>Success on success, failure on failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult			= Result.Success;

			if (m_SchemaTable == null) // Avoid mutex
			{ 
				lock (m_SchemaTableSync) // Lock required to have just one loading instance (per type)
				{
					if (m_SchemaTable == null) // Avoid duplicate load after waiting for lock release
					{	
						oTable				= new SchemaTable();
						oTable.Name			= "APBGTNO";
						oTable.Owner		= "CDR";
						oTable.CommonID		= "BudgetNumber";
						oTable.ProductFamily= "CDR";
						oTable.HasNullRec	= true;
						oTable.Moniker		= "Welririx.CDR.BudgetNumber";
						oTable.TableType	= TableType.TransactionChild;

						SchemaColumn oColumn		= null;

						oColumn					= new SchemaColumn();
						oColumn.Name			= "ADDBY";
						oColumn.CommonID		= "AddedBy";
						oColumn.DataType		= "V";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 30;
						oColumn.UseSearchOrder	= 0;
						oColumn.ShowSearchOrder	= 0;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "ADDDTTM";
						oColumn.CommonID		= "AddedDateTime";
						oColumn.DataType		= "T";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 0;
						oColumn.UseSearchOrder	= 0;
						oColumn.ShowSearchOrder	= 0;
						oColumn.DefaultValue	= "GETDATE()";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "CODE";
						oColumn.CommonID		= "Code";
						oColumn.DataType		= "V";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 24;
						oColumn.UseSearchOrder	= 1;
						oColumn.ShowSearchOrder	= 1;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oColumn.Key				= "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "DESCRIPT";
						oColumn.CommonID		= "Description";
						oColumn.DataType		= "V";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 300;
						oColumn.UseSearchOrder	= 2;
						oColumn.ShowSearchOrder	= 2;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("DESCRIPT", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "EFFDATE";
						oColumn.CommonID		= "EffectiveDate";
						oColumn.DataType		= "T";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 0;
						oColumn.UseSearchOrder	= 0;
						oColumn.ShowSearchOrder	= 3;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("EFFDATE", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "EXPDATE";
						oColumn.CommonID		= "ExpireDate";
						oColumn.DataType		= "T";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 0;
						oColumn.UseSearchOrder	= 0;
						oColumn.ShowSearchOrder	= 4;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("EXPDATE", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "MODBY";
						oColumn.CommonID		= "LastModifiedBy";
						oColumn.DataType		= "V";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 30;
						oColumn.UseSearchOrder	= 0;
						oColumn.ShowSearchOrder	= 0;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn					= new SchemaColumn();
						oColumn.Name			= "MODDTTM";
						oColumn.CommonID		= "LastModifiedDateTime";
						oColumn.DataType		= "T";
						oColumn.ParentObject	= oTable;
						oColumn.Length			= 0;
						oColumn.UseSearchOrder	= 0;
						oColumn.ShowSearchOrder	= 0;
						oColumn.DefaultValue	= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("MODDTTM", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			
			return oResult;
		}

		#endregion

		#region ComponentCode Data

		/// <summary>
		/// Data specific for this base type.
		/// </summary>
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class BudgetNumberBaseData : ComponentCodeData<BudgetNumberBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Standard constructor
			/// </summary>
			public BudgetNumberBaseData()
				: base(8)
			{
			}
			
			/// <summary> Gets the index of a special (non-loaded) column by name. </summary>
			public override int GetColumnIndex( string name )
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "CODE":
						iIndex = 2;
						break;
					case "DESCRIPT":
						iIndex = 3;
						break;
					case "EFFDATE":
						iIndex = 4;
						break;
					case "EXPDATE":
						iIndex = 5;
						break;
					case "MODBY":
						iIndex = 6;
						break;
					case "MODDTTM":
						iIndex = 7;
						break;
				}
				return iIndex;
			}
	
			protected override void Copy(BudgetNumberBaseData from, BudgetNumberBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
		}

		#endregion

		/// <summary>
		/// Performs permanent loading of a BudgetNumberBase object from deserialization.
		/// </summary>
		public BudgetNumberBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("APBGTNO", "BudgetNumber", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = m_BudgetNumberBaseData;

			SetDefaultValues();
			// no custom initialization - that happens in constructor
		}

		/// <summary>
		/// Constructor for BudgetNumberBase
		/// </summary>
		public BudgetNumberBase() : base()
		{
			Init("APBGTNO", "BudgetNumber", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = m_BudgetNumberBaseData;

			SetDefaultValues();
		}

		/// <summary>
		/// Set all properties to their default values, as configured in the product schema.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_BudgetNumberBaseData.ADDBY = NullDefault.StringDefault;
			m_BudgetNumberBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_BudgetNumberBaseData.CODE = NullDefault.StringDefault;
			m_BudgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
			m_BudgetNumberBaseData.EFFDATE = NullDefault.DateTimeDefault;
			m_BudgetNumberBaseData.EXPDATE = NullDefault.DateTimeDefault;
			m_BudgetNumberBaseData.MODBY = NullDefault.StringDefault;
			m_BudgetNumberBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();

		}
		
		#region CheckQueryRequirements

		/// <summary>
		/// Verify that all DB-Required fields are present. Special implementation for this product.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		#endregion

		#region Welririx.Core.Business.Component - Abstract Methods

		/// <summary>
		/// Set the value of a property by name, passing the value as an object.
		/// </summary>
		/// <param name="name">Column name.</param>
		/// <param name="value">Value to be assigned.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
				{
				case "ADDBY":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is string )
					{
						if( (string)value != m_BudgetNumberBaseData.ADDBY )
						{
							m_BudgetNumberBaseData.SetDirty("ADDBY");
							m_BudgetNumberBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_BudgetNumberBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("ADDBY");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("ADDBY");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					break;
				case "ADDDTTM":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is DateTime )
					{
						if( (DateTime)value != m_BudgetNumberBaseData.ADDDTTM )
						{
							m_BudgetNumberBaseData.SetDirty("ADDDTTM");
							m_BudgetNumberBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_BudgetNumberBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("ADDDTTM");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "CODE":
					if ( value is string )
					{
						if( (string)value != m_BudgetNumberBaseData.CODE )
						{
							m_BudgetNumberBaseData.SetDirty("CODE");
							this.IsValid=false;
							this.IsLoaded=false;
							m_BudgetNumberBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", m_BudgetNumberBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("CODE");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("CODE");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					break;
				case "DESCRIPT":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is string )
					{
						if( (string)value != m_BudgetNumberBaseData.DESCRIPT )
						{
							m_BudgetNumberBaseData.SetDirty("DESCRIPT");
							m_BudgetNumberBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", m_BudgetNumberBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("DESCRIPT");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					break;
				case "EFFDATE":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is DateTime )
					{
						if( (DateTime)value != m_BudgetNumberBaseData.EFFDATE )
						{
							m_BudgetNumberBaseData.SetDirty("EFFDATE");
							m_BudgetNumberBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", m_BudgetNumberBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("EFFDATE");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("EFFDATE");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "EXPDATE":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is DateTime )
					{
						if( (DateTime)value != m_BudgetNumberBaseData.EXPDATE )
						{
							m_BudgetNumberBaseData.SetDirty("EXPDATE");
							m_BudgetNumberBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", m_BudgetNumberBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("EXPDATE");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("EXPDATE");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					break;
				case "MODBY":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is string )
					{
						if( (string)value != m_BudgetNumberBaseData.MODBY )
						{
							m_BudgetNumberBaseData.SetDirty("MODBY");
							m_BudgetNumberBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_BudgetNumberBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("MODBY");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("MODBY");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					break;
				case "MODDTTM":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					if ( value is DateTime )
					{
						if( (DateTime)value != m_BudgetNumberBaseData.MODDTTM )
						{
							m_BudgetNumberBaseData.SetDirty("MODDTTM");
							m_BudgetNumberBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_BudgetNumberBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							m_BudgetNumberBaseData.SetNull("MODDTTM");
						}
						else
						{
							m_BudgetNumberBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
				}
				return oResult;
		}
		
		/// <summary>
		/// Get the value of a property by name, returned as an object.
		/// </summary>
		/// <param name="name">Column name.</param>
		public override object GetDataValue(string name)	
		{
			object oRetValue = null;
			switch(name.ToUpper())
				{
				case "ADDBY":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.ADDDTTM;
					break;
				case "CODE":
					oRetValue = m_BudgetNumberBaseData.CODE;
					break;
				case "DESCRIPT":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.EXPDATE;
					break;
				case "MODBY":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad(name) )
						LoadByKey();
			
					oRetValue = m_BudgetNumberBaseData.MODDTTM;
					break;
				default:
					oRetValue = base.GetDataValue(name);
					break;
				}
				return oRetValue;
		}
	
		/// <summary>
		/// Checks children for existence in the database. Used by internal methods.
		/// </summary>
		/// <returns>Result, success if all previous DML operations were successful.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();

			return oResult;
		}
		#endregion
	}

	/// <summary>
	/// <p>Business rule-specific implementation.</p>
	/// </summary>
	[Serializable()]
	public class BudgetNumber : BudgetNumberBase, IBudgetNumber
	{
		/// <summary>
		/// Constructor for BudgetNumber
		/// </summary>
		public BudgetNumber() : base()
		{
		}

		/// <summary>
		/// Performs permanent loading of a BudgetNumber object from deserialization.
		/// </summary>
		public BudgetNumber(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Transact methods

		/// <summary>
		/// Component-level insert method.
		/// </summary>
		public override Result Add()
		{
			Result oResult = null;

			oResult = BeginTransaction("A_1014_3366");
			if(oResult.IsSuccess)
			{
				try
				{

					oResult = AddInternal();

					if(oResult.IsSuccess)
					{
					oResult = CommitTransaction("A_1014_3366");
					}
					else
					{
						oResult = oResult + RollBackTransaction("A_1014_3366");
					}

				}
				catch(Exception exc)
				{
					oResult = oResult + RollBackTransaction("A_1014_3366");
					oResult = oResult + new Result(2031, ResultSeverity.Error, exc);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Component-level update method.
		/// </summary>
		public override Result Update()
		{
			Result oResult = null;

			oResult = BeginTransaction("U_1014_3366");
			if(oResult.IsSuccess)
			{
				try
				{

					oResult = UpdateInternal();

					if(oResult.IsSuccess)
					{
					oResult = CommitTransaction("U_1014_3366");
					}
					else
					{
						oResult = oResult + RollBackTransaction("U_1014_3366");
					}
				}
				catch(Exception exc)
				{
					oResult = oResult + RollBackTransaction("U_1014_3366");
					oResult = oResult + new Result(2032, ResultSeverity.Error, exc);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Component-level delete method.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = null;

			oResult = BeginTransaction("D_1014_3366");
			if(oResult.IsSuccess)
			{
				try
				{

					oResult = DeleteInternal();

					if(oResult.IsSuccess)
					{
					oResult = CommitTransaction("D_1014_3366");
					}
					else
					{
						oResult = oResult + RollBackTransaction("D_1014_3366");
					}
				}
				catch(Exception exc)
				{
					oResult = oResult + RollBackTransaction("D_1014_3366");
					oResult = oResult + new Result(2033, ResultSeverity.Error, exc);
				}
			}

			return oResult;
		}

		#endregion
	}
}
