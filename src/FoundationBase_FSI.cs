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
	/// Base <see cref="FoundationBase"/> class.
	/// </summary>
	/// <remarks>
	/// There should be no reason to change this class except to add additional <see cref="System.Runtime.Serialization.ISerializable"/> information.
	/// <br/><br/>If you do make any changes to this class
	/// please open a Service Request Tracking issue.
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class FoundationBase :ComponentCode , IFoundationBase
	{
			#region Private Data Members

			/// <summary>
			/// The cached schema table.
			/// </summary>
			protected static SchemaTable m_SchemaTable;

			private FoundationBaseData _foundationBaseData = new FoundationBaseData();
			#endregion

			#region Constructors

			/// <summary>
			/// Constructor.
			/// </summary>
			public FoundationBase()
			{
				this.Init( "APFOUNDATION", "Foundation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
				_componentCodeData = _foundationBaseData;
				this.SetDefaultValues();
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="info"><paramref name="info"/></param>
			/// <param name="context"><paramref name="context"/></param>
			public FoundationBase(SerializationInfo info,StreamingContext context): base(info,context)
			{
				this.Init( "APFOUNDATION", "Foundation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
				_componentCodeData = _foundationBaseData;
				this.SetDefaultValues();
			}
			#endregion

			#region Public Properties

			/// <summary>
			/// This property is overridden to reference the EFFDATE, and EXPDATE columns to determine if the component is effective or not.
			/// </summary>
			public override bool IsEffective
			{
				get
				{
					if (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date)
					{
						if(this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date)
							return true;
					}
					return false;
				}
			}	
		
		/// <summary>
		/// This property is overridden to set the system license for inherited classes of APFOUNDATION.
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
				return "CDR";
			}
		}	
		
		/// <summary>
		/// This property is used to expose the underlying data store of the <see cref="FoundationBase"/> class.
		/// </summary>
		/// <remarks>
		/// It should NOT be publicly visible but must be accessed by the data source translation engine.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _foundationBaseData;
			}
		}

	#endregion

	#region Base Class Overrides

			/// <summary>
			/// This routine performs the multi-field validation logic.
			/// </summary>
			/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
			/// <remarks>
			/// The purpose of this method is to perform validation of the <see cref="Foundation"/>.  Validation then
			/// must call the base class.
			/// The method does not actually persist the component to the database.
			/// </remarks>
			protected override Result CheckAllRequired()
			{
				Result result = Result.Success;
				Result tempResult = Result.Success;
																						
				result = base.CheckAllRequired();
				return result;
			}

			/// <summary>
			/// This method determines if any child components exist within a pool that have a corresponding entry
			/// in the database.
			/// </summary>
			/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
			/// <remarks>The purpose of this method is to find child components and persist them to the database.</remarks>
			protected override Result CheckChildrenInDatabase()
			{
				Result result = Result.Success;
				Result tempResult = Result.Success;

				result = base.CheckChildrenInDatabase();
				return result;
			}

			/// <summary>
			/// This method is used to return the requested value.
			/// </summary>
			/// <param name="name">The string name of the property.</param>
			/// <returns>An object containing the values.</returns>
			public override object GetDataValue(string name)
			{
				object returnValue = null;
				switch(name.ToUpper())
				{
					case ("ADDBY"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.ADDBY;
							break;
					case ("ADDDTTM"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.ADDDTTM;
							break;
					case ("CODE"):
							returnValue = _foundationBaseData.CODE;
							break;
					case ("DESCRIPT"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.DESCRIPT;
							break;
					case ("EFFDATE"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.EFFDATE;
							break;
					case ("EXPDATE"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.EXPDATE;
							break;
					case ("MODBY"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.MODBY;
							break;
					case ("MODDTTM"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							returnValue = _foundationBaseData.MODDTTM;
							break;
					default:
							returnValue =  base.GetDataValue(name) ;
							break;
				}
				return returnValue;
			}
	
			/// <summary>
			/// Fills the foreign key relationships of the associated table.
			/// </summary>
			/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
			/// <param name="oFKRelationships">Relationship pool to fill.</param>

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

			/// <summary>
			/// This routine is used to return the properties of table APFOUNDATION.
			/// </summary>
			/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
			/// <param name="oTable">Returns the table <see cref="SchemaTable"/>.</param>
			/// <remarks>The purpose of this method is to return the table properties.</remarks>
			
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						// Properties
						oTable.Name = "APFOUNDATION";
						oTable.Owner = "CDR";
						oTable.CommonID = "Foundation";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Foundation";
						oTable.TableType = TableType.BusinessTableType;
						// Columns
						SchemaColumn sc;					
						
						sc = new SchemaColumn();
						sc.Name = "ADDBY";
						sc.CommonID = "AddedBy";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = 30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sc);
						
						sc = new SchemaColumn();
						sc.Name = "ADDDTTM";
						sc.CommonID = "AddedDateTime";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;

						sc.DefaultValue = "GETDATE()";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sc);
						
						sc = new SchemaColumn();
						sc.Name = "CODE";
						sc.CommonID = "Code";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = 6;
						sc.UseSearchOrder = 1;
						sc.ShowSearchOrder = 1;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						sc.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( "CODE");
						oTable.Columns.Add("CODE", sc);
						
						sc = new SchemaColumn();
						sc.Name = "DESCRIPT";
						sc.CommonID = "Description";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = 300;
						sc.UseSearchOrder = 2;
						sc.ShowSearchOrder = 2;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", sc);
						
						sc = new SchemaColumn();
						sc.Name = "EFFDATE";
						sc.CommonID = "EffectiveDate";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 3;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", sc);
						
						sc = new SchemaColumn();
						sc.Name = "EXPDATE";
						sc.CommonID = "ExpireDate";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 4;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", sc);
						
						sc = new SchemaColumn();
						sc.Name = "MODBY";
						sc.CommonID = "LastModifiedBy";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = 30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sc);
						
						sc = new SchemaColumn();
						sc.Name = "MODDTTM";
						sc.CommonID = "LastModifiedDateTime";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;

						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sc);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

			/// <summary>
			/// This method is used to Retrieve The Child TableName of the specified Foreign Key.
			/// </summary>
			/// <param name="sFKCommonID">The common ID of the Foreign Key work with.</param>
			/// <returns>A <see cref="System.String"/> object indicating the child table name of a pk/fk relationship</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

			/// <summary>
			/// This routine is used to return the properties of table <see cref="Foundation"/>.
			/// </summary>
			/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
			/// <param name="oTable">Returns the table <see cref="SchemaTable"/>.</param>
			/// <remarks>The purpose of this method is to gather the table properties into the <paramref name="oTable"/> for
			/// further processing.
			///	<p class="body">
			/// This method automatically calls <c>AppendParentClassColumnsToSchema()</c> to take
			/// 	inherited properties from the parent component and concatenates them to the 
			///		Table definition that is being returned.
			///	</p>
			/// </remarks>
			protected override Result GetTheSchemaTable(out SchemaTable oTable)
			{
				Result result = Result.Success;
				oTable = null;
                
				result = GetSchemaTable(out oTable);
				if (result.IsSuccess)	
				{
					result = this.AppendParentClassColumnsToSchema(ref oTable);
				}
				return result;
			}
	
				/// <summary>
				/// This routine sets the property identified by name to the value supplied in value and returns a boolean 
				/// indicating success or failure.
				/// </summary>
				/// <param name="name">The string name of the property.</param>
				/// <param name="value">The value to which the property should be set.</param>
				/// <returns>A <see cref="Result"/> object containing success or failure.</returns>
				/// <remarks>
				/// <para>The purpose of this method is to provide a means for the underlying engine to set
				/// properties on components when they are updated within the system.</para>
				/// <para>Failure is only if data types differ.</para>
				/// <para>Failure and/or exceptions are handled by the calling procedure.</para></remarks>
				public override Result SetDataValue(string name, object value )
				{
					Result result = Result.Success;

					switch ( name.ToUpper() )
					{
						case ("ADDBY"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.String)
							{
								if ( (System.String) value != _foundationBaseData.ADDBY )
								{
									_foundationBaseData.SetDirty( "ADDBY" );
									_foundationBaseData.ADDBY = (System.String)value;
									this.InternalOnPropertyChanged( "ADDBY" , _foundationBaseData.ADDBY); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("ADDBY");
								else
									_foundationBaseData.SetNotNull("ADDBY");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.String).ToString(),Convert.ToString(value)}));
							break;
				
						case ("ADDDTTM"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.DateTime)
							{
								if ( (System.DateTime) value != _foundationBaseData.ADDDTTM )
								{
									_foundationBaseData.SetDirty( "ADDDTTM" );
									_foundationBaseData.ADDDTTM = (System.DateTime)value;
									this.InternalOnPropertyChanged( "ADDDTTM" , _foundationBaseData.ADDDTTM); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("ADDDTTM");
								else
									_foundationBaseData.SetNotNull("ADDDTTM");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.DateTime).ToString(),Convert.ToString(value)}));
							break;
				
						case ("CODE"):
							if (value is System.String)
							{
								if ( (System.String) value != _foundationBaseData.CODE )
								{
									_foundationBaseData.SetDirty( "CODE" );
									IsValid = false;
									IsLoaded = false;
									_foundationBaseData.CODE = (System.String)value;
									this.NotifyParent();
									this.InternalOnPropertyChanged( "CODE" , _foundationBaseData.CODE); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("CODE");
								else
									_foundationBaseData.SetNotNull("CODE");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.String).ToString(),Convert.ToString(value)}));
							break;
						case ("DESCRIPT"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.String)
							{
								if ( (System.String) value != _foundationBaseData.DESCRIPT )
								{
									_foundationBaseData.SetDirty( "DESCRIPT" );
									_foundationBaseData.DESCRIPT = (System.String)value;
									this.InternalOnPropertyChanged( "DESCRIPT" , _foundationBaseData.DESCRIPT); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("DESCRIPT");
								else
									_foundationBaseData.SetNotNull("DESCRIPT");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.String).ToString(),Convert.ToString(value)}));
							break;
				
						case ("EFFDATE"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.DateTime)
							{
								if ( (System.DateTime) value != _foundationBaseData.EFFDATE )
								{
									_foundationBaseData.SetDirty( "EFFDATE" );
									_foundationBaseData.EFFDATE = (System.DateTime)value;
									this.InternalOnPropertyChanged( "EFFDATE" , _foundationBaseData.EFFDATE); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("EFFDATE");
								else
									_foundationBaseData.SetNotNull("EFFDATE");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.DateTime).ToString(),Convert.ToString(value)}));
							break;
				
						case ("EXPDATE"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.DateTime)
							{
								if ( (System.DateTime) value != _foundationBaseData.EXPDATE )
								{
									_foundationBaseData.SetDirty( "EXPDATE" );
									_foundationBaseData.EXPDATE = (System.DateTime)value;
									this.InternalOnPropertyChanged( "EXPDATE" , _foundationBaseData.EXPDATE); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("EXPDATE");
								else
									_foundationBaseData.SetNotNull("EXPDATE");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.DateTime).ToString(),Convert.ToString(value)}));
							break;
				
						case ("MODBY"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.String)
							{
								if ( (System.String) value != _foundationBaseData.MODBY )
								{
									_foundationBaseData.SetDirty( "MODBY" );
									_foundationBaseData.MODBY = (System.String)value;
									this.InternalOnPropertyChanged( "MODBY" , _foundationBaseData.MODBY); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("MODBY");
								else
									_foundationBaseData.SetNotNull("MODBY");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.String).ToString(),Convert.ToString(value)}));
							break;
				
						case ("MODDTTM"):
							if (this.CanAutoLoad(name))
								this.LoadByKey();
							if (value is System.DateTime)
							{
								if ( (System.DateTime) value != _foundationBaseData.MODDTTM )
								{
									_foundationBaseData.SetDirty( "MODDTTM" );
									_foundationBaseData.MODDTTM = (System.DateTime)value;
									this.InternalOnPropertyChanged( "MODDTTM" , _foundationBaseData.MODDTTM); 
								}
								if (IsEmptyValue(value))
									_foundationBaseData.SetNull("MODDTTM");
								else
									_foundationBaseData.SetNotNull("MODDTTM");
							}
							else
								result = new Result( 28011, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",new String[]{name,typeof(System.DateTime).ToString(),Convert.ToString(value)}));
							break;
				
						default:
							result = base.SetDataValue(name, value);
							break;
					}
					return result;
				}

			/// <summary>
			/// This function sets the component's business properties to the .NET "Zero representation" that is distinct to 
			/// this component.
			/// </summary>
			/// <remarks>The purpose of this method is to initialize all of the DataObjects' underlying properties to "zero", regardless
			/// of whether or not the database's equivalent column was nullable.
			/// This method overrides <code>SetDefaultValues()</code> in <code>Component</code>.</remarks>
			/// <seealso cref="Component.SetDefaultValues()"/>

		public override void SetDefaultValues()
		{
			_foundationBaseData.ADDBY = NullDefault.StringDefault;
			_foundationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_foundationBaseData.CODE = NullDefault.StringDefault;
			_foundationBaseData.DESCRIPT = NullDefault.StringDefault;
			_foundationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_foundationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_foundationBaseData.MODBY = NullDefault.StringDefault;
			_foundationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	#endregion

	#region Private Static Class

		/// <summary>
		/// for synchronization
		/// </summary>
		private static System.Object m_SchemaTableSync=new System.Object(); 

		#endregion
    [Serializable]
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class FoundationBaseData : ComponentCodeData<FoundationBaseData>, IComponentCodeData 
	{
		public FoundationBaseData() : base(8)
		{
		}
		#region IComponentData Members

		/// <summary>
		/// Same as Welririx.Core.Business.IBusinessComponentData.GetColumnIndex(string name), but implemented in derived class. Cannot override due to recursion. 
		/// </summary>
		/// <param name="name">The name of the property to find.</param>
		/// <returns>A <see cref="System.Int32"/> containing the index of the column.</returns>
		public override int GetColumnIndex(string name)
		{
			int returnValue = -1;
			switch (name.ToUpper())
			{
				case ("ADDBY"):
					returnValue = 0;
					break;
				case ("ADDDTTM"):
					returnValue = 1;
					break;
				case ("CODE"):
					returnValue = 2;
					break;
				case ("DESCRIPT"):
					returnValue = 3;
					break;
				case ("EFFDATE"):
					returnValue = 4;
					break;
				case ("EXPDATE"):
					returnValue = 5;
					break;
				case ("MODBY"):
					returnValue = 6;
					break;
				case ("MODDTTM"):
					returnValue = 7;
					break;
				default :
					break;
			}

			return returnValue;
		}
		#endregion

		#region IOriginator Members

		/// <summary>
		/// Copy one object to another, assumes both are non null and of FoundationBaseData type.
		/// </summary>
		/// <param name="from">The object to copy from</param>
		/// <param name="to">The object to copy to</param>
		protected override void Copy(FoundationBaseData from, FoundationBaseData to)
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
		#endregion

		#region ComponentCodeData Members

			System.DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}
			
			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}
			
			System.DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			System.DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}
			
			System.DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}
			
			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
		#endregion
		};
    }
}
