using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Property;

namespace Welririx.CDR
{
	/// <summary>
	/// ApplicationParcel object is to relate an Application to a Parcel.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationParcelBase : LinkComponent, IApplicationParcelBase
	{
		#region Constructors

		public ApplicationParcelBase()
		{
			this.m_sTableName = "APPRCL";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPRCLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			this.SetDefaultValues();
		}

		public ApplicationParcelBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "APPRCL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPRCLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			this.SetDefaultValues();
		}
		#endregion

		#region "Private declaration"
		private ApplicationParcelBaseData _applicationParcelBaseData = new ApplicationParcelBaseData();
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationParcelBaseData : ComponentData<ApplicationParcelBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APKEY;
			public int APPRCLKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PRCLKEY;

			public ApplicationParcelBaseData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int idx = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": idx = 0; break;
					case "ADDDTTM": idx = 1; break;
					case "APKEY": idx = 2; break;
					case "APPRCLKEY": idx = 3; break;
					case "MODBY": idx = 4; break;
					case "MODDTTM": idx = 5; break;
					case "PRCLKEY": idx = 6; break;
				}
				return idx;
			}

			protected override void Copy(ApplicationParcelBaseData from, ApplicationParcelBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.APPRCLKEY = from.APPRCLKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRCLKEY = from.PRCLKEY;
			}

		}

		#endregion

		#region "Inherited properties and methods"
		public override string  SystemLicense
		{
			get { return "CDR"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Static)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._applicationParcelBaseData; }
		}

		public virtual IApplication Application
		{
			get
			{
				if (this.CanAutoLoad("APKEY")) { this.LoadByKey(); }
				
				Result result = null;
				IComponent child = null;
				if (this._applicationParcelBaseData.APKEY == NullDefault.IntDefault) {
					this._applicationParcelBaseData.APKEY = 1;
					this._applicationParcelBaseData.SetNotNull("APKEY");
				}

				result = this.GetChild("Welririx.CDR.Application", "Application", ref child, true);
				if (result[0].Code == 30 /* RESULT_COMP_NEW_INSTANCE */)
				{
					((IApplicationBase)child).ApplicationKey = this._applicationParcelBaseData.APKEY;
				}
				else if (child != null)
				{
						this._applicationParcelBaseData.APKEY = ((IApplicationBase)child).ApplicationKey;
						this.InternalOnPropertyChanged("APKEY", this._applicationParcelBaseData.APKEY);
				}
				

				return (IApplication)child;
			}
			set
			{
				if (this.CanAutoLoad("APKEY")) { this.LoadByKey(); }
				bool changed = false;
				if ((value == null && this._applicationParcelBaseData.APKEY != NullDefault.IntDefault) || (value != null && this._applicationParcelBaseData.APKEY != ((IApplicationBase)value).ApplicationKey)) 
				{
						this._applicationParcelBaseData.SetDirty("APKEY");
						changed = true;
				}
				if (value == null || ((IApplicationBase)value).ApplicationKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Application", "Application");
					this._applicationParcelBaseData.APKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Application", "Application", (IComponent)value);

					this._applicationParcelBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				this._applicationParcelBaseData.SetNotNull("APKEY");

				if (changed) { this.InternalOnPropertyChanged("APKEY", this._applicationParcelBaseData.APKEY);}
			}
		}		
		
		public virtual int ApplicationParcelKey
		{
			get { return this._applicationParcelBaseData.APPRCLKEY; }
			set
			{
				bool propChanged = false;
				bool changed = false;
				if (this._applicationParcelBaseData.APPRCLKEY != value) 
				{
					this._applicationParcelBaseData.SetDirty("APPRCLKEY");
					changed = true;
					this.IsValid= false;
					this.IsLoaded = false;
					propChanged = true;
				}
              
				if (Component.IsEmptyValue(value))
				{
					this._applicationParcelBaseData.SetNull("APPRCLKEY");
					this._applicationParcelBaseData.APPRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					this._applicationParcelBaseData.SetNotNull("APPRCLKEY");
					this._applicationParcelBaseData.APPRCLKEY = value;
				}
				if (propChanged) { this.NotifyParent();}
				if (changed) { this.InternalOnPropertyChanged("APPRCLKEY", this._applicationParcelBaseData.APPRCLKEY);}
			}
		}		
		
		public virtual IParcel Parcel
		{
			get
			{
				if (this.CanAutoLoad("PRCLKEY")) { this.LoadByKey(); }
				
				Result result = null;
				IComponent child = null;
				if (this._applicationParcelBaseData.PRCLKEY == NullDefault.IntDefault) {
					this._applicationParcelBaseData.PRCLKEY = 1;
					this._applicationParcelBaseData.SetNotNull("PRCLKEY");
				}

				result = this.GetChild("Welririx.Property.Parcel", "Parcel", ref child, true);
				if (result[0].Code == 30 /* RESULT_COMP_NEW_INSTANCE */)
				{
					((IParcelBase)child).ParcelKey = this._applicationParcelBaseData.PRCLKEY;
				}
				else if (child != null)
				{
						this._applicationParcelBaseData.PRCLKEY = ((IParcelBase)child).ParcelKey;
						this.InternalOnPropertyChanged("PRCLKEY", this._applicationParcelBaseData.PRCLKEY);
				}
				

				return (IParcel)child;
			}
			set
			{
				if (this.CanAutoLoad("PRCLKEY")) { this.LoadByKey(); }
				bool changed = false;
				if ((value == null && this._applicationParcelBaseData.PRCLKEY != NullDefault.IntDefault) || (value != null && this._applicationParcelBaseData.PRCLKEY != ((IParcelBase)value).ParcelKey)) 
				{
						this._applicationParcelBaseData.SetDirty("PRCLKEY");
						changed = true;
				}
				if (value == null || ((IParcelBase)value).ParcelKey == 0)
				{
					this.RemoveChild("Welririx.Property.Parcel", "Parcel");
					this._applicationParcelBaseData.PRCLKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.Parcel", "Parcel", (IComponent)value);

					this._applicationParcelBaseData.PRCLKEY = ((IParcelBase)value).ParcelKey;
				}
				this._applicationParcelBaseData.SetNotNull("PRCLKEY");

				if (changed) { this.InternalOnPropertyChanged("PRCLKEY", this._applicationParcelBaseData.PRCLKEY);}
			}
		}		
		
		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = this._applicationParcelBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = this._applicationParcelBaseData.ADDDTTM;
					break;
				case "APKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = this._applicationParcelBaseData.APKEY;
					break;
				case "APPRCLKEY":
					val = this._applicationParcelBaseData.APPRCLKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = this._applicationParcelBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = this._applicationParcelBaseData.MODDTTM;
					break;
				case "PRCLKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = this._applicationParcelBaseData.PRCLKEY;
					break;
				
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is string)
					{
						if ((string)value != this._applicationParcelBaseData.ADDBY) 
						{
							this._applicationParcelBaseData.SetDirty("ADDBY");
							this._applicationParcelBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", this._applicationParcelBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("ADDBY");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is DateTime)
					{
						if ((DateTime)value != this._applicationParcelBaseData.ADDDTTM) 
						{
							this._applicationParcelBaseData.SetDirty("ADDDTTM");
							this._applicationParcelBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._applicationParcelBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
					{
						if ((int)value != this._applicationParcelBaseData.APKEY) 
						{
							this._applicationParcelBaseData.SetDirty("APKEY");
							this._applicationParcelBaseData.APKEY = (int)value;
							this.InternalOnPropertyChanged("APKEY", this._applicationParcelBaseData.APKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("APKEY");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPRCLKEY":
					if (value is int)
					{
						if ((int)value != this._applicationParcelBaseData.APPRCLKEY)
						{
														
							this._applicationParcelBaseData.SetDirty("APPRCLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
 
							this._applicationParcelBaseData.APPRCLKEY = (int)value;
							this.NotifyParent();

							this.InternalOnPropertyChanged("APPRCLKEY", this._applicationParcelBaseData.APPRCLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("APPRCLKEY");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("APPRCLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is string)
					{
						if ((string)value != this._applicationParcelBaseData.MODBY) 
						{
							this._applicationParcelBaseData.SetDirty("MODBY");
							this._applicationParcelBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", this._applicationParcelBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("MODBY");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is DateTime)
					{
						if ((DateTime)value != this._applicationParcelBaseData.MODDTTM) 
						{
							this._applicationParcelBaseData.SetDirty("MODDTTM");
							this._applicationParcelBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._applicationParcelBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PRCLKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
					{
						if ((int)value != this._applicationParcelBaseData.PRCLKEY) 
						{
							this._applicationParcelBaseData.SetDirty("PRCLKEY");
							this._applicationParcelBaseData.PRCLKEY = (int)value;
							this.InternalOnPropertyChanged("PRCLKEY", this._applicationParcelBaseData.PRCLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applicationParcelBaseData.SetNull("PRCLKEY");
						}
						else
						{
							this._applicationParcelBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result addedResult = Result.Success;
			result = base.CheckAllRequired();
			if (this.Application != null)
			{
				addedResult = this.Application.CheckRequiredIDs();
			}

			if (this.Application.IsNullRec || this.IsNull("APKEY") || !addedResult.IsSuccess)
			{
				result = result.Add(addedResult);
				result = result.Add(new Result(1206000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired",new string[]{"Application", "ApplicationParcel"})));
			}

			if (this.IsNull("APPRCLKEY") && (this.ComponentStatus != ComponentProcessStatus.Insert))
			{
				result = result.Add(new Result(1206002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired",new string[]{"ApplicationParcelKey", "ApplicationParcel"})));
			}

			if (this.Parcel != null)
			{
				addedResult = this.Parcel.CheckRequiredIDs();
			}

			if (this.Parcel.IsNullRec || this.IsNull("PRCLKEY") || !addedResult.IsSuccess)
			{
				result = result.Add(addedResult);
				result = result.Add(new Result(1206003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired",new string[]{"Parcel", "ApplicationParcel"})));
			}

			return result;
		}


		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result addedResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.Application != null)
			{
				addedResult = this.Application.CheckInDatabase();
				if (!addedResult.IsSuccess)
				{
					result = result.Add(new Result(1206001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord",new string[]{"Application"})));
					result = result.Add(addedResult);
				}
				else if (this.IsDirty("APKEY") && !this.Application.IsEffective && ((IReadOnlyComponent)this.Application).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective",new string[]{"Application"})));
				}
				else
				{
					this.Application = this.Application;
				}
			}

			if (this.Parcel != null)
			{
				addedResult = this.Parcel.CheckInDatabase();
				if (!addedResult.IsSuccess)
				{
					result = result.Add(new Result(1206004, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord",new string[]{"Parcel"})));
					result = result.Add(addedResult);
				}
				else if (this.IsDirty("PRCLKEY") && !this.Parcel.IsEffective && ((IReadOnlyComponent)this.Parcel).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective",new string[]{"Parcel"})));
				}
				else
				{
					this.Parcel = this.Parcel;
				}
			}
			return result;
		}
		public override void SetDefaultValues()
		{
			this._applicationParcelBaseData.ADDBY = NullDefault.StringDefault;
			this._applicationParcelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._applicationParcelBaseData.APKEY = NullDefault.IntDefault;
			this._applicationParcelBaseData.APPRCLKEY = NullDefault.IntDefault;
			this._applicationParcelBaseData.MODBY = NullDefault.StringDefault;
			this._applicationParcelBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._applicationParcelBaseData.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
			
		#region "Inherited static properties, methods and variables"

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
    		string sTable = null;
    		return sTable;
		}

	    public static Result GetSchemaTable(out SchemaTable oTable)
		{
            Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "APPRCL";
						oTable.Owner = "CDR";
						oTable.CommonID = "ApplicationParcel";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.ApplicationParcel";
						oTable.TableType = TableType.DataTable;

						SchemaColumn oColumn;

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.AP";
						oColumn.FKeyAsCommonID = "CDR.Application";
						oColumn.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPRCLKEY";
						oColumn.CommonID = "ApplicationParcelKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_APPRCL";
						oTable.PrimaryKeyColl.Add("APPRCLKEY");
						oTable.Columns.Add("APPRCLKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "PRCLKEY";
						oColumn.CommonID = "Parcel";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.PARCEL";
						oColumn.FKeyAsCommonID = "Property.Parcel";
						oColumn.FKeyColName = "PRCLKEY";
						oTable.Columns.Add("PRCLKEY", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;

        }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = ApplicationParcelBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}



		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_APPRCL_APKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APPRCL_APKEY";
				oRelation.FromProdFamAndTable = "CDR.APPRCL";
				oRelation.FromKey = "APKEY";
				oRelation.ToProdFamAndTable = "CDR.AP";
				oRelation.ToKey = "APKEY";
				oRelation.CommonID = "ApplicationParcels";
				oFKRelationships.Add("FK_APPRCL_APKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APPRCL_PRCLKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APPRCL_PRCLKEY";
				oRelation.FromProdFamAndTable = "CDR.APPRCL";
				oRelation.FromKey = "PRCLKEY";
				oRelation.ToProdFamAndTable = "Property.PARCEL";
				oRelation.ToKey = "PRCLKEY";
				oRelation.CommonID = "ApplicationParcels";
				oFKRelationships.Add("FK_APPRCL_PRCLKEY1", oRelation);
			}

			return result;
		}
		#endregion
	}
}
