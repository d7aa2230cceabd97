// Part of the SQL Server stand-in (stubs/TdsServer): for tests on a machine that has no SQL Server, a
// small TDS server (written from the [MS-TDS] open specification) that the .NET SqlClient logs in to as
// to SQL Server. Each client session gets its own MariaDB session (sql_mode MSSQL, STRICT_TRANS_TABLES)
// to which it hands on every SQL batch and RPC, rewriting only the T-SQL that the project's calls send
// and MariaDB lacks (see Sql.cs); it holds nothing else. Settings (environment):
//   BACKEND_TDS_PORT      port to listen on, 127.0.0.1 only (default 1433)
//   BACKEND_MARIADB_PORT  MariaDB's port on 127.0.0.1 (default 3316)
//   TDS_TRACE             when set, logs each request's SQL to standard output
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TdsServer
{
	static class Program
	{
		public static int MariaDbPort = 3316;
		public static bool Trace;

		static void Main()
		{
			int port = EnvInt("BACKEND_TDS_PORT", 1433);
			MariaDbPort = EnvInt("BACKEND_MARIADB_PORT", 3316);
			Trace = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TDS_TRACE"));
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("TdsServer listening on 127.0.0.1:" + port + ", MariaDB on port " + MariaDbPort);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				client.NoDelay = true;
				var thread = new Thread(() => new Session(client).Run());
				thread.IsBackground = true;
				thread.Start();
			}
		}

		static int EnvInt(string name, int fallback)
		{
			int v;
			return int.TryParse(Environment.GetEnvironmentVariable(name), out v) ? v : fallback;
		}

		public static void Log(string s)
		{
			if (Trace)
			{
				Console.WriteLine(s);
			}
		}
	}
}
