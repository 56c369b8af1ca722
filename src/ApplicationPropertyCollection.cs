using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	///<summary>
	/// ApplicationPropertyCollection - This class is a collection of Component ApplicationProperty
	///</summary>
	[Serializable()]
	public class ApplicationPropertyCollection : ApplicationPropertyCollectionBase, IApplicationPropertyCollection
	{
		/// <summary>
		/// Constructor for class ApplicationPropertyCollection
		/// </summary>
		public ApplicationPropertyCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		public ApplicationPropertyCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
	} //End of class ApplicationPropertyCollection
} //End of namespace Welririx.CDR
