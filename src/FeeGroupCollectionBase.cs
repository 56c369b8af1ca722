using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Security.Principal;
using Component = Welririx.Core.Business.Component;

namespace Welririx.CDR {
	#region Class Definition
	/// <summary>
	/// Class to hold the set of records that define the Rate Groups that are NOT associated with essentials.  For example Swimming Pool is a Rate Group.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FeeGroupCollectionBase : ComponentCodeCollection, IFeeGroupCollectionBase {
		private FeeGroupBase.FeeGroupBaseData _feeGroupBaseData = new FeeGroupBase.FeeGroupBaseData();

		#region Constructors
		public FeeGroupCollectionBase(){
			m_sTableName = "FEEGROUP";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		
			// This section handles the defaults if we have some....
			SetDefaultValues();
		}

		public FeeGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
			m_sTableName = "FEEGROUP";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		
			// This section handles the defaults if we have some....
			SetDefaultValues();
		}

		#endregion Constructors

		#region Properties


		/// <summary>
		/// Moniker of child entities
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.FeeGroup"; }
		}

		/// <summary>
		/// The Code
		/// </summary>
		public virtual string Code {
			get {
				return _feeGroupBaseData.CODE;
			}
			set {
				
				bool notifyParent = false;
				bool propertyChanged = false;
				if (_feeGroupBaseData.CODE != value) 
				{
					_feeGroupBaseData.SetDirty("CODE");
					propertyChanged = true;
				 	IsValid = false;
					// public to ensure Data gets Loaded after changing properties
					IsLoaded = false;

					notifyParent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_feeGroupBaseData.SetNull("CODE");
					_feeGroupBaseData.CODE = NullDefault.StringDefault;
				} 
				else {
					_feeGroupBaseData.SetNotNull("CODE");
					_feeGroupBaseData.CODE = value;
				
				}
				if (notifyParent == true) 
				{
					NotifyParent();
				}
				if (propertyChanged == true) 
				{
					InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
				}
			}
		}
		#endregion Properties

		#region Overrides
		/// <summary>
		/// A string representation of the system license this component
		/// belongs to.  I.E. FAM, PPR, BIL, GEN, etc...
		/// </summary>
		public override string SystemLicense {
			get {
				return ("CDR");
			}
		}

		/// <summary>
		/// A link to the data elements for this class.  This is used
		/// to support facilities like exposing the data as XML.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.SDK_INTERNAL_ONLY)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _feeGroupBaseData; }
		}

		/// <summary>
		/// Gets the value from the name property passed in.
		/// </summary>
		/// <param name = "name">The Name of the property to retrieve.</param>
		/// <returns>The value of the specific propert</returns>
		public override object GetDataValue(string name) {
			object returnValue = null;
			switch (name.ToUpper()) {
				case "CODE":
					returnValue = _feeGroupBaseData.CODE;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
            }

			
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the specified property to the specified value, assuming the value is the right type.
		/// This will throw an error if the property doesn't exist or if you are attempting to set a 
		/// property to a value that is not of that element's Data type.
		/// </summary>
		/// <param name = "name">The Name of the property to set.</param>
		/// <param name = "value">The value to assing to the specified property</param>
		/// <returns>A result as to the success or failure of the operation.</returns>
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "CODE":
					if (value is System.String) {
						if ((string) value != _feeGroupBaseData.CODE) {
							_feeGroupBaseData.SetDirty("CODE");
						 	IsValid = false;
							// public to ensure Data gets Loaded after changing properties
							IsLoaded = false;
							
							_feeGroupBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
						}
						if (IsEmptyValue(value)) {
							_feeGroupBaseData.SetNull("CODE");
						}
						else {
							_feeGroupBaseData.SetNotNull("CODE");
						}
					}
					else {
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the class data to the defaults
		/// </summary>
		public override void SetDefaultValues() {
			_feeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeGroupBaseData.CODE = " ";
			_feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.MODBY = NullDefault.StringDefault;
			_feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
		#endregion Overrides
	}
	#endregion Class Definition
}
