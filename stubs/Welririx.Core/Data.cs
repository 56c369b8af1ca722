// Stand-in for the framework's data provider (Welririx.Core.Data): the user session's one
// PostgreSQL connection (Npgsql), named transactions as savepoints, and plain SQL execution.
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Welririx.Core.Data
{
	public enum PlatformVendor { Microsoft, Oracle }

	public partial class DataProvider : IDisposable
	{
		/// <summary>The setting that points the code at its database.</summary>
		public const string Setting = "WELRIRIX_DB";
		public const string DefaultConnectionString = "Host=localhost;Username=postgres;Password=postgres;Database=welririx";

		private readonly string _connectionString;
		private NpgsqlConnection _connection;
		private NpgsqlTransaction _transaction;
		private readonly List<string> _savepoints = new List<string>();

		public DataProvider(string connectionString)
		{
			_connectionString = connectionString ?? Environment.GetEnvironmentVariable(Setting) ?? DefaultConnectionString;
		}

		/// <summary>The product runs on SQL Server; the given SQL is written for it.</summary>
		public PlatformVendor PlatformVendor { get { return PlatformVendor.Microsoft; } }

		public NpgsqlConnection Connection
		{
			get
			{
				if (_connection == null)
				{
					_connection = new NpgsqlConnection(_connectionString);
					_connection.Open();
				}
				return _connection;
			}
		}

		public NpgsqlCommand CreateCommand(string sql)
		{
			NpgsqlCommand cmd = Connection.CreateCommand();
			cmd.CommandText = sql;
			cmd.Transaction = _transaction;
			return cmd;
		}

		public int GetInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			return Convert.ToInt32(value);
		}

		/// <summary>The name of the innermost open transaction or savepoint; null when none is open.</summary>
		public string CurrentTransactionName { get { return _savepoints.Count == 0 ? null : _savepoints[_savepoints.Count - 1]; } }

		public void BeginTransaction(string name)
		{
			if (_transaction == null)
				_transaction = Connection.BeginTransaction();
			else
				Execute("SAVEPOINT " + Quote(name));
			_savepoints.Add(name);
		}

		public void CommitTransaction(string name)
		{
			int at = _savepoints.LastIndexOf(name);
			if (at < 0) throw new InvalidOperationException("No open transaction named " + name);
			if (at == 0)
			{
				_transaction.Commit();
				_transaction.Dispose();
				_transaction = null;
			}
			else
				Execute("RELEASE SAVEPOINT " + Quote(name));
			_savepoints.RemoveRange(at, _savepoints.Count - at);
		}

		public void RollBackTransaction(string name)
		{
			int at = _savepoints.LastIndexOf(name);
			if (at < 0) throw new InvalidOperationException("No open transaction named " + name);
			if (at == 0)
			{
				_transaction.Rollback();
				_transaction.Dispose();
				_transaction = null;
			}
			else
				Execute("ROLLBACK TO SAVEPOINT " + Quote(name) + "; RELEASE SAVEPOINT " + Quote(name));
			_savepoints.RemoveRange(at, _savepoints.Count - at);
		}

		private static string Quote(string name) { return "\"" + name.Replace("\"", "") + "\""; }

		private void Execute(string sql)
		{
			using (NpgsqlCommand cmd = CreateCommand(sql)) cmd.ExecuteNonQuery();
		}

		public void Dispose()
		{
			if (_transaction != null) _transaction.Dispose();
			if (_connection != null) _connection.Dispose();
			_transaction = null;
			_connection = null;
		}
	}
}
