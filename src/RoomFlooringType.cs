using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR
{
    /// <summary>
    /// A subclass that inherits from the generated class of RoomFlooringTypeBase.
    /// Customization should be done here.
    /// </summary>
    [Serializable()]
    public class RoomFlooringType : RoomFlooringTypeBase, IRoomFlooringType
    {
        #region Constructors

        /// <summary>
        /// Default construction runs the base constructor, which binds the component to table
        /// APROOMFLOORTYPE keyed on CODE and resets every column to its null default.
        /// </summary>
        public RoomFlooringType() : base()
        {
        }
        /// <summary>
        /// Used by serialization; the base still re-runs Init and SetDefaultValues before the info
        /// is applied.
        /// </summary>
        public RoomFlooringType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        
        #endregion
        #region Methods

        /// <summary>
        /// Write the data from the business object instance to the underlying data store.  E.g. for INSERTing new row in table.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {    
            Result result = Result.Success;
            // The transaction name must match the one passed to CommitTransaction and
            // RollBackTransaction below, or the pair will not close the same transaction.
            result = BeginTransaction("A_1014_2973");
            
            // If the transaction cannot start, nothing is written and the begin failure is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1014_2973");
                    else
                        result += RollBackTransaction("A_1014_2973");
                }
                catch (Exception e)
                {
                    // An exception keeps any earlier result and adds both the rollback outcome and
                    // error 2031, so the caller sees why the insert failed.
                    result += RollBackTransaction("A_1014_2973");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Write the modified data from the business object instance to the underlying data store.  E.g. for updating row in table.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1014_2973");
            
            if (result.IsSuccess)
            {
                try
                {
                    // Update mirrors Add; a failed UpdateInternal is rolled back and its result is
                    // kept alongside the rollback outcome.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1014_2973");
                    else
                        result += RollBackTransaction("U_1014_2973");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1014_2973");
                    // Error 2032 marks an exception thrown during update.
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Delete the data from the business object instance from the underlying data store.  E.g. for DELETing row from table.  This does NOT call remove.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            
            result = BeginTransaction("D_1014_2973");
            
            if (result.IsSuccess)
            {
                try
                {   
                    // Delete only removes the row inside its own transaction; it does not call
                    // remove on the object.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1014_2973");
                    else
                        result += RollBackTransaction("D_1014_2973");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1014_2973");
                    // Error 2033 marks an exception thrown during delete.
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        #endregion // End of Methods
    }
}
