// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OracleClient
{
	/// <summary>
	/// "Data Source" is an easy connect name, host[:port][/database]: the MariaDB server and the
	/// database that stands for the login's schema. "User ID" and "Password" are the MariaDB
	/// login. Each open sets sql_mode=ORACLE (strict, as Oracle refuses a value of the wrong
	/// type) for the session.
	/// </summary>
	public sealed class OracleConnection : DbConnection
	{
		private string connectionString;
		private string dataSource;
		internal MySqlConnection Inner;
		internal OracleTransaction Pending;

		public OracleConnection(string connectionString)
		{
			this.connectionString = connectionString;
			DbConnectionStringBuilder given = new DbConnectionStringBuilder();
			given.ConnectionString = connectionString;
			MySqlConnectionStringBuilder inner = new MySqlConnectionStringBuilder();
			foreach (string key in given.Keys)
			{
				string value = Convert.ToString(given[key]);
				switch (key.ToLowerInvariant())
				{
					case "data source":
						dataSource = value;
						SetServer(inner, value);
						break;
					case "user id":
						inner.UserID = value;
						break;
					case "password":
						inner.Password = value;
						break;
					default:
						throw new ArgumentException("Keyword not supported: '" + key + "'.");
				}
			}
			// The placeholders are handed on as @names; other @names stay MariaDB user variables.
			inner.AllowUserVariables = true;
			Inner = new MySqlConnection(inner.ConnectionString);
		}

		private static void SetServer(MySqlConnectionStringBuilder inner, string source)
		{
			int slash = source.IndexOf('/');
			if (slash >= 0)
			{
				inner.Database = source.Substring(slash + 1);
				source = source.Substring(0, slash);
			}
			int colon = source.LastIndexOf(':');
			if (colon >= 0)
			{
				inner.Port = uint.Parse(source.Substring(colon + 1));
				source = source.Substring(0, colon);
			}
			inner.Server = source;
		}

		public override string ConnectionString
		{
			get { return connectionString; }
			set { throw new NotSupportedException(); }
		}

		public override string Database
		{
			get { return Inner.Database; }
		}

		public override string DataSource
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
			using (MySqlCommand mode = new MySqlCommand("SET SESSION sql_mode = 'ORACLE,STRICT_TRANS_TABLES'", Inner))
			{
				mode.ExecuteNonQuery();
			}
		}

		/// <summary>A transaction still pending is rolled back, as Oracle does on close.</summary>
		public override void Close()
		{
			Pending = null;
			Inner.Close();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			Pending = new OracleTransaction(this, Inner.BeginTransaction());
			return Pending;
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		protected override DbCommand CreateDbCommand()
		{
			throw new NotSupportedException();
		}
	}
}
