using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.CDR;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
  /// <summary>
  /// This class represents a collection of <c>FeeTrnAuthorization</c> items.
  /// Each <c>FeeTrnAuthorization</c> item corresponds to a <c>APTRNAUTH</c> record.
  /// </summary>
  [GeneratedCode("Codegen Suite - Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class FeeTrnAuthorizationCollectionBase : ComponentCodeCollection, IFeeTrnAuthorizationCollectionBase
  {
    // backing store
    private FeeTrnAuthorizationBase.FeeTrnAuthorizationBaseData _feeTrnAuthorizationBaseData = new FeeTrnAuthorizationBase.FeeTrnAuthorizationBaseData();

    /// <summary>
    /// Constructs a new <c>FeeTrnAuthorizationCollectionBase</c> instance.
    /// </summary>
    /// <remarks>Class designed for inheritance</remarks>
    public FeeTrnAuthorizationCollectionBase()
    {
      //
      // Initialize the table and primary key
      //
      m_sTableName = @"APTRNAUTH";
      KeyColumns.Add(new DBRef(m_sTableName,@"CODE"));

      // Set default values
      SetDefaultValues();
    }

    /// <summary>
    /// Constructs a new <c>FeeTrnAuthorizationCollectionBase</c> instance from serialization.
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    /// <remarks>Class designed for inheritance</remarks>
    public FeeTrnAuthorizationCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
    {
      //
      // Initialize the table and primary key
      //
      m_sTableName = @"APTRNAUTH";
      KeyColumns.Add(new DBRef(m_sTableName,@"CODE"));

      // Set default values
      SetDefaultValues();
    }

    #region Properties
    /// <summary>
    /// Gets the child moniker.
    /// </summary>
    protected override string ChildMoniker 
    { 
      get { return @"Welririx.CDR.FeeTrnAuthorization"; } 
    }

    /// <summary>
    /// Gets or sets the <c>CODE</c> value.
    /// </summary>
    public virtual string Code
    {
      get
      {
        return _feeTrnAuthorizationBaseData.CODE;
      }
      set
      {
        bool clearParent = false, notifyChanged = false;

        // Check to see if the property has changed
        if (_feeTrnAuthorizationBaseData.CODE != value)
        {
          // Auditing info
          _feeTrnAuthorizationBaseData.SetDirty(@"CODE");
          notifyChanged = true;

          // Make sure the collection no longer thinks its valid
          IsValid = false;
          IsLoaded = false;
          clearParent = true;
        }

        if (IsEmptyValue(value))
        {
          _feeTrnAuthorizationBaseData.SetNull(@"CODE");
          _feeTrnAuthorizationBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _feeTrnAuthorizationBaseData.SetNotNull(@"CODE");
          _feeTrnAuthorizationBaseData.CODE = value;
        }

        if (clearParent)
        {
          NotifyParent();
        }

        // Notify the framework
        if (notifyChanged)
        {
          InternalOnPropertyChanged(@"CODE", _feeTrnAuthorizationBaseData.CODE);
        }
      }
    }
  
    /// <summary>
    /// Gets the sub-system or license that this class belongs to.
    /// </summary>
    public override string SystemLicense
    {
      get { return "CDR"; }
    }
    #endregion

    #region Data
    /// <summary>
    /// Gets the underlying data store for this collection.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Basic)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _feeTrnAuthorizationBaseData; }
    }
    #endregion

    #region Data Interface
    #region GetDataValue
    /// <summary>
    /// Gets the value of the matching data item.
    /// </summary>
    /// <param name="name">The name of the data</param>
    /// <remarks>
    /// This method returns the actual data item values not the syncronized
    /// value that is returned by the externally visibile properties.
    /// </remarks>
    public override object GetDataValue( string name )
    {
      object returnValue = null;

      switch( name.ToUpper() )
      {
        case "CODE":
          returnValue = _feeTrnAuthorizationBaseData.CODE;
          break;
        default:
          returnValue = base.GetDataValue( name );
        break;
      }

      return returnValue;
    }
    #endregion

    #region GetSchemaTable
    /// <summary>
    /// Gets the schema table for this collection.
    /// </summary>
    /// <param name="osSchemaTable">The output schema table</param>
    /// <returns><c>Result</c> object</returns>
    public static Result GetSchemaTable( out SchemaTable osSchemaTable )
    {
      return FeeTrnAuthorizationBase.GetSchemaTable(out osSchemaTable);
    }
    /// <summary>
    /// Gets the schema table for this collection.
    /// </summary>
    /// <param name="osSchemaTable">The output schema table</param>
    /// <returns><c>Result</c> object</returns>
    protected override Result GetTheSchemaTable(out SchemaTable osSchemaTable)
    {
      osSchemaTable = null;
      return FeeTrnAuthorizationBase.GetSchemaTable(out osSchemaTable);
    }
    #endregion

    #region SetDataValue
    /// <summary>
    /// Sets the value of the matching data item.
    /// </summary>
    /// <remarks>
    /// This method sets the actual data item values not the synchronized
    /// property values that are exposed via public properties.
    /// </remarks>
    /// <param name="name">Data name</param>
    /// <param name="value">New value</param>
    public override Result SetDataValue( string name, object value )
    {
      Result result = Result.Success;

      switch( name.ToUpper() )
      {
        case "CODE":
          if (value is string)
          {
            if ((string) value != _feeTrnAuthorizationBaseData.CODE)
            {
              _feeTrnAuthorizationBaseData.SetDirty(@"CODE");
              
              // Make sure the collection no longer thinks its valid
              IsValid = false;
              IsLoaded = false;

              _feeTrnAuthorizationBaseData.CODE =  (string) value;
              NotifyParent();
              InternalOnPropertyChanged(@"CODE", _feeTrnAuthorizationBaseData.CODE);
            }

            if (IsEmptyValue(value))
            {
              _feeTrnAuthorizationBaseData.SetNull(@"CODE");
            }
            else
            {
              _feeTrnAuthorizationBaseData.SetNotNull(@"CODE");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }
    #endregion
    #endregion

    #region Default Values
    /// <summary>
    /// Sets the default values for new components.
    /// </summary>
    public override void SetDefaultValues()
    {
      //
      // Default all the data fields
      //
      _feeTrnAuthorizationBaseData.ADDBY = NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _feeTrnAuthorizationBaseData.CODE = NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.DESCRIPT = NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _feeTrnAuthorizationBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _feeTrnAuthorizationBaseData.MODBY = NullDefault.StringDefault;
      _feeTrnAuthorizationBaseData.MODDTTM = NullDefault.DateTimeDefault;

      base.SetDefaultValues();
    }
    #endregion
  }
}
