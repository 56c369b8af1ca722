/*
 * Collection of application–incident links that adds only pass-through constructors, including the
 * serialization one, to ApplicationIncidentLinkCollectionBase, which sets the table, key, ID and
 * parent linkage columns.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
#region  User-defined namespace imports

#endregion  User-defined namespace imports
namespace Welririx.CDR {
	[Serializable]
	public class ApplicationIncidentLinkCollection
		: ApplicationIncidentLinkCollectionBase,
		  IApplicationIncidentLinkCollection
	{

		#region Constructors

		public ApplicationIncidentLinkCollection() : base() {}
		public ApplicationIncidentLinkCollection(SerializationInfo info, StreamingContext context) 
			: base(info, context) { }

		#endregion Constructors

	}
}
