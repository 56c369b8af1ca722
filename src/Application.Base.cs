using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.CDR
{
	/// <summary>
	/// The base class for <see cref="Application"/> that represents records in the <b>AP</b> table.
	/// </summary>
	/// <remarks>
	/// This type inherits from the <see cref="Welririx.Core.Business.Component" /> type.
	/// </remarks>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.IApplicationBase
	{
		/// <summary>
		/// Provides a strong-typed container for the data values of the component.
		/// </summary>
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationBaseData : Welririx.Core.Business.ComponentData<ApplicationBase.ApplicationBaseData>
		{
			/// <summary>
			/// The user or process that added the record.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// The date and time the record was added.
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// The unique key of the record.
			/// </summary>
			public int APKEY;
			/// <summary>
			/// A key or reference to the account implied by the field definition.
			/// </summary>
			public int BILLACCTKEY;
			/// <summary>
			/// Foreign key to the Product Family Application table 
			/// (e.g. Land Development Application, Trade License Application).
			/// </summary>
			public int CDRKEY;
			/// <summary>
			/// The product family to which the application belongs.
			/// </summary>
			public int CDRPRODFAMILY;
			/// <summary>
			/// The user or process that modified the record.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The date and time the record was modified.
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// Class constructor.
			/// </summary>
			public ApplicationBaseData() : base(8)
			{
			}

			/// <summary>
			/// Gets the index for a given column name.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APKEY":
						index = 2;
						break;
					case "BILLACCTKEY":
						index = 3;
						break;
					case "CDRKEY":
						index = 4;
						break;
					case "CDRPRODFAMILY":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				} // switch

				return index;
			}

			/// <summary>
			/// Copies the content of one data collection to another.
			/// </summary>
			protected override void Copy(ApplicationBase.ApplicationBaseData from, ApplicationBase.ApplicationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.BILLACCTKEY = from.BILLACCTKEY;
				to.CDRKEY = from.CDRKEY;
				to.CDRPRODFAMILY = from.CDRPRODFAMILY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			} // Copy()
		} // ApplicationBaseData

		#region Data
		private ApplicationBase.ApplicationBaseData _applicationBaseData = new ApplicationBase.ApplicationBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Class constructor.
		/// </summary>
		public ApplicationBase()
		{
			m_sTableName = "AP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		} // ApplicationBase()

		/// <summary>
		/// Initializes a new instance of the Application class with serialized data.
		/// </summary>
		public ApplicationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "AP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		} // Application()
		#endregion

		#region Properties
		/// <summary>
		/// A key or reference to the account implied by the field definition.
		/// </summary>
		/// <value>The value of this property is stored in the database table column <b>AP.BILLACCTKEY</b>.</value>
		public virtual int Account
		{
			get
			{
				if (this.CanAutoLoad("BILLACCTKEY"))
				{
					this.LoadByKey();
				} // if
				return _applicationBaseData.BILLACCTKEY;
			} // get
			set
			{
				if (this.CanAutoLoad("BILLACCTKEY"))
				{
					this.LoadByKey();
				} // if
				  
				bool raisePropertyChanged = false;

				if (_applicationBaseData.BILLACCTKEY != value)
				{
					_applicationBaseData.SetDirty("BILLACCTKEY");
					raisePropertyChanged = true;
				} // if

				if (Component.IsEmptyValue(value))
				{
					_applicationBaseData.SetNull("BILLACCTKEY");
					_applicationBaseData.BILLACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} // if
				else
				{
					_applicationBaseData.SetNotNull("BILLACCTKEY");
					_applicationBaseData.BILLACCTKEY = value;
				}

				if (raisePropertyChanged)
				{
					InternalOnPropertyChanged("BILLACCTKEY", _applicationBaseData.BILLACCTKEY);					
				}

			} // set
		} // Account

		/// <summary>
		/// The attachments linked to the application.
		/// </summary>
		public virtual IApplicationAttachmentCollection ApplicationAttachments
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.ApplicationAttachmentCollection", "ApplicationAttachments", out childComponent);
				if(result[0].Code == 30)
				{
					((IApplicationAttachmentCollectionBase)((IApplicationAttachmentCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IApplicationAttachmentCollection)childComponent;
			} // get 
		} // ApplicationAttachments

		/// <summary>
		/// The groups linked to the application.
		/// </summary>
		public virtual IApplicationGroupLinkCollection ApplicationGroups
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.ApplicationGroupLinkCollection", "ApplicationGroups", out childComponent);
				if(result[0].Code == 30)
				{
					((IApplicationGroupLinkCollectionBase)((IApplicationGroupLinkCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IApplicationGroupLinkCollection)childComponent;
			} // get 
		} // ApplicationGroups

		/// <summary>
		/// The unique key of the record.
		/// </summary>
		/// <value>The value of this property is stored in the database table column <b>AP.APKEY</b>.</value>
		public virtual int ApplicationKey
		{
			get
			{
				return _applicationBaseData.APKEY;
			} // get
			set
			{
				bool notifyParent = false;
				bool raisePropertyChanged = false;

				if (_applicationBaseData.APKEY != value)
				{
					_applicationBaseData.SetDirty("APKEY");
					raisePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				} // if

				if (Component.IsEmptyValue(value))
				{
					_applicationBaseData.SetNull("APKEY");
					_applicationBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} // if
				else
				{
					_applicationBaseData.SetNotNull("APKEY");
					_applicationBaseData.APKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				} // if

				if (raisePropertyChanged)
				{
					InternalOnPropertyChanged("APKEY", _applicationBaseData.APKEY);					
				}

			} // set
		} // ApplicationKey

		/// <summary>
		/// The parcels linked to the application.
		/// </summary>
		public virtual IApplicationParcelCollection ApplicationParcels
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.ApplicationParcelCollection", "ApplicationParcels", out childComponent);
				if(result[0].Code == 30)
				{
					((IApplicationParcelCollectionBase)((IApplicationParcelCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IApplicationParcelCollection)childComponent;
			} // get 
		} // ApplicationParcels

		/// <summary>
		/// The properties linked to the application.
		/// </summary>
		public virtual IApplicationPropertyCollection ApplicationProperties
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.ApplicationPropertyCollection", "ApplicationProperties", out childComponent);
				if(result[0].Code == 30)
				{
					((IApplicationPropertyCollectionBase)((IApplicationPropertyCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IApplicationPropertyCollection)childComponent;
			} // get 
		} // ApplicationProperties

		/// <summary>
		/// The service requests linked to the application.
		/// </summary>
		public virtual IApplicationServiceRequestCollection AppServiceRequests
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.ApplicationServiceRequestCollection", "AppServiceRequests", out childComponent);
				if(result[0].Code == 30)
				{
					((IApplicationServiceRequestCollectionBase)((IApplicationServiceRequestCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IApplicationServiceRequestCollection)childComponent;
			} // get 
		} // AppServiceRequests

		/// <summary>
		/// The bonds linked to the application.
		/// </summary>
		public virtual IBondApplicationCollection BondApplications
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.BondApplicationCollection", "BondApplications", out childComponent);
				if(result[0].Code == 30)
				{
					((IBondApplicationCollectionBase)((IBondApplicationCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IBondApplicationCollection)childComponent;
			} // get 
		} // BondApplications

		/// <summary>
		/// The product family to which the application belongs.
		/// </summary>
		/// <value>The value of this property is stored in the database table column <b>AP.CDRPRODFAMILY</b>.</value>
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (this.CanAutoLoad("CDRPRODFAMILY"))
				{
					this.LoadByKey();
				} // if
				return (CDRProductFamily)_applicationBaseData.CDRPRODFAMILY;
			} // get
			set
			{
				bool raisePropertyChanged = false;
				if (this.CanAutoLoad("CDRPRODFAMILY"))
				{
					this.LoadByKey();
				} // if

				if (_applicationBaseData.CDRPRODFAMILY != (int)value)
				{
					_applicationBaseData.SetDirty("CDRPRODFAMILY");
					raisePropertyChanged = true;
				} // if

				if (value == CDRProductFamily.NotSet)
				{
					_applicationBaseData.SetNull("CDRPRODFAMILY");
					_applicationBaseData.CDRPRODFAMILY = Welririx.Core.Business.NullDefault.IntDefault;
				} // if
				else
				{
					_applicationBaseData.SetNotNull("CDRPRODFAMILY");
					_applicationBaseData.CDRPRODFAMILY = (int)value;
				}

				if (raisePropertyChanged)
				{
					InternalOnPropertyChanged("CDRPRODFAMILY", _applicationBaseData.CDRPRODFAMILY);					
				}

			} // set
		} // CDRProductFamily

		/// <summary>
		/// Foreign key to the Product Family Application table (e.g. Land Development Application, Trade License Application).
		/// </summary>
		/// <value>The value of this property is stored in the database table column <b>AP.CDRKEY</b>.</value>
		public virtual int CDRProductFamilyApplicationKey
		{
			get
			{
				if (this.CanAutoLoad("CDRKEY"))
				{
					this.LoadByKey();
				} // if
				return _applicationBaseData.CDRKEY;
			} // get
			set
			{
				if (this.CanAutoLoad("CDRKEY"))
				{
					this.LoadByKey();
				} // if
				  
				bool raisePropertyChanged = false;

				if (_applicationBaseData.CDRKEY != value)
				{
					_applicationBaseData.SetDirty("CDRKEY");
					raisePropertyChanged = true;
				} // if

				if (Component.IsEmptyValue(value))
				{
					_applicationBaseData.SetNull("CDRKEY");
					_applicationBaseData.CDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} // if
				else
				{
					_applicationBaseData.SetNotNull("CDRKEY");
					_applicationBaseData.CDRKEY = value;
				}

				if (raisePropertyChanged)
				{
					InternalOnPropertyChanged("CDRKEY", _applicationBaseData.CDRKEY);					
				}

			} // set
		} // CDRProductFamilyApplicationKey

		/// <summary>
		/// The fee payments of the application.
		/// </summary>
		public virtual IFeePaymentCollection FeePayments
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.FeePaymentCollection", "FeePayments", out childComponent);
				if(result[0].Code == 30)
				{
					((IFeePaymentCollectionBase)((IFeePaymentCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IFeePaymentCollection)childComponent;
			} // get 
		} // FeePayments

		/// <summary>
		/// The fee refunds of the application.
		/// </summary>
		public virtual IRefundTransactionCollection FeeRefunds
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.RefundTransactionCollection", "FeeRefunds", out childComponent);
				if(result[0].Code == 30)
				{
					((IRefundTransactionCollectionBase)((IRefundTransactionCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IRefundTransactionCollection)childComponent;
			} // get 
		} // FeeRefunds

		/// <summary>
		/// The fees of the application.
		/// </summary>
		public virtual IFeeCollection Fees
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.FeeCollection", "Fees", out childComponent);
				if(result[0].Code == 30)
				{
					((IFeeCollectionBase)((IFeeCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IFeeCollection)childComponent;
			} // get 
		} // Fees

		/// <summary>
		/// The fee transactions of the application.
		/// </summary>
		public virtual IFeeTransactionCollection FeeTransactions
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.FeeTransactionCollection", "FeeTransactions", out childComponent);
				if(result[0].Code == 30)
				{
					((IFeeTransactionCollectionBase)((IFeeTransactionCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IFeeTransactionCollection)childComponent;
			} // get 
		} // FeeTransactions

		/// <summary>
		/// The incidents linked to the application.
		/// </summary>
		public virtual IApplicationIncidentLinkCollection IncApplications
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.ApplicationIncidentLinkCollection", "IncApplications", out childComponent);
				if(result[0].Code == 30)
				{
					((IApplicationIncidentLinkCollectionBase)((IApplicationIncidentLinkCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IApplicationIncidentLinkCollection)childComponent;
			} // get 
		} // IncApplications

		/// <summary>
		/// The plan copies of the application.
		/// </summary>
		public virtual IPlanCopyCollection PlanCopies
		{
			get
			{
				IComponent childComponent;
				Result result = GetChild("Welririx.CDR.PlanCopyCollection", "PlanCopies", out childComponent);
				if(result[0].Code == 30)
				{
					((IPlanCopyCollectionBase)((IPlanCopyCollection)(childComponent))).Application = _applicationBaseData.APKEY;
				} // if
				return (IPlanCopyCollection)childComponent;
			} // get 
		} // PlanCopies

		/// <summary>
		/// The name of the SystemLicense associated with the business component. Returns the String "ANY" if any of the licenses of the current user can be used for the properties and methods of the business component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			} // get
		} // SystemLicense

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationBaseData;
			} // get
		} // UnderlyingDataStore

		#endregion

		#region Methods
		/// <summary>
		/// Checks the component to ensure that data required to save the component to the database has been provided.
		/// </summary>
		/// <returns>
		/// An object of type <see cref="Welririx.Core.Result"/>.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Welririx.Core.Result retResult;
			retResult = Result.Success;
			result = base.CheckAllRequired();
			if (this.IsNull("APKEY")
					&& this.ComponentStatus == ComponentProcessStatus.Enabled)
			{
				result = result.Add(new Result(2290000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{"ApplicationKey", "Application"})));
			}
			return result;
		} // CheckAllRequired()

		/// <summary>
		/// Checks for all children components for validity, and against the database.
		/// </summary>
		/// <returns>
		/// An object of type <see cref="Welririx.Core.Result"/>.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Welririx.Core.Result retResult;
			retResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		} // CheckChildrenInDatabase()

	/// <remarks>
	/// Return the value of a member data or of a Data item in the member component data using the string representation of its name. For example, the expression component.GetDataValue("UserName") returns the value of the Component.UserName Data item, by first checking if the property or method UserName is implemented by the current class. If not, the method checks if the current class UnderlyingDataStore property returns a Data Store with a Data item with that name. If so, that data value is returned.
	/// </remarks>
	public override object GetDataValue(string name)
		{
			object retValue = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.ADDDTTM;
					break;
				case "APKEY":
					retValue = _applicationBaseData.APKEY;
					break;
				case "BILLACCTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.BILLACCTKEY;
					break;
				case "CDRKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.CDRKEY;
					break;
				case "CDRPRODFAMILY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.CDRPRODFAMILY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					retValue = _applicationBaseData.MODDTTM;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
			} // switch

			return retValue;
		} // GetDataValue()

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		protected static SchemaTable m_SchemaTable = null;
		/// <summary>
		/// Loads schema information for this Component.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "AP";
						oTable.Owner = "CDR";
						oTable.CommonID = "Application";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Application";
						oTable.TableType = Welririx.Core.Data.TableType.Component;
						SchemaColumn sourceColumn;
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "BILLACCTKEY";
						sourceColumn.CommonID = "Account";
						sourceColumn.DataType = "I";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 0;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "1";
						sourceColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BILLACCTKEY", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "ADDBY";
						sourceColumn.CommonID = "AddedBy";
						sourceColumn.DataType = "V";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 30;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "";
						sourceColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "ADDDTTM";
						sourceColumn.CommonID = "AddedDateTime";
						sourceColumn.DataType = "T";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 0;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "GETDATE()";
						sourceColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "APKEY";
						sourceColumn.CommonID = "ApplicationKey";
						sourceColumn.DataType = "I";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 0;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "";
						sourceColumn.HasCheckConstraint = false;
						sourceColumn.Key = "PRIMARY";
						sourceColumn.RefTable = "ZEQ_AP";
						oTable.PrimaryKeyColl.Add("APKEY");
						oTable.Columns.Add("APKEY", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "CDRPRODFAMILY";
						sourceColumn.CommonID = "CDRProductFamily";
						sourceColumn.DataType = "I";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 0;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "1";
						sourceColumn.HasCheckConstraint = true;
						oTable.Columns.Add("CDRPRODFAMILY", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "CDRKEY";
						sourceColumn.CommonID = "CDRProductFamilyApplicationKey";
						sourceColumn.DataType = "I";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 0;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "";
						sourceColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CDRKEY", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "MODBY";
						sourceColumn.CommonID = "LastModifiedBy";
						sourceColumn.DataType = "V";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 30;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "";
						sourceColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sourceColumn);
						sourceColumn = new SchemaColumn();
						sourceColumn.Name = "MODDTTM";
						sourceColumn.CommonID = "LastModifiedDateTime";
						sourceColumn.DataType = "T";
						sourceColumn.ParentObject = oTable;
						sourceColumn.Length = 0;
						sourceColumn.UseSearchOrder = 0;
						sourceColumn.ShowSearchOrder = 0;
						sourceColumn.DefaultValue = "";
						sourceColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sourceColumn);
						m_SchemaTable = oTable;
					} // if
				} // lock
			} // m_SchemaTable
			oTable = m_SchemaTable;
			return result;
		} // GetSchemaTable()

	/// <remarks>
	/// Returns the name of the table that represents the one-to-many relationship with a child collection. For example, would return the string "CDR.ApplicationAttachment" when passed "ApplicationAttachments".
	/// </remarks>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ApplicationAttachments") == 0)
			{
				return "CDR.ApplicationAttachment";
			} // if
			if (sFKCommonID.CompareTo("ApplicationGroups") == 0)
			{
				return "CDR.ApplicationGroupLink";
			} // if
			if (sFKCommonID.CompareTo("IncApplications") == 0)
			{
				return "CDR.ApplicationIncidentLink";
			} // if
			if (sFKCommonID.CompareTo("ApplicationParcels") == 0)
			{
				return "CDR.ApplicationParcel";
			} // if
			if (sFKCommonID.CompareTo("ApplicationProperties") == 0)
			{
				return "CDR.ApplicationProperty";
			} // if
			if (sFKCommonID.CompareTo("AppServiceRequests") == 0)
			{
				return "CDR.ApplicationServiceRequest";
			} // if
			if (sFKCommonID.CompareTo("BondApplications") == 0)
			{
				return "CDR.BondApplication";
			} // if
			if (sFKCommonID.CompareTo("Fees") == 0)
			{
				return "CDR.Fee";
			} // if
			if (sFKCommonID.CompareTo("FeePayments") == 0)
			{
				return "CDR.FeePayment";
			} // if
			if (sFKCommonID.CompareTo("FeeTransactions") == 0)
			{
				return "CDR.FeeTransaction";
			} // if
			if (sFKCommonID.CompareTo("PlanCopies") == 0)
			{
				return "CDR.PlanCopy";
			} // if
			if (sFKCommonID.CompareTo("FeeRefunds") == 0)
			{
				return "CDR.RefundTransaction";
			} // if
			return null;
		}

		/// <summary>
		/// Returns the schema table for the instance.
		/// </summary>
		/// <param name="oTable">An object of type Welririx.Core.Data.SchemaTable that contains the schema information for the current class instance.</param>
		/// <returns>An object of type <see cref="Welririx.Core.Result"/>.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		} // GetTheSchemaTable()

		/// <summary>
		/// Allows a value to be assigned to a member data or to a Data item of the member component data using the string representation of its name. 
	/// </summary>
	/// <remarks>
	/// For example, the expression component.SetDataValue("UserName", "All") assigns the "All" value to the Component.UserName Data item, by first checking if the property or method UserName is implemented by the current class. If not, the method checks if the current class UnderlyingDataStore property returns a Data Store with a Data item with that name. If so, that data value is set.
	/// </remarks>
	public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is string)
					{
						if ((string)(value) != _applicationBaseData.ADDBY)
						{
							_applicationBaseData.SetDirty("ADDBY");
							_applicationBaseData.ADDBY = (string)(value);
							InternalOnPropertyChanged("ADDBY", _applicationBaseData.ADDBY);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationBaseData.SetNotNull("ADDBY");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is System.DateTime)
					{
						if ((System.DateTime)(value) != _applicationBaseData.ADDDTTM)
						{
							_applicationBaseData.SetDirty("ADDDTTM");
							_applicationBaseData.ADDDTTM = (System.DateTime)(value);
							InternalOnPropertyChanged("ADDDTTM", _applicationBaseData.ADDDTTM);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationBaseData.SetNotNull("ADDDTTM");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APKEY":
					if (value is int)
					{
						if ((int)(value) != _applicationBaseData.APKEY)
						{
							_applicationBaseData.SetDirty("APKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationBaseData.APKEY = (int)(value);
							NotifyParent();
							InternalOnPropertyChanged("APKEY", _applicationBaseData.APKEY);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("APKEY");
						}
						else
						{
							_applicationBaseData.SetNotNull("APKEY");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BILLACCTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is int)
					{
						if ((int)(value) != _applicationBaseData.BILLACCTKEY)
						{
							_applicationBaseData.SetDirty("BILLACCTKEY");
							_applicationBaseData.BILLACCTKEY = (int)(value);
							InternalOnPropertyChanged("BILLACCTKEY", _applicationBaseData.BILLACCTKEY);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("BILLACCTKEY");
						}
						else
						{
							_applicationBaseData.SetNotNull("BILLACCTKEY");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "CDRKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is int)
					{
						if ((int)(value) != _applicationBaseData.CDRKEY)
						{
							_applicationBaseData.SetDirty("CDRKEY");
							_applicationBaseData.CDRKEY = (int)(value);
							InternalOnPropertyChanged("CDRKEY", _applicationBaseData.CDRKEY);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("CDRKEY");
						}
						else
						{
							_applicationBaseData.SetNotNull("CDRKEY");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "CDRPRODFAMILY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is CDRProductFamily)
					{
						this.SetProperty("CDRProductFamily", value);
						break;
					} // if
					if (value is int)
					{
						if ((int)(value) != _applicationBaseData.CDRPRODFAMILY)
						{
							_applicationBaseData.SetDirty("CDRPRODFAMILY");
							_applicationBaseData.CDRPRODFAMILY = (int)(value);
							InternalOnPropertyChanged("CDRPRODFAMILY", _applicationBaseData.CDRPRODFAMILY);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("CDRPRODFAMILY");
						}
						else
						{
							_applicationBaseData.SetNotNull("CDRPRODFAMILY");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is string)
					{
						if ((string)(value) != _applicationBaseData.MODBY)
						{
							_applicationBaseData.SetDirty("MODBY");
							_applicationBaseData.MODBY = (string)(value);
							InternalOnPropertyChanged("MODBY", _applicationBaseData.MODBY);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationBaseData.SetNotNull("MODBY");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					} // if
					if (value is System.DateTime)
					{
						if ((System.DateTime)(value) != _applicationBaseData.MODDTTM)
						{
							_applicationBaseData.SetDirty("MODDTTM");
							_applicationBaseData.MODDTTM = (System.DateTime)(value);
							InternalOnPropertyChanged("MODDTTM", _applicationBaseData.MODDTTM);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_applicationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationBaseData.SetNotNull("MODDTTM");
						}
					} // if
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			} // switch

			return result;
		} // SetDataValue()

	/// <remarks>
	/// Populate all Data Items in ComponentData with default values. ComponentData is the generic name of the data store object.
	/// </remarks>
	public override void SetDefaultValues()
		{
			_applicationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationBaseData.BILLACCTKEY = 1;
			_applicationBaseData.CDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationBaseData.CDRPRODFAMILY = 1;
			_applicationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		} // SetDefaultValues()

		#endregion

		#region Logic
		private static object m_SchemaTableSync = new Object();

		#endregion
	} // ApplicationBase
} // Welririx.CDR
