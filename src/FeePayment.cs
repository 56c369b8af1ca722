/*
 * Stores a fee payment and runs its confirm, reverse and void workflows, each inside a database
 * transaction opened by the base class. Public entry points begin a transaction, call the
 * protected AddInternal, UpdateInternal or DeleteInternal, and then commit or roll back depending
 * on the accumulated Result. ConfirmPayment saves the payment and then refreshes the status of
 * every fee linked to it through UpdateFeesPaid. ReversePayment first reverses discounts, then
 * adds reverse and over-reverse fee transactions, and finally saves the payment as REVERSED.
 * Results are combined with the + operator, so earlier outcomes are kept alongside later ones.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class FeePayment : FeePaymentBase, IFeePayment
	{
		public FeePayment() :base() {}

		public FeePayment(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info,context){}

		/// <summary>
		/// Selects the distinct Fee keys of FeeTransaction rows that have Fee above 1 and belong to
		/// this payment, either directly or as a discount reference. It merges those keys into
		/// FeeArray without duplicates, then asks a new Fee component to recompute each fee's
		/// status from its balances.
		/// </summary>
		private Result UpdateFeesPaid(CDRProductFamily ProductFamily, ArrayList FeeArray)
		{
			Result result = Result.Success;

			DBOperativeCollection olColumns = new DBOperativeCollection();
			olColumns.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Fee"));

			DBOperativeCollection olOrCondition = new DBOperativeCollection();
			DBOperativeCollection olWhere = new DBOperativeCollection();
			DBOperativeCollection olOrderBy = new DBOperativeCollection();

			olOrCondition.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Fee", ComparisonOperator.Greater, 1));
			// Payment conditions are added only when PaymentKey is above 1; otherwise the nested
			// group below stays empty.
			if (this.PaymentKey > 1)
			{
				olWhere.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.AssociatedPayment", ComparisonOperator.Equal, this.PaymentKey));
				olWhere.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.DiscountPaymentRefTransNumber", ComparisonOperator.Equal, this.PaymentKey));
			}
			// The two payment conditions are nested and joined by Or, so a row matches when either
			// column holds this payment key.
			olOrCondition.Add(new IDOpNestCollection(olWhere, Concatinator.Or, Concatinator.NONE));

			DBOperativeCollection olGroupBy = new DBOperativeCollection();
			olGroupBy.Add(new IDOperativeByCommonID("CDR", "FeeTransaction.Fee"));

			DataSetPager dsp = null;
			DataSource dataSource = new DataSource();
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;
			result = schemaLoader.GenerateSchemaByCommonID("CDR", "FeeTransaction", ref schema);
			if (result.IsSuccess)
			{
				result = dataSource.Init(schema, this.UserInfo.UsersDefaultProvider);
			}
			if (result.IsSuccess)
			{
				result = dataSource.Select_AsSingleTable(olColumns, olOrCondition, olGroupBy, ref dsp);
			}

			// An empty selection is excluded here even though IsSuccess may hold, so FeeArray is
			// left unchanged and the NoDataFound result is returned.
			if (result.IsSuccess && result != Result.NoDataFound)
			{
				int feeKey;
				foreach (DataRow row in dsp.Tables[0].Rows)
				{
					feeKey = 0;
					feeKey = GetProvider().GetInt(row[0]);
					// Keys of 1 or less are skipped, the same threshold the query applies to Fee.
					if (feeKey > 1)
					{
						if (FeeArray.Contains(feeKey) == false)
						{
							FeeArray.Add(feeKey);
						}
					}
				}
				if (FeeArray.Count > 0)
				{
					IFee fee;
					foreach (object oFeeKey in FeeArray)
					{
						// After the first failed fee update the remaining keys are still iterated
						// but not processed, and that failure becomes the returned result.
						if (result.IsSuccess)
						{
							feeKey = (int)oFeeKey;
							fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
							if (fee != null)
							{
								if (feeKey > 1)
								{
									fee.ApplicationFeeKey = feeKey;
									result = fee.UpdateFeeStatusBaseOnBalances();
								}
							}
						}
					}
				}
			}

			return result;
		}

		#region IFeePayment Members

		/// <summary>
		/// Status and confirmation time change only when AmountConfirmed exactly equals
		/// PaymentAmount. A partial confirmation, for example 50 of 100, is still saved, with its
		/// status unchanged. Fees are refreshed only when the application key is above 1.
		/// </summary>
		public Result ConfirmPayment(CDRProductFamily ProductFamily)
		{
			Result result = Result.Success;
			result = BeginTransaction();
			if (result.IsSuccess)
			{
				try
				{
					if (this.AmountConfirmed == this.PaymentAmount)
					{
						PaymentStatus = PaymentStatus.ACCEPTED;
						ConfirmationDateTime = ServerApplication.GetDateNow();
					}
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						if (this.Application.ApplicationKey > 1)
						{
							ArrayList alFeeArray = new ArrayList();
							result = UpdateFeesPaid(ProductFamily, alFeeArray);
						}
					}
					if (result.IsSuccess)
					{
						result = result + CommitTransaction();
					}
					else
					{
						result = result + RollBackTransaction();
					}
				}
				catch (Exception err)
				{
					// The rollback result replaces any earlier result, and the critical error is
					// then appended to it.
					result = RollBackTransaction();
					result = result + new Result(3331995, Welririx.Core.ResultSeverity.Critical, "An error occurred during confirm payment process", err);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns, for each fee and budget-number code, the summed amount of FPAY and OVER
		/// transactions tied to this payment by APPAYKEY or REFTRNNO, ordered by fee key
		/// descending. dsRet stays null when the query fails.
		/// </summary>
		public Result GetFeesPaidByPaymentKey(out System.Data.DataSet dsRet)
		{
			Result result = Result.Success;

			dsRet = null;

			string strQry = "SELECT F.APFEEKEY, F.FEEDESC, B.CODE AS BGTNO, SUM(T.TRNAMT) TRNAMT";
			strQry += " FROM CDR.APTRN T, CDR.APFEE F, RESOURCES.BUDGETNUMBER B ";
			strQry += " WHERE T.BGTNOKEY = B.BUDGETNUMBERKEY";
			strQry += " AND T.APFEEKEY = F.APFEEKEY AND (T.APPAYKEY = " + this.PaymentKey;
			strQry += " OR T.REFTRNNO = " + this.PaymentKey + ")";
			strQry += " AND T.TRNTYPE IN ('FPAY', 'OVER')";
			strQry += " GROUP BY F.APFEEKEY, F.FEEDESC, B.CODE";
			strQry += " ORDER BY F.APFEEKEY DESC, F.FEEDESC";

			System.Data.DataSet ds = null;
			result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, strQry, null, out ds);
			if (result.IsSuccess)
			{
				int nFeeKey;
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					nFeeKey = 0;
					nFeeKey = GetProvider().GetInt(row[0]);
					// Fee key 1 carries no usable description here, so a row with APFEEKEY 1 and a
					// total of 25.00 is shown as "Over Payment".
					if (nFeeKey == 1) row[1] = "Over Payment";
				}
				dsRet = ds;
			}

			return result;
		}

		/// <summary>
		/// The order matters: discounts are reversed before the main reversal, and
		/// AddReverseTransactions fills amtReversed, amtOfEachLoop and the OverReverse list by
		/// reference for the loop below. The payment becomes REVERSED only if every step succeeded,
		/// and all steps share the named "ReversePayment" transaction.
		/// </summary>
		public Result ReversePayment(IFeeTransaction oTrans, CDRProductFamily ProductFamily)
		{
			Result result = Result.Success;
			decimal amtReversed = 0.0M;
			decimal amtOfEachLoop = 0.0M;
			ArrayList alFeePayRev = new ArrayList();

			result = BeginTransaction("ReversePayment");
			if (result.IsSuccess)
			{
				try
				{
					result = result + ReversePaymentDiscounts(oTrans, ProductFamily);

					if (result.IsSuccess && alFeePayRev != null)
					{
						oTrans.CDRProductFamily = ProductFamily;
						oTrans.AssociatedPayment.PaymentKey = this.PaymentKey;
						result = result + oTrans.AddReverseTransactions(ref amtReversed, ref amtOfEachLoop, ref alFeePayRev);
					}
					if (result.IsSuccess && alFeePayRev.Count > 0)
					{
						for (int i = 0; i < alFeePayRev.Count; i++)
						{
							if (result.IsSuccess)
							{
								// amtOfEachLoop does not change inside the loop, so every entry is
								// treated the same way. A value of 0.004 adds one over-reverse
								// transaction per entry, while 0.01 adds none.
								if (amtOfEachLoop < 0.005M)
								{
									// Each entry gets a fresh FeeTransaction that copies the
									// adjustment reason, authorization and comments of the
									// original reversal.
									IFeeTransaction oFTT = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
									if (oFTT != null)
									{
										oFTT.AdjustmentReason = oTrans.AdjustmentReason;
										oFTT.Authorization = oTrans.Authorization;
										oFTT.Comments = oTrans.Comments;
										oFTT.CDRProductFamily = ProductFamily;
										oFTT.AssociatedPayment.PaymentKey = this.PaymentKey;
										result = result + oFTT.AddOverReverseTransaction((OverReverse)alFeePayRev[i]);
									}
								}
							}
						}
					}

					if (result.IsSuccess)
					{
						this.PaymentStatus = PaymentStatus.REVERSED;
						result = result + UpdateInternal();
					}

					if (result.IsSuccess)
					{
						result = result + CommitTransaction("ReversePayment");
					}
					else
					{
						RollBackTransaction("ReversePayment");
					}
				}
				catch (Exception err)
				{
					result = RollBackTransaction();
					result += new Result(3331996, ResultSeverity.Critical, "An error occurred during reverse payment process", err);
				}
			}

			return result;
		}

		public Result ReversePaymentDiscounts(IFeeTransaction oTrans, CDRProductFamily ProductFamily)
		{
			Result result = Result.Success;

			// The reversal is delegated to the transaction component, keyed by this payment.
			result += oTrans.AddDiscountReverseTransactions(this.PaymentKey, ProductFamily);

			return result;
		}

		/// <summary>
		/// If the FeeTransaction component cannot be created, Success is returned and nothing is
		/// reversed.
		/// </summary>
		public Result VoidPayment(CDRProductFamily ProductFamily)
		{
			Result result = Result.Success;

			IFeeTransaction oFTT = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
			if (oFTT != null)
			{
				result = this.ReversePayment(oFTT, ProductFamily);
			}

			return result;
		}
		#endregion

		#region IDbOperative Members
		/// <summary>
		/// Amounts are rounded to cents before saving with the default to-even rounding, so 10.005
		/// becomes 10.00 and 10.015 becomes 10.02. On success the commit result replaces the result
		/// of AddInternal.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1014_3331");
			if (result.IsSuccess)
			{
				try
				{
					this.PaymentAmount = Math.Round(this.PaymentAmount, 2);
					this.AmountConfirmed = Math.Round(this.AmountConfirmed, 2);

					result = AddInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1014_3331");
					}
					else
					{
						result = result + RollBackTransaction("A_1014_3331");
					}
				}
				catch (Exception err)
				{
					result = result + RollBackTransaction("A_1014_3331");
					result = result + new Result(2031, ResultSeverity.FATAL, err);
				}
			}
			return result;
		}

		protected override Result AddInternal()
		{
			// BatchUpdateEntityBalances is set only for the duration of the base insert, and is
			// removed afterwards only if it was absent beforehand, so a caller's own setting
			// survives.
			bool bBatchUpdateEntityBalanceFlagAlreadySet = this.BatchFlags.HasFlag(ComponentBatchFlags.BatchUpdateEntityBalances);

			if (!bBatchUpdateEntityBalanceFlagAlreadySet)
			{
				this.BatchFlags = this.BatchFlags.Add(ComponentBatchFlags.BatchUpdateEntityBalances);
			}

			Result result = base.AddInternal();

			if (!bBatchUpdateEntityBalanceFlagAlreadySet)
			{
				this.BatchFlags = this.BatchFlags.Remove(ComponentBatchFlags.BatchUpdateEntityBalances);
			}

			return result;
		}

		protected override Result UpdateInternal()
		{
			// The same flag handling applies here. ConfirmPayment and ReversePayment call this
			// method directly, bypassing the rounding done in Update.
			bool bBatchUpdateEntityBalanceFlagAlreadySet = this.BatchFlags.HasFlag(ComponentBatchFlags.BatchUpdateEntityBalances);

			if (!bBatchUpdateEntityBalanceFlagAlreadySet)
			{
				this.BatchFlags = this.BatchFlags.Add(ComponentBatchFlags.BatchUpdateEntityBalances);
			}

			Result result = base.UpdateInternal();

			if (!bBatchUpdateEntityBalanceFlagAlreadySet)
			{
				this.BatchFlags = this.BatchFlags.Remove(ComponentBatchFlags.BatchUpdateEntityBalances);
			}

			return result;
		}

		/// <summary>
		/// Mirrors Add, with its own transaction name and error code 2032.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1014_3331");
			if (result.IsSuccess)
			{
				try
				{
					this.PaymentAmount = Math.Round(this.PaymentAmount, 2);
					this.AmountConfirmed = Math.Round(this.AmountConfirmed, 2);

					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1014_3331");
					}
					else
					{
						result = result + RollBackTransaction("U_1014_3331");
					}
				}
				catch (Exception err)
				{
					result = result + RollBackTransaction("U_1014_3331");
					result = result + new Result(2032, ResultSeverity.FATAL, err);
				}
			}
			return result;
		}

		/// <summary>
		/// No amounts are rounded. The deletion runs in its own named transaction, and any
		/// exception adds error code 2033 after the rollback.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1014_3331");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1014_3331");
					}
					else
					{
						result = result + RollBackTransaction("D_1014_3331");
					}
				}
				catch (Exception err)
				{
					result = result + RollBackTransaction("D_1014_3331");
					result = result + new Result(2033, ResultSeverity.FATAL, err);
				}
			}
			return result;
		}
		#endregion
	}
}
