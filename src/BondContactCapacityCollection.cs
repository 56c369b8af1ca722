using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// Concrete implementation of BondContactCapacityCollection.  
	/// Please put the custom code for BondContactCapacityCollection here.
	/// </summary>
	[Serializable]
	public class BondContactCapacityCollection : BondContactCapacityCollectionBase, IBondContactCapacityCollection
	{		
		#region Constructors
		/// <summary>
		/// Nothing is added here; the base constructor sets the table name, the CODE key column and
		/// the default values.
		/// </summary>
		public BondContactCapacityCollection() : base()
		{		
		}
		
		/// <summary>
		/// Used when deserializing; the base rebuilds the key column and defaults as the
		/// parameterless path does.
		/// </summary>
		public BondContactCapacityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
		}
		#endregion //Constructors
	}
}
