/*
 * Runs the base class's add, update and delete operations inside named database transactions. Each
 * method begins a transaction, runs AddInternal, UpdateInternal or DeleteInternal, and commits
 * only when that call succeeds. Otherwise it rolls back. An exception inside the try is also
 * rolled back and turned into an error result instead of propagating.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR;
using CDR = Welririx.CDR;

namespace Welririx.CDR
{
	[Serializable]
	public class FeeTypeLineItemSetupLink : FeeTypeLineItemSetupLinkBase, IFeeTypeLineItemSetupLink
	{
			#region The constructors
            
			public FeeTypeLineItemSetupLink() : base()
			{
			}


			public FeeTypeLineItemSetupLink(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

			#endregion

			public override Result Add()
			{
				Result res = Result.Success;

				// If the transaction cannot begin, the internal operation never runs and that
				// failed result is returned.
				res = BeginTransaction("AddFeeTpLI_SULink");
				if (res.IsSuccess)
				{
					try
					{
						res = AddInternal();
						if (res.IsSuccess)
						{
							res = CommitTransaction("AddFeeTpLI_SULink");
						}
						else
						{
							// The rollback outcome is added to the failing result with + rather
							// than replacing it, so the original failure is still returned.
							res = res + RollBackTransaction("AddFeeTpLI_SULink");
						}
					}
					catch(Exception e)
					{
						res = res + RollBackTransaction("AddFeeTpLI_SULink");
						// Codes 2031, 2032 and 2033 mark an exception during add, update and
						// delete respectively.
						res = res + new Result(2031, ResultSeverity.Error, e);
					}
				}
    
				return res;
			}

			public override Result Update()
			{
				Result res = Result.Success;

				res = BeginTransaction("UpdateFeeTpLI_SULink");
				if (res.IsSuccess)
				{
					try
					{
						res = UpdateInternal();
						if (res.IsSuccess)
						{
							res = CommitTransaction("UpdateFeeTpLI_SULink");
						}
						else
						{
							res = res + RollBackTransaction("UpdateFeeTpLI_SULink");
						}
					}
					catch(Exception e)
					{
						res = res + RollBackTransaction("UpdateFeeTpLI_SULink");
						res = res + new Result(2032, ResultSeverity.Error, e);
					}
				}

				return res;
			}

			public override Result Delete()
			{
				Result res = Result.Success;

				res = BeginTransaction("DeleteFeeTpLI_SULink");
				if (res.IsSuccess)
				{
					try
					{
						res = DeleteInternal();
						if (res.IsSuccess)
						{
							res = CommitTransaction("DeleteFeeTpLI_SULink");
						}
						else
						{
							res = res + RollBackTransaction("DeleteFeeTpLI_SULink");
						}
					}
					catch(Exception e)
					{
						res = res + RollBackTransaction("DeleteFeeTpLI_SULink");
						res = res + new Result(2033, ResultSeverity.Error, e);
					}
				}

				return res;
			}

	}
}
