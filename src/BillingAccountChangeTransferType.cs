namespace Welririx.CDR
{
	/// <summary>
	/// How a change of billing account treats the application's fees (APBILLACCTCHNGLOG.ACCTCHANGETRANSFERTYPE).
	/// NotSelected (0) is the null value. Application names the kinds by what the user picks, and
	/// Fee.ProcessBillingAccountTransfer, which it hands them to, by letter; each pair is one value:
	/// the existing account keeps the fees (A, they are only hidden), all charges go to the new
	/// account (B), or the active fees are moved (C, the others hidden).
	/// </summary>
	public enum BillingAccountChangeTransferType
	{
		NotSelected = 0,
		TransferA = 1,
		UpdateExistingAccount = TransferA,
		TransferB = 2,
		NewAccountAllTransactions = TransferB,
		TransferC = 3,
		Move = TransferC
	}
}
