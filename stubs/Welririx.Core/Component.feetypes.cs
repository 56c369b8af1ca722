// Stands in for the framework (Welririx.Core.Business.Component): the save hooks that a component
// overrides to validate itself before it is inserted or updated (FeeType, FeeTypeVersion), and the
// load with conditions and a sort order (FeeTypeCollection.Load).
using System;
using Npgsql;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		/// <summary>Validation run before the row is inserted; a failed result stops the add.</summary>
		protected virtual Result CheckBeforeAdd() { return Result.Success; }

		/// <summary>Validation run before the row is updated; a failed result stops the update.</summary>
		protected virtual Result CheckBeforeUpdate() { return Result.Success; }

		/// <summary>
		/// Loads the first row of this component's table that the conditions select, in the given
		/// order. The select list (first argument) is not used: the component's own columns are read.
		/// </summary>
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					SqlQuery q = new SqlQuery(cmd);
					string sql = SelectRows(q, where);
					cmd.CommandText = sql + q.OrderBy(orderBy) + " LIMIT 1";
					using (NpgsqlDataReader reader = cmd.ExecuteReader())
					{
						if (!reader.Read()) return Result.NoDataFound;
						Populate(reader);
					}
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}
	}
}
