/*
 * A concrete collection type for the link rows that adds no behaviour of its own and passes both
 * constructors straight to the base collection.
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
	public class FeeTypeLineItemSetupLinkCollection : FeeTypeLineItemSetupLinkCollectionBase, IFeeTypeLineItemSetupLinkCollection
	{
		#region The constructors
            
			public FeeTypeLineItemSetupLinkCollection() : base()
			{
			}


			/// <summary>
			/// Serialization uses this constructor when it rebuilds the collection.
			/// </summary>
			public FeeTypeLineItemSetupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

			#endregion

	}
}
