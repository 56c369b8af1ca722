namespace Welririx.CDR
{
	/// <summary>
	/// The kind of a bond transaction, stored as one character in BONDTRN.ITEMTYPE
	/// (BondTransactionBase stores (char)value). A blank column reads as NullRec.
	/// </summary>
	public enum BondTransactionItemType
	{
		NullRec = ' ',
		Deposit = 'D',
		Release = 'R',
	}
}
