using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Welririx.CDR;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace Welririx.CDR
{
	/// <summary>
	/// Collection class for ApplicationParcel.
	/// </summary>
	[Serializable()]
	public class ApplicationParcelCollection : ApplicationParcelCollectionBase, IApplicationParcelCollection
	{
		#region Constructors

		public ApplicationParcelCollection() {}

#if (!SILVERLIGHT)
        ///  <summary>
        ///	 Constructor that takes a SerializationInfo and StreamingContext
        ///  </summary>
        public ApplicationParcelCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }
#endif

		#endregion
	}
}
