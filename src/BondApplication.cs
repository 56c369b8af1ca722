using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.CDR;

namespace Welririx.CDR {
/// <summary>
/// This class represents a business component.
/// </summary>
	[Serializable]
	public class BondApplication : Welririx.CDR.BondApplicationBase, IBondApplication
	{
		public BondApplication()
			: base()
		{
		}

		public BondApplication(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Adds a new association with a Bond and an Application.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure along with result info.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddBondApplication()
		{
			//The incoming Result object
			Result oResult = Result.Success;

			//Get the Bondapplication Association Collection
			IComponent oComponent = ServerApplication.NewComponent("Welririx.CDR.BondApplicationCollection", this, this.UserInfo);
			IBondApplicationCollection oBondApplicationCollection = (IBondApplicationCollection)oComponent;

			//Add the 2 active Keys
			oBondApplicationCollection.Application = this.Application.ApplicationKey;
			oBondApplicationCollection.Bond = this.Bond.BondKey;

			//Load the Collection
			oResult = oBondApplicationCollection.Load();

			// Load reports success with no data found only when no link exists for this
			// application and bond pair, so any other outcome, including a load failure, is
			// returned as the duplicate-link error rather than adding.
			if ((oResult.IsSuccess) && (oResult.IsNoDataFound))
			{
				//Add the new Item 
				oResult = this.Add();
			}
			else
				oResult = new Result(this, 2319996, ResultSeverity.Error, "This link already exists.");

			return oResult ;
		}

		/// <summary>
		/// Updates an association between a Bond and an Application.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure along with result info.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBondApplication()
		{
			//The incoming Result object
			Result oResult = Result.Success;
			
			//Update the Bondapplication Object
			oResult = this.Update();

			return oResult ;
		}

		/// <summary>
		/// Deletes an association between a Bond and an Application.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure along with result info.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBondApplication()
		{
			//The incoming Result object
			Result oResult = Result.Success;

			//If there are Transactions for the Bond refering to the Application then the link is not deleted
			bool bDelete = true;

			// The whole bond transaction list is scanned even after a match is found; any
			// transaction on this bond whose application matches blocks the delete.
			foreach (IBondTransaction oBondTransaction in this.Bond.BondTransactions)
			{
				if (oBondTransaction.Application.ApplicationKey == this.Application.ApplicationKey)
				{
					bDelete = false;
				}
			}

			// The delete runs only when no transaction of this bond refers to this application,
			// and otherwise a warning is returned and the record stays.
			if (bDelete)
			{
				//Delete the BondApplication Object
				oResult = this.Delete();
             }
			else
				oResult = new Result(this, 2319996, ResultSeverity.Warning, "This Application is being user by an exsiting Bond Transaction. Cannot delete bond application while transaction exists.");


			return oResult ;
		}

		/// <summary>
		/// Adds information about the object (But not any associated
		/// collections) to the database.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure along with any
		/// relevant return information.
		/// </returns>
		public override Result Add() 
		{
			Result oResult = Result.Success;

			// The same transaction name is used to begin, commit and roll back, so those calls
			// must keep matching.
			oResult = BeginTransaction("A_1014_2319");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1014_2319");

					}
					else
					{
						// The rollback result is added onto the failed result so the caller sees
						// both the original failure and the outcome of the rollback.
						oResult += RollBackTransaction("A_1014_2319");
					}
				}
				catch(Exception x)
				{
					// An exception thrown inside the transaction is caught, rolled back and
					// returned as a critical result, so Add never throws from this point.
					oResult += RollBackTransaction("A_1014_2319");
					oResult += new Result(2031, ResultSeverity.Critical, x);
				}
			}
			return(oResult);
		}

		/// <summary>
		/// Updates the information about the component to the database.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure along with any
		/// relevant return information.
		/// </returns>
		public override Result Update() 
		{
			Result oResult = Result.Success;

			// Update follows the same begin, commit or roll back pattern as Add, using its own
			// transaction name.
			oResult = BeginTransaction("U_1014_2319");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1014_2319");

					}
					else
					{
						oResult += RollBackTransaction("U_1014_2319");
					}
				}
				catch(Exception x)
				{
					oResult += RollBackTransaction("U_1014_2319");
					oResult += new Result(2032, ResultSeverity.Critical, x);
				}
			}
			return(oResult);
		}

		/// <summary>
		/// Deletes the information about the component from the database.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure along with any
		/// relevant return information.
		/// </returns>
		public override Result Delete() 
		{
			Result oResult = Result.Success;

			// Delete follows the same transaction pattern; DeleteBondApplication wraps this method
			// with the transaction-in-use check, while this method has no such check.
			oResult = BeginTransaction("D_1014_2319");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1014_2319");

					}
					else
					{
						oResult += RollBackTransaction("D_1014_2319");
					}
				}
				catch(Exception x)
				{
					oResult += RollBackTransaction("D_1014_2319");
					oResult += new Result(2033, ResultSeverity.Critical, x);
				}
			}
			return(oResult);
		}

	}
}
