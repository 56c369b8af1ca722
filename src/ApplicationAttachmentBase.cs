using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;

namespace Welririx.CDR
{
	/// <summary>
	/// This is the base class for ApplicationAttachments business class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationAttachmentBase : AttachmentLink, IApplicationAttachmentBase
	{
		#region Member Variables
		protected static SchemaTable m_SchemaTable;
		#endregion Member Variables
		#region Constructors / Destructors
		public ApplicationAttachmentBase()
		{
			m_sTableName = "ATTCHMTAP";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();

		}

		public ApplicationAttachmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMTAP";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();

		}

		#endregion Constructors / Destructors

		#region Member CommonIDs
		#endregion Member CommonIDs

		#region Business Properties and Methods
		/// <summary>
		//ApplicationFK
		/// </summary>
		public virtual Welririx.CDR.IApplication Application
		{
			get
			{
				if (_applicationAttachmentBaseData.APKEY == NullDefault.IntDefault)
				{
					_applicationAttachmentBaseData.APKEY = 1;
					_applicationAttachmentBaseData.SetNotNull("APKEY");
				}

				IComponent component = null;
				Result result = GetChild("Welririx.CDR.Application", "Application", ref component, true);
				if (result[0].Code == 30)
				{
				
					((IApplicationBase)component).ApplicationKey = _applicationAttachmentBaseData.APKEY;

				}
				else if (component != null)
				{
					_applicationAttachmentBaseData.APKEY = ((IApplicationBase)component).ApplicationKey;
					this.InternalOnPropertyChanged("APKEY", _applicationAttachmentBaseData.APKEY);
				}
				return (Welririx.CDR.IApplication)component;
			}
			set
			{
				bool isLinkageDirty = false;
				bool sendDataChangedNotification = false;
				if (
					((value == null) && (_applicationAttachmentBaseData.APKEY != NullDefault.IntDefault))
					|| ((value != null) && (_applicationAttachmentBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))			 
					)  
				{
					_applicationAttachmentBaseData.SetDirty("APKEY");
					sendDataChangedNotification = true;
										IsValid = false;
										IsLoaded = false;
					isLinkageDirty = true;
				}

				if ((value == null) || (((IApplicationBase)value).ApplicationKey == 0)) // Setting to null
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_applicationAttachmentBaseData.APKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Application", "Application", value);	
					_applicationAttachmentBaseData.APKEY=((IApplicationBase)value).ApplicationKey;
				}
	
				_applicationAttachmentBaseData.SetNotNull("APKEY");

				if (isLinkageDirty)
				{
					NotifyParent();
				}

				if (sendDataChangedNotification)
				{
					InternalOnPropertyChanged("APKEY", _applicationAttachmentBaseData.APKEY);

				}

			}
		}
		public virtual Welririx.Core.Attachments.IAttachment Attachment
		{
			get
			{
				if (_applicationAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_applicationAttachmentBaseData.ATTCHMTKEY = 1;
					_applicationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				IComponent component = null;
				Result result = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref component, true);
				if (result[0].Code == 30)
				{
				
					((IAttachmentBase)component).AttachmentKey = _applicationAttachmentBaseData.ATTCHMTKEY;

				}
				else if (component != null)
				{
					_applicationAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)component).AttachmentKey;
					this.InternalOnPropertyChanged("ATTCHMTKEY", _applicationAttachmentBaseData.ATTCHMTKEY);
				}
				return (Welririx.Core.Attachments.IAttachment)component;
			}
			set
			{
				bool isLinkageDirty = false;
				bool sendDataChangedNotification = false;
				if (
					((value == null) && (_applicationAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault))
					|| ((value != null) && (_applicationAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))			 
					)  
				{
					_applicationAttachmentBaseData.SetDirty("ATTCHMTKEY");
					sendDataChangedNotification = true;
										IsValid = false;
										IsLoaded = false;
					isLinkageDirty = true;
				}

				if ((value == null) || (((IAttachmentBase)value).AttachmentKey == 0)) // Setting to null
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_applicationAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);	
					_applicationAttachmentBaseData.ATTCHMTKEY=((IAttachmentBase)value).AttachmentKey;
				}
	
				_applicationAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if (isLinkageDirty)
				{
					NotifyParent();
				}

				if (sendDataChangedNotification)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _applicationAttachmentBaseData.ATTCHMTKEY);

				}

			}
		}

		/// <summary>
		/// Indicates whether a given attachment is the default attachment for the file it is linked to.
		/// </summary>
		public virtual bool IsDefault
		{
			get
			{

				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				return _applicationAttachmentBaseData.DEFATTCHMT == "Y";
			}
			set
			{

				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				bool sendDataChangedNotification = false;
				if (_applicationAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
				{
					_applicationAttachmentBaseData.SetDirty("DEFATTCHMT");
					sendDataChangedNotification = true;
				}
			
				if (Component.IsEmptyValue(value))
				{
					_applicationAttachmentBaseData.SetNull("DEFATTCHMT");
					_applicationAttachmentBaseData.DEFATTCHMT = "N";
				}
				else 
				{
					_applicationAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_applicationAttachmentBaseData.DEFATTCHMT=value ? "Y" : "N";
				}


				if (sendDataChangedNotification)
				{
					InternalOnPropertyChanged("DEFATTCHMT", _applicationAttachmentBaseData.DEFATTCHMT);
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
		#endregion Business Properties and Methods

		#region Reports and Lists

		#endregion Reports and Lists

		#region State Management

		#endregion State Management

		#region Data

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationAttachmentBaseData : ComponentData<ApplicationAttachmentBase.ApplicationAttachmentBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APKEY;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;

			public ApplicationAttachmentBaseData() : base(7)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" : { index = 0; break; }
					case "ADDDTTM" : { index = 1; break; }
					case "APKEY" : { index = 2; break; }
					case "ATTCHMTKEY" : { index = 3; break; }
					case "DEFATTCHMT" : { index = 4; break; }
					case "MODBY" : { index = 5; break; }
					case "MODDTTM" : { index = 6; break; }
				}
				return index;
			}
			protected override void Copy(ApplicationAttachmentBase.ApplicationAttachmentBaseData from, ApplicationAttachmentBase.ApplicationAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;

			}
		}

		private ApplicationAttachmentBase.ApplicationAttachmentBaseData _applicationAttachmentBaseData = new ApplicationAttachmentBase.ApplicationAttachmentBaseData();
		[ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationAttachmentBaseData;
			}
		}
		#endregion Data

		#region Database constants and settings
		/// <summary>
		/// This method is used to return the values for all columns in a row.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "ADDBY" : { if (CanAutoLoad(name)) LoadByKey(); result = _applicationAttachmentBaseData.ADDBY; break; }
				case "ADDDTTM" : { if (CanAutoLoad(name)) LoadByKey(); result = _applicationAttachmentBaseData.ADDDTTM; break; }
				case "APKEY" : { result = _applicationAttachmentBaseData.APKEY; break; }
				case "ATTCHMTKEY" : { result = _applicationAttachmentBaseData.ATTCHMTKEY; break; }
				case "DEFATTCHMT" : { if (CanAutoLoad(name)) LoadByKey(); result = _applicationAttachmentBaseData.DEFATTCHMT; break; }
				case "MODBY" : { if (CanAutoLoad(name)) LoadByKey(); result = _applicationAttachmentBaseData.MODBY; break; }
				case "MODDTTM" : { if (CanAutoLoad(name)) LoadByKey(); result = _applicationAttachmentBaseData.MODDTTM; break; }

				default : { result = base.GetDataValue(name); break; }
			}
			return result;
		}
		/// <summary>
		/// This method is used to set the values for all columns in a row.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override Result SetDataValue(string name, object value)
		{
			Result result=Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY" :
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{		
						if ((String)value != _applicationAttachmentBaseData.ADDBY)
						{
							_applicationAttachmentBaseData.SetDirty("ADDBY");
							_applicationAttachmentBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _applicationAttachmentBaseData.ADDBY);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("ADDBY");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}	

					break;
				}
				case "ADDDTTM" :
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{		
						if ((DateTime)value != _applicationAttachmentBaseData.ADDDTTM)
						{
							_applicationAttachmentBaseData.SetDirty("ADDDTTM");
							_applicationAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationAttachmentBaseData.ADDDTTM);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("ADDDTTM");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}	

					break;
				}
				case "APKEY" :
				{
					if (value is Int32)
					{		
						if ((Int32)value != _applicationAttachmentBaseData.APKEY)
						{
							_applicationAttachmentBaseData.SetDirty("APKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationAttachmentBaseData.APKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APKEY", _applicationAttachmentBaseData.APKEY);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("APKEY");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("APKEY");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}	

					break;
				}
				case "ATTCHMTKEY" :
				{
					if (value is Int32)
					{		
						if ((Int32)value != _applicationAttachmentBaseData.ATTCHMTKEY)
						{
							_applicationAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationAttachmentBaseData.ATTCHMTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _applicationAttachmentBaseData.ATTCHMTKEY);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}	

					break;
				}
				case "DEFATTCHMT" :
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{		
						if ((String)value != _applicationAttachmentBaseData.DEFATTCHMT)
						{
							_applicationAttachmentBaseData.SetDirty("DEFATTCHMT");
							_applicationAttachmentBaseData.DEFATTCHMT = (String)value;
							InternalOnPropertyChanged("DEFATTCHMT", _applicationAttachmentBaseData.DEFATTCHMT);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}	

					break;
				}
				case "MODBY" :
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{		
						if ((String)value != _applicationAttachmentBaseData.MODBY)
						{
							_applicationAttachmentBaseData.SetDirty("MODBY");
							_applicationAttachmentBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _applicationAttachmentBaseData.MODBY);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("MODBY");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}	

					break;
				}
				case "MODDTTM" :
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{		
						if ((DateTime)value != _applicationAttachmentBaseData.MODDTTM)
						{
							_applicationAttachmentBaseData.SetDirty("MODDTTM");
							_applicationAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationAttachmentBaseData.MODDTTM);
						}
						
						if (Component.IsEmptyValue(value)) 
						{
							_applicationAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("MODDTTM");
						}
	
						break;
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}	

					break;
				}
				default : { result = base.SetDataValue(name, value); break; }
			}
			return result;
		}
		/// <summary>
		/// Set default values for variables in this instance of the object
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_applicationAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationAttachmentBaseData.APKEY = NullDefault.IntDefault;
			_applicationAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_applicationAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_applicationAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_applicationAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

		     base.SetDefaultValues();
		}
		/// <summary>
		/// Check that all the required values contained in this object exist and are filled.
		/// </summary>
		protected override Result CheckAllRequired()
		{
     		Result result = Result.Success;
			Result subResult = Result.Success;

			// Validate that this ApplicationAttachment contains a Application.

			result = base.CheckAllRequired();
			if(Application != null)
			{
				subResult = Application.CheckRequiredIDs();	
			}
			if (Application == null || Application.IsNullRec || this.IsNull("APKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(2136000, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", new string[] {"Application", "ApplicationAttachment"})));
			}
			// Validate that this ApplicationAttachment contains a Attachment.

			if(Attachment != null)
			{
				subResult = Attachment.CheckRequiredIDs();	
			}
			if (Attachment == null || Attachment.IsNullRec || this.IsNull("ATTCHMTKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(2136002, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", new string[] {"Attachment", "ApplicationAttachment"})));
			}
		     return result;
		}
		/// <summary>
		/// Check that the props of all children contained in this object are filled.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result=Result.Success;
			Result subResult=Result.Success;

			// Validate that the Application is in the database.
			result = base.CheckChildrenInDatabase();
			if(Application != null)
			{
				subResult = Application.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(2136001, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Application"})));
					result = result.Add(subResult);
				}
				else
				if (IsDirty("APKEY") && !Application.IsEffective && ((IReadOnlyComponent)Application).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Application"})));
				}
				else
				{
					//cause validation on application
					this.Application = this.Application;
				}
			}
			// Validate that the Attachment is in the database.

			if(Attachment != null)
			{
				subResult = Attachment.CheckInDatabase();
				if (!subResult.IsSuccess)
				{

					result = result.Add(new Result(2136003, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Attachment"})));
					result = result.Add(subResult);
				}
				else
				if (IsDirty("ATTCHMTKEY") && !Attachment.IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Attachment"})));
				}
				else
				{
					this.Attachment = this.Attachment;
				}
			}

			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default: return null;
			}
		}
		#endregion Database constants and settings
		#region Schema Management
		/// <summary>
		/// Builds the schema table for this component once and returns the cached instance.
		/// </summary>
		/// <param name="oTable"></param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock( m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTAP";
						oTable.Owner = "CDR";
						oTable.CommonID = "ApplicationAttachment";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.ApplicationAttachment";
						oTable.TableType = TableType.Component | TableType.Base;
						// Adding the column definition for ADDBY
						SchemaColumn col_ADDBY = new SchemaColumn();
						col_ADDBY.Name = "ADDBY";
						col_ADDBY.CommonID = "AddedBy";
						col_ADDBY.DataType = "V";
						col_ADDBY.ParentObject = oTable;
						col_ADDBY.Length = 30;
						col_ADDBY.UseSearchOrder = 0;
						col_ADDBY.ShowSearchOrder = 0;
						col_ADDBY.DefaultValue = "";
						col_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col_ADDBY);
						// Adding the column definition for ADDDTTM
						SchemaColumn col_ADDDTTM = new SchemaColumn();
						col_ADDDTTM.Name = "ADDDTTM";
						col_ADDDTTM.CommonID = "AddedDateTime";
						col_ADDDTTM.DataType = "T";
						col_ADDDTTM.ParentObject = oTable;
						col_ADDDTTM.Length = 0;
						col_ADDDTTM.UseSearchOrder = 0;
						col_ADDDTTM.ShowSearchOrder = 0;
						col_ADDDTTM.DefaultValue = "GETDATE()";
						col_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col_ADDDTTM);
						// Adding the column definition for APKEY
						SchemaColumn col_APKEY = new SchemaColumn();
						col_APKEY.Name = "APKEY";
						col_APKEY.CommonID = "Application";
						col_APKEY.DataType = "I";
						col_APKEY.ParentObject = oTable;
						col_APKEY.Length = 0;
						col_APKEY.UseSearchOrder = 0;
						col_APKEY.ShowSearchOrder = 0;
						col_APKEY.DefaultValue = "";
						col_APKEY.HasCheckConstraint = false;

						col_APKEY.FKey = "CDR.AP";
						col_APKEY.FKeyAsCommonID = "CDR.Application";
						col_APKEY.FKeyColName = "APKEY";
			 						col_APKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APKEY");
						oTable.Columns.Add("APKEY", col_APKEY);
						// Adding the column definition for ATTCHMTKEY
						SchemaColumn col_ATTCHMTKEY = new SchemaColumn();
						col_ATTCHMTKEY.Name = "ATTCHMTKEY";
						col_ATTCHMTKEY.CommonID = "Attachment";
						col_ATTCHMTKEY.DataType = "I";
						col_ATTCHMTKEY.ParentObject = oTable;
						col_ATTCHMTKEY.Length = 0;
						col_ATTCHMTKEY.UseSearchOrder = 0;
						col_ATTCHMTKEY.ShowSearchOrder = 0;
						col_ATTCHMTKEY.DefaultValue = "";
						col_ATTCHMTKEY.HasCheckConstraint = false;

						col_ATTCHMTKEY.FKey = "Core.Attachments.ATTCHMT";
						col_ATTCHMTKEY.FKeyAsCommonID = "Core.Attachments.Attachment";
						col_ATTCHMTKEY.FKeyColName = "ATTCHMTKEY";
			 						col_ATTCHMTKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", col_ATTCHMTKEY);
						// Adding the column definition for DEFATTCHMT
						SchemaColumn col_DEFATTCHMT = new SchemaColumn();
						col_DEFATTCHMT.Name = "DEFATTCHMT";
						col_DEFATTCHMT.CommonID = "IsDefault";
						col_DEFATTCHMT.DataType = "V";
						col_DEFATTCHMT.ParentObject = oTable;
						col_DEFATTCHMT.Length = 1;
						col_DEFATTCHMT.UseSearchOrder = 0;
						col_DEFATTCHMT.ShowSearchOrder = 0;
						col_DEFATTCHMT.DefaultValue = "";
						col_DEFATTCHMT.HasCheckConstraint = true;
						oTable.Columns.Add("DEFATTCHMT", col_DEFATTCHMT);
						// Adding the column definition for MODBY
						SchemaColumn col_MODBY = new SchemaColumn();
						col_MODBY.Name = "MODBY";
						col_MODBY.CommonID = "LastModifiedBy";
						col_MODBY.DataType = "V";
						col_MODBY.ParentObject = oTable;
						col_MODBY.Length = 30;
						col_MODBY.UseSearchOrder = 0;
						col_MODBY.ShowSearchOrder = 0;
						col_MODBY.DefaultValue = "";
						col_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col_MODBY);
						// Adding the column definition for MODDTTM
						SchemaColumn col_MODDTTM = new SchemaColumn();
						col_MODDTTM.Name = "MODDTTM";
						col_MODDTTM.CommonID = "LastModifiedDateTime";
						col_MODDTTM.DataType = "T";
						col_MODDTTM.ParentObject = oTable;
						col_MODDTTM.Length = 0;
						col_MODDTTM.UseSearchOrder = 0;
						col_MODDTTM.ShowSearchOrder = 0;
						col_MODDTTM.DefaultValue = "";
						col_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col_MODDTTM);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		/// <summary>
		/// Loads the schema table reference
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTAP_APKEY1"))
			{
				CRelation FK_ATTCHMTAP_APKEY = new CRelation();
				FK_ATTCHMTAP_APKEY.Name = "FK_ATTCHMTAP_APKEY";
				FK_ATTCHMTAP_APKEY.FromProdFamAndTable = "CDR.ATTCHMTAP";
				FK_ATTCHMTAP_APKEY.FromKey = "APKEY";
				FK_ATTCHMTAP_APKEY.ToProdFamAndTable = "CDR.AP";
				FK_ATTCHMTAP_APKEY.ToKey = "APKEY";
				FK_ATTCHMTAP_APKEY.CommonID = "ApplicationAttachments";
				oFKRelationships.Add("FK_ATTCHMTAP_APKEY1", FK_ATTCHMTAP_APKEY);
			}

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTAP_ATTCHMTKEY1"))
			{
				CRelation FK_ATTCHMTAP_ATTCHMTKEY = new CRelation();
				FK_ATTCHMTAP_ATTCHMTKEY.Name = "FK_ATTCHMTAP_ATTCHMTKEY";
				FK_ATTCHMTAP_ATTCHMTKEY.FromProdFamAndTable = "CDR.ATTCHMTAP";
				FK_ATTCHMTAP_ATTCHMTKEY.FromKey = "ATTCHMTKEY";
				FK_ATTCHMTAP_ATTCHMTKEY.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				FK_ATTCHMTAP_ATTCHMTKEY.ToKey = "ATTCHMTKEY";
				FK_ATTCHMTAP_ATTCHMTKEY.CommonID = "ApplicationAttachments";
				oFKRelationships.Add("FK_ATTCHMTAP_ATTCHMTKEY1", FK_ATTCHMTAP_ATTCHMTKEY);
			}
			return result;
		}

		#endregion Schema Management
		#region Custom Code
		#endregion Custom Code

		#region Obsolete
		#endregion Obsolete

		#region Member Data
		private static object m_SchemaTableSync = new object();
		#endregion Member Data

	}
}
