/*
 * Declares a serializable collection whose constructors only forward to the base class, which
 * binds it to the BONDCLASS table keyed by CODE.
 */
#region Imports

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion
  
namespace Welririx.CDR
{
    #region BondClassCollection
	[
		Serializable
	]
    public class BondClassCollection : BondClassCollectionBase, IBondClassCollection
    {
    	public BondClassCollection() : base()
        {
        }

		/// <summary>
		/// Deserialization constructor; the base constructor also re-adds the CODE key column and
		/// resets every field to its default.
		/// </summary>
		public BondClassCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
	#endregion
}
