// A stand-in for SQL Server, which can't run here: an ADO.NET connection that LINQ to SQL
// takes as it takes a SqlConnection, handing every command to SQLite (Mono.Data.Sqlite).
// It rewrites only what LINQ to SQL's SQL Server dialect sends and SQLite lacks.
namespace Stubs
{
	using System.Data;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	public class SqlServerStandIn : DbConnection
	{
		private readonly SqliteConnection sqlite;

		/// <summary>
		/// Takes the same connection string as SQLite, e.g. "Data Source=Trace.db".
		/// </summary>
		public SqlServerStandIn(string connectionString)
		{
			this.sqlite = new SqliteConnection(connectionString);
		}

		public override string ConnectionString
		{
			get { return this.sqlite.ConnectionString; }
			set { this.sqlite.ConnectionString = value; }
		}

		public override string Database
		{
			get { return this.sqlite.Database; }
		}

		public override string DataSource
		{
			get { return this.sqlite.DataSource; }
		}

		/// <summary>
		/// SQLite's version, which LINQ to SQL takes for a server newer than SQL Server 2005.
		/// </summary>
		public override string ServerVersion
		{
			get { return this.sqlite.ServerVersion; }
		}

		public override ConnectionState State
		{
			get { return this.sqlite.State; }
		}

		public override void Open()
		{
			this.sqlite.Open();
		}

		public override void Close()
		{
			this.sqlite.Close();
		}

		public override void ChangeDatabase(string databaseName)
		{
			this.sqlite.ChangeDatabase(databaseName);
		}

		/// <summary>
		/// The transaction's Connection is this stand-in, as LINQ to SQL requires.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new SqlServerStandInTransaction(this, this.sqlite.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqlServerStandInCommand(this, this.sqlite.CreateCommand());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.sqlite.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public class SqlServerStandInTransaction : DbTransaction
	{
		private readonly SqlServerStandIn connection;

		internal readonly SqliteTransaction sqlite;

		internal SqlServerStandInTransaction(SqlServerStandIn connection, SqliteTransaction sqlite)
		{
			this.connection = connection;
			this.sqlite = sqlite;
		}

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return this.sqlite.IsolationLevel; }
		}

		public override void Commit()
		{
			this.sqlite.Commit();
		}

		public override void Rollback()
		{
			this.sqlite.Rollback();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.sqlite.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public class SqlServerStandInCommand : DbCommand
	{
		private static readonly Regex top = new Regex(@"^SELECT TOP \(([^)]+)\) ");

		private readonly SqliteCommand sqlite;

		private SqlServerStandIn connection;

		private SqlServerStandInTransaction transaction;

		internal SqlServerStandInCommand(SqlServerStandIn connection, SqliteCommand sqlite)
		{
			this.connection = connection;
			this.sqlite = sqlite;
		}

		public override string CommandText { get; set; }

		public override int CommandTimeout
		{
			get { return this.sqlite.CommandTimeout; }
			set { this.sqlite.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return this.sqlite.CommandType; }
			set { this.sqlite.CommandType = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource
		{
			get { return this.sqlite.UpdatedRowSource; }
			set { this.sqlite.UpdatedRowSource = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
			set { this.connection = (SqlServerStandIn)value; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return this.sqlite.Parameters; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return this.transaction; }
			set
			{
				this.transaction = (SqlServerStandInTransaction)value;
				this.sqlite.Transaction = this.transaction == null ? null : this.transaction.sqlite;
			}
		}

		public override void Cancel()
		{
			this.sqlite.Cancel();
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return this.sqlite.CreateParameter();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			this.sqlite.CommandText = ToSqlite(this.CommandText);
			return this.sqlite.ExecuteReader(behavior);
		}

		public override int ExecuteNonQuery()
		{
			this.sqlite.CommandText = ToSqlite(this.CommandText);
			return this.sqlite.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			this.sqlite.CommandText = ToSqlite(this.CommandText);
			return this.sqlite.ExecuteScalar();
		}

		/// <summary>
		/// Drops the [dbo]. schema prefix, moves SELECT TOP (n) to LIMIT n, and reads the key of
		/// an identity insert in a statement of its own.
		/// </summary>
		private static string ToSqlite(string sql)
		{
			sql = sql.Replace("[dbo].", "").Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", ";SELECT last_insert_rowid()");
			Match match = top.Match(sql);
			return match.Success ? "SELECT " + sql.Substring(match.Length) + " LIMIT " + match.Groups[1].Value : sql;
		}
	}
}
