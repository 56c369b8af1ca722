using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// Represents a record stored in the BONDCNTCCAPACITY table by extending <see cref="BondContactCapacityBase"/>.
	/// Derived from component code <b>BondContactCapacity</b>.
	/// This class can safely be extended and overwritten without regeneration when upgrading. 
	/// After a schema version upgrade this class may need to be regenerated.
	/// </summary>
	[Serializable]
	public class BondContactCapacity : BondContactCapacityBase, IBondContactCapacity
	{
		public BondContactCapacity()
		{
		}

		/// <summary>
		/// The deserialization path still runs the base initialisation and default values before
		/// any serialized state applies.
		/// </summary>
		public BondContactCapacity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is the sealed version of Add. The only way to do extended validation/custom processing
		/// is to override AddInternal.
		/// </summary>
		/// <returns>A <see cref="Result"/> object with any information or error messages within.</returns>
	    public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to the begin, commit and rollback calls
			// below, so that they all address this one transaction.
			result = BeginTransaction("A_1014_6177");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// On success, the commit result replaces the AddInternal result instead of
						// being appended to it.
						result = CommitTransaction("A_1014_6177");
					}
					else
					{
						// A failed AddInternal result is kept, and the rollback outcome is
						// appended to it, so the caller sees both the validation failure and any
						// rollback error.
						result += RollBackTransaction("A_1014_6177");
					}
				}
				// Attempt to recover gracefully if possible.
				catch( Exception oException )
				{
					// On error always roll back the transaction.
					result += RollBackTransaction("A_1014_6177");
					// This catch also covers exceptions thrown by CommitTransaction. The rollback
					// runs first, then the exception is recorded as a Severe result with code
					// 2031.
					result += new Result(2031,ResultSeverity.Severe, oException);
				}

			}
			return result;
		}

	    /// <summary>
		/// This is the sealed version of Update. The only way to do extended validation/custom processing
		/// is to override UpdateInternal.
		/// </summary>
		/// <returns>A <see cref="Result"/> object with any information or error messages within.</returns>
	    public override Result Update()
		{
			Result result = Result.Success;

			// Update uses its own transaction name, and its exceptions are reported with code
			// 2032.
			result = BeginTransaction("U_1014_6177");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1014_6177");
					}
					else
					{
						result += RollBackTransaction("U_1014_6177");
					}
				}
				// Attempt to recover gracefully if possible.
				catch( Exception oException )
				{
					// On error always roll back the transaction.
					result += RollBackTransaction("U_1014_6177");
					result += new Result(2032,ResultSeverity.Severe, oException);
				}

			}
			return result;
		}


		/// <summary>
		/// This is the sealed version of Delete. The only way to do extended validation/custom processing
		/// is to override DeleteInternal.
		/// </summary>
		/// <returns>A <see cref="Result"/> object with any information or error messages within.</returns>
	    public override Result Delete()
		{
			Result result = Result.Success;

			// Delete uses its own transaction name, and its exceptions are reported with code
			// 2033.
			result = BeginTransaction("D_1014_6177");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1014_6177");
					}
					else
					{
						result += RollBackTransaction("D_1014_6177");
					}
				}
				// Attempt to recover gracefully if possible.
				catch( Exception oException )
				{
					// On error always roll back the transaction.
					result += RollBackTransaction("D_1014_6177");
					result += new Result(2033,ResultSeverity.Severe, oException);
				}

			}
			return result;
		}

	}
}
