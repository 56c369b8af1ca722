// Stand-in for the interfaces and enums of the Billing module (Welririx.Billing) that the CDR code uses, and the plain SQL its stand-ins share.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Welririx.Core.Data.Paging;

namespace Welririx.Billing
{
	public partial interface IAccountBase : IComponent
	{
		int AccountKey { get; set; }
	}

	public partial interface IAccount : IAccountBase
	{
		string Number { get; set; }
		short AccountType { get; set; }
		int ContactKey { get; set; }
		int IdentityKey { get; set; }
		int LocationKey { get; set; }
		bool IsActive { get; set; }
		Result EvaluateDelinquency(int billTypeKey);
	}

	public partial interface IAccountActivity : IComponent
	{
		int AccountActivityKey { get; set; }
		IAccount Account { get; set; }
		Welririx.CDR.IFee ApplicationFee { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
		Result CreateCDRFeeActivity(int accountKey, int applicationFeeKey, int lineItemSetupKey);
	}

	public partial interface IAccountTransaction : IComponent
	{
		int TransactionNumber { get; set; }
		IAccount Account { get; set; }
		Welririx.CDR.IFee ApplicationFee { get; set; }
		ILineItem LineItem { get; set; }
		IPayment Payment { get; set; }
		IRefund Refund { get; set; }
		decimal Amount { get; set; }
		TransactionType TransactionType { get; set; }
		TransactionDesignator TransactionDesignator { get; set; }
		DateTime TransactionDateTime { get; set; }
		Welririx.Resources.IEmployee TransactionBy { get; set; }
		IBillType BillType { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
		string Reason { get; set; }
		ITransactionComments Comments { get; }
		string TransactionTypeInString { get; }
		string TransactionDesignatorInString { get; }
		Result GetLineItemKeyForApplicationFee(int applicationFeeKey, ref long lineItemKey);
		Result CreateCDRChargeFeeTransaction(int accountKey, int applicationFeeKey, decimal amount);
		Result CreateCDRFeeAdjustmentTransaction(int accountKey, int applicationFeeKey, decimal amount, int billTypeKey, int lineItemSetupKey, string reason, string authorization, string comments, TransactionDesignator designator);
		Result PayAtCostFeeUsingCDRInitialDeposit(Welririx.CDR.IFee fee, ArrayList depositFeeKeys);
		Result RefundFee(int applicationFeeKey, decimal amount, int billTypeKey, long lineItemKey, string reason, string authorization, string comments);
		Result RefundOverPaymentByAccount(DateTime refundDate, int accountKey, decimal amount, string reason, string comments, int identityKey, int contactKey, int billTypeKey, int lineItemSetupKey, ref ArrayList transactionKeys);
	}

	public partial interface IDepositTransaction : IComponent
	{
		int DepositTransactionNumber { get; set; }
		IAccount Account { get; set; }
		Welririx.CDR.IFee ApplicationFee { get; set; }
		ILineItem LineItem { get; set; }
		IPayment Payment { get; set; }
		IRefund Refund { get; set; }
		decimal TransactionAmount { get; set; }
		TransactionType TransactionType { get; set; }
		TransactionDesignator TransactionDesignator { get; set; }
		DateTime TransactionDateTime { get; set; }
		Welririx.Resources.IEmployee TransactionBy { get; set; }
		IBillType BillType { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
		string Reason { get; set; }
		ITransactionComments Comments { get; }
		string TransactionTypeInString { get; }
		string TransactionDesignatorInString { get; }
		Result GetLineItemKeyForApplicationFee(int applicationFeeKey, ref long lineItemKey);
		Result CreateCDRDepositFeeTransaction(int accountKey, int applicationFeeKey, decimal amount);
		Result CreateCDRDepositFeeAdjustmentTransaction(int accountKey, int applicationFeeKey, decimal amount, int billTypeKey, int lineItemSetupKey, string reason, string authorization, string comments);
		Result ClearCDRDepositBalance(int applicationFeeKey, int billTypeKey, int lineItemSetupKey, string comments);
		Result GetUnAppliedInitialDepositAmount(int applicationFeeKey, ref decimal amount);
		Result RefundCDRInitialDeposit(int applicationFeeKey, decimal amount, int billTypeKey, int lineItemSetupKey, int adjustmentLineItemSetupKey, string comments, ref decimal refundedAmount, ref IList<long> transactionKeys);
	}

	public partial interface IBillType : IComponent
	{
		int BillTypeKey { get; set; }
		string BillType { get; set; }
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
	}

	public partial interface IBillTypeLineItemSetup : IComponent
	{
		int BillTypeLineItemSetupKey { get; set; }
		IBillType BillType { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
	}

	public partial interface ILineItemSetupBase : IComponent
	{
		int LineItemSetupKey { get; set; }
	}

	public partial interface ILineItemSetup : ILineItemSetupBase
	{
		string Code { get; set; }
		string Description { get; set; }
		string PrintText { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
		BillingFamily BillingFamily { get; set; }
		bool IsDelinquencyExempt { get; set; }
		ILineItemSetup DefaultAdjustmentSetup { get; set; }
		IBillTypeLineItemSetupCollection BillTypeLineItemSetups { get; }
		Result SaveLineItemSetupType(bool validateOnly, bool checkDuplicate);
	}

	public partial interface ILog : IComponent
	{
		int LogKey { get; set; }
		IAccount Account { get; set; }
		ILogType Type { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IEmployee EnteredBy { get; set; }
		DateTime LogDateTime { get; set; }
	}

	public partial interface IPaymentBatch : IComponent
	{
		int BatchKey { get; set; }
		string Number { get; set; }
		PaymentBatchStatus BatchStatus { get; set; }
		bool IsAutoPost { get; set; }
	}

	public partial interface IPayment : IComponent
	{
		int PaymentKey { get; set; }
		decimal Amount { get; set; }
		string Method { get; set; }
		string Status { get; set; }
		DateTime PaymentDateTime { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; set; }
		Welririx.Resources.IEscrowTransaction EscrowTransaction { get; set; }
		IPaymentBatch PaymentBatch { get; set; }
		IBillType BillType { get; set; }
		IPaymentReversalCode PaymentReversalCode { get; set; }
		Welririx.Cashiering.ICashRegisterDrawerTransaction CashRegisterDrawerTransNo { get; set; }
		Result Add(ArrayList applicationFeeKeys);
		Result ReversePayment(DateTime reversalDate);
	}

	public partial interface IRefund : IComponent
	{
		int RefundKey { get; set; }
		decimal Amount { get; set; }
	}

	public partial interface IBill : IComponent
	{
		int BillKey { get; set; }
		IAccount Account { get; set; }
		IBillType BillType { get; set; }
	}

	public partial interface ILineItem : IComponent
	{
		long LineItemKey { get; set; }
		IBill Bill { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
		decimal Amount { get; set; }
	}

	public partial interface IAdjustment : IComponent
	{
		int AdjustmentKey { get; set; }
		IAccount Account { get; set; }
		bool IsFullyPaid { get; set; }
		DateTime AdjustmentDateTime { get; set; }
		Welririx.Resources.IEmployee AdjustedBy { get; set; }
		ILineItemSetup AdjustmentTypeSetup { get; set; }
		DateTime StatusDateTime { get; set; }
		IBillType BillType { get; set; }
		ILineItem LineItem { get; set; }
		TransactionDesignator TransactionDesignator { get; set; }
		decimal Amount { get; set; }
	}

	public partial interface IPenalty : IComponent
	{
		int PenaltyKey { get; set; }
		ILineItem LineItem { get; set; }
		decimal Amount { get; set; }
		bool IsWaived { get; set; }
		bool IsWaiveAll { get; set; }
		IAdjustment Adjustment { get; set; }
		Result InitiateReversePenalty(int accountKey, IBillType billType, ArrayList penaltyKeys, long lineItemKey);
	}

	public partial interface IAccountCollection : IComponentCollection
	{
		int ContactKey { get; set; }
		IComponent this[int index] { get; }
		Result LoadActiveAccountsByKey(int contactKey, int identityKey, string identityCapacity, int locationKey, short accountType, out ArrayList accountKeys, bool create);
	}

	public partial interface IAccountTransactionCollection : IComponentCollection
	{
		int Payment { get; set; }
		int ApplicationFee { get; set; }
		new IAccountTransaction this[int index] { get; }
		int MaxRecords { get; set; }
		DBOperativeCollection[] GetCDRApplicationFeeTransactionPredicatesSeparated(int applicationKey);
		Result LoadCDRApplicationFeesTransactions(ArrayList applicationFeeKeys);
		Result LoadCDRApplicationFeesTransactions(int applicationKey);
		Result LoadAllLineItemDebts(long lineItemKey);
		Result AdjustApFeeToZero(int applicationFeeKey, ref ArrayList applicationFeeKeys);
		Result CopyApFeeChargesOnTargetAccount(int sourceAccountKey, int targetAccountKey, long sourceLineItemKey, int targetLineItemKey, ArrayList applicationFeeKeys, int billTypeKey);
	}

	public partial interface IDepositTransactionCollection : IComponentCollection
	{
		int Payment { get; set; }
		int ApplicationFee { get; set; }
		IComponent this[int index] { get; }
		int MaxRecords { get; set; }
		DBOperativeCollection[] GetCDRApplicationFeeTransactionPredicatesSeparated(int applicationKey);
		Result LoadCDRApplicationFeesTransactions(ArrayList applicationFeeKeys);
		Result LoadCDRApplicationFeesTransactions(int applicationKey);
	}

	public partial interface IBillTypeLineItemSetupCollection : IComponentCollection
	{
		int LineItemSetupKey { get; set; }
		IComponent this[int index] { get; }
	}

	public partial interface ILineItemSetupCollection : IComponentCollection
	{
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
		IComponent this[int index] { get; }
		Result LoadRefundLineItemSetup(int billTypeKey, ref DataSetPager pager);
	}

	public partial interface IPaymentCollection : IComponentCollection
	{
		int PaymentBatchKey { get; set; }
		IComponent this[int index] { get; }
		int MaxRecords { get; set; }
		Result LoadPaymentDetails(ArrayList paymentKeys, DBOperativeCollection filter);
	}

	public partial interface ILogType : IComponentCode
	{
	}

	public partial interface IPaymentReversalCode : IComponentCode
	{
	}

	public enum TransactionType
	{
		NotSet = 0,
		Due = 1,
		PaidWoRefund = 2,
		WriteOff = 3,
		WriteOffWithFee = 4,
		WaiveFee = 5,
		WaiveFeeWithDep = 6,
		Suspense = 7,
		Refund = 8,
		Payment = 9,
		Other = 10,
		RecalculatedBalance = 11,
		Adjustment = 12,
		LegacyPaymentOrRefund = 13
	}

	/// <summary>Which kind of account a transaction posts to; 6 (Credit) marks overpayments.</summary>
	public enum TransactionDesignator
	{
		NotSet = 0,
		ManagedAcct = 1,
		SingleParcel = 2,
		MultiParcels = 3,
		ActFeeChargeOrAdjustment = 5,
		Credit = 6
	}

	/// <summary>What a line item setup is for; 8 is the refund setup looked up by Application.RefundOverPaymentsBilling.</summary>
	public enum LineItemSetupTypeIndicator
	{
		NotSet = 0,
		Payment = 1,
		PaymentReceived = 2,
		Adjustment = 3,
		CreatedDeposit = 4,
		Credit = 5,
		DepositAdjustment = 6,
		Refund = 8
	}

	public enum BillingFamily
	{
		NotSet = 0,
		Account = 1,
		CDR = 2
	}

	public enum PaymentBatchStatus
	{
		NotSet = 0,
		Open = 1,
		Closed = 2
	}

	/// <summary>The comments of a transaction, kept in its COMMENTS column.</summary>
	public partial interface ITransactionComments
	{
		string Text { get; set; }
	}

	public class TransactionComments : ITransactionComments
	{
		private readonly IComponent _owner;
		private readonly string _column;

		public TransactionComments(IComponent owner, string column) { _owner = owner; _column = column; }

		public string Text
		{
			get { return Convert.ToString(_owner.GetDataValue(_column)); }
			set { _owner.SetDataValue(_column, value ?? ""); }
		}
	}

	/// <summary>Plain SQL of the Billing stand-ins, with @p0, @p1, ... parameters.</summary>
	internal static class BillingData
	{
		private static NpgsqlCommand Command(Welririx.Core.AccessControl.IAccessUser user, string sql, object[] values)
		{
			NpgsqlCommand cmd = user.UsersDefaultProvider.CreateCommand(sql);
			for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
			return cmd;
		}

		public static object Scalar(Welririx.Core.AccessControl.IAccessUser user, string sql, params object[] values)
		{
			using (NpgsqlCommand cmd = Command(user, sql, values))
			{
				object v = cmd.ExecuteScalar();
				return v is DBNull ? null : v;
			}
		}

		public static decimal Sum(Welririx.Core.AccessControl.IAccessUser user, string sql, params object[] values)
		{
			object v = Scalar(user, sql, values);
			return v == null ? 0m : Convert.ToDecimal(v);
		}

		public static List<object> Keys(Welririx.Core.AccessControl.IAccessUser user, string sql, params object[] values)
		{
			List<object> keys = new List<object>();
			foreach (object[] row in Rows(user, sql, values)) keys.Add(row[0]);
			return keys;
		}

		public static List<object[]> Rows(Welririx.Core.AccessControl.IAccessUser user, string sql, params object[] values)
		{
			List<object[]> rows = new List<object[]>();
			using (NpgsqlCommand cmd = Command(user, sql, values))
			using (NpgsqlDataReader reader = cmd.ExecuteReader())
				while (reader.Read())
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			return rows;
		}

		public static int Execute(Welririx.Core.AccessControl.IAccessUser user, string sql, params object[] values)
		{
			using (NpgsqlCommand cmd = Command(user, sql, values))
				return cmd.ExecuteNonQuery();
		}
	}
}
