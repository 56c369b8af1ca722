// Stands in for the framework (Welririx.Core.Business.ComponentCollection): the load with
// conditions and a sort order that FeeTypeCollection.Load uses.
using System;
using Npgsql;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class ComponentCollection
	{
		/// <summary>Loads the rows of the item table that the conditions select, in the given order.</summary>
		public override Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			if (UserInfo == null) return new Result(2000, ResultSeverity.Error, "The component has no user session.");
			try
			{
				using (NpgsqlCommand cmd = GetProvider().CreateCommand(null))
				{
					SqlQuery q = new SqlQuery(cmd);
					string sql = SelectRows(q, where);
					cmd.CommandText = sql + q.OrderBy(orderBy);
					return LoadItems(cmd);
				}
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}
	}
}
