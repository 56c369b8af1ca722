using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


using Welririx.Resources;
namespace Welririx.CDR {
    /// <summary>
    ///  This class is the BASE class for Bond.
    ///  Represents a Bond, that is, a surety deposit that is required for performing work in the city's right of way.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class BondBase : Welririx.Core.Business.Component, IBondBase {
        
        private static object m_SchemaTableSync = new object();

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        private BondBaseData _bondBaseData = new BondBaseData();

        public BondBase() {
            this.m_sTableName = "BOND";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BONDKEY"));
            this.SetDefaultValues();
        }

        public BondBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "BOND";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BONDKEY"));
            this.SetDefaultValues();
        }

        /// <summary>
        ///  This is the default read-write child collection
        /// </summary>
        public virtual IBondApplicationCollection BondApplications {
            get {
                Welririx.Core.Business.IComponent oChild;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.BondApplicationCollection", "BondApplications", out oChild);
                if ((oResult[0].Code == 30)) {
                    ((IBondApplicationCollectionBase)(oChild)).Bond = _bondBaseData.BONDKEY;
                }
                return ((IBondApplicationCollection)(oChild));
            }
        }

        /// <summary>
        ///  This is the default read-write related object
        /// </summary>
        public virtual IBondClass BondClass {
            get {
                if (CanAutoLoad("BONDCLASS")) {
                    LoadByKey();
                }
                Result oResult = null;
                Welririx.Core.Business.IComponent oChild = null;
                // done to shortcut explicit loading perhaps it would be best to explicit load all the time
                if (_bondBaseData.BONDCLASS == NullDefault.StringDefault) {
                    _bondBaseData.BONDCLASS = " ";
                    _bondBaseData.SetNotNull("BONDCLASS");
                }
                oResult = GetChild("Welririx.CDR.BondClass", "BondClass", ref oChild, true);
                if (oResult[0].Code == 30) {
                    ((IComponentCode)(oChild)).Code = _bondBaseData.BONDCLASS;
                }
                else {
                    if ((oChild != null)) {
                        _bondBaseData.BONDCLASS = ((IComponentCode)(oChild)).Code;
                        this.InternalOnPropertyChanged("BONDCLASS", _bondBaseData.BONDCLASS);
                    }
                }
                return ((IBondClass)(oChild));
            }
            set {
                if (CanAutoLoad("BONDCLASS")) {
                    LoadByKey();
                }
                bool bNotify = false;
                if (((value != null) 
                            && (_bondBaseData.BONDCLASS != ((IComponentCode)(value)).Code)) 
                            || ((value == null) && (_bondBaseData.BONDCLASS != NullDefault.StringDefault))) {
                    _bondBaseData.SetDirty("BONDCLASS");
                    bNotify = true;
                }
                if (((value != null) && (((IComponentCode)(value)).Code != ""))) {
                    SetChild("Welririx.CDR.BondClass", "BondClass", ((Welririx.Core.Business.IComponent)(value)));
                    _bondBaseData.BONDCLASS = ((IComponentCode)(value)).Code;
                }
                else {
                    this.RemoveChild("Welririx.CDR.BondClass", "BondClass");
                    _bondBaseData.BONDCLASS = " ";
                }
                _bondBaseData.SetNotNull("BONDCLASS");
                if (bNotify) {
                    this.InternalOnPropertyChanged("BONDCLASS", _bondBaseData.BONDCLASS);
                }
            }
        }

        /// <summary>
        ///  This is the default read-write child collection
        /// </summary>
        public virtual IBondContactCollection BondContacts {
            get {
                Welririx.Core.Business.IComponent oChild;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.BondContactCollection", "BondContacts", out oChild);
                if ((oResult[0].Code == 30)) {
                    ((IBondContactCollectionBase)(oChild)).Bond = _bondBaseData.BONDKEY;
                }
                return ((IBondContactCollection)(oChild));
            }
        }

        public virtual int BondKey {
            get {
                return _bondBaseData.BONDKEY;
            }
            set {
                bool bNotify = false; 
                bool bChanged = false;
                if (_bondBaseData.BONDKEY != value) {
                    _bondBaseData.SetDirty("BONDKEY");
                    bChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _bondBaseData.SetNull("BONDKEY");
                    _bondBaseData.BONDKEY = NullDefault.IntDefault;
                }
                else {
                    _bondBaseData.SetNotNull("BONDKEY");
                    _bondBaseData.BONDKEY = value;
                }
                if (bNotify) {
                    this.NotifyParent();
                }
                if (bChanged) {
                    this.InternalOnPropertyChanged("BONDKEY", _bondBaseData.BONDKEY);
                }
            }
        }

        /// <summary>
        /// The bond number. This may be auto-assigned or user-defined depending on the preferences of the Welririx installation.,Length=30,Nullable=no
        /// </summary>
        public virtual string BondNumber {
            get {
                if (CanAutoLoad("BONDNO")) {
                    LoadByKey();
                }
                return _bondBaseData.BONDNO;
            }
            set {
                if (CanAutoLoad("BONDNO")) {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_bondBaseData.BONDNO != value) {
                    _bondBaseData.SetDirty("BONDNO");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _bondBaseData.SetNull("BONDNO");
                    _bondBaseData.BONDNO = NullDefault.StringDefault;
                }
                else {
                    _bondBaseData.SetNotNull("BONDNO");
                    _bondBaseData.BONDNO = value;
                }
                if (bChanged) {
                    this.InternalOnPropertyChanged("BONDNO", _bondBaseData.BONDNO);
                }
            }
        }

        /// <summary>
        ///  This is the default read-write child collection
        /// </summary>
        public virtual IBondTransactionCollection BondTransactions {
            get {
                Welririx.Core.Business.IComponent oChild;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.BondTransactionCollection", "BondTransactions", out oChild);
                if ((oResult[0].Code == 30)) {
                    ((IBondTransactionCollectionBase)(oChild)).Bond = _bondBaseData.BONDKEY;
                }
                return ((IBondTransactionCollection)(oChild));
            }
        }

        /// <summary>
        ///  This is the default read-write related object
        /// </summary>
        public virtual IBondType BondType {
            get {
                if (CanAutoLoad("BONDTYPE")) {
                    LoadByKey();
                }
                Result oResult = null;
                Welririx.Core.Business.IComponent oChild = null;
                // done to shortcut explicit loading perhaps it would be best to explicit load all the time
                if (_bondBaseData.BONDTYPE == NullDefault.StringDefault) {
                    _bondBaseData.BONDTYPE = " ";
                    _bondBaseData.SetNotNull("BONDTYPE");
                }
                oResult = GetChild("Welririx.CDR.BondType", "BondType", ref oChild, true);
                if (oResult[0].Code == 30) {
                    ((IComponentCode)(oChild)).Code = _bondBaseData.BONDTYPE;
                }
                else {
                    if ((oChild != null)) {
                        _bondBaseData.BONDTYPE = ((IComponentCode)(oChild)).Code;
                        this.InternalOnPropertyChanged("BONDTYPE", _bondBaseData.BONDTYPE);
                    }
                }
                return ((IBondType)(oChild));
            }
            set {
                if (CanAutoLoad("BONDTYPE")) {
                    LoadByKey();
                }
                bool bNotify = false;
                if (((value != null) 
                            && (_bondBaseData.BONDTYPE != ((IComponentCode)(value)).Code)) 
                            || ((value == null) && (_bondBaseData.BONDTYPE != NullDefault.StringDefault))) {
                    _bondBaseData.SetDirty("BONDTYPE");
                    bNotify = true;
                }
                if (((value != null) && (((IComponentCode)(value)).Code != ""))) {
                    SetChild("Welririx.CDR.BondType", "BondType", ((Welririx.Core.Business.IComponent)(value)));
                    _bondBaseData.BONDTYPE = ((IComponentCode)(value)).Code;
                }
                else {
                    this.RemoveChild("Welririx.CDR.BondType", "BondType");
                    _bondBaseData.BONDTYPE = " ";
                }
                _bondBaseData.SetNotNull("BONDTYPE");
                if (bNotify) {
                    this.InternalOnPropertyChanged("BONDTYPE", _bondBaseData.BONDTYPE);
                }
            }
        }

        /// <summary>
        /// General comment relating to the bond.,Length=2000,Nullable=yes
        /// </summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _bondBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_bondBaseData.COMMENTS != value) {
                    _bondBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _bondBaseData.SetNull("COMMENTS");
                    _bondBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _bondBaseData.SetNotNull("COMMENTS");
                    _bondBaseData.COMMENTS = value;
                }
                if (bChanged) {
                    this.InternalOnPropertyChanged("COMMENTS", _bondBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// The expiry date for the bond.,Nullable=yes
        /// </summary>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDT")) {
                    LoadByKey();
                }
                return _bondBaseData.EXPDT;
            }
            set {
                if (CanAutoLoad("EXPDT")) {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_bondBaseData.EXPDT != value) {
                    _bondBaseData.SetDirty("EXPDT");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _bondBaseData.SetNull("EXPDT");
                    _bondBaseData.EXPDT = NullDefault.DateTimeDefault;
                }
                else {
                    _bondBaseData.SetNotNull("EXPDT");
                    _bondBaseData.EXPDT = value;
                }
                if (bChanged) {
                    this.InternalOnPropertyChanged("EXPDT", _bondBaseData.EXPDT);
                }
            }
        }

        /// <summary>
        /// The original bond number, given to us by the customer.,Length=30,Nullable=yes
        /// </summary>
        public virtual string PolicyBond {
            get {
                if (CanAutoLoad("POLICYBOND")) {
                    LoadByKey();
                }
                return _bondBaseData.POLICYBOND;
            }
            set {
                if (CanAutoLoad("POLICYBOND")) {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_bondBaseData.POLICYBOND != value) {
                    _bondBaseData.SetDirty("POLICYBOND");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _bondBaseData.SetNull("POLICYBOND");
                    _bondBaseData.POLICYBOND = NullDefault.StringDefault;
                }
                else {
                    _bondBaseData.SetNotNull("POLICYBOND");
                    _bondBaseData.POLICYBOND = value;
                }
                if (bChanged) {
                    this.InternalOnPropertyChanged("POLICYBOND", _bondBaseData.POLICYBOND);
                }
            }
        }

        /// <summary>
        ///  This is the default read-write related object
        /// </summary>
        public virtual Welririx.Resources.IEmployee ReceivedBy {
            get {
                if (CanAutoLoad("RECDBY")) {
                    LoadByKey();
                }
                Result oResult = null;
                Welririx.Core.Business.IComponent oChild = null;
                // done to shortcut explicit loading perhaps it would be best to explicit load all the time
                if (_bondBaseData.RECDBY == NullDefault.StringDefault) {
                    _bondBaseData.RECDBY = " ";
                    _bondBaseData.SetNotNull("RECDBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "ReceivedBy", ref oChild, true);
                if (oResult[0].Code == 30) {
                    ((IEmployeeBase)(oChild)).EmployeeID = _bondBaseData.RECDBY;
                }
                else {
                    if ((oChild != null)) {
                        _bondBaseData.RECDBY = ((IEmployeeBase)(oChild)).EmployeeID;
                        this.InternalOnPropertyChanged("RECDBY", _bondBaseData.RECDBY);
                    }
                }
                return ((IEmployee)(oChild));
            }
            set {
                if (CanAutoLoad("RECDBY")) {
                    LoadByKey();
                }
                bool bNotify = false;
                if (((value != null) 
                            && (_bondBaseData.RECDBY != ((IEmployeeBase)(value)).EmployeeID)) 
                            || ((value == null) && (_bondBaseData.RECDBY != NullDefault.StringDefault))) {
                    _bondBaseData.SetDirty("RECDBY");
                    bNotify = true;
                }
                if (((value != null) && (((IEmployeeBase)(value)).EmployeeID != ""))) {
                    SetChild("Welririx.Resources.Employee", "ReceivedBy", ((Welririx.Core.Business.IComponent)(value)));
                    _bondBaseData.RECDBY = ((IEmployeeBase)(value)).EmployeeID;
                }
                else {
                    this.RemoveChild("Welririx.Resources.Employee", "ReceivedBy");
                    _bondBaseData.RECDBY = " ";
                }
                _bondBaseData.SetNotNull("RECDBY");
                if (bNotify) {
                    this.InternalOnPropertyChanged("RECDBY", _bondBaseData.RECDBY);
                }
            }
        }

        /// <summary>
        /// The date that the bond was received.,Nullable=yes
        /// </summary>
        public virtual System.DateTime ReceivedDateTime {
            get {
                if (CanAutoLoad("RECDDTTM")) {
                    LoadByKey();
                }
                return _bondBaseData.RECDDTTM;
            }
            set {
                if (CanAutoLoad("RECDDTTM")) {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_bondBaseData.RECDDTTM != value) {
                    _bondBaseData.SetDirty("RECDDTTM");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _bondBaseData.SetNull("RECDDTTM");
                    _bondBaseData.RECDDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _bondBaseData.SetNotNull("RECDDTTM");
                    _bondBaseData.RECDDTTM = value;
                }
                if (bChanged) {
                    this.InternalOnPropertyChanged("RECDDTTM", _bondBaseData.RECDDTTM);
                }
            }
        }

        public override System.Boolean IsEffective {
            get {
                return ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault) || (ExpireDate.Date >= System.DateTime.Now.Date));
            }
        }

        public override System.String SystemLicense {
            get {
                return "CDR";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _bondBaseData;
            }
        }

        protected override Welririx.Core.Result CheckAllRequired() {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckAllRequired();
            if ((this.BondClass != null)) {
                oChildResult = this.BondClass.CheckRequiredIDs();
            }
            if (((this.BondClass.IsNullRec || IsNull("BONDCLASS")) || !oChildResult.IsSuccess)) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Welririx.Core.Result(2310000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "BondClass",
                                    "Bond"})));
            }
            if (((IsNull("BONDKEY") == true) && (this.ComponentStatus != ComponentProcessStatus.AddInProgress))) {
                oResult = oResult.Add(new Welririx.Core.Result(2310002L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "BondKey",
                                    "Bond"})));
            }
            if ((this.BondType != null)) {
                oChildResult = this.BondType.CheckRequiredIDs();
            }
            if (((this.BondType.IsNullRec || IsNull("BONDTYPE")) || !oChildResult.IsSuccess)) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Welririx.Core.Result(2310003L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "BondType",
                                    "Bond"})));
            }
            if ((this.ReceivedBy != null)) {
                oChildResult = this.ReceivedBy.CheckRequiredIDs();
            }
            if (((this.ReceivedBy.IsNullRec || IsNull("RECDBY")) || !oChildResult.IsSuccess)) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Welririx.Core.Result(2310005L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ReceivedBy",
                                    "Bond"})));
            }
            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if ((this.BondClass != null)) {
                oChildResult = this.BondClass.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Welririx.Core.Result(2310001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "BondClass"})));
                    oResult = oResult.Add(oChildResult);
                }
                else {
                    if (((this.IsDirty("BONDCLASS") && !this.BondClass.IsEffective) 
                                && ((IReadOnlyComponent)(this.BondClass)).IsLoaded)) {
                        oResult = oResult.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "BondClass"})));
                    }
                    else {
                        this.BondClass = this.BondClass;
                    }
                }
            }
            if ((this.BondType != null)) {
                oChildResult = this.BondType.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Welririx.Core.Result(2310004L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "BondType"})));
                    oResult = oResult.Add(oChildResult);
                }
                else {
                    if (((this.IsDirty("BONDTYPE") && !this.BondType.IsEffective) 
                                && ((IReadOnlyComponent)(this.BondType)).IsLoaded)) {
                        oResult = oResult.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "BondType"})));
                    }
                    else {
                        this.BondType = this.BondType;
                    }
                }
            }
            if ((this.ReceivedBy != null)) {
                oChildResult = this.ReceivedBy.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Welririx.Core.Result(2310006L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ReceivedBy"})));
                    oResult = oResult.Add(oChildResult);
                }
                else {
                    if (((this.IsDirty("RECDBY") && !this.ReceivedBy.IsEffective) 
                                && ((IReadOnlyComponent)(this.ReceivedBy)).IsLoaded)) {
                        oResult = oResult.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ReceivedBy"})));
                    }
                    else {
                        this.ReceivedBy = this.ReceivedBy;
                    }
                }
            }
            return oResult;
        }

        public override object GetDataValue(string name) {
            // Gets schema column from name of column
            object tmpValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.ADDDTTM;
                    break;
                case "BONDCLASS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.BONDCLASS;
                    break;
                case "BONDKEY":
                    tmpValue = _bondBaseData.BONDKEY;
                    break;
                case "BONDNO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.BONDNO;
                    break;
                case "BONDTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.BONDTYPE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    tmpValue = _bondBaseData.COMMENTS_SEARCH;
                    break;
                case "EXPDT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.EXPDT;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.MODDTTM;
                    break;
                case "POLICYBOND":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.POLICYBOND;
                    break;
                case "RECDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.RECDBY;
                    break;
                case "RECDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    tmpValue = _bondBaseData.RECDDTTM;
                    break;
                default:
                    tmpValue = base.GetDataValue(name);
                    break;
            }
            return tmpValue;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;
            if ((oFKRelationships.ContainsKey("FK_BOND_BONDCLASS1") == false)) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BOND_BONDCLASS";
                oRelation.FromProdFamAndTable = "CDR.BOND";
                oRelation.FromKey = "BONDCLASS";
                oRelation.ToProdFamAndTable = "CDR.BONDCLASS";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "Bonds";
                oFKRelationships.Add("FK_BOND_BONDCLASS1", oRelation);
            }
            if ((oFKRelationships.ContainsKey("FK_BOND_BONDTYPE1") == false)) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BOND_BONDTYPE";
                oRelation.FromProdFamAndTable = "CDR.BOND";
                oRelation.FromKey = "BONDTYPE";
                oRelation.ToProdFamAndTable = "CDR.BONDTYPE";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "Bonds";
                oFKRelationships.Add("FK_BOND_BONDTYPE1", oRelation);
            }
            if ((oFKRelationships.ContainsKey("FK_BOND_RECDBY1") == false)) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BOND_RECDBY";
                oRelation.FromProdFamAndTable = "CDR.BOND";
                oRelation.FromKey = "RECDBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Bonds";
                oFKRelationships.Add("FK_BOND_RECDBY1", oRelation);
            }
            return oResult;
        }
        
        // <summary>
        /// This method returns the .NET schema version of this component.
        /// </summary>
        /// <param name="oTable">.NET based schema object returned</param>
        /// <returns>Result object indicating success of this method</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Result oResult = Result.Success;

            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "BOND";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "Bond";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Bond";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;

                        SchemaColumn ADDBYColumn = new SchemaColumn();
                        ADDBYColumn.Name = "ADDBY";
                        ADDBYColumn.CommonID = "AddedBy";
                        ADDBYColumn.DataType = "V";
                        ADDBYColumn.ParentObject = oTable;
                        ADDBYColumn.Length = ((short)(30));
                        ADDBYColumn.UseSearchOrder = ((short)(0));
                        ADDBYColumn.ShowSearchOrder = ((short)(0));
                        ADDBYColumn.DefaultValue = "";
                        ADDBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBYColumn);

                        SchemaColumn ADDDTTMColumn = new SchemaColumn();
                        ADDDTTMColumn.Name = "ADDDTTM";
                        ADDDTTMColumn.CommonID = "AddedDateTime";
                        ADDDTTMColumn.DataType = "T";
                        ADDDTTMColumn.ParentObject = oTable;
                        ADDDTTMColumn.Length = ((short)(0));
                        ADDDTTMColumn.UseSearchOrder = ((short)(0));
                        ADDDTTMColumn.ShowSearchOrder = ((short)(0));
                        ADDDTTMColumn.DefaultValue = "GETDATE()";
                        ADDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTMColumn);

                        SchemaColumn BONDCLASSColumn = new SchemaColumn();
                        BONDCLASSColumn.Name = "BONDCLASS";
                        BONDCLASSColumn.CommonID = "BondClass";
                        BONDCLASSColumn.DataType = "V";
                        BONDCLASSColumn.ParentObject = oTable;
                        BONDCLASSColumn.Length = ((short)(10));
                        BONDCLASSColumn.UseSearchOrder = ((short)(0));
                        BONDCLASSColumn.ShowSearchOrder = ((short)(0));
                        BONDCLASSColumn.DefaultValue = " ";
                        BONDCLASSColumn.HasCheckConstraint = false;
                        BONDCLASSColumn.FKey = "CDR.BONDCLASS";
                        BONDCLASSColumn.FKeyAsCommonID = "CDR.BondClass";
                        BONDCLASSColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("BONDCLASS", BONDCLASSColumn);

                        SchemaColumn BONDKEYColumn = new SchemaColumn();
                        BONDKEYColumn.Name = "BONDKEY";
                        BONDKEYColumn.CommonID = "BondKey";
                        BONDKEYColumn.DataType = "I";
                        BONDKEYColumn.ParentObject = oTable;
                        BONDKEYColumn.Length = ((short)(0));
                        BONDKEYColumn.UseSearchOrder = ((short)(0));
                        BONDKEYColumn.ShowSearchOrder = ((short)(0));
                        BONDKEYColumn.DefaultValue = "";
                        BONDKEYColumn.HasCheckConstraint = false;
                        BONDKEYColumn.Key = "PRIMARY";
                        BONDKEYColumn.RefTable = "ZEQ_BOND";
                        oTable.PrimaryKeyColl.Add("BONDKEY");
                        oTable.Columns.Add("BONDKEY", BONDKEYColumn);

                        SchemaColumn BONDNOColumn = new SchemaColumn();
                        BONDNOColumn.Name = "BONDNO";
                        BONDNOColumn.CommonID = "BondNumber";
                        BONDNOColumn.DataType = "V";
                        BONDNOColumn.ParentObject = oTable;
                        BONDNOColumn.Length = ((short)(30));
                        BONDNOColumn.UseSearchOrder = ((short)(0));
                        BONDNOColumn.ShowSearchOrder = ((short)(0));
                        BONDNOColumn.DefaultValue = "";
                        BONDNOColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("BONDNO", BONDNOColumn);

                        SchemaColumn BONDTYPEColumn = new SchemaColumn();
                        BONDTYPEColumn.Name = "BONDTYPE";
                        BONDTYPEColumn.CommonID = "BondType";
                        BONDTYPEColumn.DataType = "V";
                        BONDTYPEColumn.ParentObject = oTable;
                        BONDTYPEColumn.Length = ((short)(10));
                        BONDTYPEColumn.UseSearchOrder = ((short)(0));
                        BONDTYPEColumn.ShowSearchOrder = ((short)(0));
                        BONDTYPEColumn.DefaultValue = " ";
                        BONDTYPEColumn.HasCheckConstraint = false;
                        BONDTYPEColumn.FKey = "CDR.BONDTYPE";
                        BONDTYPEColumn.FKeyAsCommonID = "CDR.BondType";
                        BONDTYPEColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("BONDTYPE", BONDTYPEColumn);

                        SchemaColumn COMMENTSColumn = new SchemaColumn();
                        COMMENTSColumn.Name = "COMMENTS";
                        COMMENTSColumn.CommonID = "Comments";
                        COMMENTSColumn.DataType = "L";
                        COMMENTSColumn.ParentObject = oTable;
                        COMMENTSColumn.Length = ((short)(0));
                        COMMENTSColumn.UseSearchOrder = ((short)(0));
                        COMMENTSColumn.ShowSearchOrder = ((short)(0));
                        COMMENTSColumn.DefaultValue = "";
                        COMMENTSColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", COMMENTSColumn);

                        SchemaColumn COMMENTS_SEARCHColumn = new SchemaColumn();
                        COMMENTS_SEARCHColumn.Name = "COMMENTS_SEARCH";
                        COMMENTS_SEARCHColumn.CommonID = "";
                        COMMENTS_SEARCHColumn.DataType = "V";
                        COMMENTS_SEARCHColumn.ParentObject = oTable;
                        COMMENTS_SEARCHColumn.Length = ((short)(2000));
                        COMMENTS_SEARCHColumn.UseSearchOrder = ((short)(0));
                        COMMENTS_SEARCHColumn.ShowSearchOrder = ((short)(0));
                        COMMENTS_SEARCHColumn.DefaultValue = "";
                        COMMENTS_SEARCHColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCHColumn);

                        SchemaColumn EXPDTColumn = new SchemaColumn();
                        EXPDTColumn.Name = "EXPDT";
                        EXPDTColumn.CommonID = "ExpireDate";
                        EXPDTColumn.DataType = "T";
                        EXPDTColumn.ParentObject = oTable;
                        EXPDTColumn.Length = ((short)(0));
                        EXPDTColumn.UseSearchOrder = ((short)(0));
                        EXPDTColumn.ShowSearchOrder = ((short)(0));
                        EXPDTColumn.DefaultValue = "";
                        EXPDTColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDT", EXPDTColumn);

                        SchemaColumn MODBYColumn = new SchemaColumn();
                        MODBYColumn.Name = "MODBY";
                        MODBYColumn.CommonID = "LastModifiedBy";
                        MODBYColumn.DataType = "V";
                        MODBYColumn.ParentObject = oTable;
                        MODBYColumn.Length = ((short)(30));
                        MODBYColumn.UseSearchOrder = ((short)(0));
                        MODBYColumn.ShowSearchOrder = ((short)(0));
                        MODBYColumn.DefaultValue = "";
                        MODBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBYColumn);

                        SchemaColumn MODDTTMColumn = new SchemaColumn();
                        MODDTTMColumn.Name = "MODDTTM";
                        MODDTTMColumn.CommonID = "LastModifiedDateTime";
                        MODDTTMColumn.DataType = "T";
                        MODDTTMColumn.ParentObject = oTable;
                        MODDTTMColumn.Length = ((short)(0));
                        MODDTTMColumn.UseSearchOrder = ((short)(0));
                        MODDTTMColumn.ShowSearchOrder = ((short)(0));
                        MODDTTMColumn.DefaultValue = "";
                        MODDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTMColumn);

                        SchemaColumn POLICYBONDColumn = new SchemaColumn();
                        POLICYBONDColumn.Name = "POLICYBOND";
                        POLICYBONDColumn.CommonID = "PolicyBond";
                        POLICYBONDColumn.DataType = "V";
                        POLICYBONDColumn.ParentObject = oTable;
                        POLICYBONDColumn.Length = ((short)(30));
                        POLICYBONDColumn.UseSearchOrder = ((short)(0));
                        POLICYBONDColumn.ShowSearchOrder = ((short)(0));
                        POLICYBONDColumn.DefaultValue = "";
                        POLICYBONDColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("POLICYBOND", POLICYBONDColumn);

                        SchemaColumn RECDBYColumn = new SchemaColumn();
                        RECDBYColumn.Name = "RECDBY";
                        RECDBYColumn.CommonID = "ReceivedBy";
                        RECDBYColumn.DataType = "V";
                        RECDBYColumn.ParentObject = oTable;
                        RECDBYColumn.Length = ((short)(12));
                        RECDBYColumn.UseSearchOrder = ((short)(0));
                        RECDBYColumn.ShowSearchOrder = ((short)(0));
                        RECDBYColumn.DefaultValue = " ";
                        RECDBYColumn.HasCheckConstraint = false;
                        RECDBYColumn.FKey = "Resources.EMPLOYEE";
                        RECDBYColumn.FKeyAsCommonID = "Resources.Employee";
                        RECDBYColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("RECDBY", RECDBYColumn);

                        SchemaColumn RECDDTTMColumn = new SchemaColumn();
                        RECDDTTMColumn.Name = "RECDDTTM";
                        RECDDTTMColumn.CommonID = "ReceivedDateTime";
                        RECDDTTMColumn.DataType = "T";
                        RECDDTTMColumn.ParentObject = oTable;
                        RECDDTTMColumn.Length = ((short)(0));
                        RECDDTTMColumn.UseSearchOrder = ((short)(0));
                        RECDDTTMColumn.ShowSearchOrder = ((short)(0));
                        RECDDTTMColumn.DefaultValue = "";
                        RECDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("RECDDTTM", RECDDTTMColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return oResult;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            // Returns the name of a child collection based on the common ID of the foreign key colum.
            if ((sFKCommonID.CompareTo("BondApplications") == 0)) {
                return "CDR.BondApplication";
            }
            if ((sFKCommonID.CompareTo("BondContacts") == 0)) {
                return "CDR.BondContact";
            }
            if ((sFKCommonID.CompareTo("BondTransactions") == 0)) {
                return "CDR.BondTransaction";
            }
            else  {
                return null;
            }
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = BondBase.GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// This is the string indexer for setting values in the Bond object.
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            Result oResult = Result.Success;

            string tname = name.ToUpper();
            switch (tname) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.ADDBY)) {
                            _bondBaseData.SetDirty("ADDBY");
                            _bondBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", _bondBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("ADDBY");
                        }
                        else {
                            _bondBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value))
                                    != _bondBaseData.ADDDTTM)) {
                            _bondBaseData.SetDirty("ADDDTTM");
                            _bondBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", _bondBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _bondBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "BONDCLASS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.BONDCLASS)) {
                            _bondBaseData.SetDirty("BONDCLASS");
                            _bondBaseData.BONDCLASS = ((string)(value));
                            this.InternalOnPropertyChanged("BONDCLASS", _bondBaseData.BONDCLASS);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("BONDCLASS");
                        }
                        else {
                            _bondBaseData.SetNotNull("BONDCLASS");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "BONDKEY":
                    if (value is System.Int32) {
                        if ((((int)(value)) != _bondBaseData.BONDKEY)) {
                            _bondBaseData.SetDirty("BONDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _bondBaseData.BONDKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("BONDKEY", _bondBaseData.BONDKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("BONDKEY");
                        }
                        else {
                            _bondBaseData.SetNotNull("BONDKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "BONDNO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.BONDNO)) {
                            _bondBaseData.SetDirty("BONDNO");
                            _bondBaseData.BONDNO = ((string)(value));
                            this.InternalOnPropertyChanged("BONDNO", _bondBaseData.BONDNO);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("BONDNO");
                        }
                        else {
                            _bondBaseData.SetNotNull("BONDNO");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "BONDTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.BONDTYPE)) {
                            _bondBaseData.SetDirty("BONDTYPE");
                            _bondBaseData.BONDTYPE = ((string)(value));
                            this.InternalOnPropertyChanged("BONDTYPE", _bondBaseData.BONDTYPE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("BONDTYPE");
                        }
                        else {
                            _bondBaseData.SetNotNull("BONDTYPE");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.COMMENTS)) {
                            _bondBaseData.SetDirty("COMMENTS");
                            _bondBaseData.COMMENTS = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", _bondBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _bondBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.COMMENTS_SEARCH)) {
                            _bondBaseData.SetDirty("COMMENTS_SEARCH");
                            _bondBaseData.COMMENTS_SEARCH = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", _bondBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            _bondBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "EXPDT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value))
                                    != _bondBaseData.EXPDT)) {
                            _bondBaseData.SetDirty("EXPDT");
                            _bondBaseData.EXPDT = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDT", _bondBaseData.EXPDT);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("EXPDT");
                        }
                        else {
                            _bondBaseData.SetNotNull("EXPDT");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.MODBY)) {
                            _bondBaseData.SetDirty("MODBY");
                            _bondBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", _bondBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("MODBY");
                        }
                        else {
                            _bondBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value))
                                    != _bondBaseData.MODDTTM)) {
                            _bondBaseData.SetDirty("MODDTTM");
                            _bondBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", _bondBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _bondBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "POLICYBOND":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.POLICYBOND)) {
                            _bondBaseData.SetDirty("POLICYBOND");
                            _bondBaseData.POLICYBOND = ((string)(value));
                            this.InternalOnPropertyChanged("POLICYBOND", _bondBaseData.POLICYBOND);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("POLICYBOND");
                        }
                        else {
                            _bondBaseData.SetNotNull("POLICYBOND");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "RECDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))
                                    != _bondBaseData.RECDBY)) {
                            _bondBaseData.SetDirty("RECDBY");
                            _bondBaseData.RECDBY = ((string)(value));
                            this.InternalOnPropertyChanged("RECDBY", _bondBaseData.RECDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("RECDBY");
                        }
                        else {
                            _bondBaseData.SetNotNull("RECDBY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "RECDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value))
                                    != _bondBaseData.RECDDTTM)) {
                            _bondBaseData.SetDirty("RECDDTTM");
                            _bondBaseData.RECDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("RECDDTTM", _bondBaseData.RECDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _bondBaseData.SetNull("RECDDTTM");
                        }
                        else {
                            _bondBaseData.SetNotNull("RECDDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// This method sets the values to their default values
        /// </summary>
        public override void SetDefaultValues() {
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

        /// <summary>
        /// This class holds the data for the BondBase class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class BondBaseData : ComponentData<BondBaseData> {
            public string ADDBY;

            public System.DateTime ADDDTTM;

            public string BONDCLASS;

            public int BONDKEY;

            public string BONDNO;

            public string BONDTYPE;

            public string COMMENTS;

            public string COMMENTS_SEARCH;

            public System.DateTime EXPDT;

            public string MODBY;

            public System.DateTime MODDTTM;

            public string POLICYBOND;

            public string RECDBY;

            public System.DateTime RECDDTTM;

            public BondBaseData() : 
                    base(14) {
            }

            public override int GetColumnIndex(string name) {
                // Gets schema column from name of column
                int iCol = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        iCol = 0;
                        break;
                    case "ADDDTTM":
                        iCol = 1;
                        break;
                    case "BONDCLASS":
                        iCol = 2;
                        break;
                    case "BONDKEY":
                        iCol = 3;
                        break;
                    case "BONDNO":
                        iCol = 4;
                        break;
                    case "BONDTYPE":
                        iCol = 5;
                        break;
                    case "COMMENTS":
                        iCol = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        iCol = 7;
                        break;
                    case "EXPDT":
                        iCol = 8;
                        break;
                    case "MODBY":
                        iCol = 9;
                        break;
                    case "MODDTTM":
                        iCol = 10;
                        break;
                    case "POLICYBOND":
                        iCol = 11;
                        break;
                    case "RECDBY":
                        iCol = 12;
                        break;
                    case "RECDDTTM":
                        iCol = 13;
                        break;
                }
                return iCol;
            }

            protected override void Copy(BondBaseData from, BondBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BONDCLASS = from.BONDCLASS;
                to.BONDKEY = from.BONDKEY;
                to.BONDNO = from.BONDNO;
                to.BONDTYPE = from.BONDTYPE;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EXPDT = from.EXPDT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.POLICYBOND = from.POLICYBOND;
                to.RECDBY = from.RECDBY;
                to.RECDDTTM = from.RECDDTTM;
            }
        }
    }
}
