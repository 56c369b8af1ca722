using System;
using System.Resources;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

// Any extended methods and functions can be added here
namespace Welririx.CDR
{
   /// <summary>
   /// <b>File: </b> <i>BOND.cs</i><br><br> 
   /// <b>Description: </b>This class inherits functionality from the generated BondBase class
   /// (BondBase.cs). We recommend writing your parent class methods within
   /// this file and overriding the BondBase.cs performs.<br>
   /// </summary>
   [Serializable]
   public class Bond : BondBase, IBond
   {

		/// <summary>
      /// Cosntructor
      /// </summary>
		public Bond() 
		{
		}

      /// <summary>
      /// Deserialization constructor
      /// </summary>
      public Bond(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
         base(info,context)
      {
      }   


      /// <summary>
      /// This method saves the unsaved changes of a bond record to the database.
      /// </summary>
      /// <returns>A Result object containing the results of saving the bond record.</returns>
      [Obsolete("This method has been deprecated, use the Add method")]
      public Result AddBond()
      {
         Result lResult = Result.Success;
         // Delegates to Add, so the same transaction handling applies.
         lResult = this.Add();
         return lResult;
      }

      /// <summary>
      /// This method saves the unsaved changes of a bond record to the database.
      /// </summary>
      /// <returns>A Result object containing the results of saving the bond record.</returns>
      [Obsolete("This method has been deprecated, use the Update method")]
      public Result UpdateBond()
      {
         Result lResult = Result.Success;
         // Delegates to Update, so the same transaction handling applies.
         lResult = this.Update();
         return lResult;
      }

      /// <summary>
      /// This method deletes a bond record from the database.
      /// </summary>
      /// <returns>A Result object containing the results of deleting the bond record.</returns>
      [Obsolete("This method has been deprecated, use the Delete method")]
      public Result DeleteBond()
      {
         Result lResult = Result.Success;
         // Delegates to Delete, so the same transaction handling applies.
         lResult = this.Delete();
         return lResult;
      }

      /// <summary>
      /// Retrieves the total balance remaining on this bond.
      /// </summary>
      public decimal Balance
      {
         get
         {
            // Deposits add and releases subtract; any other item type is ignored. With no
            // transactions the balance is 0. Example: deposits 500 and 200 with a release of 150
            // give 550.
            decimal dBalance = new decimal(0);            

            //calculate balance of the bond
            foreach(IBondTransaction bondTrans in this.BondTransactions)
            {
               if(bondTrans.ItemType == BondTransactionItemType.Deposit)
               {
                  dBalance += bondTrans.Amount;
               }
               if(bondTrans.ItemType == BondTransactionItemType.Release)
               {
                  dBalance -= bondTrans.Amount;
               }
            }
         
            //we need this to restart the paging because we looped through it
            this.BondTransactions.Reset();

            return dBalance;
         }
         // The setter does nothing because the value is always derived from the bond transactions.
         set { }
      }

      /// <summary>
      /// Retrieves the total amount deposited on this bond.
      /// </summary>
      public decimal Deposits
      {
         get
         {
            // Only deposit items count here, so this total can exceed Balance once releases exist.
            decimal dDeposits = new decimal(0); 

            //calculate posts           
            foreach(IBondTransaction bondTrans in this.BondTransactions)
            {
               if(bondTrans.ItemType == BondTransactionItemType.Deposit)
               {
                  dDeposits += bondTrans.Amount;
               }
            }
         
            //we need this to restart the paging because we looped through it
            this.BondTransactions.Reset();

            return dDeposits;
         }
         // The setter does nothing because the value is always derived from the bond transactions.
         set { }
      }

      /// <summary>
      /// Retrieves the total amount released from this bond.
      /// </summary>
      public decimal Releases
      {
         get
         {
            // Only release items count here. Together with Deposits, Balance equals Deposits minus
            // Releases.
            decimal dReleases = new decimal(0); 

            //calculate posts           
            foreach(IBondTransaction bondTrans in this.BondTransactions)
            {
               if(bondTrans.ItemType == BondTransactionItemType.Release)
               {
                  dReleases += bondTrans.Amount;
               }
            }
         
            //we need this to restart the paging because we looped through it
            this.BondTransactions.Reset();

            return dReleases;
         }
         // The setter does nothing because the value is always derived from the bond transactions.
         set { }
      }

      /// <summary>
      /// Insert this in the database.
      /// </summary>
      public override Result Add()
      {
         Result lResult = Result.Success;

         // The transaction name passed to begin must match the one passed to commit or roll back,
         // so all three calls share the same string.
         lResult = this.BeginTransaction("A_1014_2310");
        
         if(lResult.IsSuccess)
         {
            try
            {
               //call inherited generated add
               lResult = base.AddInternal();
            
               if(lResult.IsSuccess)
               {
                  // Commit only runs when the insert succeeded, and its result replaces the
                  // earlier success.
                  lResult = this.CommitTransaction("A_1014_2310");
               }
               else // !lResult.IsSuccess
               {
                  // A failed insert rolls back but keeps its own failure result, with the rollback
                  // outcome added to it.
                  lResult += this.RollBackTransaction("A_1014_2310");
               }
            }
            catch(Exception pException)
            {
               // A thrown exception still needs the open transaction rolled back; the rollback
               // result is merged with the error so neither is lost.
               lResult += this.RollBackTransaction("A_1014_2310");
               lResult += new Result(2031, ResultSeverity.Error, pException);
            }
         }
         return lResult;
      }

      /// <summary>
      /// Update this in the database.
      /// </summary>
      public override Result Update()
      {
         Result lResult = Result.Success;

         // Same begin, commit and rollback pattern as Add, under its own transaction name.
         lResult = this.BeginTransaction("U_1014_2310");
        
         if(lResult.IsSuccess)
         {
            try
            {
               //call inherited generated update
               lResult = base.UpdateInternal();
            
               if(lResult.IsSuccess)
               {
                  lResult = this.CommitTransaction("U_1014_2310");
               }
               else // !lResult.IsSuccess
               {
                  lResult += this.RollBackTransaction("U_1014_2310");
               }
            }
            catch(Exception pException)
            {
               // The caught exception is reported with its own error code after rolling back.
               lResult += this.RollBackTransaction("U_1014_2310");
               lResult += new Result(2032, ResultSeverity.Error, pException);
            }
         }
         return lResult;
      }


      /// <summary>
      /// Delete this from the database.
      /// </summary>
      public override Result Delete()
      {
         Result lResult = Result.Success;

         // Same begin, commit and rollback pattern as Add, under its own transaction name.
         lResult = this.BeginTransaction("D_1014_2310");
        
         if(lResult.IsSuccess)
         {
            try
            {
               //call inherited generated delete
               lResult = base.DeleteInternal();
            
               if(lResult.IsSuccess)
               {
                  lResult = this.CommitTransaction("D_1014_2310");
               }
               else // !lResult.IsSuccess
               {
                  lResult += this.RollBackTransaction("D_1014_2310");
               }
            }
            catch(Exception pException)
            {
               // The caught exception is reported with its own error code after rolling back.
               lResult += this.RollBackTransaction("D_1014_2310");
               lResult += new Result(2033, ResultSeverity.Error, pException);
            }
         }
         return lResult;
      }
   }
}
