using System;
using System.Resources;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

// Any extended methods and functions can be added here
namespace Welririx.CDR
{
   /// <summary>
   /// <b>File: </b> <i>BondCollection.cs</i> 
   /// </summary>
   [Serializable]
   public class BondCollection : BondCollectionBase
   {
      /// <summary>
      /// Constructor
      /// </summary>
		public BondCollection() 
		{
		}

      /// <summary>
      /// Deserialization constructor
      /// </summary>
      public BondCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
         base(info,context)
      {
      }   

   }
}
