// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OracleClient
{
	/// <summary>
	/// The connection's pending transaction; every command run on the connection until commit or
	/// rollback takes part in it.
	/// </summary>
	public sealed class OracleTransaction : DbTransaction
	{
		private OracleConnection connection;
		internal MySqlTransaction Inner;

		internal OracleTransaction(OracleConnection connection, MySqlTransaction inner)
		{
			this.connection = connection;
			Inner = inner;
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return Inner.IsolationLevel; }
		}

		public override void Commit()
		{
			Inner.Commit();
			End();
		}

		public override void Rollback()
		{
			Inner.Rollback();
			End();
		}

		private void End()
		{
			if (connection != null && connection.Pending == this)
				connection.Pending = null;
			connection = null;
		}
	}
}
