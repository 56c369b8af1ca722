// Stands in for the framework's data-reader mapper (Welririx.Data.Mapping.DataReaderMapper): puts the
// rows of a reader onto new components of a collection, each column onto the field of that name.
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Data.Mapping
{
	/// <summary>How far the mapping goes: the component's own columns, or also its children.</summary>
	public enum MappingScope
	{
		Component = 0,
		RecursionFS = 1
	}

	public static class DataReaderMapper
	{
		/// <summary>
		/// Reads every row of the reader and adds to the collection one component of its item
		/// moniker per row, with the columns of the row set by name (columns the component has no
		/// field for are skipped). The reader is closed afterwards. The collection then counts as
		/// loaded. Result: Success, NoDataFound for no rows, or an error.
		/// </summary>
		public static Result MapToComponentCollection(IDataReader reader, IComponentCollection collection, MappingScope scope)
		{
			if (reader == null || collection == null)
				return new Result(2034, ResultSeverity.Error, "No reader or collection to map.");
			ComponentCollection target = collection as ComponentCollection;
			if (target == null)
				return new Result(2034, ResultSeverity.Error, "The collection " + collection.GetType().FullName + " cannot hold mapped rows.");
			try
			{
				target.Reset();
				return target.LoadItems(reader);
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}
		}
	}
}
