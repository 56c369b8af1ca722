using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
    /// <summary>
    /// The collection class to support the 'FeeTypeVersion' Business Object.
    /// </summary>
    [Serializable()]
	public class FeeTypeVersionCollection : FeeTypeVersionCollectionBase, IFeeTypeVersionCollection
	{
		#region Constructors / Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public FeeTypeVersionCollection() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public FeeTypeVersionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// Compares versions of two CDRFeeTypeVersions to see if they are the same.
		/// </summary>
		/// <param name="CheckVersion">Version to compare against</param>
		/// <param name="FoundVersion">Version found that is a duplicate</param>
		/// <returns>Success if duplicate found</returns>		
		public Result GetDuplicateVersion(IFeeTypeVersion CheckVersion, out IFeeTypeVersion FoundVersion)
		{
			Result oResult = Result.Success;
			bool bFound = false;
			FoundVersion = (IFeeTypeVersion)ServerApplication.NewComponent(ChildMoniker, UserInfo);

			if (FoundVersion != null)
			{
				// When no duplicate is found, the caller gets this cleared component rather than
				// null. It is null only if creation failed.
				FoundVersion.Clear();
				foreach (IFeeTypeVersion theVersion in this)
				{
					if (theVersion.IsDuplicateVersion(CheckVersion))
					{
						FoundVersion.CopyFrom(theVersion);
						bFound = true;
						// The first duplicate in collection order wins.
						break;
					}
				}
			}

			if (!bFound)
				oResult = Result.NoDataFound;

			return oResult;
		}
		
		/// <summary>
		/// Gets the version of the CDRFeeType from the collection for the specified date
		/// </summary>
		/// <param name="VersionDate">Date that the version is wanted for</param>
		/// <param name="ReturnVersion">Version that was found to match the date</param>
		/// <returns>Success if version found</returns>		
		public Result GetVersion(DateTime VersionDate, out IFeeTypeVersion ReturnVersion)
		{
			Result oResult = Result.NoDataFound;
			// Holds the earliest possible date. It marks "no date given" in the check below, and
			// it also tracks the latest effective date accepted so far.
			DateTime dCurrDate = new DateTime(1,1,1, 0,0,0);
			ReturnVersion = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", UserInfo);

            if (ReturnVersion != null)
			{
                // Get into the right format for comparing
                DateTime dVersionDate;
                // A default date means the caller wants the version in effect today.
                if (dCurrDate.CompareTo(VersionDate) == 0)
                    dVersionDate = ServerApplication.GetDateNow();
                else
                    dVersionDate = VersionDate;

				foreach(IFeeTypeVersion theVersion in this)
				{
                    // Keeps the latest version whose effective date is on or before the wanted
                    // date, whatever the collection order. Because the test below is strict, the
                    // first of two versions with the same date wins.
                    if (theVersion.EffectiveDate.CompareTo(dVersionDate) <= 0) // arg1 > arg2 means arg1 starts later
                    {
                        if (theVersion.EffectiveDate.CompareTo(dCurrDate) > 0)
                        {
                            ReturnVersion.FeeTypeVersionKey = theVersion.FeeTypeVersionKey;
                            // The result is reloaded by key rather than copied, so it reflects the
                            // stored row.
                            ReturnVersion.LoadByKey();
                            dCurrDate = theVersion.EffectiveDate;
                            // If every version starts after the wanted date, the result stays
                            // NoDataFound and ReturnVersion stays unloaded.
                            oResult = Result.Success;
                        }
                    }
                }
            }
            else
            {
                // Adds this error to NoDataFound so callers see both.
                oResult += new Result((int)DataAccessErrors.kComponentNotInstantiating, ResultSeverity.Error, "Unable to create a FeeTypeVersion business object in FeeTypeVersionCollection.GetVersion().");
            }

			return oResult;
		}
    }
}
