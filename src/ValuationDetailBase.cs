#pragma warning disable 1591

namespace Welririx.CDR {
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValuationDetailBase : Welririx.Core.Business.Component, IValuationDetailBase, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ValuationDetailBaseData _valuationDetailBaseData = new ValuationDetailBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValuationDetailBaseData : Welririx.Core.Business.ComponentData<ValuationDetailBaseData> {

			public ValuationDetailBaseData() :
					base(11) {
			}

			public override int GetColumnIndex(string name) {
				int retval;
				switch(name.ToUpper()) {
					case "ADDBY":
						retval = 0;
						break;
					case "ADDDTTM":
						retval = 1;
						break;
					case "APVLTNKEY":
						retval = 2;
						break;
					case "COMMENTS":
						retval = 3;
						break;
					case "COMMENTS_SEARCH":
						retval = 4;
						break;
					case "DTLTYPE":
						retval = 5;
						break;
					case "MODBY":
						retval = 6;
						break;
					case "MODDTTM":
						retval = 7;
						break;
					case "QTY":
						retval = 8;
						break;
					case "TYPE":
						retval = 9;
						break;
					case "VLTNDTLKEY":
						retval = 10;
						break;
					default:
						retval = -1;
						break;
				}
				return retval;
			}
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APVLTNKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DTLTYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public double QTY;
			public string TYPE;
			public int VLTNDTLKEY;

			protected override void Copy(ValuationDetailBaseData from, ValuationDetailBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APVLTNKEY = from.APVLTNKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DTLTYPE = from.DTLTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.QTY = from.QTY;
				to.TYPE = from.TYPE;
				to.VLTNDTLKEY = from.VLTNDTLKEY;
			}
		}

		public ValuationDetailBase() {
			m_sTableName = "APVLTNDT";
			KeyColumns.Add(new DBRef(m_sTableName, "VLTNDTLKEY"));
			SetDefaultValues();
		}

		public ValuationDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {
			m_sTableName = "APVLTNDT";
			KeyColumns.Add(new DBRef(m_sTableName, "VLTNDTLKEY"));
			SetDefaultValues();
		}

		public virtual string Comments {
			get {
				if(CanAutoLoad("COMMENTS")) {
					LoadByKey();
				}
				return _valuationDetailBaseData.COMMENTS;
			}
			set {
				if(CanAutoLoad("COMMENTS")) {
					LoadByKey();
				}
				bool IsDirty = false;
				if(_valuationDetailBaseData.COMMENTS != value) {
					_valuationDetailBaseData.SetDirty("COMMENTS");
					IsDirty = true;
				}
				if(IsEmptyValue(value)) {
					_valuationDetailBaseData.SetNull("COMMENTS");
					_valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
				} else {
					_valuationDetailBaseData.SetNotNull("COMMENTS");
					_valuationDetailBaseData.COMMENTS = value;
				}
				if(IsDirty) {
					InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
				}
			}
		}

		public virtual string DetailType {
			get {
				if(CanAutoLoad("DTLTYPE")) {
					LoadByKey();
				}
				return _valuationDetailBaseData.DTLTYPE;
			}
			set {
				if(CanAutoLoad("DTLTYPE")) {
					LoadByKey();
				}
				bool IsDirty = false;
				if(_valuationDetailBaseData.DTLTYPE != value) {
					_valuationDetailBaseData.SetDirty("DTLTYPE");
					IsDirty = true;
				}
				if(IsEmptyValue(value)) {
					_valuationDetailBaseData.SetNull("DTLTYPE");
					_valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
				} else {
					_valuationDetailBaseData.SetNotNull("DTLTYPE");
					_valuationDetailBaseData.DTLTYPE = value;
				}
				if(IsDirty) {
					InternalOnPropertyChanged("DTLTYPE", _valuationDetailBaseData.DTLTYPE);
				}
			}
		}

		public virtual string DetailTypeCode {
			get {
				if(CanAutoLoad("TYPE")) {
					LoadByKey();
				}
				return _valuationDetailBaseData.TYPE;
			}
			set {
				if(CanAutoLoad("TYPE")) {
					LoadByKey();
				}
				bool IsDirty = false;
				if(_valuationDetailBaseData.TYPE != value) {
					_valuationDetailBaseData.SetDirty("TYPE");
					IsDirty = true;
				}
				if(IsEmptyValue(value)) {
					_valuationDetailBaseData.SetNull("TYPE");
					_valuationDetailBaseData.TYPE = NullDefault.StringDefault;
				} else {
					_valuationDetailBaseData.SetNotNull("TYPE");
					_valuationDetailBaseData.TYPE = value;
				}
				if(IsDirty) {
					InternalOnPropertyChanged("TYPE", _valuationDetailBaseData.TYPE);
				}
			}
		}

		public virtual double Quantity {
			get {
				if(CanAutoLoad("QTY")) {
					LoadByKey();
				}
				return _valuationDetailBaseData.QTY;
			}
			set {
				if(CanAutoLoad("QTY")) {
					LoadByKey();
				}
				bool IsDirty = false;
				if(_valuationDetailBaseData.QTY != value) {
					_valuationDetailBaseData.SetDirty("QTY");
					IsDirty = true;
				}
				if(IsEmptyValue(value)) {
					_valuationDetailBaseData.SetNull("QTY");
					_valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
				} else {
					_valuationDetailBaseData.SetNotNull("QTY");
					_valuationDetailBaseData.QTY = value;
				}
				if(IsDirty) {
					InternalOnPropertyChanged("QTY", _valuationDetailBaseData.QTY);
				}
			}
		}

		public virtual IValuation Valuation {
			get {
				if(CanAutoLoad("APVLTNKEY")) {
					LoadByKey();
				}
				Result result = null;
				IComponent retval = null;
				if(_valuationDetailBaseData.APVLTNKEY == NullDefault.IntDefault) {
					_valuationDetailBaseData.APVLTNKEY = 1;
					_valuationDetailBaseData.SetNotNull("APVLTNKEY");
				}
				result = GetChild("Welririx.CDR.Valuation", "Valuation", ref retval, true);
				if(result[0].Code == 30) {
					((IValuationBase)retval).ValuationKey = _valuationDetailBaseData.APVLTNKEY;
				} else if(retval != null) {
					_valuationDetailBaseData.APVLTNKEY = ((IValuationBase)retval).ValuationKey;
					InternalOnPropertyChanged("APVLTNKEY", _valuationDetailBaseData.APVLTNKEY);
				}
				return (IValuation)retval;
			}
			set {
				if(CanAutoLoad("APVLTNKEY")) {
					LoadByKey();
				}
				bool IsDirty = false;
				if((value == null && _valuationDetailBaseData.APVLTNKEY != NullDefault.IntDefault) || (value != null && _valuationDetailBaseData.APVLTNKEY != ((IValuationBase)value).ValuationKey)) {
					_valuationDetailBaseData.SetDirty("APVLTNKEY");
					IsDirty = true;
				}
				if(value == null || ((IValuationBase)value).ValuationKey == 0) {
					RemoveChild("Welririx.CDR.Valuation", "Valuation");
					_valuationDetailBaseData.APVLTNKEY = 1;
				} else {
					SetChild("Welririx.CDR.Valuation", "Valuation", value);
					_valuationDetailBaseData.APVLTNKEY = ((IValuationBase)value).ValuationKey;
				}
				_valuationDetailBaseData.SetNotNull("APVLTNKEY");
				if(IsDirty) {
					InternalOnPropertyChanged("APVLTNKEY", _valuationDetailBaseData.APVLTNKEY);
				}
			}
		}

		public virtual int ValuationDetailKey {
			get {
				return _valuationDetailBaseData.VLTNDTLKEY;
			}
			set {
				bool IsDirty = false;
				bool IsKeyDirty = false;
				if(_valuationDetailBaseData.VLTNDTLKEY != value) {
					_valuationDetailBaseData.SetDirty("VLTNDTLKEY");
					IsKeyDirty = true;
					IsValid = false;
					IsLoaded = false;
					IsDirty = true;
				}
				if(IsEmptyValue(value)) {
					_valuationDetailBaseData.SetNull("VLTNDTLKEY");
					_valuationDetailBaseData.VLTNDTLKEY = NullDefault.IntDefault;
				} else {
					_valuationDetailBaseData.SetNotNull("VLTNDTLKEY");
					_valuationDetailBaseData.VLTNDTLKEY = value;
				}
				if(IsDirty) {
					NotifyParent();
				}
				if(IsKeyDirty) {
					InternalOnPropertyChanged("VLTNDTLKEY", _valuationDetailBaseData.VLTNDTLKEY);
				}
			}
		}

		public override string SystemLicense {
			get {
				return "CDR";
			}
		}

		/// <summary>
		/// Gets the implementation of IComponentData for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		override public IComponentData UnderlyingDataStore {
			get {
				return _valuationDetailBaseData;
			}
		}

		/// <summary> 
		/// Checks the properties of a component for null values and returns a set of results.
		/// </summary>
		/// <returns>A Result object representing the collection of results generated by CheckAllRequired()</returns> 
		protected override Result CheckAllRequired() {
			Result iResult = Welririx.Core.Result.Success;
			Result iParentResult = Welririx.Core.Result.Success;
			iResult = base.CheckAllRequired();
			if(Valuation != null) {
				iParentResult = Valuation.CheckRequiredIDs();
			}
			if(Valuation == null || Valuation.IsNullRec || IsNull("APVLTNKEY") || !(iParentResult.IsSuccess)) {
				iResult = iResult.Add(iParentResult);
				iResult = iResult.Add(new Result((2275000), ResultSeverity.Notification, LoadLocalString("Component_ErrorRequired", new string[] {"Valuation", "ValuationDetail"})));
			}
			if(IsNull("VLTNDTLKEY") && ComponentStatus != ComponentProcessStatus.Add) {
				iResult = iResult.Add(new Result((2275002), ResultSeverity.Notification, LoadLocalString("Component_ErrorRequired", new string[] {"ValuationDetailKey", "ValuationDetail"})));
			}
			return iResult;
		}

		/// <summary> 
		/// Checks the validity of all the owned properties that represent the foreign keys of a component against the underlying database.
		/// </summary>
		/// <returns>A Result object that is the collection of all the results from checking the validity 
		/// of each foreign key field that points to a valid component in the database.</returns> 
		protected override Result CheckChildrenInDatabase() {
			Result iFinalResult = Welririx.Core.Result.Success;
			Result iTempResult = Welririx.Core.Result.Success;
			iFinalResult = base.CheckChildrenInDatabase();
			if(Valuation != null) {
				iTempResult = Valuation.CheckInDatabase();
				if(!(iTempResult.IsSuccess)) {
					iFinalResult = iFinalResult.Add(new Result((2275001), ResultSeverity.Notification, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Valuation"})));
					iFinalResult = iFinalResult.Add(iTempResult);
				} else if(IsDirty("APVLTNKEY") && !(Valuation.IsEffective) && Valuation.IsLoaded) {
					iFinalResult = iFinalResult.Add(new Result((2029), ResultSeverity.Notification, LoadLocalString("Component_ErrorNotEffective", new string[] {"Valuation"})));
				} else {
					Valuation = Valuation;
				}
			}
			return iFinalResult;
		}

		public override object GetDataValue(string name) {
			object retval;
			switch(name.ToUpper()) {
				case "ADDBY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.ADDDTTM;
					break;
				case "APVLTNKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.APVLTNKEY;
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					retval = _valuationDetailBaseData.COMMENTS_SEARCH;
					break;
				case "DTLTYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.DTLTYPE;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.MODDTTM;
					break;
				case "QTY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.QTY;
					break;
				case "TYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					retval = _valuationDetailBaseData.TYPE;
					break;
				case "VLTNDTLKEY":
					retval = _valuationDetailBaseData.VLTNDTLKEY;
					break;
				default:
					retval = base.GetDataValue(name);
					break;
			}
			return retval;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result oResult = Welririx.Core.Result.Success;
			if(!(oFKRelationships.ContainsKey("FK_APVLTNDT_APVLTNKEY1"))) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APVLTNDT_APVLTNKEY";
				oRelation.FromProdFamAndTable = "CDR.APVLTNDT";
				oRelation.FromKey = "APVLTNKEY";
				oRelation.ToProdFamAndTable = "CDR.APVLTN";
				oRelation.ToKey = "APVLTNKEY";
				oRelation.CommonID = "ValuationDetails";
			    oFKRelationships.Add("FK_APVLTNDT_APVLTNKEY1", oRelation);
			}
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result oResult = Welririx.Core.Result.Success;
			if((m_SchemaTable == null)) {
				lock(m_SchemaTableSync){
					if((m_SchemaTable == null)) {
						oTable = new SchemaTable();
						oTable.Name = "APVLTNDT";
						oTable.Owner = "CDR";
						oTable.CommonID = "ValuationDetail";
						oTable.ProductFamily = "CDR";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.ValuationDetail";
						oTable.TableType = ((TableType)(((UInt16)(84))));
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(30));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(2000));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DTLTYPE";
						oColumn.CommonID = "DetailType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(6));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DTLTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TYPE";
						oColumn.CommonID = "DetailTypeCode";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(10));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(30));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTY";
						oColumn.CommonID = "Quantity";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("QTY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APVLTNKEY";
						oColumn.CommonID = "Valuation";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APVLTN";
						oColumn.FKeyAsCommonID = "CDR.Valuation";
						oColumn.FKeyColName = "APVLTNKEY";
						oTable.Columns.Add("APVLTNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "VLTNDTLKEY";
						oColumn.CommonID = "ValuationDetailKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = ((short)(0));
						oColumn.UseSearchOrder = ((short)(0));
						oColumn.ShowSearchOrder = ((short)(0));
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_APVLTNDT";
						oTable.PrimaryKeyColl.Add("VLTNDTLKEY");
						oTable.Columns.Add("VLTNDTLKEY", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			string retval = null;
			return retval;
		}

		/// <summary>
		/// Overridden by each component to specify what schema table information the component uses.
		/// </summary>
		/// <param name="oTable">
		/// A SchemaTable object that represents all of the component schema information.
		/// </param>
		/// <returns>
		/// A Result object that represents the result of the operation.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result retval = Welririx.Core.Result.Success;
			oTable = null;
			retval = GetSchemaTable(out oTable);
			if(retval.IsSuccess) {
				retval = AppendParentClassColumnsToSchema(ref oTable);
			}
			return retval;
		}

		public override Result SetDataValue(string name, object value) {
			Result oResult = Welririx.Core.Result.Success;
			string sColNameUpper = name.ToUpper();
			switch(sColNameUpper) {
				case "ADDBY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is string) {
						if(((string)(value)) != _valuationDetailBaseData.ADDBY) {
							_valuationDetailBaseData.SetDirty("ADDBY");
							_valuationDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _valuationDetailBaseData.ADDBY);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("ADDBY");
						} else {
							_valuationDetailBaseData.SetNotNull("ADDBY");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is DateTime) {
						if(((DateTime)(value)) != _valuationDetailBaseData.ADDDTTM) {
							_valuationDetailBaseData.SetDirty("ADDDTTM");
							_valuationDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _valuationDetailBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("ADDDTTM");
						} else {
							_valuationDetailBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APVLTNKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is Int32) {
						if(((Int32)(value)) != _valuationDetailBaseData.APVLTNKEY) {
							_valuationDetailBaseData.SetDirty("APVLTNKEY");
							_valuationDetailBaseData.APVLTNKEY = (Int32)value;
							InternalOnPropertyChanged("APVLTNKEY", _valuationDetailBaseData.APVLTNKEY);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("APVLTNKEY");
						} else {
							_valuationDetailBaseData.SetNotNull("APVLTNKEY");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is string) {
						if(((string)(value)) != _valuationDetailBaseData.COMMENTS) {
							_valuationDetailBaseData.SetDirty("COMMENTS");
							_valuationDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("COMMENTS");
						} else {
							_valuationDetailBaseData.SetNotNull("COMMENTS");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if(value is string) {
						if(((string)(value)) != _valuationDetailBaseData.COMMENTS_SEARCH) {
							_valuationDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_valuationDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("COMMENTS_SEARCH");
						} else {
							_valuationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DTLTYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is string) {
						if(((string)(value)) != _valuationDetailBaseData.DTLTYPE) {
							_valuationDetailBaseData.SetDirty("DTLTYPE");
							_valuationDetailBaseData.DTLTYPE = (string)value;
							InternalOnPropertyChanged("DTLTYPE", _valuationDetailBaseData.DTLTYPE);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("DTLTYPE");
						} else {
							_valuationDetailBaseData.SetNotNull("DTLTYPE");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is string) {
						if(((string)(value)) != _valuationDetailBaseData.MODBY) {
							_valuationDetailBaseData.SetDirty("MODBY");
							_valuationDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _valuationDetailBaseData.MODBY);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("MODBY");
						} else {
							_valuationDetailBaseData.SetNotNull("MODBY");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is DateTime) {
						if(((DateTime)(value)) != _valuationDetailBaseData.MODDTTM) {
							_valuationDetailBaseData.SetDirty("MODDTTM");
							_valuationDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _valuationDetailBaseData.MODDTTM);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("MODDTTM");
						} else {
							_valuationDetailBaseData.SetNotNull("MODDTTM");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "QTY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is Double) {
						if(((Double)(value)) != _valuationDetailBaseData.QTY) {
							_valuationDetailBaseData.SetDirty("QTY");
							_valuationDetailBaseData.QTY = (Double)value;
							InternalOnPropertyChanged("QTY", _valuationDetailBaseData.QTY);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("QTY");
						} else {
							_valuationDetailBaseData.SetNotNull("QTY");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "TYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is string) {
						if(((string)(value)) != _valuationDetailBaseData.TYPE) {
							_valuationDetailBaseData.SetDirty("TYPE");
							_valuationDetailBaseData.TYPE = (string)value;
							InternalOnPropertyChanged("TYPE", _valuationDetailBaseData.TYPE);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("TYPE");
						} else {
							_valuationDetailBaseData.SetNotNull("TYPE");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "VLTNDTLKEY":
					if(value is Int32) {
						if(((Int32)(value)) != _valuationDetailBaseData.VLTNDTLKEY) {
							_valuationDetailBaseData.SetDirty("VLTNDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_valuationDetailBaseData.VLTNDTLKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("VLTNDTLKEY", _valuationDetailBaseData.VLTNDTLKEY);
						}
						if(IsEmptyValue(value)) {
							_valuationDetailBaseData.SetNull("VLTNDTLKEY");
						} else {
							_valuationDetailBaseData.SetNotNull("VLTNDTLKEY");
						}
					} else {
						oResult = new Result((28011), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues() {
			_valuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_valuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationDetailBaseData.APVLTNKEY = NullDefault.IntDefault;
			_valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
			_valuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_valuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
			_valuationDetailBaseData.TYPE = NullDefault.StringDefault;
			_valuationDetailBaseData.VLTNDTLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}

#pragma warning restore 1591
