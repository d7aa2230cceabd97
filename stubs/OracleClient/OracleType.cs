// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.

namespace System.Data.OracleClient
{
	/// <summary>
	/// The Oracle types the callers name. A Cursor output parameter of a procedure reads the
	/// procedure's result set; the others are handed on as their values.
	/// </summary>
	public enum OracleType
	{
		Blob = 2,
		Cursor = 5,
		Number = 13
	}
}
