/*
 * Serializable collection adding nothing to its base, which binds the table, registers the RUNKEY
 * key column and sets defaults in both constructors.
 */
namespace Welririx.CDR
{
	using System;
	using Component = Welririx.Core.Business.Component;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	#region CLASS: BillGenerationRunLogCollection
	[Serializable]
	public	class	BillGenerationRunLogCollection : BillGenerationRunLogCollectionBase, IBillGenerationRunLogCollection
	{

		public BillGenerationRunLogCollection()
		{

		}

		/// <summary>
		/// Deserialization passes through the base constructor, so the key column is registered
		/// again.
		/// </summary>
		public BillGenerationRunLogCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{

		}

	}
	#endregion
}
