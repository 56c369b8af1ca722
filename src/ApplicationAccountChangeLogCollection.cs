using System;
using System.Runtime.Serialization;

namespace Welririx.CDR
{
	/// <exclude/>
    [Serializable]
	public class ApplicationAccountChangeLogCollection : ApplicationAccountChangeLogCollectionBase, IApplicationAccountChangeLogCollection
	{
		#region Constructors
		
		/// <exclude/>
		public ApplicationAccountChangeLogCollection() : base()
		{
		}
		
		/// <exclude/>
		public ApplicationAccountChangeLogCollection (SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
        
		#endregion
	}
}
