using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.Core.Business;

namespace Welririx.CDR
{
  /// <summary>
  /// This class represents a collection of <c>FeeTrnAuthorization</c> items.
  /// Each <c>FeeTrnAuthorization</c> item corresponds to a <c>APTRNAUTH</c> record.
  /// </summary>
  [Serializable]
  public class FeeTrnAuthorizationCollection : FeeTrnAuthorizationCollectionBase, IFeeTrnAuthorizationCollection
  {
    /// <summary>
    /// Constructs a new <c>FeeTrnAuthorizationCollection</c> instance.
    /// </summary>
    public FeeTrnAuthorizationCollection() : base()
    {
    }

    /// <summary>
    /// Constructs a new <c>FeeTrnAuthorizationCollection</c> instance from serialized data.
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    public FeeTrnAuthorizationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
