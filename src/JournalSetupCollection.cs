namespace Welririx.CDR
{
	using System;

  using CDR;
  using Welririx.Core.Data.Paging;
  using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	/// <summary>
	///	Collection of journal setup components.
	/// </summary>
	[Serializable]
	public class JournalSetupCollection : JournalSetupCollectionBase
	{

		/// <summary>
		/// Default constructor - Needed for business logic to function properly
		/// </summary>
		public JournalSetupCollection()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor - Needed for web service/remoting support
		/// </summary>
		public JournalSetupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
