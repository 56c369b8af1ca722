using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.CDR;


namespace Welririx.CDR
{
#region FoundationCollectionBase Class

/// <summary>
/// Contains a collection of FoundationBase objects.
/// </summary>	
[GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
public class FoundationCollectionBase : ComponentCodeCollection, IFoundationCollectionBase
{
    private FoundationBase.FoundationBaseData _foundationBaseData = new FoundationBase.FoundationBaseData();

#region Framework Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="FoundationCollectionBase"/> class.
    /// </summary>
    public FoundationCollectionBase() : base()
    {
        m_sTableName = "APFOUNDATION";
        KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

        SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FoundationCollectionBase"/> class.
    /// </summary>
    /// <param name="info">Serialization info.</param>
    /// <param name="context">Streaming context.</param>
    public FoundationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        m_sTableName = "APFOUNDATION";
        KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

        SetDefaultValues();
    }

#endregion // Framework Constructors

#region Base Component Properties

    /// <summary>
    /// Gets the "child" moniker for this component.
    /// </summary>
    protected override string ChildMoniker
    {
        get { return "Welririx.CDR.Foundation"; }
    }

#endregion // Base Component Properties

#region Database Field Properties

    /// <summary>
    /// Gets or sets the Code property.
    /// </summary>
    public virtual string Code
    {
        get { return _foundationBaseData.CODE; }
        set
        {
            // Avoid OnPropertyChanged if value is not changed.
            // Avoid SetDirty actions if value is not changed.
            bool doUpdateParent = false;
            bool doPropertyChangedNotify = false;
            if (_foundationBaseData.CODE != value)
            {
                _foundationBaseData.SetDirty("CODE");
                doPropertyChangedNotify = true;
                IsValid = false;
                IsLoaded = false;
                doUpdateParent = true;
            }

            if (Component.IsEmptyValue(value))
            {
                _foundationBaseData.SetNull("CODE");
                _foundationBaseData.CODE = NullDefault.StringDefault;
            }
            else
            {
                _foundationBaseData.SetNotNull("CODE");
                _foundationBaseData.CODE = value;
            }

            if (doUpdateParent)
            {
                NotifyParent();       // Notify that the parent object may have been impacted.
            }

            if (doPropertyChangedNotify)
            {
                InternalOnPropertyChanged("CODE", _foundationBaseData.CODE);
            }        
        }
    } // End Property Code
    
    /// <summary>
    /// Gets the parent license module code
    /// </summary>
    public override string SystemLicense
    {
        get { return "CDR"; }
    }

#endregion // Database Field Properties

    /// <summary>
    /// Overridden to support Client Serialization
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateAndProtected)]
    public override IComponentData UnderlyingDataStore
    {
        get
        {
            return _foundationBaseData;
        }
    }

    /// <summary>
    /// Returns the value of the property with the given name
    /// </summary>
    /// <param name="name">The Name of the Property to return</param>
    /// <returns>The value of the property with the given name</returns>
    public override object GetDataValue(string name)
    {
        object oReturnValue = null;
        switch (name.ToUpper())	
        {            
            case "CODE":
                oReturnValue = _foundationBaseData.CODE;
                break;
            default:
                oReturnValue = base.GetDataValue(name);
                break;
        }
        return oReturnValue;
    }

    /// <summary>
    /// Gets the Table Schema for the APFOUNDATION data store.
    /// </summary>
    public static new Result GetSchemaTable(out SchemaTable oTable)
    {
        return FoundationBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Gets the schema table the hard way
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        oTable = null;
        return FoundationBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the given value to the data store property with the given name
    /// </summary>
    /// <param name="name">The Name of the Property to set</param>
    /// <param name="value">The value to assign to the property</param>
    public override Result SetDataValue(string name, object value)
    {
        Result oReturnResult = Result.Success;
        switch (name.ToUpper())
        {
            case "CODE":
                if (value is string)
                {
                    if (((string)value) != _foundationBaseData.CODE)
                    {
                        _foundationBaseData.SetDirty("CODE");
                        IsValid = false;
                        IsLoaded = false;
                        _foundationBaseData.CODE = (string)value;
                        NotifyParent();     // Notify that the parent object may have been impacted.
                        InternalOnPropertyChanged("CODE", _foundationBaseData.CODE);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _foundationBaseData.SetNull("CODE");
                    }
                    else
                    {
                        _foundationBaseData.SetNotNull("CODE");
                    }
                }
                else
                {
                    oReturnResult = new Result(aeResult.Error_InvalidValue, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            default:
                oReturnResult = base.SetDataValue(name, value);
                break;
        }

        return oReturnResult;
    }

    /// <summary>
    /// Set defaults for any applicable parameters.
    /// </summary>
    public override void SetDefaultValues()
    {
        _foundationBaseData.ADDBY = NullDefault.StringDefault;

        _foundationBaseData.ADDDTTM = NullDefault.DateTimeDefault;

        _foundationBaseData.CODE = NullDefault.StringDefault;
        _foundationBaseData.DESCRIPT = NullDefault.StringDefault;
        _foundationBaseData.EFFDATE = NullDefault.DateTimeDefault;
        _foundationBaseData.EXPDATE = NullDefault.DateTimeDefault;

        _foundationBaseData.MODBY = NullDefault.StringDefault;

        _foundationBaseData.MODDTTM = NullDefault.DateTimeDefault;

        // SetDefaultValues for the base class
        base.SetDefaultValues();
    }

} // End class FoundationCollectionBase


#endregion // FoundationCollectionBase Class

#region FoundationCollection Class

/// <summary>
/// Contains a collection of FoundationBase objects.
/// </summary>
[Serializable]
public class FoundationCollection : 
    FoundationCollectionBase,
    IFoundationCollection
{

#region Framework Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="FoundationCollection"/> class.
    /// </summary>
    public FoundationCollection() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FoundationCollection"/> class.
    /// </summary>
    /// <param name="info">Serialization info.</param>
    /// <param name="context">Streaming context.</param>
    public FoundationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

#endregion // Framework Constructors

} // End class FoundationCollection

#endregion // FoundationCollection Class

} // End namespace Welririx.CDR
