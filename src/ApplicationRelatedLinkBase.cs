using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// <para>This class manages the data for the ApplicationRelatedLink component.</para>
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationRelatedLinkBase : LinkComponent, IApplicationRelatedLinkBase
	{
		#region Constructors

		/// <summary>
		/// <para>This is the default constructor for the class.</para>
        /// </summary>

		public ApplicationRelatedLinkBase()
		{
			m_sTableName = "APRELATEDLINK";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLICATIONRELATEDLINKKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>This constructor takes serialisation parameters.</para>
		/// </summary>

		public ApplicationRelatedLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "APRELATEDLINK";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLICATIONRELATEDLINKKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			SetDefaultValues();
		}
		#endregion // Constructors

		#region Data Object for ApplicationRelatedLinkBase
		/// <summary>
		/// <para>This class is used to save the data from the component.</para>
		/// </summary>

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationRelatedLinkBaseData : ComponentData<ApplicationRelatedLinkBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APKEY1;
			public int APKEY2;
			public int APPLICATIONRELATEDLINKKEY;
			public string CAPACITY;
			public string COMMENTS;
			public string MODBY;
			public System.DateTime MODDTTM;

			public ApplicationRelatedLinkBaseData() : base(9) {
			}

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
					case "APKEY1":
						index = 2;
						break;
					case "APKEY2":
						index = 3;
						break;
					case "APPLICATIONRELATEDLINKKEY":
						index = 4;
						break;
					case "CAPACITY":
						index = 5;
						break;
					case "COMMENTS":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
				}
				return index;
			}

			protected override void Copy(ApplicationRelatedLinkBaseData from, ApplicationRelatedLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY1 = from.APKEY1;
				to.APKEY2 = from.APKEY2;
				to.APPLICATIONRELATEDLINKKEY = from.APPLICATIONRELATEDLINKKEY;
				to.CAPACITY = from.CAPACITY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion // Data Object for ApplicationRelatedLinkBase

		#region Data Store

		/// <summary>
		/// <para>The cached schema table for the component.</para>
		/// </summary>

		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// <para>Synchronises the creation of the schema table.</para>
		/// </summary>

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// <para>This is the in memory data store.</para>
		/// </summary>

		private ApplicationRelatedLinkBaseData _applicationRelatedLinkBaseData = new ApplicationRelatedLinkBaseData();
		#endregion // Data Store

		#region Underlying Data

		/// <summary>
		/// <para>Provides access to the underlying in memory data store.</para>
		/// </summary>

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _applicationRelatedLinkBaseData; }
		}
		#endregion // Underlying Data

		#region Property Handling

		/// <summary>
		/// <para>The licence the component belongs to.</para>
		/// </summary>

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		/// <summary>
		/// <para>Identifies the first application.</para>
		/// </summary>

		public virtual IApplication Application1
		{
			get
			{
				if (CanAutoLoad("APKEY1")) LoadByKey();
				Welririx.Core.Result oDataFindResult = null;
				IComponent componentApplication1 = null;
				if (this._applicationRelatedLinkBaseData.APKEY1 == NullDefault.IntDefault) {
					this._applicationRelatedLinkBaseData.APKEY1 = 1;
					this._applicationRelatedLinkBaseData.SetNotNull("APKEY1");
				}
				oDataFindResult = GetChild("Welririx.CDR.Application", "Application1", ref componentApplication1, true);
				if (oDataFindResult[0].Code == 30)
				{
					((IApplicationBase) ((IApplication)(componentApplication1))).ApplicationKey = _applicationRelatedLinkBaseData.APKEY1;
				}
				else if (componentApplication1 != null)
				{
					_applicationRelatedLinkBaseData.APKEY1 = ((IApplicationBase) ((IApplication)(componentApplication1))).ApplicationKey;
					InternalOnPropertyChanged("APKEY1", _applicationRelatedLinkBaseData.APKEY1);
				}

				return (IApplication)componentApplication1;
			}

	        set
			{
				if (CanAutoLoad("APKEY1")) LoadByKey();
				bool bModified1 = false;
				if ((value == null && _applicationRelatedLinkBaseData.APKEY1 != NullDefault.IntDefault)
					|| (value != null && (_applicationRelatedLinkBaseData.APKEY1 != ((IApplicationBase) value).ApplicationKey)))
				{
					_applicationRelatedLinkBaseData.SetDirty("APKEY1");
					bModified1 = true;
				}

				if (value == null || (((IApplicationBase) value).ApplicationKey == 0)) {
					RemoveChild("Welririx.CDR.Application", "Application1");
					_applicationRelatedLinkBaseData.APKEY1 = 1;
				} else {
					SetChild("Welririx.CDR.Application", "Application1", value);	
					_applicationRelatedLinkBaseData.APKEY1 = ((IApplicationBase) value).ApplicationKey;
				}

				_applicationRelatedLinkBaseData.SetNotNull("APKEY1");
				if (bModified1) {
					InternalOnPropertyChanged("APKEY1", _applicationRelatedLinkBaseData.APKEY1);
				}
			}
		}

		/// <summary>
		/// <para>Identifies the second application.</para>
		/// </summary>

		public virtual IApplication Application2
		{
			get
			{
				if (CanAutoLoad("APKEY2")) LoadByKey();
				Welririx.Core.Result oDataFindResult = null;
				IComponent componentApplication2 = null;
				if (this._applicationRelatedLinkBaseData.APKEY2 == NullDefault.IntDefault) {
					this._applicationRelatedLinkBaseData.APKEY2 = 1;
					this._applicationRelatedLinkBaseData.SetNotNull("APKEY2");
				}
				oDataFindResult = GetChild("Welririx.CDR.Application", "Application2", ref componentApplication2, true);
				if (oDataFindResult[0].Code == 30)
				{
					((IApplicationBase) ((IApplication)(componentApplication2))).ApplicationKey = _applicationRelatedLinkBaseData.APKEY2;
				}
				else if (componentApplication2 != null)
				{
					_applicationRelatedLinkBaseData.APKEY2 = ((IApplicationBase) ((IApplication)(componentApplication2))).ApplicationKey;
					InternalOnPropertyChanged("APKEY2", _applicationRelatedLinkBaseData.APKEY2);
				}

				return (IApplication)componentApplication2;
			}

	        set
			{
				if (CanAutoLoad("APKEY2")) LoadByKey();
				bool bModified1 = false;
				if ((value == null && _applicationRelatedLinkBaseData.APKEY2 != NullDefault.IntDefault)
					|| (value != null && (_applicationRelatedLinkBaseData.APKEY2 != ((IApplicationBase) value).ApplicationKey)))
				{
					_applicationRelatedLinkBaseData.SetDirty("APKEY2");
					bModified1 = true;
				}

				if (value == null || (((IApplicationBase) value).ApplicationKey == 0)) {
					RemoveChild("Welririx.CDR.Application", "Application2");
					_applicationRelatedLinkBaseData.APKEY2 = 1;
				} else {
					SetChild("Welririx.CDR.Application", "Application2", value);	
					_applicationRelatedLinkBaseData.APKEY2 = ((IApplicationBase) value).ApplicationKey;
				}

				_applicationRelatedLinkBaseData.SetNotNull("APKEY2");
				if (bModified1) {
					InternalOnPropertyChanged("APKEY2", _applicationRelatedLinkBaseData.APKEY2);
				}
			}
		}

		/// <summary>
		/// <para>Defines the key field for the record.</para>
		/// </summary>

		public virtual int ApRelatedLinkKey
		{
			get
			{
				return _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY;
			}

	        set
			{
				bool bInvalidateParent = false;
				bool bModified1 = false;
				if (_applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY != value)
				{
					_applicationRelatedLinkBaseData.SetDirty("APPLICATIONRELATEDLINKKEY");
					bModified1 = true;
					IsValid = false;
					IsLoaded = false;
					bInvalidateParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationRelatedLinkBaseData.SetNull("APPLICATIONRELATEDLINKKEY");
					_applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationRelatedLinkBaseData.SetNotNull("APPLICATIONRELATEDLINKKEY");
					_applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = value;
				}
				if (bInvalidateParent) { NotifyParent();} 
				if (bModified1) { InternalOnPropertyChanged("APPLICATIONRELATEDLINKKEY", _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY); }
			}
		}

        /// <summary>
        /// <para>Provides access to the RelationCapacity class.</para>
        /// </summary>

		public virtual IRelationCapacity Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY")) LoadByKey();
				Welririx.Core.Result oDataFindResult = null;
				IComponent componentCapacity = null;
				if (this._applicationRelatedLinkBaseData.CAPACITY == NullDefault.StringDefault) {
					this._applicationRelatedLinkBaseData.CAPACITY = " ";
					this._applicationRelatedLinkBaseData.SetNotNull("CAPACITY");
				}
				oDataFindResult = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref componentCapacity, true);
				if (oDataFindResult[0].Code == 30)
				{
					((IComponentCode)((IRelationCapacity)componentCapacity)).Code = _applicationRelatedLinkBaseData.CAPACITY;
				}
				else if (componentCapacity != null)
				{
					_applicationRelatedLinkBaseData.CAPACITY = ((IComponentCode)((IRelationCapacity)componentCapacity)).Code;
					InternalOnPropertyChanged("CAPACITY", _applicationRelatedLinkBaseData.CAPACITY);
				}

				return (IRelationCapacity)componentCapacity;
			}

	        set
			{
				if (CanAutoLoad("CAPACITY")) LoadByKey();
				bool bModified1 = false;
				if ((value == null && _applicationRelatedLinkBaseData.CAPACITY != NullDefault.StringDefault)
					|| (value != null && (_applicationRelatedLinkBaseData.CAPACITY != ((IComponentCode) value).Code)))
				{
					_applicationRelatedLinkBaseData.SetDirty("CAPACITY");
					bModified1 = true;
				}

				if (value == null || (((IComponentCode) value).Code == "")) {
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
					_applicationRelatedLinkBaseData.CAPACITY = " ";
				} else {
					SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);	
					_applicationRelatedLinkBaseData.CAPACITY = ((IComponentCode) value).Code;
				}

				_applicationRelatedLinkBaseData.SetNotNull("CAPACITY");
				if (bModified1) {
					InternalOnPropertyChanged("CAPACITY", _applicationRelatedLinkBaseData.CAPACITY);
				}
			}
		}

		/// <summary>
		/// <para>Identifies an optional string.</para>
		/// </summary>

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _applicationRelatedLinkBaseData.COMMENTS;
			}

	        set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bModified1 = false;
				if (_applicationRelatedLinkBaseData.COMMENTS != value)
				{
					_applicationRelatedLinkBaseData.SetDirty("COMMENTS");
					bModified1 = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationRelatedLinkBaseData.SetNull("COMMENTS");
					_applicationRelatedLinkBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicationRelatedLinkBaseData.SetNotNull("COMMENTS");
					_applicationRelatedLinkBaseData.COMMENTS = value;
				}
				if (bModified1) { InternalOnPropertyChanged("COMMENTS", _applicationRelatedLinkBaseData.COMMENTS); }
			}
		}

		#endregion // Property Handling

		#region Helpers

		/// <summary>
		/// <para>Checks if all the required fields/properties are filled in.</para>
		/// </summary>

		protected override Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;

			oResult = base.CheckAllRequired();
            if (this.Application1 != null){ oChildResult = this.Application1.CheckRequiredIDs();}
			if (this.Application1 == null || this.Application1.IsNullRec || this.IsNull("APKEY1") || !(oChildResult.IsSuccess)) {
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Welririx.Core.Result(8903000, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorRequired", "Application1", "ApplicationRelatedLink")));
			}
            if (this.Application2 != null){ oChildResult = this.Application2.CheckRequiredIDs();}
			if (this.Application2 == null || this.Application2.IsNullRec || this.IsNull("APKEY2") || !(oChildResult.IsSuccess)) {
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Welririx.Core.Result(8903002, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorRequired", "Application2", "ApplicationRelatedLink")));
			}
  			if (this.IsNull("APPLICATIONRELATEDLINKKEY") && this.ComponentStatus != ComponentProcessStatus.InsertingStatus) {
				oResult = oResult.Add(new Welririx.Core.Result(8903004, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorRequired", "ApRelatedLinkKey", "ApplicationRelatedLink")));
			}

			return oResult;
		}

		/// <summary>
		/// <para>Checks if all the children of this component are valid.</para>
		/// </summary>

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.Application1 != null) { 
				oChildResult = this.Application1.CheckInDatabase();
				if (!oChildResult.IsSuccess) {
					oResult = oResult.Add(new Welririx.Core.Result(8903001, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorInvalidRecord", "Application1")));
					oResult = oResult.Add(oChildResult);
				} else if (this.IsDirty("APKEY1")
					&& !this.Application1.IsEffective
					&& this.Application1.IsLoaded) {
					oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorNotEffective", "Application1")));
				} else {
					this.Application1 = this.Application1;
				}
			}
			
			if (this.Application2 != null) { 
				oChildResult = this.Application2.CheckInDatabase();
				if (!oChildResult.IsSuccess) {
					oResult = oResult.Add(new Welririx.Core.Result(8903003, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorInvalidRecord", "Application2")));
					oResult = oResult.Add(oChildResult);
				} else if (this.IsDirty("APKEY2")
					&& !this.Application2.IsEffective
					&& this.Application2.IsLoaded) {
					oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorNotEffective", "Application2")));
				} else {
					this.Application2 = this.Application2;
				}
			}
			
			if (this.Capacity != null) { 
				oChildResult = this.Capacity.CheckInDatabase();
				if (!oChildResult.IsSuccess) {
					oResult = oResult.Add(new Welririx.Core.Result(8903005, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
					oResult = oResult.Add(oChildResult);
				} else if (this.IsDirty("CAPACITY")
					&& !this.Capacity.IsEffective
					&& this.Capacity.IsLoaded) {
					oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.AccessDenied, this.LoadLocalString("Component_ErrorNotEffective", "Capacity")));
				} else {
					this.Capacity = this.Capacity;
				}
			}
			
			return oResult;
		}



		//-----------------GetDataValue-----------------
		/// <summary>
		/// <para>See base class.</para>
		/// </summary>

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.ADDDTTM;
					break;
				case "APKEY1":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.APKEY1;
					break;
				case "APKEY2":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.APKEY2;
					break;
				case "APPLICATIONRELATEDLINKKEY":
					value = _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.CAPACITY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.COMMENTS;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _applicationRelatedLinkBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}



		//-----------------GetFKRelationships-----------------
		/// <summary>
		/// <para>See base class.</para>
		/// </summary>

		public new static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_APRELATEDLINK_APKEY11"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_APRELATEDLINK_APKEY1";
				oRelation.FromProdFamAndTable = "CDR.APRELATEDLINK";
				oRelation.FromKey = "APKEY1";
				oRelation.ToProdFamAndTable = "CDR.AP";
				oRelation.ToKey = "APKEY";
				oRelation.CommonID = "ApplicationRelatedLinkAP1";
				oFKRelationships.Add("FK_APRELATEDLINK_APKEY11", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APRELATEDLINK_APKEY21"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_APRELATEDLINK_APKEY2";
				oRelation.FromProdFamAndTable = "CDR.APRELATEDLINK";
				oRelation.FromKey = "APKEY2";
				oRelation.ToProdFamAndTable = "CDR.AP";
				oRelation.ToKey = "APKEY";
				oRelation.CommonID = "ApplicationRelatedLinkAP2";
				oFKRelationships.Add("FK_APRELATEDLINK_APKEY21", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APRELATEDLINK_CAPACITY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_APRELATEDLINK_CAPACITY";
				oRelation.FromProdFamAndTable = "CDR.APRELATEDLINK";
				oRelation.FromKey = "CAPACITY";
				oRelation.ToProdFamAndTable = "CDR.RelationCapacity";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "LinkCapacity";
				oFKRelationships.Add("FK_APRELATEDLINK_CAPACITY1", oRelation);
			}

			return oResult;
		}



		//-----------------GetSchemaTable-----------------
		/// <summary>
		/// <para>See base class.</para>
		/// </summary>

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
				    if (m_SchemaTable == null) {
				        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "APRELATEDLINK";
						oTable.Owner = "CDR";
						oTable.CommonID = "ApplicationRelatedLink";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.ApplicationRelatedLink";
						oTable.TableType = Welririx.Core.Data.TableType.tableLINK;
						Welririx.Core.Data.SchemaColumn oSchemaColumn;
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "ADDBY";
		                oSchemaColumn.CommonID = "AddedBy";
		                oSchemaColumn.DataType = "V";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 30;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
		                oTable.Columns.Add("ADDBY", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "ADDDTTM";
		                oSchemaColumn.CommonID = "AddedDateTime";
		                oSchemaColumn.DataType = "T";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 0;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
		                oTable.Columns.Add("ADDDTTM", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "APKEY1";
		                oSchemaColumn.CommonID = "Application1";
		                oSchemaColumn.DataType = "I";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 0;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
		                oSchemaColumn.FKey = "CDR.AP";
		                oSchemaColumn.FKeyAsCommonID = "CDR.Application";
		                oSchemaColumn.FKeyColName = "APKEY";
		                oTable.Columns.Add("APKEY1", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "APKEY2";
		                oSchemaColumn.CommonID = "Application2";
		                oSchemaColumn.DataType = "I";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 0;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
		                oSchemaColumn.FKey = "CDR.AP";
		                oSchemaColumn.FKeyAsCommonID = "CDR.Application";
		                oSchemaColumn.FKeyColName = "APKEY";
		                oTable.Columns.Add("APKEY2", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "APPLICATIONRELATEDLINKKEY";
		                oSchemaColumn.CommonID = "ApRelatedLinkKey";
		                oSchemaColumn.DataType = "I";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 0;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
		                oSchemaColumn.Key = "PRIMARY";
		                oSchemaColumn.RefTable = "ZEQ_APRELATEDLINK";
		                oTable.PrimaryKeyColl.Add("APPLICATIONRELATEDLINKKEY");
		                oTable.Columns.Add("APPLICATIONRELATEDLINKKEY", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "CAPACITY";
		                oSchemaColumn.CommonID = "Capacity";
		                oSchemaColumn.DataType = "V";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 10;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = " ";
						oSchemaColumn.HasCheckConstraint = false;
		                oSchemaColumn.FKey = "CDR.RelationCapacity";
		                oSchemaColumn.FKeyAsCommonID = "CDR.RelationCapacity";
		                oSchemaColumn.FKeyColName = "CODE";
		                oTable.Columns.Add("CAPACITY", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "COMMENTS";
		                oSchemaColumn.CommonID = "Comments";
		                oSchemaColumn.DataType = "N";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 0;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
		                oTable.Columns.Add("COMMENTS", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "MODBY";
		                oSchemaColumn.CommonID = "LastModifiedBy";
		                oSchemaColumn.DataType = "V";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 30;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
		                oTable.Columns.Add("MODBY", oSchemaColumn);
		                oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
		                oSchemaColumn.Name = "MODDTTM";
		                oSchemaColumn.CommonID = "LastModifiedDateTime";
		                oSchemaColumn.DataType = "T";
		                oSchemaColumn.ParentObject = oTable;
		                oSchemaColumn.Length = 0;
		                oSchemaColumn.UseSearchOrder = 0;
		                oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
		                oTable.Columns.Add("MODDTTM", oSchemaColumn);
						m_SchemaTable = oTable;
				    }
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}



		//-----------------GetTableNameOfChildCollection-----------------
		/// <summary>
		/// <para>Returns the table name of a child collection; this component has none.</para>
		/// </summary>

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}



		//-----------------GetTheSchemaTable-----------------
		/// <summary>
		/// <para>Internal generic method for the class.</para>
		/// </summary>

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}



		//-----------------SetDataValue-----------------
		/// <summary>
		/// <para>See base class.</para>
		/// </summary>

		public override Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string strName = name.ToUpper();
			switch (strName)
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((String)value != _applicationRelatedLinkBaseData.ADDBY)
						{
							_applicationRelatedLinkBaseData.SetDirty("ADDBY");
							_applicationRelatedLinkBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _applicationRelatedLinkBaseData.ADDBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationRelatedLinkBaseData.ADDDTTM)
						{
							_applicationRelatedLinkBaseData.SetDirty("ADDDTTM");
							_applicationRelatedLinkBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationRelatedLinkBaseData.ADDDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APKEY1":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _applicationRelatedLinkBaseData.APKEY1)
						{
							_applicationRelatedLinkBaseData.SetDirty("APKEY1");
							_applicationRelatedLinkBaseData.APKEY1 = (Int32)value;
							InternalOnPropertyChanged("APKEY1", _applicationRelatedLinkBaseData.APKEY1);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("APKEY1");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("APKEY1");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APKEY2":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _applicationRelatedLinkBaseData.APKEY2)
						{
							_applicationRelatedLinkBaseData.SetDirty("APKEY2");
							_applicationRelatedLinkBaseData.APKEY2 = (Int32)value;
							InternalOnPropertyChanged("APKEY2", _applicationRelatedLinkBaseData.APKEY2);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("APKEY2");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("APKEY2");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APPLICATIONRELATEDLINKKEY":
					if (value is Int32)
					{
						if ((Int32)value != _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY)
						{
							_applicationRelatedLinkBaseData.SetDirty("APPLICATIONRELATEDLINKKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLICATIONRELATEDLINKKEY", _applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("APPLICATIONRELATEDLINKKEY");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("APPLICATIONRELATEDLINKKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((String)value != _applicationRelatedLinkBaseData.CAPACITY)
						{
							_applicationRelatedLinkBaseData.SetDirty("CAPACITY");
							_applicationRelatedLinkBaseData.CAPACITY = (String)value;
							InternalOnPropertyChanged("CAPACITY", _applicationRelatedLinkBaseData.CAPACITY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("CAPACITY");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((String)value != _applicationRelatedLinkBaseData.COMMENTS)
						{
							_applicationRelatedLinkBaseData.SetDirty("COMMENTS");
							_applicationRelatedLinkBaseData.COMMENTS = (String)value;
							InternalOnPropertyChanged("COMMENTS", _applicationRelatedLinkBaseData.COMMENTS);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("COMMENTS");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((String)value != _applicationRelatedLinkBaseData.MODBY)
						{
							_applicationRelatedLinkBaseData.SetDirty("MODBY");
							_applicationRelatedLinkBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _applicationRelatedLinkBaseData.MODBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationRelatedLinkBaseData.MODDTTM)
						{
							_applicationRelatedLinkBaseData.SetDirty("MODDTTM");
							_applicationRelatedLinkBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationRelatedLinkBaseData.MODDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_applicationRelatedLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationRelatedLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.FailureCorrectable,this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// <para>See base class.</para>
		/// </summary>

		public override void SetDefaultValues()
		{
			_applicationRelatedLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applicationRelatedLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationRelatedLinkBaseData.APKEY1 = NullDefault.IntDefault;
			_applicationRelatedLinkBaseData.APKEY2 = NullDefault.IntDefault;
			_applicationRelatedLinkBaseData.APPLICATIONRELATEDLINKKEY = NullDefault.IntDefault;
			_applicationRelatedLinkBaseData.CAPACITY = NullDefault.StringDefault;
			_applicationRelatedLinkBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationRelatedLinkBaseData.MODBY = NullDefault.StringDefault;
			_applicationRelatedLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion // Helpers
	}
}
