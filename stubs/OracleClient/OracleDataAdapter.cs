// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.
using System.Data.Common;

namespace System.Data.OracleClient
{
	/// <summary>
	/// Fills through the select command's reader; DbDataAdapter opens and closes the connection.
	/// </summary>
	public sealed class OracleDataAdapter : DbDataAdapter
	{
		public OracleDataAdapter()
		{
		}

		public OracleDataAdapter(OracleCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public new OracleCommand SelectCommand
		{
			get { return (OracleCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}
	}
}
