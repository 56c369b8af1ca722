namespace Welririx.CDR {
    using System;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    
    
    /// <summary>
    /// FeeRateTableCalculationDetail component. 
    /// Handles all the functionality for the Fee Rate Table Calculation Detail Business Object In detail.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FeeRateTableCalculationDetailCollectionBase : ComponentCollection, IFeeRateTableCalculationDetailCollectionBase {
        
        private FeeRateTableCalculationDetailBase.FeeRateTableCalculationDetailBaseData _feeRateTableCalculationDetailBaseData = new FeeRateTableCalculationDetailBase.FeeRateTableCalculationDetailBaseData();
        
        /// <summary>
        /// Foward constructor for FeeRateTableCalculationDetailCollectionBase
        /// </summary>
        public FeeRateTableCalculationDetailCollectionBase() {
            m_sTableName = "FeeRateTableCalculationDetail";
            
			this.KeyColumns.Add(new DBRef(m_sTableName, "FEERATETABLECALCULATIONDETAKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));
			SetDefaultValues();
        }
        
        /// <summary>
        /// Reverse constructor for FeeRateTableCalculationDetailCollectionBase
        /// </summary>
        public FeeRateTableCalculationDetailCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "FeeRateTableCalculationDetail";
            
			this.KeyColumns.Add(new DBRef(m_sTableName, "FEERATETABLECALCULATIONDETAKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APFEEKEY", "APFEEKEY", "APFEE"));
			SetDefaultValues();
        }

        /// <summary>
        /// gets the moniker of the child. This is needed for a few methods so we know 
        /// what to create.
        /// </summary>
        protected override string ChildMoniker {            
            get {
                return ("Welririx.CDR.FeeRateTableCalculationDetail");
            }
        }
        #region Getter/Setters

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1064:ExceptionsShouldBePublic"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
public virtual int Fee {
    get {
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (CanAutoLoad("APFEEKEY")) {
            this.LoadByKey();
        }
return _feeRateTableCalculationDetailBaseData.APFEEKEY;
    }
    set {
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (CanAutoLoad("APFEEKEY")) {
            this.LoadByKey();
        }
bool changed = false;
if ((_feeRateTableCalculationDetailBaseData.APFEEKEY != value)) {
            _feeRateTableCalculationDetailBaseData.SetDirty("APFEEKEY");
            changed = true;
        }
if (Component.IsEmptyValue(value)) {
            _feeRateTableCalculationDetailBaseData.SetNull("APFEEKEY");
            _feeRateTableCalculationDetailBaseData.APFEEKEY = NullDefault.IntDefault;
        }
        else {
            _feeRateTableCalculationDetailBaseData.SetNotNull("APFEEKEY");
            _feeRateTableCalculationDetailBaseData.APFEEKEY = value;
        }
if (changed) {
            InternalOnPropertyChanged("APFEEKEY", _feeRateTableCalculationDetailBaseData.APFEEKEY);
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1064:ExceptionsShouldBePublic"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
public virtual int FeeRateTableCalculationDetailKey {
    get {
        return _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY;
    }
    set {
bool notifyParent = false;
bool changed = false;
if ((_feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY != value)) {
            _feeRateTableCalculationDetailBaseData.SetDirty("FEERATETABLECALCULATIONDETAKEY");
            changed = true;
            IsValid = false;
            IsLoaded = false;
            notifyParent = true;
        }
if (Component.IsEmptyValue(value)) {
            _feeRateTableCalculationDetailBaseData.SetNull("FEERATETABLECALCULATIONDETAKEY");
            _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = NullDefault.IntDefault;
        }
        else {
            _feeRateTableCalculationDetailBaseData.SetNotNull("FEERATETABLECALCULATIONDETAKEY");
            _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = value;
        }
if (notifyParent) {
            this.NotifyParent();
        }
if (changed) {
            InternalOnPropertyChanged("FEERATETABLECALCULATIONDETAKEY", _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY);
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1064:ExceptionsShouldBePublic"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
public virtual int FeeTypeVersion {
    get {
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (CanAutoLoad("FEETYPEVERSIONKEY")) {
            this.LoadByKey();
        }
return _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY;
    }
    set {
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (CanAutoLoad("FEETYPEVERSIONKEY")) {
            this.LoadByKey();
        }
bool changed = false;
if ((_feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY != value)) {
            _feeRateTableCalculationDetailBaseData.SetDirty("FEETYPEVERSIONKEY");
            changed = true;
        }
if (Component.IsEmptyValue(value)) {
            _feeRateTableCalculationDetailBaseData.SetNull("FEETYPEVERSIONKEY");
            _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
        }
        else {
            _feeRateTableCalculationDetailBaseData.SetNotNull("FEETYPEVERSIONKEY");
            _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = value;
        }
if (changed) {
            InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY);
        }
    }
}
        #endregion
        
        /// <summary>
        /// Identifies the system that the components belong to.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR";
            }
        }

        /// <summary>
        /// underlying data store for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return (this._feeRateTableCalculationDetailBaseData);
            }
        }
        
        /// <summary>
        /// Returns a data value based on name. This function does case insensitive lookup.
        /// </summary>
        /// <param name="name">Name of the data element. This is case insensitive.</param>
        /// <returns>the Data element.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]        
        public override Object GetDataValue(string name) {
            Object returnResult = null;
            switch (name.ToUpper()) {
                case "FEERATETABLECALCULATIONDETAKEY":
		                //--LINKED VALUE-- 
                        returnResult =  this._feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY;
                    break;
                case "APFEEKEY":
                        
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (base.CanAutoLoad(name)) {
                this.LoadByKey();
            }
                        //--LINKED VALUE-- 
                        returnResult =  this._feeRateTableCalculationDetailBaseData.APFEEKEY;
                    break;
                case "FEETYPEVERSIONKEY":
                        
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (base.CanAutoLoad(name)) {
                this.LoadByKey();
            }
                        //--LINKED VALUE-- 
                        returnResult =  this._feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY;
                    break;
                default:
                    returnResult = base.GetDataValue(name);
                    break;
            }
            return returnResult;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames")]
public static Result GetSchemaTable(out SchemaTable oTable) {
    return FeeRateTableCalculationDetailBase.GetSchemaTable(out oTable);
}
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return FeeRateTableCalculationDetailBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Sets the value of a Data element based on a string name.
        /// </summary>
        /// <param name="name">String name of the data element.</param>
        /// <param name="value">Value.</param>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]        
        public override Result SetDataValue(string name, object value)
        {
            Result returnResult = Result.Success;
            switch (name.ToUpper()) {
                case "APFEEKEY":
                        
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (base.CanAutoLoad(name)) {
                this.LoadByKey();
            }
                    //--LINKED VALUE-- 
                        if ((value is System.Int32) == true) {
                            	if (((int)(value) !=  this._feeRateTableCalculationDetailBaseData.APFEEKEY)) {
	                         this._feeRateTableCalculationDetailBaseData.SetDirty("APFEEKEY");
							//--LINKED VALUE-- 
	                            this._feeRateTableCalculationDetailBaseData.APFEEKEY = (System.Int32)(value);
                                InternalOnPropertyChanged("APFEEKEY", _feeRateTableCalculationDetailBaseData.APFEEKEY);
                       				}
								if (Component.IsEmptyValue(value)) {
									this._feeRateTableCalculationDetailBaseData.SetNull("APFEEKEY");
								}
								else {
									this._feeRateTableCalculationDetailBaseData.SetNotNull("APFEEKEY");
								}
                        }
                        else {
                            returnResult = new Result((long)ComponentErrors.BC_INVALID_TYPE, ResultSeverity.Error, 
                                base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                           
                        }                        
                    break;
                case "FEERATETABLECALCULATIONDETAKEY":
                    //--LINKED VALUE-- 
                        if ((value is System.Int32) == true) {
                            	if (((int)(value) !=  this._feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY)) {
	                         this._feeRateTableCalculationDetailBaseData.SetDirty("FEERATETABLECALCULATIONDETAKEY");
                             IsValid = false;
                             IsLoaded = false;
							//--LINKED VALUE-- 
	                            this._feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = (System.Int32)(value);
                                this.NotifyParent();
                                InternalOnPropertyChanged("FEERATETABLECALCULATIONDETAKEY", _feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY);
                       				}
								if (Component.IsEmptyValue(value)) {
									this._feeRateTableCalculationDetailBaseData.SetNull("FEERATETABLECALCULATIONDETAKEY");
								}
								else {
									this._feeRateTableCalculationDetailBaseData.SetNotNull("FEERATETABLECALCULATIONDETAKEY");
								}
                        }
                        else {
                            returnResult = new Result((long)ComponentErrors.BC_INVALID_TYPE, ResultSeverity.Error, 
                                base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                           
                        }                        
                    break;
                case "FEETYPEVERSIONKEY":
                        
        // This section allows components to be loaded on demand. It automatically resets the object
        // to the state that it would have if it were loaded in the normal fashion.
        if (base.CanAutoLoad(name)) {
                this.LoadByKey();
            }
                    //--LINKED VALUE-- 
                        if ((value is System.Int32) == true) {
                            	if (((int)(value) !=  this._feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY)) {
	                         this._feeRateTableCalculationDetailBaseData.SetDirty("FEETYPEVERSIONKEY");
							//--LINKED VALUE-- 
	                            this._feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = (System.Int32)(value);
                                InternalOnPropertyChanged("FEETYPEVERSIONKEY", _feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY);
                       				}
								if (Component.IsEmptyValue(value)) {
									this._feeRateTableCalculationDetailBaseData.SetNull("FEETYPEVERSIONKEY");
								}
								else {
									this._feeRateTableCalculationDetailBaseData.SetNotNull("FEETYPEVERSIONKEY");
								}
                        }
                        else {
                            returnResult = new Result((long)ComponentErrors.BC_INVALID_TYPE, ResultSeverity.Error, 
                                base.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                           
                        }                        
                    break;
                default:
                    returnResult = base.SetDataValue(name, value);
                    break;
            }
            return returnResult;
        }
        /// <summary>
        /// Sets the defaults.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]        
        public override void SetDefaultValues() {
			this._feeRateTableCalculationDetailBaseData.ADDBY = NullDefault.StringDefault;
			this._feeRateTableCalculationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._feeRateTableCalculationDetailBaseData.APFEEKEY = NullDefault.IntDefault;
			this._feeRateTableCalculationDetailBaseData.CALCULATIONDATETIME = NullDefault.DateTimeDefault;
			this._feeRateTableCalculationDetailBaseData.CALCULATIONDETAILKEY = NullDefault.LongDefault;
			this._feeRateTableCalculationDetailBaseData.FEERATETABLECALCULATIONDETAKEY = NullDefault.IntDefault;
			this._feeRateTableCalculationDetailBaseData.FEETYPEVERSIONKEY = NullDefault.IntDefault;
			this._feeRateTableCalculationDetailBaseData.MODBY = NullDefault.StringDefault;
			this._feeRateTableCalculationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._feeRateTableCalculationDetailBaseData.RATETABLEEFFDATE = NullDefault.DateTimeDefault;
			this._feeRateTableCalculationDetailBaseData.WASMINCHARGEAPPLIED = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
    }
}
