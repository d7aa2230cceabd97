// Stands in for SQL Server Compact's System.Data.SqlServerCe and hands on to SQLite through
// Mono.Data.Sqlite; only what cz.belletix.db.SQLCELib and DBLib call is here.
using System;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Fills tables through the select command's reader; DbDataAdapter does the rest.
	/// </summary>
	public sealed class SqlCeDataAdapter : DbDataAdapter
	{
		public SqlCeDataAdapter(SqlCeCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}
	}
}
