/*
 * Loads fee types into this collection, optionally filtered by product family, fee class and
 * at-cost usage. Load turns each supplied filter into an equality condition, adds a fixed sort
 * order, clears the collection and then calls the base component's Load.
 */
using System;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	///	Collection of FeeType objects
	/// </summary>
	[Serializable()]
	public class FeeTypeCollection : FeeTypeCollectionBase, IFeeTypeCollection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public FeeTypeCollection() : base()
		{

		}

		/// <summary>
		/// Deserialization constructor that passes the serialized data to the base class.
		/// </summary>
		public FeeTypeCollection(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Load Fee Types belonging to current Product Family
		/// </summary>
		/// <param name="AtCostUsedFor">optional parameter. If one of FeeTypeUsedFor enumeration supplied
		/// then only Fee types with the same value of AtCostUsedFor are loaded</param>
		public Result Load(CDRProductFamily CdrProductFamily,ApplicationFeeType FeeClass,
			FeeTypeUsedFor AtCostUsedFor)
		{
			Result rslt = Result.Success;

			// The created component serves only as a gate: if it is null, nothing is cleared or
			// loaded and Success is returned.
			IFeeTypeCollection col =
				(IFeeTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.FeeTypeCollection", this.UserInfo);

			if (col != null)
			{
				DBOperativeCollection aOperatives = new DBOperativeCollection();
                // Both Unknown and None mean no product-family filter.
                if (CdrProductFamily != CDRProductFamily.Unknown && CdrProductFamily != CDRProductFamily.None)
                {
					aOperatives.Add(new IDOperativeByCommonID("CDR","FeeType.CDRProductFamily",
						ComparisonOperator.Equals,CdrProductFamily));
				}
				if (FeeClass != ApplicationFeeType.Unknown)
				{
					aOperatives.Add(new IDOperativeByCommonID("CDR", "FeeType.FeeClass",
						ComparisonOperator.Equals, FeeClass));
				}
                if (AtCostUsedFor != FeeTypeUsedFor.Unknown)
                {
					aOperatives.Add(new IDOperativeByCommonID("CDR","FeeType.AtCostUsedFor",
						ComparisonOperator.Equals,AtCostUsedFor));
				}

				// Sort by product family, then fee code, then description.
				DBOperativeCollection OrderBy = new DBOperativeCollection();
				OrderBy.Add(new IDOperativeByCommonID("CDR","FeeType.CDRProductFamily"));
				OrderBy.Add(new IDOperativeByCommonID("CDR","FeeType.FeeCode"));
				OrderBy.Add(new IDOperativeByCommonID("CDR","FeeType.FeeDescription"));
				// Clearing happens only after the component check, so a failed creation leaves
				// existing entries in place.
				this.Clear();        //clear the current collection

				// With no filters, null is passed instead of an empty condition list.
				if (aOperatives.Count > 0 )
				{
					rslt += (this as Component).Load(null, aOperatives, OrderBy);
				}
				else
				{
					rslt += (this as Component).Load(null, null, OrderBy);
				}

			}

			return rslt;
		}
	}
}
