using System.CodeDom.Compiler;

namespace Welririx.CDR
{
	/// <summary>
	/// Column names of CDR.APREFUNDTRN, upper case as GetColumnIndex compares them.
	/// </summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public static class RefundTransactionData
	{
		public const string FN_ADDBY = "ADDBY";
		public const string FN_ADDDTTM = "ADDDTTM";
		public const string FN_AMTCONF = "AMTCONF";
		public const string FN_APKEY = "APKEY";
		public const string FN_APRFNDTRNNO = "APRFNDTRNNO";
		public const string FN_CARDAUTH = "CARDAUTH";
		public const string FN_CARDBANK = "CARDBANK";
		public const string FN_CARDEXPDT = "CARDEXPDT";
		public const string FN_CARDNAME = "CARDNAME";
		public const string FN_CARDNO = "CARDNO";
		public const string FN_CARDTYPE = "CARDTYPE";
		public const string FN_CHECKBANK = "CHECKBANK";
		public const string FN_CHECKNO = "CHECKNO";
		public const string FN_CNTCTKEY = "CNTCTKEY";
		public const string FN_COMMENTS = "COMMENTS";
		public const string FN_CONFDTTM = "CONFDTTM";
		public const string FN_ESCROWACCTKEY = "ESCROWACCTKEY";
		public const string FN_ESCROWNO = "ESCROWNO";
		public const string FN_ESCROWTRNNO = "ESCROWTRNNO";
		public const string FN_MODBY = "MODBY";
		public const string FN_MODDTTM = "MODDTTM";
		public const string FN_PAYMENTMETHOD = "PAYMENTMETHOD";
		public const string FN_PAYMETHOD = "PAYMETHOD";
		public const string FN_REFUNDAMT = "REFUNDAMT";
		public const string FN_REGTRANNO = "REGTRANNO";
		public const string FN_SRCBGTNOKEY = "SRCBGTNOKEY";
		public const string FN_STAT = "STAT";
		public const string FN_TRNDTTM = "TRNDTTM";
		public const string FN_TRNEMP = "TRNEMP";
	}
}
