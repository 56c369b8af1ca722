namespace Welririx.CDR
{
	/// <summary>
	/// What Application.GetActiveBillingAccount looks an active billing account up by: the contact,
	/// the identity and its capacity, the location (address, parcel or property; the first key above
	/// 1 is used), the asset and the account type to load. A product family's application fills it
	/// from an applicant (ICommonApplication.SetAccountParams). Keys of 1 or less are not set.
	/// </summary>
	public class GetActiveBillingAccountParameters
	{
		public int contactKey = 1;
		public int nIdentityKey = 1;
		public string sIdentityCapacity = "";
		public int nAddressKey = 1;
		public int nParcelKey = 1;
		public int nPropertyKey = 1;
		public int nAssetKey = 1;
		public short nAccoutTypeToLoad;
	}
}
