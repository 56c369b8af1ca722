using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR {
/// <summary>
/// Marked serializable so the framework can use the (SerializationInfo, StreamingContext)
/// constructor, which passes through to the base so table name, key column and defaults are set.
/// </summary>
[Serializable]
	/// <summary>
	/// This class is a specialization of the class 
	/// SiteRelationshipCollectionBase.
	/// </summary>
	public class SiteRelationshipCollection : SiteRelationshipCollectionBase, ISiteRelationshipCollection
	{
		#region Constructor / Destructor

		/// <summary>
		/// Table name, CODE key column and empty defaults all come from the base constructor.
		/// </summary>
		public SiteRelationshipCollection()
		{ 
		}

		/// <summary>
		/// Constructor that is required for serialization.
		/// </summary>
		public SiteRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
