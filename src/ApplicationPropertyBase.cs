namespace Welririx.CDR
{
	using System;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Security.Permissions;
	using System.Xml.Schema;
	using Welririx.Core;

	/// <summary> Represents the base class for the ApplicationProperty component.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationPropertyBase: Welririx.Core.Business.LinkComponent, IApplicationPropertyBase
	{
		#region Data struct
		/// <summary> Data structure for Application Property</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationPropertyBaseData: Welririx.Core.Business.ComponentData<ApplicationPropertyBase.ApplicationPropertyBaseData>
		{
			/// <summary>The value for the ADDBY property</summary>
			public string ADDBY;
			/// <summary>The value for the ADDDTTM property</summary>
			public System.DateTime ADDDTTM;
			/// <summary>The value for the APKEY property</summary>
			public int APKEY;
			/// <summary>The value for the APPROPKEY property</summary>
			public int APPROPKEY;
			/// <summary>The value for the MODBY property</summary>
			public string MODBY;
			/// <summary>The value for the MODDTTM property</summary>
			public System.DateTime MODDTTM;
			/// <summary>The value for the PROPKEY property</summary>
			public int PROPKEY;

			public ApplicationPropertyBaseData():
				base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int result =  - 1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						result =  0;
						break;
					case "ADDDTTM":
						result =  1;
						break;
					case "APKEY":
						result =  2;
						break;
					case "APPROPKEY":
						result =  3;
						break;
					case "MODBY":
						result =  4;
						break;
					case "MODDTTM":
						result =  5;
						break;
					case "PROPKEY":
						result =  6;
						break;
				}
				return result;
			}

			protected override void Copy(ApplicationPropertyBase.ApplicationPropertyBaseData from, ApplicationPropertyBase.ApplicationPropertyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.APPROPKEY = from.APPROPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROPKEY = from.PROPKEY;
			}
		}

		#endregion

		#region Constructors
		///<summary> 
		/// Constructs a new instance of ApplicationPropertyBase.
		///</summary>
		public ApplicationPropertyBase():
			base()
		{
			m_sTableName = "APPROP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROPKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APKEY", "APKEY", "AP"));

			SetDefaultValues();
		}

		///<summary> 
		/// Constructs a new instance of ApplicationPropertyBase from serialized data.
		///</summary>
		/// <param name="info">
		/// A System.Runtime.Serialization.SerializationInfo containing the data to be serialized.
		/// </param>
		/// <param name="context">
		/// A System.Runtime.Serialization.StreamingContext containing the stream context.
		/// </param>
		public ApplicationPropertyBase(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			m_sTableName = "APPROP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROPKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}
		#endregion

		#region Class Properties

		/// <summary>
		/// The unique Application key.
		/// The related Application's internal identifier.
		/// </summary>
		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				Result result = null;
				Welririx.Core.Business.IComponent obj = null;
				if (_applicationPropertyBaseData.APKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_applicationPropertyBaseData.APKEY = 1;
					_applicationPropertyBaseData.SetNotNull("APKEY");
				}
				result = GetChild("Welririx.CDR.Application", "Application", ref obj, true);
				if (result[0].Code == Welririx.Core.ResultCode.ChildNoAssociatedItem)
				{
					((IApplicationBase)((IApplication) obj)).ApplicationKey = _applicationPropertyBaseData.APKEY;
				}
				else if (obj != null)
				{
					_applicationPropertyBaseData.APKEY = ((IApplicationBase)((IApplication) obj)).ApplicationKey;
					InternalOnPropertyChanged("APKEY",  (_applicationPropertyBaseData.APKEY));
				}
				return (IApplication) obj;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				bool valueChanged = false;
				if ((value == null && _applicationPropertyBaseData.APKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _applicationPropertyBaseData.APKEY != ((IApplicationBase)((IApplication) value)).ApplicationKey))
				{
					_applicationPropertyBaseData.SetDirty("APKEY");
					valueChanged = true;
				}
				if (value == null || ((IApplicationBase)((IApplication) value)).ApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_applicationPropertyBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", (Welririx.Core.Business.IComponent) value);
					_applicationPropertyBaseData.APKEY = ((IApplicationBase)((IApplication) value)).ApplicationKey;
				}
				_applicationPropertyBaseData.SetNotNull("APKEY");
				if (valueChanged)
				{
					InternalOnPropertyChanged("APKEY",  (_applicationPropertyBaseData.APKEY));
				}
			}
		}

		/// <summary>
		/// Unique key for the ApplicationProperty table.
		/// </summary>
		public virtual int ApplicationPropertyKey
		{
			get
			{
				return _applicationPropertyBaseData.APPROPKEY;
			}
			set
			{
				bool keyChange = false;
				bool valueChanged = false;
				if (_applicationPropertyBaseData.APPROPKEY != value)
				{
					_applicationPropertyBaseData.SetDirty("APPROPKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					keyChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationPropertyBaseData.SetNull("APPROPKEY");
					_applicationPropertyBaseData.APPROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicationPropertyBaseData.SetNotNull("APPROPKEY");
					_applicationPropertyBaseData.APPROPKEY = value;
				}
				if (keyChange)
				{
					NotifyParent();
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("APPROPKEY",  (_applicationPropertyBaseData.APPROPKEY));
				}
			}
		}

		/// <summary>
		/// The unique Property key.
		/// The related PropertyInformation's internal identifier.
		/// </summary>
		public virtual Welririx.Property.IPropertyInformation Property
		{
			get
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				Result result = null;
				Welririx.Core.Business.IComponent obj = null;
				if (_applicationPropertyBaseData.PROPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_applicationPropertyBaseData.PROPKEY = 1;
					_applicationPropertyBaseData.SetNotNull("PROPKEY");
				}
				result = GetChild("Welririx.Property.PropertyInformation", "Property", ref obj, true);
				if (result[0].Code == Welririx.Core.ResultCode.ChildNoAssociatedItem)
				{
					((Welririx.Property.IPropertyInformationBase)((Welririx.Property.IPropertyInformation) obj)).PropertyKey = _applicationPropertyBaseData.PROPKEY;
				}
				else if (obj != null)
				{
					_applicationPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)((Welririx.Property.IPropertyInformation) obj)).PropertyKey;
					InternalOnPropertyChanged("PROPKEY",  (_applicationPropertyBaseData.PROPKEY));
				}
				return (Welririx.Property.IPropertyInformation) obj;
			}
			set
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				bool valueChanged = false;
				if ((value == null && _applicationPropertyBaseData.PROPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _applicationPropertyBaseData.PROPKEY != ((Welririx.Property.IPropertyInformationBase)value).PropertyKey))
				{
					_applicationPropertyBaseData.SetDirty("PROPKEY");
					valueChanged = true;
				}
				if (value == null || ((Welririx.Property.IPropertyInformationBase)value).PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation", "Property");
					_applicationPropertyBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "Property", (Welririx.Core.Business.IComponent) value);
					_applicationPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
				}
				_applicationPropertyBaseData.SetNotNull("PROPKEY");
				if (valueChanged)
				{
					InternalOnPropertyChanged("PROPKEY",  (_applicationPropertyBaseData.PROPKEY));
				}
			}
		}
		#endregion

	#region Public Methods

		#region IComponent Member Functions

		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}
		#endregion

		#region IXmlSerializable Member Functions
		///<summary>Returns the underlying data structure for this Component.</summary>
		///
		///<remarks>
		/// The object returned by this method is used for serialization, instead of the 
		/// class returned by GetType(). This ensures that the serialized objects properties 
		/// can be accessed correctly by the client.
		///</remarks>
		///
		/// <returns>
		/// The underlying data for this component.
		///</returns>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Framework)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationPropertyBaseData;
			}
		}
		#endregion //IXmlSerializable Member Functions

		#region Component Errors and Warnings

		/// <summary>
		/// Validate that all required Component data is loaded. If not, update the
		/// the return result with the appropriate failures (Result.Add(Result)
        /// and set the ErrorLevel.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckAllRequired();

			if (this.Application != null)
                subResult = ((Welririx.Core.Business.IComponent)this.Application).CheckRequiredIDs();
			if (((Welririx.Core.Business.IComponent)this.Application).IsNullRec || IsNull("APKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(3804000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Application", "ApplicationProperty"})));
			}
			if (IsNull("APPROPKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete)
			{
				result = result.Add(new Result(3804002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ApplicationPropertyKey", "ApplicationProperty"})));
			}

			if (this.Property != null)
                subResult = ((Welririx.Core.Business.IComponent)this.Property).CheckRequiredIDs();
			if (((Welririx.Core.Business.IComponent)this.Property).IsNullRec || IsNull("PROPKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(3804003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Property", "ApplicationProperty"})));
			}			
			return result;
		}

		/// <summary>
		/// Validate that all child components which use foreign keys to link are
		/// current in the database (CheckInDatabase() on each one). If not, update
		/// the return result with the appropriate failures (Result.Add(Result) and
		/// set the ErrorLevel.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.Application != null)
			{
                subResult = ((Welririx.Core.Business.IComponent)this.Application).CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(3804001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Application"})));
					result = result.Add(subResult);
				}
                else if (IsDirty("APKEY") && !((Welririx.Core.Business.IComponent)this.Application).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Application).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Application" })));
                }
				else
				{
					this.Application = this.Application; 
				}
			}

			if (this.Property != null)
			{
                subResult = ((Welririx.Core.Business.IComponent)this.Property).CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(3804004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Property"})));
					result = result.Add(subResult);
				}
                else if (IsDirty("PROPKEY") && !((Welririx.Core.Business.IComponent)this.Property).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Property).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Property" })));
                }
				else
				{
					this.Property = this.Property; 
				}
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Returns the value of a property, given the property name.
		/// </summary>
		/// <param name="name">
		/// </param>
		/// <returns>
		/// The value of the named property, or the base class's value for names
		/// not handled by this component.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object ret = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					ret = _applicationPropertyBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					ret = _applicationPropertyBaseData.ADDDTTM;
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					ret = _applicationPropertyBaseData.APKEY;
					break;
				}
				case "APPROPKEY":
				{
					ret = _applicationPropertyBaseData.APPROPKEY;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					ret = _applicationPropertyBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					ret = _applicationPropertyBaseData.MODDTTM;
					break;
				}
				case "PROPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					ret = _applicationPropertyBaseData.PROPKEY;
					break;
				}
				default:
				{
					ret = base.GetDataValue(name);
					break;
				}
			}
			return ret;
		}
		#region Public Static Methods

        /// <summary>
        /// Get the FK relationships of this ApplicationProperty table
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_APPROP_APKEY1"))
            {
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
                relation.Name = "FK_APPROP_APKEY";
                relation.FromProdFamAndTable = "CDR.APPROP";
                relation.FromKey = "APKEY";
                relation.ToProdFamAndTable = "CDR.AP";
                relation.ToKey = "APKEY";
                relation.CommonID = "ApplicationProperties";
                oFKRelationships.Add("FK_APPROP_APKEY1", relation);
            }
            if (!oFKRelationships.ContainsKey("FK_APPROP_PROPKEY1"))
            {
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
                relation.Name = "FK_APPROP_PROPKEY";
                relation.FromProdFamAndTable = "CDR.APPROP";
                relation.FromKey = "PROPKEY";
                relation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
                relation.ToKey = "PROPKEY";
                relation.CommonID = "ApplicationProperties";
                oFKRelationships.Add("FK_APPROP_PROPKEY1", relation);
            }
            return result;
        }

		///<summary> Returns an initialized SchemaTable with the schema for the
        /// table used by this component</summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "APPROP";
						oTable.Owner = "CDR";
						oTable.CommonID = "ApplicationProperty";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.ApplicationProperty";
						oTable.TableType = Welririx.Core.Data.TableType.Data;

						Welririx.Core.Data.SchemaColumn col;
						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "APKEY";
						col.CommonID = "Application";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.AP";
						col.FKeyAsCommonID = "CDR.Application";
						col.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", col);

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "APPROPKEY";
						col.CommonID = "ApplicationPropertyKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_APPROP";
						oTable.PrimaryKeyColl.Add("APPROPKEY");
						oTable.Columns.Add("APPROPKEY", col);

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);

						col = new Welririx.Core.Data.SchemaColumn();
						col.Name = "PROPKEY";
						col.CommonID = "Property";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Property.PROPERTYINFORMATION";
						col.FKeyAsCommonID = "Property.PropertyInformation";
						col.FKeyColName = "PROPKEY";
						oTable.Columns.Add("PROPKEY", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

        /// <summary>
        /// Get the Table Name of Child Collection corresponds to FKCommonID
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
                string result = null;
            return result;
        }

        /// <summary> Returns an initialized SchemaTable with the schema for the
        /// table used by this component, this also include parent class's schema. Its
        /// for use by the component only, and it should not modify it.
        /// </summary>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = ApplicationPropertyBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
                result = AppendParentClassColumnsToSchema(
                       ref oTable );
            return result;
        }
        #endregion Public Static Methods

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string) value != _applicationPropertyBaseData.ADDBY)
						{
							_applicationPropertyBaseData.SetDirty("ADDBY");
							_applicationPropertyBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY",  (_applicationPropertyBaseData.ADDBY));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _applicationPropertyBaseData.ADDDTTM)
						{
							_applicationPropertyBaseData.SetDirty("ADDDTTM");
							_applicationPropertyBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM",  (_applicationPropertyBaseData.ADDDTTM));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int) value != _applicationPropertyBaseData.APKEY)
						{
							_applicationPropertyBaseData.SetDirty("APKEY");
							_applicationPropertyBaseData.APKEY = (int) value;
							InternalOnPropertyChanged("APKEY",  (_applicationPropertyBaseData.APKEY));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("APKEY");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "APPROPKEY":
				{
					if (value is int)
					{
						if ((int) value != _applicationPropertyBaseData.APPROPKEY)
						{
							_applicationPropertyBaseData.SetDirty("APPROPKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationPropertyBaseData.APPROPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPROPKEY",  (_applicationPropertyBaseData.APPROPKEY));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("APPROPKEY");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("APPROPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string) value != _applicationPropertyBaseData.MODBY)
						{
							_applicationPropertyBaseData.SetDirty("MODBY");
							_applicationPropertyBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY",  (_applicationPropertyBaseData.MODBY));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _applicationPropertyBaseData.MODDTTM)
						{
							_applicationPropertyBaseData.SetDirty("MODDTTM");
							_applicationPropertyBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM",  (_applicationPropertyBaseData.MODDTTM));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "PROPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int) value != _applicationPropertyBaseData.PROPKEY)
						{
							_applicationPropertyBaseData.SetDirty("PROPKEY");
							_applicationPropertyBaseData.PROPKEY = (int) value;
							InternalOnPropertyChanged("PROPKEY",  (_applicationPropertyBaseData.PROPKEY));
						}
						if (IsEmptyValue(value))
						{
							_applicationPropertyBaseData.SetNull("PROPKEY");
						}
						else
						{
							_applicationPropertyBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Set all property values to their default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationPropertyBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationPropertyBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationPropertyBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationPropertyBaseData.APPROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationPropertyBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationPropertyBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationPropertyBaseData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Class Data
		
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new Object();
		private ApplicationPropertyBaseData _applicationPropertyBaseData = new ApplicationPropertyBaseData();
		#endregion
	}
}
