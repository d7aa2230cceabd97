using System;

namespace BackEnd.Tests
{
	/// <summary>
	/// Where the tests find the servers that stubs/start.sh brings up on this machine.
	/// </summary>
	public static class TestServers
	{
		public static int MariaDbPort
		{
			get { return Setting("BACKEND_MARIADB_PORT", 3316); }
		}

		public static int TdsPort
		{
			get { return Setting("BACKEND_TDS_PORT", 1433); }
		}

		/// <summary>A SqlClient connect string to the SQL Server stand-in for one database.</summary>
		public static string SqlClient(string database)
		{
			return "Data Source=127.0.0.1," + TdsPort + ";Initial Catalog=" + database + ";User ID=sa;Password=backend;Pooling=false";
		}

		static int Setting(string name, int fallback)
		{
			string value = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(value) ? fallback : int.Parse(value);
		}
	}
}
