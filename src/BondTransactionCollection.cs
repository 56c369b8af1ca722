using System; 
using System.Data.Common; 
using System.Runtime.Serialization; 
using System.ComponentModel; 
using Welririx.Core; 
using Welririx.Core.Data; 
using Welririx.Core.Attributes; 
using Welririx.Core.Business; 
using Welririx.CDR;

namespace Welririx.CDR
{
	/// <summary>
	/// Public Class BondTransactionCollection.
	/// </summary>
	/// <remarks>
	/// <para><b>Description</b></para>
	/// <para>This class represents the BondTransactionCollectionBase collection and is the
	/// derived service class where the developer should add specific code</para>
	/// </remarks>
	[Serializable]	
	public class BondTransactionCollection : BondTransactionCollectionBase, IBondTransactionCollection
	{
		#region BondTransactionCollection_ConstructorRegion
		/// <summary>
		/// BondTransacationCollection Constructor
		/// </summary>
		/// <remarks>
		/// Use this constructor to create a new componenet, call LoadByKey(),
		/// LoadByXml() or load the component in some way before using it
		/// </remarks>
		public BondTransactionCollection() : base() { }

		/// <summary>
		/// BondTransacationCollection Constructor, initialises all the class level variables to a default value
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data</param>
		/// <param name="context">The contextual information about the source or the destination</param>
		public BondTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
