/*
 * Builds the PostgreSQL database that the tests run against and shares it with test classes as an
 * xUnit collection fixture. The constructor reads the server connection string from the
 * environment variable named by DataProvider.Setting, or uses the default. It swaps in the test
 * database name, then connects to the postgres maintenance database to drop and recreate that
 * database. Finally it runs db/schema.sql on the new database. NewUser and Scalar open their own
 * connections through ConnectionString, so every class in the "db" collection sees the same data.
 */
using System;
using System.IO;
using Npgsql;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Tests
{
	/// <summary>
	/// Creates a fresh test database from db/schema.sql once per run, named by WELRIRIX_TEST_DB
	/// (default welririx_test) on the server that WELRIRIX_DB names.
	/// </summary>
	public class Database
	{
		public string ConnectionString { get; }

		public Database()
		{
			NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable(DataProvider.Setting) ?? DataProvider.DefaultConnectionString);
			string name = Environment.GetEnvironmentVariable("WELRIRIX_TEST_DB") ?? "welririx_test";
			b.Database = name;
			ConnectionString = b.ConnectionString;
			// ConnectionString is captured before this switch, because PostgreSQL cannot drop or
			// create a database from a connection to that same database.
			b.Database = "postgres";
			using (NpgsqlConnection admin = new NpgsqlConnection(b.ConnectionString))
			{
				admin.Open();
				Exec(admin, "DROP DATABASE IF EXISTS " + name + " WITH (FORCE)");
				Exec(admin, "CREATE DATABASE " + name);
			}
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir);
			using (NpgsqlConnection c = new NpgsqlConnection(ConnectionString))
			{
				c.Open();
				Exec(c, File.ReadAllText(Path.Combine(dir, "db", "schema.sql")));
			}
		}

		/// <summary>A new user session, as the application server opens one.</summary>
		public AccessUser NewUser(string userId = "TESTER") { return new AccessUser(userId, ConnectionString); }

		public object Scalar(string sql)
		{
			using (NpgsqlConnection c = new NpgsqlConnection(ConnectionString))
			{
				c.Open();
				using (NpgsqlCommand cmd = new NpgsqlCommand(sql, c)) return cmd.ExecuteScalar();
			}
		}

		private static void Exec(NpgsqlConnection c, string sql)
		{
			using (NpgsqlCommand cmd = new NpgsqlCommand(sql, c)) cmd.ExecuteNonQuery();
		}
	}

	[CollectionDefinition("db")]
	public class DatabaseCollection : ICollectionFixture<Database> { }
}
