/*
 * Gives each test its own database file in the temp directory, named by a new Guid, built from
 * Trace.sql in the constructor and deleted on Dispose. Every context a test creates shares the one
 * connection, which CreateSchema leaves open.
 */
using System;
using System.Data.Common;
using System.IO;
using db;
using Stubs;

namespace Tests
{
	/// <summary>
	/// Gives each test a fresh Trace database made from Trace.sql, on the SQL Server stand-in.
	/// </summary>
	public abstract class TraceTest : IDisposable
	{
		private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

		private readonly SqlServerStandIn connection;

		protected TraceTest()
		{
			connection = new SqlServerStandIn("Data Source=" + file);
			CreateSchema(connection);
		}

		internal static void CreateSchema(DbConnection connection)
		{
			connection.Open();
			DbCommand command = connection.CreateCommand();
			command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trace.sql"));
			command.ExecuteNonQuery();
		}

		protected TraceDataContext Context()
		{
			return new TraceDataContext(connection);
		}

		public void Dispose()
		{
			connection.Dispose();
			// The file is deleted only after the connection is disposed, because an open
			// connection can hold it.
			File.Delete(file);
		}
	}
}
