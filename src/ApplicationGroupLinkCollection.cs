/*
 * Adds no behaviour of its own: both constructors defer to the base class, which sets up the
 * table, key columns, parent linkages and default values.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;

namespace Welririx.CDR
{
    [Serializable]
	public class ApplicationGroupLinkCollection : ApplicationGroupLinkCollectionBase, IApplicationGroupLinkCollection
    {
		#region Constructor  
		public ApplicationGroupLinkCollection():base(){}
		 /// <summary>
		 /// Together with Serializable, this lets serialization rebuild the collection through the
		 /// base class.
		 /// </summary>
		 public ApplicationGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		#endregion
    }
}
