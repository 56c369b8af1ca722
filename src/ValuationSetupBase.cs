namespace Welririx.CDR {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using System.Linq;
    using Welririx.Core.BatchManager.Generation;
    
    
    /// <summary>
    /// CDR component for the ValuationSetupBase data object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ValuationSetupBase : Welririx.Core.Business.Component, Welririx.CDR.IValuationSetupBase {
        /// <summary>
        /// Valuation Setup Data Store. Used by CDR data object.
        /// </summary>
        private ValuationSetupBaseData _valuationSetupBaseData = new ValuationSetupBaseData();
        
        /// <summary>
        /// The table's schema [shared among all instances].
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Object for SchemaTable Synchronization.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Standard Component Constructor.
        /// </summary>
        public ValuationSetupBase() {
            m_sTableName = "APSUVLTN";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SUVLTNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CNSTTYPE"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USEGRP"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MODIFIER"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Standard Serialization Constructor.
        /// </summary>
        /// <param name="info">
        /// A <see cref="SerializationInfo"/> containing the Component data.
        /// </param>
        /// <param name="context">
        /// A <see cref="StreamingContext"/> describing the stream the Component is on.
        /// </param>
        public ValuationSetupBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "APSUVLTN";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SUVLTNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CNSTTYPE"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USEGRP"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MODIFIER"));
            SetDefaultValues();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ValuationSetupBaseData : ComponentData<ValuationSetupBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public string CNSTTYPE;
            
            public System.DateTime EFFDATE;
            
            public System.DateTime EXPDATE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public string MODIFIER;
            
            public double MULT;
            
            public int SUVLTNKEY;
            
            public string USEGRP;
            
            public string USESQT;
            
            public ValuationSetupBaseData() : 
                    base(12) {
            }
            
            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CNSTTYPE":
                        index = 2;
                        break;
                    case "EFFDATE":
                        index = 3;
                        break;
                    case "EXPDATE":
                        index = 4;
                        break;
                    case "MODBY":
                        index = 5;
                        break;
                    case "MODDTTM":
                        index = 6;
                        break;
                    case "MODIFIER":
                        index = 7;
                        break;
                    case "MULT":
                        index = 8;
                        break;
                    case "SUVLTNKEY":
                        index = 9;
                        break;
                    case "USEGRP":
                        index = 10;
                        break;
                    case "USESQT":
                        index = 11;
                        break;
                }
                return index;
            }
            
            /// <summary>
            /// Copy the contents of one ValuationSetupBaseData to another.
            /// </summary>
            /// <param name="from">the ValuationSetupBaseData to copy from</param>
            /// <param name="to">the ValuationSetupBaseData to copy to</param>
            protected override void Copy(ValuationSetupBase.ValuationSetupBaseData from, ValuationSetupBase.ValuationSetupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CNSTTYPE = from.CNSTTYPE;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.MODIFIER = from.MODIFIER;
                to.MULT = from.MULT;
                to.SUVLTNKEY = from.SUVLTNKEY;
                to.USEGRP = from.USEGRP;
                to.USESQT = from.USESQT;
            }
        }

        /// <summary>
        /// Property controlling access to the ConstructionType property.
        /// </summary>
        public virtual IConstructionType ConstructionType {
            get {
                if (CanAutoLoad("CNSTTYPE")) {
                    LoadByKey();
                }
                Result loadResult = null;
                IComponent res = null;
                if ((_valuationSetupBaseData.CNSTTYPE == NullDefault.StringDefault)) {
                    _valuationSetupBaseData.CNSTTYPE = " ";
                    _valuationSetupBaseData.SetNotNull("CNSTTYPE");
                }
                loadResult = GetChild("Welririx.CDR.ConstructionType", "ConstructionType", ref res, true);
                if ((loadResult[0].Code == 30)) {
                    ((IComponentCode)((IConstructionType)(res))).Code = _valuationSetupBaseData.CNSTTYPE;
                }
                else {
                    if ((res != null)) {
                        _valuationSetupBaseData.CNSTTYPE = ((IComponentCode)((IConstructionType)(res))).Code;
                        InternalOnPropertyChanged("CNSTTYPE", _valuationSetupBaseData.CNSTTYPE);
                    }
                }
                return ((IConstructionType)(res));
            }
            set {
                if (CanAutoLoad("CNSTTYPE")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if (((value == null) 
                            && (_valuationSetupBaseData.CNSTTYPE != NullDefault.StringDefault))
                     || ((value != null) 
                            && (_valuationSetupBaseData.CNSTTYPE != value.Code))) {
                    _valuationSetupBaseData.SetDirty("CNSTTYPE");
                    propUpdate = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ValuationSetupKey = NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (value.Code == ""))) {
                    RemoveChild("Welririx.CDR.ConstructionType", "ConstructionType");
                    _valuationSetupBaseData.CNSTTYPE = " ";
                }
                else {
                    SetChild("Welririx.CDR.ConstructionType", "ConstructionType", value);
                    _valuationSetupBaseData.CNSTTYPE = value.Code;
                }
                _valuationSetupBaseData.SetNotNull("CNSTTYPE");
                if (propUpdate) {
                    InternalOnPropertyChanged("CNSTTYPE", _valuationSetupBaseData.CNSTTYPE);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the EffectiveDate property.
        /// </summary>
        public virtual System.DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                return _valuationSetupBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if ((_valuationSetupBaseData.EFFDATE != value)) {
                    _valuationSetupBaseData.SetDirty("EFFDATE");
                    propUpdate = true;
                }
                if (IsEmptyValue(value)) {
                    _valuationSetupBaseData.SetNull("EFFDATE");
                    _valuationSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _valuationSetupBaseData.SetNotNull("EFFDATE");
                    _valuationSetupBaseData.EFFDATE = value;
                }
                if (propUpdate) {
                    InternalOnPropertyChanged("EFFDATE", _valuationSetupBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the ExpireDate property.
        /// </summary>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                return _valuationSetupBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if ((_valuationSetupBaseData.EXPDATE != value)) {
                    _valuationSetupBaseData.SetDirty("EXPDATE");
                    propUpdate = true;
                }
                if (IsEmptyValue(value)) {
                    _valuationSetupBaseData.SetNull("EXPDATE");
                    _valuationSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _valuationSetupBaseData.SetNotNull("EXPDATE");
                    _valuationSetupBaseData.EXPDATE = value;
                }
                if (propUpdate) {
                    InternalOnPropertyChanged("EXPDATE", _valuationSetupBaseData.EXPDATE);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the Multiplier property.
        /// </summary>
        public virtual double Multiplier {
            get {
                if (CanAutoLoad("MULT")) {
                    LoadByKey();
                }
                return _valuationSetupBaseData.MULT;
            }
            set {
                if (CanAutoLoad("MULT")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if ((_valuationSetupBaseData.MULT != value)) {
                    _valuationSetupBaseData.SetDirty("MULT");
                    propUpdate = true;
                }
                if (IsEmptyValue(value)) {
                    _valuationSetupBaseData.SetNull("MULT");
                    _valuationSetupBaseData.MULT = NullDefault.DoubleDefault;
                }
                else {
                    _valuationSetupBaseData.SetNotNull("MULT");
                    _valuationSetupBaseData.MULT = value;
                }
                if (propUpdate) {
                    InternalOnPropertyChanged("MULT", _valuationSetupBaseData.MULT);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the UseGroup property.
        /// </summary>
        public virtual IValuationUseGroup UseGroup {
            get {
                if (CanAutoLoad("USEGRP")) {
                    LoadByKey();
                }
                Result loadResult = null;
                IComponent res = null;
                if ((_valuationSetupBaseData.USEGRP == NullDefault.StringDefault)) {
                    _valuationSetupBaseData.USEGRP = " ";
                    _valuationSetupBaseData.SetNotNull("USEGRP");
                }
                loadResult = GetChild("Welririx.CDR.ValuationUseGroup", "UseGroup", ref res, true);
                if ((loadResult[0].Code == 30)) {
                    ((IComponentCode)((IValuationUseGroup)(res))).Code = _valuationSetupBaseData.USEGRP;
                }
                else {
                    if ((res != null)) {
                        _valuationSetupBaseData.USEGRP = ((IComponentCode)((IValuationUseGroup)(res))).Code;
                        InternalOnPropertyChanged("USEGRP", _valuationSetupBaseData.USEGRP);
                    }
                }
                return ((IValuationUseGroup)(res));
            }
            set {
                if (CanAutoLoad("USEGRP")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if (((value == null) 
                            && (_valuationSetupBaseData.USEGRP != NullDefault.StringDefault))
                     || ((value != null) 
                            && (_valuationSetupBaseData.USEGRP != value.Code))) {
                    _valuationSetupBaseData.SetDirty("USEGRP");
                    propUpdate = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ValuationSetupKey = NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (value.Code == ""))) {
                    RemoveChild("Welririx.CDR.ValuationUseGroup", "UseGroup");
                    _valuationSetupBaseData.USEGRP = " ";
                }
                else {
                    SetChild("Welririx.CDR.ValuationUseGroup", "UseGroup", value);
                    _valuationSetupBaseData.USEGRP = value.Code;
                }
                _valuationSetupBaseData.SetNotNull("USEGRP");
                if (propUpdate) {
                    InternalOnPropertyChanged("USEGRP", _valuationSetupBaseData.USEGRP);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the UseSquareFootage property.
        /// </summary>
        public virtual bool UseSquareFootage {
            get {
                if (CanAutoLoad("USESQT")) {
                    LoadByKey();
                }
                return (_valuationSetupBaseData.USESQT == "Y");
            }
            set {
                if (CanAutoLoad("USESQT")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if ((_valuationSetupBaseData.USESQT != ((value == true) 
                            ? "Y" : "N"))) {
                    _valuationSetupBaseData.SetDirty("USESQT");
                    propUpdate = true;
                }
                if (IsEmptyValue(value)) {
                    _valuationSetupBaseData.SetNull("USESQT");
                    _valuationSetupBaseData.USESQT = "N";
                }
                else {
                    _valuationSetupBaseData.SetNotNull("USESQT");
                    _valuationSetupBaseData.USESQT = ((value == true) 
                                ? "Y" : "N");
                }
                if (propUpdate) {
                    InternalOnPropertyChanged("USESQT", _valuationSetupBaseData.USESQT);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the ValuationModifier property.
        /// </summary>
        public virtual IValuationModifier ValuationModifier {
            get {
                if (CanAutoLoad("MODIFIER")) {
                    LoadByKey();
                }
                Result loadResult = null;
                IComponent res = null;
                if ((_valuationSetupBaseData.MODIFIER == NullDefault.StringDefault)) {
                    _valuationSetupBaseData.MODIFIER = " ";
                    _valuationSetupBaseData.SetNotNull("MODIFIER");
                }
                loadResult = GetChild("Welririx.CDR.ValuationModifier", "ValuationModifier", ref res, true);
                if ((loadResult[0].Code == 30)) {
                    ((IComponentCode)((IValuationModifier)(res))).Code = _valuationSetupBaseData.MODIFIER;
                }
                else {
                    if ((res != null)) {
                        _valuationSetupBaseData.MODIFIER = ((IComponentCode)((IValuationModifier)(res))).Code;
                        InternalOnPropertyChanged("MODIFIER", _valuationSetupBaseData.MODIFIER);
                    }
                }
                return ((IValuationModifier)(res));
            }
            set {
                if (CanAutoLoad("MODIFIER")) {
                    LoadByKey();
                }
                bool propUpdate = false;
                if (((value == null) 
                            && (_valuationSetupBaseData.MODIFIER != NullDefault.StringDefault))
                     || ((value != null) 
                            && (_valuationSetupBaseData.MODIFIER != value.Code))) {
                    _valuationSetupBaseData.SetDirty("MODIFIER");
                    propUpdate = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ValuationSetupKey = NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (value.Code == ""))) {
                    RemoveChild("Welririx.CDR.ValuationModifier", "ValuationModifier");
                    _valuationSetupBaseData.MODIFIER = " ";
                }
                else {
                    SetChild("Welririx.CDR.ValuationModifier", "ValuationModifier", value);
                    _valuationSetupBaseData.MODIFIER = value.Code;
                }
                _valuationSetupBaseData.SetNotNull("MODIFIER");
                if (propUpdate) {
                    InternalOnPropertyChanged("MODIFIER", _valuationSetupBaseData.MODIFIER);
                }
            }
        }
        
        /// <summary>
        /// Property controlling access to the ValuationSetupKey property.
        /// </summary>
        public virtual int ValuationSetupKey {
            get {
                return _valuationSetupBaseData.SUVLTNKEY;
            }
            set {
                bool notifyParent = false;
                bool propUpdate = false;
                if ((_valuationSetupBaseData.SUVLTNKEY != value)) {
                    _valuationSetupBaseData.SetDirty("SUVLTNKEY");
                    propUpdate = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value)) {
                    _valuationSetupBaseData.SetNull("SUVLTNKEY");
                    _valuationSetupBaseData.SUVLTNKEY = NullDefault.IntDefault;
                }
                else {
                    _valuationSetupBaseData.SetNotNull("SUVLTNKEY");
                    _valuationSetupBaseData.SUVLTNKEY = value;
                }
                if (notifyParent) {
                    NotifyParent();
                }
                if (propUpdate) {
                    InternalOnPropertyChanged("SUVLTNKEY", _valuationSetupBaseData.SUVLTNKEY);
                }
            }
        }
        
        /// <summary>
        /// Property that is used to determine if the record is effective as of today.
        /// </summary>
        public override bool IsEffective {
            get {
                if (!(((ExpireDate == NullDefault.DateTimeDefault) 
                            || (ExpireDate.Date >= System.DateTime.Now.Date)))) {
                    return false;
                }
                if (!(((EffectiveDate == NullDefault.DateTimeDefault) 
                            || (EffectiveDate.Date <= System.DateTime.Now.Date)))) {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Property to get the System License, VC/MO/CDR etc, for the Component.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR";
            }
        }
        
        /// <summary>
        /// Property to get a reference for the underlying client interface to store values in.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.AllClients)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _valuationSetupBaseData;
            }
        }

        /// <summary>
        /// Check component for any required data elements that are missing.
        /// </summary>
        /// <returns> Result object. </returns>
        protected override Result CheckAllRequired() {
            Result res = Result.Success;
            Result lRes = Result.Success;
            res = base.CheckAllRequired();
            if ((this.ConstructionType != null)) {
                lRes = this.ConstructionType.CheckRequiredIDs();
            }
            if ((this.ConstructionType.IsNullRec 
                        || (IsNull("CNSTTYPE") || !(lRes.IsSuccess)))) {
                res = res.Add(lRes);
                res = res.Add(new Result(2267000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ConstructionType",
                                    "ValuationSetup"})));
            }
            if ((this.UseGroup != null)) {
                lRes = this.UseGroup.CheckRequiredIDs();
            }
            if ((this.UseGroup.IsNullRec 
                        || (IsNull("USEGRP") || !(lRes.IsSuccess)))) {
                res = res.Add(lRes);
                res = res.Add(new Result(2267005, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "UseGroup",
                                    "ValuationSetup"})));
            }
            if ((this.ValuationModifier != null)) {
                lRes = this.ValuationModifier.CheckRequiredIDs();
            }
            if ((this.ValuationModifier.IsNullRec 
                        || (IsNull("MODIFIER") || !(lRes.IsSuccess)))) {
                res = res.Add(lRes);
                res = res.Add(new Result(2267002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ValuationModifier",
                                    "ValuationSetup"})));
            }
            if ((IsNull("SUVLTNKEY") 
                        && (ComponentStatus != ComponentProcessStatus.Create))) {
                res = res.Add(new Result(2267004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ValuationSetupKey",
                                    "ValuationSetup"})));
            }
            return res;
        }
        
        /// <summary>
        /// Check if all child components exist in database.
        /// </summary>
        /// <returns>
        /// Result object.
        /// </returns>
        protected override Result CheckChildrenInDatabase() {
            Result res = Result.Success;
            Result lRes = Result.Success;
            res = base.CheckChildrenInDatabase();
            if ((this.ConstructionType != null)) {
                lRes = this.ConstructionType.CheckInDatabase();
                if (!(lRes.IsSuccess)) {
                    res = res.Add(new Result(2267001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ConstructionType"})));
                    res = res.Add(lRes);
                }
                else {
                    if ((IsDirty("CNSTTYPE") 
                                && (!(this.ConstructionType.IsEffective) 
                                && ((IReadOnlyComponent)(this.ConstructionType)).IsLoaded))) {
                        res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ConstructionType"})));
                    }
                    else {
                        this.ConstructionType = this.ConstructionType;
                    }
                }
            }
            if ((this.UseGroup != null)) {
                lRes = this.UseGroup.CheckInDatabase();
                if (!(lRes.IsSuccess)) {
                    res = res.Add(new Result(2267006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "UseGroup"})));
                    res = res.Add(lRes);
                }
                else {
                    if ((IsDirty("USEGRP") 
                                && (!(this.UseGroup.IsEffective) 
                                && ((IReadOnlyComponent)(this.UseGroup)).IsLoaded))) {
                        res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "UseGroup"})));
                    }
                    else {
                        this.UseGroup = this.UseGroup;
                    }
                }
            }
            if ((this.ValuationModifier != null)) {
                lRes = this.ValuationModifier.CheckInDatabase();
                if (!(lRes.IsSuccess)) {
                    res = res.Add(new Result(2267003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ValuationModifier"})));
                    res = res.Add(lRes);
                }
                else {
                    if ((IsDirty("MODIFIER") 
                                && (!(this.ValuationModifier.IsEffective) 
                                && ((IReadOnlyComponent)(this.ValuationModifier)).IsLoaded))) {
                        res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ValuationModifier"})));
                    }
                    else {
                        this.ValuationModifier = this.ValuationModifier;
                    }
                }
            }
            return res;
        }
        
        /// <summary>
        /// Get value based on field name.
        /// </summary>
        /// <param name="name">The name of the data field to get the value for.</param>
        /// <returns>The current value of the requested field.</returns>
        public override object GetDataValue(string name) {
            object ret = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.ADDDTTM;
                    break;
                case "CNSTTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.CNSTTYPE;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.MODDTTM;
                    break;
                case "MODIFIER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.MODIFIER;
                    break;
                case "MULT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.MULT;
                    break;
                case "SUVLTNKEY":
                    ret = _valuationSetupBaseData.SUVLTNKEY;
                    break;
                case "USEGRP":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.USEGRP;
                    break;
                case "USESQT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    ret = _valuationSetupBaseData.USESQT;
                    break;
                default:
                    ret = base.GetDataValue(name);
                    break;
            }
            return ret;
        }
        
        /// <summary>
        /// Fills the pool of the foreign key relationships, stored in the underlying RDBMS tables, for this Component.
        /// </summary>
        /// <param name="oFKRelationships">the Relations Pool that will get filled with the CRelation objects for this table.  If there are any CRelations already in the pool, they will be left as is.</param>
        /// <returns>A Result object indicating success or failure, and containing any warning or info messages encountered during the execution of the function.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result res = Result.Success;
            if ((!(oFKRelationships.ContainsKey("FK_APSUVLTN_CNSTTYPE")) 
                        && !(oFKRelationships.ContainsKey("FK_APSUVLTN_CNSTTYPE1")))) {
                CRelation fkFK_APSUVLTN_CNSTTYPE1 = default(CRelation);
                fkFK_APSUVLTN_CNSTTYPE1 = new CRelation();
                fkFK_APSUVLTN_CNSTTYPE1.Name = "FK_APSUVLTN_CNSTTYPE";
                fkFK_APSUVLTN_CNSTTYPE1.FromProdFamAndTable = "CDR.APSUVLTN";
                fkFK_APSUVLTN_CNSTTYPE1.FromKey = "CNSTTYPE";
                fkFK_APSUVLTN_CNSTTYPE1.ToProdFamAndTable = "CDR.APCONSTRUCTIONTYPE";
                fkFK_APSUVLTN_CNSTTYPE1.ToKey = "CODE";
                fkFK_APSUVLTN_CNSTTYPE1.CommonID = "ValuationSetups";
                oFKRelationships.Add("FK_APSUVLTN_CNSTTYPE1", fkFK_APSUVLTN_CNSTTYPE1);
            }
            if ((!(oFKRelationships.ContainsKey("FK_APSUVLTN_USEGRP")) 
                        && !(oFKRelationships.ContainsKey("FK_APSUVLTN_USEGRP1")))) {
                CRelation fkFK_APSUVLTN_USEGRP1 = default(CRelation);
                fkFK_APSUVLTN_USEGRP1 = new CRelation();
                fkFK_APSUVLTN_USEGRP1.Name = "FK_APSUVLTN_USEGRP";
                fkFK_APSUVLTN_USEGRP1.FromProdFamAndTable = "CDR.APSUVLTN";
                fkFK_APSUVLTN_USEGRP1.FromKey = "USEGRP";
                fkFK_APSUVLTN_USEGRP1.ToProdFamAndTable = "CDR.APUSEGROUP";
                fkFK_APSUVLTN_USEGRP1.ToKey = "CODE";
                fkFK_APSUVLTN_USEGRP1.CommonID = "ValuationSetups";
                oFKRelationships.Add("FK_APSUVLTN_USEGRP1", fkFK_APSUVLTN_USEGRP1);
            }
            if ((!(oFKRelationships.ContainsKey("FK_APSUVLTN_MODIFIER")) 
                        && !(oFKRelationships.ContainsKey("FK_APSUVLTN_MODIFIER1")))) {
                CRelation fkFK_APSUVLTN_MODIFIER1 = default(CRelation);
                fkFK_APSUVLTN_MODIFIER1 = new CRelation();
                fkFK_APSUVLTN_MODIFIER1.Name = "FK_APSUVLTN_MODIFIER";
                fkFK_APSUVLTN_MODIFIER1.FromProdFamAndTable = "CDR.APSUVLTN";
                fkFK_APSUVLTN_MODIFIER1.FromKey = "MODIFIER";
                fkFK_APSUVLTN_MODIFIER1.ToProdFamAndTable = "CDR.APSUMOD";
                fkFK_APSUVLTN_MODIFIER1.ToKey = "CODE";
                fkFK_APSUVLTN_MODIFIER1.CommonID = "ValuationSetupModifier";
                oFKRelationships.Add("FK_APSUVLTN_MODIFIER1", fkFK_APSUVLTN_MODIFIER1);
            }
            return res;
        }
        
        /// <summary>
        /// Gets the Schema Table that describes the table/object this component represents.
        /// </summary>
        /// <param name="oTable">the SchemaTable that represents the table this Component uses.</param>
        /// <returns>A Result object indicating success or failure, and containing any warning or info messages encountered during the execution of the function.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result res = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "APSUVLTN";
                        oTable.Owner = "CDR";
                        oTable.CommonID = "ValuationSetup";
                        oTable.ProductFamily = "CDR";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.ValuationSetup";
                        oTable.TableType = Welririx.Core.Data.TableType.Master;
                        SchemaColumn col = new SchemaColumn();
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
                        col = new SchemaColumn();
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
                        col = new SchemaColumn();
                        col.Name = "CNSTTYPE";
                        col.CommonID = "ConstructionType";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 10;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = " ";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.APCONSTRUCTIONTYPE";
                        col.FKeyAsCommonID = "CDR.ConstructionType";
                        col.FKeyColName = "CODE";
                        col.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ConstructionType");
                        oTable.Columns.Add("CNSTTYPE", col);
                        col = new SchemaColumn();
                        col.Name = "EFFDATE";
                        col.CommonID = "EffectiveDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", col);
                        col = new SchemaColumn();
                        col.Name = "EXPDATE";
                        col.CommonID = "ExpireDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", col);
                        col = new SchemaColumn();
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
                        col = new SchemaColumn();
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
                        col = new SchemaColumn();
                        col.Name = "MULT";
                        col.CommonID = "Multiplier";
                        col.DataType = "F";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MULT", col);
                        col = new SchemaColumn();
                        col.Name = "USEGRP";
                        col.CommonID = "UseGroup";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 10;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = " ";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.APUSEGROUP";
                        col.FKeyAsCommonID = "CDR.ValuationUseGroup";
                        col.FKeyColName = "CODE";
                        col.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("UseGroup");
                        oTable.Columns.Add("USEGRP", col);
                        col = new SchemaColumn();
                        col.Name = "USESQT";
                        col.CommonID = "UseSquareFootage";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "N";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("USESQT", col);
                        col = new SchemaColumn();
                        col.Name = "MODIFIER";
                        col.CommonID = "ValuationModifier";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 10;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = " ";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.APSUMOD";
                        col.FKeyAsCommonID = "CDR.ValuationModifier";
                        col.FKeyColName = "CODE";
                        col.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ValuationModifier");
                        oTable.Columns.Add("MODIFIER", col);
                        col = new SchemaColumn();
                        col.Name = "SUVLTNKEY";
                        col.CommonID = "ValuationSetupKey";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.Key = "PRIMARY";
                        col.RefTable = "ZEQ_APSUVLTN";
                        oTable.PrimaryKeyColl.Add("SUVLTNKEY");
                        oTable.Columns.Add("SUVLTNKEY", col);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return res;
        }
        
        /// <summary>
        /// Gets the tableName of a given child component.
        /// </summary>
        /// <param name="sFKCommonID">the FKCommonID of the child component type.</param>
        /// <returns>The table name of the Component referred to by sFKCommonID.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Gets the Schema Table that describes the table/object this component represents.
        /// </summary>
        /// <param name="oTable">the SchemaTable that represents the table this Component uses.</param>
        /// <returns>A Result object indicating success or failure, and containing any warning or info messages encountered during the execution of the function.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result res = Result.Success;
            oTable = null;
            res = GetSchemaTable(out oTable);
            if (res.IsSuccess) {
                res = AppendParentClassColumnsToSchema(ref oTable);
            }
            return res;
        }
        
        /// <summary>
        /// Sets the value of the specified property/field. When overloaded, handles property updates unique to a derived class.
        /// </summary>
        /// <param name="name">The column name to set. Passed in as string.</param>
        /// <param name="value">The property value with which to update the data store.</param>
        /// <returns>A Result object indicating success or failure, and containing any warning or info messages encountered during the execution of the function.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Result res = Result.Success;
            string iname = name.ToUpper();
            switch (iname) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is string) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((string)(value) 
                                != _valuationSetupBaseData.ADDBY)) {
                        _valuationSetupBaseData.SetDirty("ADDBY");
                        _valuationSetupBaseData.ADDBY = ((string)(value));
                        InternalOnPropertyChanged("ADDBY", _valuationSetupBaseData.ADDBY);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("ADDBY");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("ADDBY");
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is DateTime) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((DateTime)(value) 
                                != _valuationSetupBaseData.ADDDTTM)) {
                        _valuationSetupBaseData.SetDirty("ADDDTTM");
                        _valuationSetupBaseData.ADDDTTM = ((DateTime)(value));
                        InternalOnPropertyChanged("ADDDTTM", _valuationSetupBaseData.ADDDTTM);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("ADDDTTM");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("ADDDTTM");
                    }
                    break;
                case "CNSTTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is string) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((string)(value) 
                                != _valuationSetupBaseData.CNSTTYPE)) {
                        _valuationSetupBaseData.SetDirty("CNSTTYPE");
                        IsValid = false;
                        _valuationSetupBaseData.CNSTTYPE = ((string)(value));
                        InternalOnPropertyChanged("CNSTTYPE", _valuationSetupBaseData.CNSTTYPE);
                        if (IsEmptyValue(value)) {
                            SetDataValue("SUVLTNKEY", NullDefault.IntDefault);
                        }
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("CNSTTYPE");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("CNSTTYPE");
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is DateTime) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((DateTime)(value) 
                                != _valuationSetupBaseData.EFFDATE)) {
                        _valuationSetupBaseData.SetDirty("EFFDATE");
                        _valuationSetupBaseData.EFFDATE = ((DateTime)(value));
                        InternalOnPropertyChanged("EFFDATE", _valuationSetupBaseData.EFFDATE);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("EFFDATE");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("EFFDATE");
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is DateTime) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((DateTime)(value) 
                                != _valuationSetupBaseData.EXPDATE)) {
                        _valuationSetupBaseData.SetDirty("EXPDATE");
                        _valuationSetupBaseData.EXPDATE = ((DateTime)(value));
                        InternalOnPropertyChanged("EXPDATE", _valuationSetupBaseData.EXPDATE);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("EXPDATE");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("EXPDATE");
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is string) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((string)(value) 
                                != _valuationSetupBaseData.MODBY)) {
                        _valuationSetupBaseData.SetDirty("MODBY");
                        _valuationSetupBaseData.MODBY = ((string)(value));
                        InternalOnPropertyChanged("MODBY", _valuationSetupBaseData.MODBY);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("MODBY");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("MODBY");
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is DateTime) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((DateTime)(value) 
                                != _valuationSetupBaseData.MODDTTM)) {
                        _valuationSetupBaseData.SetDirty("MODDTTM");
                        _valuationSetupBaseData.MODDTTM = ((DateTime)(value));
                        InternalOnPropertyChanged("MODDTTM", _valuationSetupBaseData.MODDTTM);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("MODDTTM");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("MODDTTM");
                    }
                    break;
                case "MODIFIER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is string) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((string)(value) 
                                != _valuationSetupBaseData.MODIFIER)) {
                        _valuationSetupBaseData.SetDirty("MODIFIER");
                        IsValid = false;
                        _valuationSetupBaseData.MODIFIER = ((string)(value));
                        InternalOnPropertyChanged("MODIFIER", _valuationSetupBaseData.MODIFIER);
                        if (IsEmptyValue(value)) {
                            SetDataValue("SUVLTNKEY", NullDefault.IntDefault);
                        }
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("MODIFIER");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("MODIFIER");
                    }
                    break;
                case "MULT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is double) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Double",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((double)(value) 
                                != _valuationSetupBaseData.MULT)) {
                        _valuationSetupBaseData.SetDirty("MULT");
                        _valuationSetupBaseData.MULT = ((double)(value));
                        InternalOnPropertyChanged("MULT", _valuationSetupBaseData.MULT);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("MULT");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("MULT");
                    }
                    break;
                case "SUVLTNKEY":
                    if (((value is int) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((int)(value) 
                                != _valuationSetupBaseData.SUVLTNKEY)) {
                        _valuationSetupBaseData.SetDirty("SUVLTNKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _valuationSetupBaseData.SUVLTNKEY = ((int)(value));
                        NotifyParent();
                        InternalOnPropertyChanged("SUVLTNKEY", _valuationSetupBaseData.SUVLTNKEY);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("SUVLTNKEY");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("SUVLTNKEY");
                    }
                    break;
                case "USEGRP":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is string) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((string)(value) 
                                != _valuationSetupBaseData.USEGRP)) {
                        _valuationSetupBaseData.SetDirty("USEGRP");
                        IsValid = false;
                        _valuationSetupBaseData.USEGRP = ((string)(value));
                        InternalOnPropertyChanged("USEGRP", _valuationSetupBaseData.USEGRP);
                        if (IsEmptyValue(value)) {
                            SetDataValue("SUVLTNKEY", NullDefault.IntDefault);
                        }
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("USEGRP");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("USEGRP");
                    }
                    break;
                case "USESQT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (((value is string) 
                                == false)) {
                        res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        break;
                    }
                    if (((string)(value) 
                                != _valuationSetupBaseData.USESQT)) {
                        _valuationSetupBaseData.SetDirty("USESQT");
                        _valuationSetupBaseData.USESQT = ((string)(value));
                        InternalOnPropertyChanged("USESQT", _valuationSetupBaseData.USESQT);
                    }
                    if (IsEmptyValue(value)) {
                        _valuationSetupBaseData.SetNull("USESQT");
                    }
                    else {
                        _valuationSetupBaseData.SetNotNull("USESQT");
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }
            return res;
        }
        
        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues() {
            _valuationSetupBaseData.ADDBY = NullDefault.StringDefault;
            _valuationSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.CNSTTYPE = NullDefault.StringDefault;
            _valuationSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.MODBY = NullDefault.StringDefault;
            _valuationSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _valuationSetupBaseData.MODIFIER = NullDefault.StringDefault;
            _valuationSetupBaseData.MULT = NullDefault.DoubleDefault;
            _valuationSetupBaseData.SUVLTNKEY = NullDefault.IntDefault;
            _valuationSetupBaseData.USEGRP = NullDefault.StringDefault;
            _valuationSetupBaseData.USESQT = "N";
            base.SetDefaultValues();
        }
    }
}
