using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.CDR
{
/// <summary>
/// The BondContact component class representing a single row of the BONDCNTC table.
/// </summary>	
[Serializable()]    
    public class BondContact : BondContactBase, IBondContact
    {	
        public BondContact() : base()
        {
        }

        public BondContact(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region Public Methods
        [Obsolete("This method has been deprecated, use the Add method")]
                       public Result AddBondContact()
        {
            // The initial Success value is always overwritten by Add, so this wrapper returns
            // exactly what Add returns.
            Result res = Result.Success;
            
                       res = this.Add();
            
            return res;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
                       public Result UpdateBondContact()
        {
            Result res = Result.Success;
            
                       res = this.Update();
            
            return res;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
                       public Result DeleteBondContact()
        {
            Result res = Result.Success;
            
                       res = this.Delete();
            
            return res;
        }        
        
        /// <summary>
        /// Adds the BondContact component to the database.
        /// </summary>
        /// <returns>
        /// A result object indicating success or failure.
        /// </returns>
        public override Result Add()
        {
            Result res = Result.Success;
            // The same transaction name is passed to begin, commit and roll back, so all three
            // calls must use the identical string. If the transaction cannot begin, nothing is
            // written and the begin failure is returned as is.
            res = this.BeginTransaction("A_1014_2316");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.AddInternal();
                    if (res.IsSuccess)
                    {
                        // The commit result replaces the insert result, so a failed commit is
                        // reported even though the insert itself succeeded.
                        res = this.CommitTransaction("A_1014_2316");

                    }
                    else
                    {
                        // The rollback result is appended to the failed insert result rather than
                        // replacing it, so the caller still sees why the insert failed alongside
                        // any rollback error.
                        res += this.RollBackTransaction("A_1014_2316");

                    }
                }
                catch (Exception ex)
                {
                    // An exception from the insert or the commit lands here; the transaction is
                    // rolled back and error 2031 carrying the exception is added, so Add never
                    // throws for failures inside the try block.
                    res += this.RollBackTransaction("A_1014_2316");
                    res += new Result(2031L, ResultSeverity.Error, ex);
                    
                }
            }
            return res;
        }
        
        /// <summary>
        /// Updates the BondContact in the database.
        /// </summary>
        /// <returns>
        /// A result object indicating success or failure.
        /// </returns>
        public override Result Update()
        {
            Result res = Result.Success;
            // Update follows the same pattern as Add under its own transaction name; a failed
            // begin returns immediately without touching the row.
            res = this.BeginTransaction("U_1014_2316");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.UpdateInternal();
                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("U_1014_2316");
                    }
                    else
                    {
                        res += this.RollBackTransaction("U_1014_2316");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while updating or committing rolls back and adds error 2032
                    // with the exception, so the caller receives a Result instead of an exception.
                    res += this.RollBackTransaction("U_1014_2316");
                    res += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return res;
        }

    
        /// <summary>
        /// Deletes the BondContact from the database.
        /// </summary>
        /// <returns>
        /// A result object indicating success or failure.
        /// </returns>
        public override Result Delete()
        {
            Result res = Result.Success;
            // Delete follows the same pattern as Add under its own transaction name; a failed
            // begin returns immediately without touching the row.
            res = this.BeginTransaction("D_1014_2316");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.DeleteInternal();
                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("D_1014_2316");
                    }
                    else
                    {
                        res += this.RollBackTransaction("D_1014_2316");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while deleting or committing rolls back and adds error 2033
                    // with the exception.
                    res += this.RollBackTransaction("D_1014_2316");
                    res += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
             return res;
        }
        
        #endregion
    }
}

namespace Welririx.CDR
{
/// <summary>
/// A component representing the BONDCNTC table in the underlying database.
/// </summary>
/// <remarks>
/// This is the BondContactCollectionBase base component class that wraps the BONDCNTC table in the underlying database.  It is used 
/// internally.  You should not use this component directly in any code.  Instead, if
/// you require a BondContactCollectionBase component, you should use the generated BondContactCollection class when instantiating a 
/// component in your code.
/// </remarks>
/// <exception cref="Welririx.Core.DBException">
/// The BondContactCollectionBase component has a set of similar virtual methods such as Insert, Update, Delete that handles the particular database operation for the collection.  The default implementation in some circumstances wraps these operations in a database transaction that can throw database exceptions of type DBException generated from the underlying Data Access component layer. 
/// Components that override these methods and supply an alternate behavior can throw other exceptions, but such behavior is specific to the components that implement the logic.  As such, developers must consult the maintainers of other classes used in
/// their code to understand other exception behaviors.
/// </exception>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Systems - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public class BondContactCollectionBase : ComponentCollection, IBondContactCollectionBase
    {
        private BondContactBase.BondContactBaseData _bondContactBaseData = new BondContactBase.BondContactBaseData();


        public BondContactCollectionBase(): base()
        {
            this.m_sTableName = "BONDCNTC";

    
            // BONDCNTKEY identifies a row, and BONDKEY links each row to its parent in BOND; the
            // serialization constructor repeats this setup, so both must be kept in step.
            this.KeyColumns.Add( new DBRef(this.m_sTableName, "BONDCNTKEY" ) );      
            this.ParentLinkages.Add( new DBParentLinkage("BONDKEY", "BONDKEY", "BOND" ) );
            // Defaults are applied last so every field starts at its NullDefault value before any
            // property is read or set.
            this.SetDefaultValues();    
        }
        
        public BondContactCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "BONDCNTC";

    
            this.KeyColumns.Add( new DBRef(this.m_sTableName, "BONDCNTKEY" ) );      
            this.ParentLinkages.Add( new DBParentLinkage("BONDKEY", "BONDKEY", "BOND" ) );
            this.SetDefaultValues();    
        }

        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.BondContact"; }
        }
        
        // Property for return BondContact.BONDKEY
        public virtual int Bond
        {
            //get or load the property data value			
            get
            {
                // Reading a non-key field may first load the row by its key, so a getter can hit
                // the database.
                if (CanAutoLoad("BONDKEY"))
                {			 
                    this.LoadByKey();
                }
                return this._bondContactBaseData.BONDKEY;
            }	
            // Set the property data value.			
            set
            {
                // The row is loaded before the comparison below, so the dirty check compares
                // against the stored value rather than an unloaded default.
                if (CanAutoLoad("BONDKEY"))
                {			 
                    this.LoadByKey();
                }

                bool bChange = false;

                if (this._bondContactBaseData.BONDKEY != value)
                {
                    // A field is marked dirty only when the value really changes; setting the same
                    // value leaves it clean and raises no change event.
                    this._bondContactBaseData.SetDirty("BONDKEY");
                        bChange = true;
                }

		//Call IsEmptyValue to set the associated field property.				
                if (Component.IsEmptyValue(value))
                {
                    this._bondContactBaseData.SetNull("BONDKEY");

		    this._bondContactBaseData.BONDKEY = NullDefault.IntDefault;
                }
		else
                {
                    this._bondContactBaseData.SetNotNull("BONDKEY");

                    this._bondContactBaseData.BONDKEY = value;
                }

		if (bChange)
                {
                    // The event reports the value actually stored, which is the null default when
                    // an empty value was passed.
                    this.InternalOnPropertyChanged("BONDKEY", this._bondContactBaseData.BONDKEY);
                }
            }
        }	

        // Property for return BondContact.BONDCNTKEY
        public virtual int BondContactKey
        {
            //get the property data value			
            get
            {
                 
                // The key getter never auto-loads, since loading itself depends on this key.
                return this._bondContactBaseData.BONDCNTKEY;
            }	
            // Set the property data value.			
            set
            {
                bool bNotifyParent = false;
                bool bChange = false;
                
		if (this._bondContactBaseData.BONDCNTKEY != value)
                {
                    this._bondContactBaseData.SetDirty("BONDCNTKEY");
                    bChange = true;
		    // Changing the key means the loaded data no longer belongs to this row, so the
		    // component is marked invalid and unloaded, and the parent is notified.
		    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyParent = true;
                }
		
                //Call IsEmptyValue to set the associated field property.			
                if (Component.IsEmptyValue(value))
                {
                    this._bondContactBaseData.SetNull("BONDCNTKEY");

		    this._bondContactBaseData.BONDCNTKEY = NullDefault.IntDefault;
                }
		else
                {
                    this._bondContactBaseData.SetNotNull("BONDCNTKEY");

                    this._bondContactBaseData.BONDCNTKEY = value;
                }

		// The parent is notified before the change event is raised; both happen only after the new
		// key and its null flag are stored.
		if (bNotifyParent)
                {
                    this.NotifyParent();   
                }
		if (bChange)
                {
                    this.InternalOnPropertyChanged("BONDCNTKEY", this._bondContactBaseData.BONDCNTKEY);
                }
            }
        }	

        // Property for return BondContact.CNTCTKEY
        public virtual int Contact
        {
            //get or load the property data value			
            get
            {
                if (CanAutoLoad("CNTCTKEY"))
                {			 
                    this.LoadByKey();
                }
                return this._bondContactBaseData.CNTCTKEY;
            }	
            // Set the property data value.			
            set
            {
                if (CanAutoLoad("CNTCTKEY"))
                {			 
                    this.LoadByKey();
                }

                bool bChange = false;

                if (this._bondContactBaseData.CNTCTKEY != value)
                {
                    this._bondContactBaseData.SetDirty("CNTCTKEY");
                        bChange = true;
                }

		//Call IsEmptyValue to set the associated field property.				
                if (Component.IsEmptyValue(value))
                {
                    this._bondContactBaseData.SetNull("CNTCTKEY");

		    this._bondContactBaseData.CNTCTKEY = NullDefault.IntDefault;
                }
		else
                {
                    this._bondContactBaseData.SetNotNull("CNTCTKEY");

                    this._bondContactBaseData.CNTCTKEY = value;
                }

		if (bChange)
                {
                    this.InternalOnPropertyChanged("CNTCTKEY", this._bondContactBaseData.CNTCTKEY);
                }
            }
        }	
        


        /// <summary>
        /// A read only property indicating the license name associated with this component.
        /// </summary>
        /// <remarks>
        /// This property is a read only property indicating the license name associated with the underlying database table.
        /// </remarks>
        public override string SystemLicense
        {
            get { return "CDR"; }
        }
        
        /// <summary>
        /// The ComponentData component object that stores the generic data access portion of this class.
        /// </summary>      
        /// <remarks>
        /// This property returns the ComponentData component object that stores the generic data access portion of this class.  Developers should not call this property as it is available for internal purposes usage.
        /// </remarks>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._bondContactBaseData; }
        }


        /// <summary>
        /// Gets a DataValue for a field identified by the passed in field name.
        /// </summary>        
        /// <param name="name">
        /// The name of the field you want to retrieve the value for.  Permissible values for this parameter are based on the current component's schema.
        /// </param>        
        /// <returns>
        /// Returns the property field value based on the passed in name.
        /// </returns>     
        public override object GetDataValue(string name)
        {
            object oValue = null;

            // Field names are matched without regard to case; unknown names go to the base class.
            switch (name.ToUpper())
            {
                case ("BONDCNTKEY"):
                    
                    // The key is returned without auto-loading, unlike the other fields.
                    oValue = _bondContactBaseData.BONDCNTKEY;
                    break;
                
                 
                case ("BONDKEY"):
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _bondContactBaseData.BONDKEY;
                    break;
                
                 
                case ("CNTCTKEY"):
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _bondContactBaseData.CNTCTKEY;
                    break;
                
                 
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Gets a SchemaTable object for the underlying table.
        /// </summary>        
        /// <param name="oTable">The output SchemaTable object.</param>     
        /// <returns>Returns true on success or false on failure.</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
              // This static method hides the inherited one and returns the schema of the
              // single-row BondContactBase.
              return BondContactBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets a SchemaTable object for the underlying table.
        /// </summary>        
        /// <param name="oTable">The output SchemaTable object.</param>     
        /// <returns>Returns true on success or false on failure.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
              oTable = null;
              return BondContactBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets a DataValue for a field identified by the passed in field name.
        /// </summary>        
        /// <param name="name">
        /// The name of the field you want to set the value for.  Permissible values for this parameter are based on the current component's schema.
        /// </param>       
        /// <param name="value">
        /// A standard object consisting of the new value for the supplied field name.
        /// </param>   
        /// <returns>
        /// A result object indicating success or failure.
        /// </returns>
        public override Result SetDataValue(string name, Object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case ("BONDCNTKEY"):
                    {
                    
                    // Only a boxed Int32 is accepted; any other type, including null or a long,
                    // returns error 28011 and leaves the field unchanged.
                    if (value is Int32)
			{
                	
                            // Unlike the property setter, an empty value is stored as given rather
                            // than replaced by NullDefault.IntDefault; only the null flag is set.
                            if (((int) value) != this._bondContactBaseData.BONDCNTKEY)
                            {
                                this._bondContactBaseData.SetDirty("BONDCNTKEY");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                
                                this._bondContactBaseData.BONDCNTKEY = (int) value;
                                // A key change invalidates and unloads the component and notifies
                                // the parent, matching the BondContactKey setter.
                                this.NotifyParent();
                                this.InternalOnPropertyChanged("BONDCNTKEY", this._bondContactBaseData.BONDCNTKEY);
                            }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            this._bondContactBaseData.SetNull("BONDCNTKEY");
                        }
                        else
                        {
                            this._bondContactBaseData.SetNotNull("BONDCNTKEY");
                        }
			}
			else
			{
				oResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
			}
                    break;
                    }
                 
                case ("BONDKEY"):
                    {
                    
                    // The row is loaded before the type check, so even a rejected value can
                    // trigger a database load.
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
			{
                	
                            if (((int) value) != this._bondContactBaseData.BONDKEY)
                            {
                                this._bondContactBaseData.SetDirty("BONDKEY");
                                
                                this._bondContactBaseData.BONDKEY = (int) value;
                                this.InternalOnPropertyChanged("BONDKEY", this._bondContactBaseData.BONDKEY);
                            }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            this._bondContactBaseData.SetNull("BONDKEY");
                        }
                        else
                        {
                            this._bondContactBaseData.SetNotNull("BONDKEY");
                        }
			}
			else
			{
				oResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
			}
                    break;
                    }
                 
                case ("CNTCTKEY"):
                    {
                    
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
			{
                	
                            if (((int) value) != this._bondContactBaseData.CNTCTKEY)
                            {
                                this._bondContactBaseData.SetDirty("CNTCTKEY");
                                
                                this._bondContactBaseData.CNTCTKEY = (int) value;
                                this.InternalOnPropertyChanged("CNTCTKEY", this._bondContactBaseData.CNTCTKEY);
                            }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            this._bondContactBaseData.SetNull("CNTCTKEY");
                        }
                        else
                        {
                            this._bondContactBaseData.SetNotNull("CNTCTKEY");
                        }
			}
			else
			{
				oResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
			}
                    break;
                    }
                 
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }                
            
        /// <summary>
        /// This method resets the default values for the component to NullDefault value.
        /// </summary>
        /// <remarks>Calling this method will revert this component to its default states for all fields.</remarks>
        public override void SetDefaultValues()
        {
            this._bondContactBaseData.ADDBY = NullDefault.StringDefault;
            this._bondContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._bondContactBaseData.BONDCNTKEY = NullDefault.IntDefault;
            this._bondContactBaseData.BONDKEY = NullDefault.IntDefault;
            this._bondContactBaseData.CAPACITY = NullDefault.StringDefault;
            this._bondContactBaseData.CNTCTKEY = NullDefault.IntDefault;
            this._bondContactBaseData.COMMENTS = NullDefault.StringDefault;
            this._bondContactBaseData.MODBY = NullDefault.StringDefault;
            this._bondContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
            // Base defaults are applied after this table's own fields are reset.
            base.SetDefaultValues();
        }


    }
}
namespace Welririx.CDR
{
/// <summary>
/// A component collection representing the BONDCNTC table in the underlying database.
/// </summary>
/// <remarks>
/// This is the BondContactCollection derived component class where developers should put customizations to the BondContactCollectionBase class component.
/// </remarks>
/// <exception cref="Welririx.Core.DBException">
/// The BondContactCollection implementation of the component has a set of similar virtual methods such as Insert, Update, Delete that handles the particular database operation for the collection.  The default implementation in some circumstances wraps these operations in a database transaction that can throw database exceptions of type DBException generated from the underlying Data Access component layer. 
/// Components that override these methods and supply an alternate behavior can throw other exceptions, but such behavior is specific to the components that implement the logic.  As such, developers must consult the maintainers of other classes used in
/// their code to understand other exception behaviors.
/// </exception>
[Serializable()]
    public class BondContactCollection : BondContactCollectionBase, IBondContactCollection
    {
        public BondContactCollection(): base()
        {
        }
        public BondContactCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
