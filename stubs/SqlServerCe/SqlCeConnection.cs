// Stands in for SQL Server Compact's System.Data.SqlServerCe and hands on to SQLite through
// Mono.Data.Sqlite; only what cz.belletix.db.SQLCELib and DBLib call is here.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// A connection to one database file, named by "Data Source" as in SQL Server Compact. The
	/// file is created on first open (SQL Server Compact wants SqlCeEngine.CreateDatabase first).
	/// </summary>
	public sealed class SqlCeConnection : DbConnection
	{
		private string connectionString;
		private string dataSource;
		internal SqliteConnection Inner;

		public SqlCeConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public override string ConnectionString
		{
			get { return connectionString; }
			set
			{
				DbConnectionStringBuilder given = new DbConnectionStringBuilder();
				given.ConnectionString = value;
				object file;
				if (!given.TryGetValue("Data Source", out file))
					throw new ArgumentException("The connection string has no Data Source.");
				DbConnectionStringBuilder sqlite = new DbConnectionStringBuilder();
				sqlite["Data Source"] = file;
				connectionString = value;
				dataSource = file.ToString();
				Inner = new SqliteConnection(sqlite.ConnectionString);
			}
		}

		public override string DataSource
		{
			get { return dataSource; }
		}

		public override string Database
		{
			get { return dataSource; }
		}

		public override string ServerVersion
		{
			get { return Inner.ServerVersion; }
		}

		public override ConnectionState State
		{
			get { return Inner.State; }
		}

		public override void Open()
		{
			Inner.Open();
		}

		public override void Close()
		{
			Inner.Close();
		}

		/// <summary>
		/// DBLib sees only DbTransaction, so SQLite's own transaction is handed back as it is.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return Inner.BeginTransaction();
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException("SQL Server Compact has one database per file.");
		}

		protected override DbCommand CreateDbCommand()
		{
			throw new NotSupportedException();
		}
	}
}
