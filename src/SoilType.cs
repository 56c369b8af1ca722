using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.CDR
{
	#region Add Update Delete
	[Serializable()]
	public class SoilType : SoilTypeBase, ISoilType
	{
		#region Constructors
		public SoilType():base()
		{}
		public SoilType(SerializationInfo info, StreamingContext context):base(info, context)
		{}
		#endregion

		#region CMDWVR Methods
		/// <summary>
		/// This method saves a new sigle record
		/// </summary>
		/// <returns>Result object indicating success or failure of the operation</returns>
		public override Result Add()
		{
			Result res = Result.Success;

			// Add, Update and Delete each open, commit and roll back under one name; changing one
			// occurrence leaves the transaction unmatched.
			res = BeginTransaction("A_1014_2974");
			if(res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if(res.IsSuccess)
					{
						// On success res is replaced by the commit result, so a failed commit is
						// what the caller gets back.
						res = CommitTransaction("A_1014_2974");
					}
					else
					{
						// Only this branch keeps AddInternal's failure in res; the rollback result
						// is added to it, so the caller sees why the add failed.
						res += RollBackTransaction("A_1014_2974");
					}
				}
				catch(Exception ex)
				{
					// An exception skips the else branch, so rollback must also run here before
					// error 2031 is appended.
					res += RollBackTransaction("A_1014_2974");
					res += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// This method updates a sigle record
		/// </summary>
		/// <returns>Result object indicating success or failure of the operation</returns>
		public override Result Update()
		{
			Result res = Result.Success;

			res = BeginTransaction("U_1014_2974");
			if(res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if(res.IsSuccess)
					{
						res = CommitTransaction("U_1014_2974");
					}
					else
					{
						res += RollBackTransaction("U_1014_2974");
					}
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("U_1014_2974");
					res += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// This method deletes all the records for this object
		/// </summary>
		/// <returns>Result object indicating success or failure of the operation</returns>
		public override Result Delete()
		{
			Result res = Result.Success;

			// Nothing runs when BeginTransaction fails; its result is returned as is.
			res = BeginTransaction("D_1014_2974");
			if(res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();
					if(res.IsSuccess)
					{
						res = CommitTransaction("D_1014_2974");
					}
					else
					{
						res += RollBackTransaction("D_1014_2974");
					}
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("D_1014_2974");
					res += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return res;
		}
		#endregion
	}
	#endregion
}
