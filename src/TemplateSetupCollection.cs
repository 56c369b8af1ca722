using Welririx.Core;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR
{
	/// <summary>
	/// This class is used for creation, deletion, updation and retrieval of multiple Template Setup object. It derives from following class(es):
	///   * Welririx.CDR.TemplateSetupCollectionBase - This class is used to update, add, retrieve, and delete multiple Template Setup data.
	///       * Welririx.Core.Business.ComponentCollection - This is an abstract Component implementation that all collections must inherit from.
	/// </summary>
	
	[System.Serializable()]
	public class TemplateSetupCollection : TemplateSetupCollectionBase, ITemplateSetupCollection
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.TemplateSetupCollection"/> class.
        ///  Template Setup collection default constructor
        /// </summary>		
		
		public TemplateSetupCollection() : base()
		{
		}
		 
		/// <summary>
        ///  This constructor is used during serialization of the TemplateSetupCollection business object.
        /// </summary>
		public TemplateSetupCollection( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
		}
		
	}
}
