/*
 * Adds nothing to its base class: both constructors hand off to SiteStatusCollectionBase, which
 * sets the table name, the CODE key column and the defaults.
 */
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using System;

namespace Welririx.CDR
{
	[Serializable]
	public class SiteStatusCollection : SiteStatusCollectionBase, ISiteStatusCollection, ISiteStatusCollectionBase
	{
		public SiteStatusCollection()
		{
		}

		/// <summary>
		/// Serialization constructor that rebuilds the collection from stored data.
		/// </summary>
		public SiteStatusCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
