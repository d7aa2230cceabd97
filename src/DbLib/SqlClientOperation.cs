/*
 * SQL Server version of DbOperation. The constructor builds one connection, one command bound to
 * that connection, the SQL Server command builder and an extension helper, and keeps the
 * connection string. GetTableData fills a DataSet with a table named data, and Clone starts over
 * from the stored string.
 */
using System.Data;
using System.Data.SqlClient;

namespace DbLib
{
	/// <summary>
	/// SQL2000数据库操作类
	/// </summary>
	public class SqlClientOperation : DbOperation
	{
		protected string m_connectString;
		protected IDbConnection m_con;
		protected IDbCommand m_cmd;
		protected CommandBuilder m_builder;
		protected DbExternFunction m_externFunction;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="_strcond">连接条件</param>
		public SqlClientOperation(string _strcond)
		{
			m_con=new SqlConnection(_strcond);
			m_cmd=new SqlCommand();
			m_cmd.Connection=m_con;
			m_builder=new SqlClientCommandBuilder();
			m_externFunction=new SqlClientExternFunction(this);
			m_connectString =_strcond;
		}

		public override IDbCommand Command
		{
			get{return m_cmd;}

		}


		public override CommandBuilder CommandBuilder
		{
			get{return m_builder;}
		}


		public override DbExternFunction ExternFunction
		{
			get{return m_externFunction;}
		}


		public override IDbConnection Connection
		{
			get{return m_con;}
		}

		public override DbSysType DbSystemType
		{
			get
			{
				return DbSysType.SQLCLIENT;
			}
		}

		/// <summary>
		/// The cast needs an SqlCommand.
		/// </summary>
		protected override DataSet GetTableData(IDbCommand cmd)
		{
			SqlDataAdapter da=new SqlDataAdapter();
			da.SelectCommand=(SqlCommand)cmd;
			DataSet ds=new DataSet();
			da.Fill(ds,"data");
			return ds;
		}

		/// <summary>
		/// The clone shares no connection, command or parameters with this instance.
		/// </summary>
		public override DbOperation Clone()
		{
			return new SqlClientOperation(m_connectString);
		}
	}
}
