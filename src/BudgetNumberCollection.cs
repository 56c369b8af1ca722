using System;
using System.Runtime;

using Welririx.CDR;
using Welririx.Core;

using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// Provides a type-safe collection based on <see cref="BudgetNumber"/>
	/// objects.
	/// </summary>
	/// <remarks>
	/// This class is the type-safe collection based on <see cref="BudgetNumber"/>
	/// objects.
	/// <BR />
	/// <BR />
	/// This class extends the <see cref="BudgetNumberCollectionBase"/> class defined
	/// in the base package.
	/// </remarks>
	/// <seealso cref="BudgetNumber"/>
	/// <seealso cref="BudgetNumberCollectionBase"/>
	[Serializable]
	public class BudgetNumberCollection : BudgetNumberCollectionBase, IBudgetNumberCollection, IBudgetNumberCollectionBase
	{
		#region Constructors

		#region BudgetNumberCollection()

		/// <summary>
		/// Creates an empty collection; the base constructor sets the table to APBGTNO, adds CODE
		/// as the key column and resets every field to its null default.
		/// </summary>
		public BudgetNumberCollection() : base()
		{}

		#endregion

		#region BudgetNumberCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)

		/// <summary>
		/// Used when the collection is deserialized; the base constructor sets the same table, CODE
		/// key column and defaults as the parameterless path.
		/// </summary>
		public BudgetNumberCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}

		#endregion

		#endregion
	}
}
