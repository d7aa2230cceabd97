/*
 * Creates the DbOperation for a database type. SQLCLIENT and ORACLE get their own classes, and
 * every other type falls to OLEDBOperation with the type passed along. Create builds the
 * connection string from the stored ServerInfo, while CreateDB takes a ready-made string.
 */
namespace DbLib
{
	/// <summary>
	/// 数据库操作类
	/// </summary>
	public class DbFactory
	{
		private ServerInfo m_server;
		private DbSysType m_DbSysType;

		public DbFactory(ServerInfo _server,DbSysType _DbSysType)
		{
			m_server=_server;
			m_DbSysType=_DbSysType;
		}

		/// <summary>
		/// 创建默认连接对象
		/// </summary>
		public DbFactory()
		{
		}

		/// <summary>
		/// 把符合文件创建,只能创建了连接对象而已
		/// </summary>
		public DbOperation Create()
		{
			switch(m_DbSysType)
			{
				case DbSysType.SQLCLIENT:
					return new SqlClientOperation(ServerInfo.GetConnectString(m_server,m_DbSysType));
				case DbSysType.ORACLE:
					ORACLEOperation oraOp=new ORACLEOperation(ServerInfo.GetConnectString(m_server,m_DbSysType));
					// Only the Oracle operation keeps a login name, copied from the server's
					// UserName.
					oraOp.LoginName=m_server.UserName;
					return oraOp;
				default:
					return new OLEDBOperation(ServerInfo.GetConnectString(m_server,m_DbSysType),m_DbSysType);
			}
		}

		/// <summary>
		/// 创建数据库连接对象
		/// </summary>
		/// <param name="connectString">连接条件</param>
		/// <param name="dbType">数据库系统类型</param>
		/// <returns>连接对象</returns>
		public DbOperation CreateDB(string connectString,DbSysType dbType)
		{
			switch(dbType)
			{
				case DbSysType.SQLCLIENT:
					return new SqlClientOperation(connectString);
				case DbSysType.ORACLE:
					ORACLEOperation oraOp=new ORACLEOperation(connectString);
					// After the default constructor no server is stored, so here the login name
					// stays unset.
					if(m_server!=null)
						oraOp.LoginName=m_server.UserName;
					return oraOp;
				default:
					return new OLEDBOperation(connectString,dbType);
			}
		}

		/// <summary>
		/// 创建access数据库的连接对象
		/// </summary>
		public static DbOperation CreateAccessDb(string file)
		{
			// The file path is the second ServerInfo argument. Create with ACCESS then takes the
			// OLE DB branch.
			ServerInfo info=new ServerInfo("",file,"","");
			return new DbFactory(info,DbSysType.ACCESS).Create();
		}

	}
}
