namespace Welririx.CDR
{
	/// <summary>
	/// How a change of billing account treats the application's fees (APBILLACCTCHNGLOG.ACCTCHANGETRANSFERTYPE).
	/// NotSelected (0) is the null value. The code shows no equivalence between the two sets of
	/// names, so each member has its own value.
	/// </summary>
	public enum BillingAccountChangeTransferType
	{
		NotSelected = 0,
		TransferA = 1,
		TransferB = 2,
		TransferC = 3,
		Move = 4,
		UpdateExistingAccount = 5,
		NewAccountAllTransactions = 6
	}
}
