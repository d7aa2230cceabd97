using System;
using System.Data.SqlClient;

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

		public static string TdsServer
		{
			get { return "127.0.0.1," + TdsPort; }
		}

		/// <summary>A SqlClient connect string to the SQL Server stand-in for one database.</summary>
		public static string SqlClient(string database)
		{
			return "Data Source=" + TdsServer + ";Initial Catalog=" + database + ";User ID=sa;Password=backend;Pooling=false";
		}

		/// <summary>MariaDB as an Oracle easy connect server, host:port.</summary>
		public static string OracleServer
		{
			get { return "127.0.0.1:" + MariaDbPort; }
		}

		/// <summary>An Oracle connect string (easy connect name host:port/database) to MariaDB through the Oracle stand-in.</summary>
		public static string Oracle(string database)
		{
			return "Data Source=" + OracleServer + "/" + database + ";User ID=sa;Password=backend";
		}

		/// <summary>Makes an empty database through the SQL Server stand-in and runs the given statements in it.</summary>
		public static void NewSqlDatabase(string database, params string[] statements)
		{
			using (SqlConnection con = new SqlConnection(SqlClient("backend")))
			{
				con.Open();
				new SqlCommand("DROP DATABASE IF EXISTS " + database, con).ExecuteNonQuery();
				new SqlCommand("CREATE DATABASE " + database, con).ExecuteNonQuery();
			}
			using (SqlConnection con = new SqlConnection(SqlClient(database)))
			{
				con.Open();
				foreach (string sql in statements)
				{
					new SqlCommand(sql, con).ExecuteNonQuery();
				}
			}
		}

		static int Setting(string name, int fallback)
		{
			string value = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(value) ? fallback : int.Parse(value);
		}
	}
}
