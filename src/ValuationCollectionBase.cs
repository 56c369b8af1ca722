using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR
{
	#region Class: ValuationCollectionBase
	/// <summary>
	///This class contains properties and methods that represent the database table APVLTN.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Software Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationCollectionBase: Welririx.Core.Business.ComponentCollection, IValuationCollectionBase
	{
		#region Class Data
		private ValuationBase.ValuationBaseData _valuationBaseData = new ValuationBase.ValuationBaseData();
		#endregion
		#region Collection Class Construction
		public ValuationCollectionBase()
		{
			m_sTableName = "APVLTN";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APVLTNKEY"));
			SetDefaultValues();
		}

		public ValuationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "APVLTN";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APVLTNKEY"));
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// The collection ChildMoniker
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.Valuation"; } }



		#region Column: Application
		/// <summary>
		/// This property allows the user to get or set the value of the column APKEY
		/// in the underlying database table.  The DBRef for this is APVLTN.APKEY
		/// </summary>
		public virtual int Application
		{
			
			get
			{
				if(base.CanAutoLoad("APKEY"))
				{
					base.LoadByKey();
				}
				return this._valuationBaseData.APKEY;
			}
			set
			{
				if(base.CanAutoLoad("APKEY"))
				{
					base.LoadByKey();
				}
				bool changed = false;
				if(this._valuationBaseData.APKEY != value)
				{
					this._valuationBaseData.SetDirty("APKEY");
					changed = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._valuationBaseData.SetNull("APKEY");
					this._valuationBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationBaseData.SetNotNull("APKEY");
					this._valuationBaseData.APKEY = (value);
				}
				if(changed)
				{
					InternalOnPropertyChanged("APKEY", this._valuationBaseData.APKEY);
				}
			}
		}
		#endregion 

		#region Column: ValuationKey
		/// <summary>
		/// This property allows the user to get or set the value of the column APVLTNKEY
		/// in the underlying database table.  The DBRef for this is APVLTN.APVLTNKEY
		/// </summary>
		public virtual int ValuationKey
		{
			
			get
			{
				return this._valuationBaseData.APVLTNKEY;
			}
			set
			{
				bool changed = false;
				bool invalidate = false;
				if(this._valuationBaseData.APVLTNKEY != value)
				{
					this._valuationBaseData.SetDirty("APVLTNKEY");
					invalidate = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._valuationBaseData.SetNull("APVLTNKEY");
					this._valuationBaseData.APVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationBaseData.SetNotNull("APVLTNKEY");
					this._valuationBaseData.APVLTNKEY = (value);
				}
				if(changed)
				{
					NotifyParent();
				}
				if(invalidate)
				{
					InternalOnPropertyChanged("APVLTNKEY", this._valuationBaseData.APVLTNKEY);
				}
			}
		}
		#endregion 

		#region Column: ValuationSetup
		/// <summary>
		/// This property allows the user to get or set the value of the column SUVLTNKEY
		/// in the underlying database table.  The DBRef for this is APVLTN.SUVLTNKEY
		/// </summary>
		public virtual int ValuationSetup
		{
			
			get
			{
				if(base.CanAutoLoad("SUVLTNKEY"))
				{
					base.LoadByKey();
				}
				return this._valuationBaseData.SUVLTNKEY;
			}
			set
			{
				if(base.CanAutoLoad("SUVLTNKEY"))
				{
					base.LoadByKey();
				}
				bool changed = false;
				if(this._valuationBaseData.SUVLTNKEY != value)
				{
					this._valuationBaseData.SetDirty("SUVLTNKEY");
					changed = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._valuationBaseData.SetNull("SUVLTNKEY");
					this._valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationBaseData.SetNotNull("SUVLTNKEY");
					this._valuationBaseData.SUVLTNKEY = (value);
				}
				if(changed)
				{
					InternalOnPropertyChanged("SUVLTNKEY", this._valuationBaseData.SUVLTNKEY);
				}
			}
		}
		#endregion 


		#region Collection License Data

        /// <summary>
        /// The system license the implemented record is associated with
        /// </summary>
		public override string SystemLicense { get { return "CDR"; } }


		#endregion


		#region Component Required Code
		/// <summary>
		/// This property gets a reference to the underlying data store for this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ApplicationServer)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._valuationBaseData;
			}
		}

		/// <summary>
		/// This method returns the value of the column with the passed name.
		/// </summary>
		/// <param name="name">The name of the column to return the value of.</param>
		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch(name.ToUpper())
			{
				#region Column: APKEY
				
				case "APKEY":
				{
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRetVal = this._valuationBaseData.APKEY;
					break;
				}
				#endregion
				
				#region Column: APVLTNKEY
				
				case "APVLTNKEY":
				{
					oRetVal = this._valuationBaseData.APVLTNKEY;
					break;
				}
				#endregion
				
				#region Column: SUVLTNKEY
				
				case "SUVLTNKEY":
				{
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRetVal = this._valuationBaseData.SUVLTNKEY;
					break;
				}
				#endregion
				
				default:
				{
					oRetVal = base.GetDataValue(name);
					break;
				}
			}
			return oRetVal;
		}

        /// <summary>
        /// returns the SchemaTable of the component
        /// </summary>
        /// <param name="oTable">the SchemaTable</param>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ValuationBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// returns the SchemaTable of the component
        /// </summary>
        /// <param name="oTable">the SchemaTable</param>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ValuationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method sets the value of the column with the passed value.
		/// </summary>
		/// <param name="name">The name of the column to set the value of.</param>
		/// <param name="value">The value to assign to the column.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				#region Column: APKEY
				
				case "APKEY":
				{
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is int)
					{
						if((int) value != this._valuationBaseData.APKEY)
						{
							this._valuationBaseData.SetDirty("APKEY");
							this._valuationBaseData.APKEY = (int) value;
							InternalOnPropertyChanged("APKEY", this._valuationBaseData.APKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._valuationBaseData.SetNull("APKEY");
						}
						else
						{
							this._valuationBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				#endregion
				
				#region Column: APVLTNKEY
				
				case "APVLTNKEY":
				{
					if(value is int)
					{
						if((int) value != this._valuationBaseData.APVLTNKEY)
						{
							this._valuationBaseData.SetDirty("APVLTNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._valuationBaseData.APVLTNKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APVLTNKEY", this._valuationBaseData.APVLTNKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._valuationBaseData.SetNull("APVLTNKEY");
						}
						else
						{
							this._valuationBaseData.SetNotNull("APVLTNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				#endregion
				
				#region Column: SUVLTNKEY
				
				case "SUVLTNKEY":
				{
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is int)
					{
						if((int) value != this._valuationBaseData.SUVLTNKEY)
						{
							this._valuationBaseData.SetDirty("SUVLTNKEY");
							this._valuationBaseData.SUVLTNKEY = (int) value;
							InternalOnPropertyChanged("SUVLTNKEY", this._valuationBaseData.SUVLTNKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._valuationBaseData.SetNull("SUVLTNKEY");
						}
						else
						{
							this._valuationBaseData.SetNotNull("SUVLTNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				}
				#endregion
				
				default:
				{
					oResult = base.SetDataValue(name, value);
                    break;
				}
			}
			return oResult;
		}

        /// <summary>
        /// Sets the default values of the collection fields
        /// </summary>
		public override void SetDefaultValues()
		{
			this._valuationBaseData.ADDBY = NullDefault.StringDefault;
			this._valuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._valuationBaseData.APKEY = NullDefault.IntDefault;
			this._valuationBaseData.APVLTNKEY = NullDefault.IntDefault;
			this._valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			this._valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			this._valuationBaseData.COMMENTS = NullDefault.StringDefault;
			this._valuationBaseData.MODBY = NullDefault.StringDefault;
			this._valuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
            
		#endregion
	}
	#endregion
}
