/*
 * Holds the server, database, login and password for one connection and turns them into a
 * connection string for the chosen database system. Values go into the string exactly as given.
 */
namespace DbLib
{
	/// <summary>
	/// 数据库服务器的连接信息
	/// </summary>
	public class ServerInfo
	{
		/// <summary>
		/// 默认连接：本机SQL Server的标准端口，SQL登录
		/// </summary>
		public static ServerInfo Default=new ServerInfo("127.0.0.1,1433","backend","sa","backend");

		public string Server;
		/// <summary>
		/// 数据库名，Access和Excel为文件名
		/// </summary>
		public string Database;
		public string UserName;
		public string Password;

		public ServerInfo(string _server,string _database,string _userName,string _password)
		{
			Server=_server;
			Database=_database;
			UserName=_userName;
			Password=_password;
		}

		/// <summary>
		/// 生成指定数据库系统的连接字符串，server为null时使用默认连接
		/// </summary>
		public static string GetConnectString(ServerInfo server,DbSysType type)
		{
			// A null server falls back to the shared Default.
			if(server==null)
				server=Default;
			switch(type)
			{
				case DbSysType.SQLCLIENT:
					return "Data Source="+server.Server+";Initial Catalog="+server.Database+";User ID="+server.UserName+";Password="+server.Password;
				case DbSysType.ORACLE:
					// Oracle的easy connect名称：host:port/database
					string source=server.Server;
					// An empty Database leaves only the server; otherwise "dbhost:1521" with
					// "orcl" gives "dbhost:1521/orcl".
					if(server.Database!=null && server.Database.Length>0)
						source+="/"+server.Database;
					return "Data Source="+source+";User ID="+server.UserName+";Password="+server.Password;
				case DbSysType.ACCESS:
					// Access and Excel use only Database, as the file path, and ignore Server and
					// UserName; Excel ignores Password as well.
					return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+server.Database+";Jet OLEDB:Database Password="+server.Password;
				case DbSysType.EXCEL:
					return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+server.Database+";Extended Properties=\"Excel 8.0;HDR=Yes\"";
				default:
					// Any other system type falls back to the SQL Server OLE DB provider.
					return "Provider=SQLOLEDB;Data Source="+server.Server+";Initial Catalog="+server.Database+";User ID="+server.UserName+";Password="+server.Password;
			}
		}
	}
}
