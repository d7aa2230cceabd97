using System.Data;
using System.Data.OleDb;
#pragma warning disable 1591
namespace DbLib
{
	/// <summary>
    /// OLE DB 数据平台支持实现。
	/// </summary>
    /// <remarks>
    /// <para>1、选择不同的数据提供商产生不同的实例, 首选一个对象对应一个数据库平台。</para>
    /// <para>2、OLE DB 是基于ADO对象用以连接SQL SERVER, ACCESS, ORC8I等其他大型数据库的平台, 只需要提供对应
    /// 的OLE DB连接字符串即可。</para>
    /// </remarks>
	public class OLEDBOperation: DbOperation
	{
		#region 类成员

        /// <summary>
        /// 当前对象的连接字符串。
        /// </summary>
        /// <remarks>
        /// <para>1、OLE 的连接字符串一般需要参考DataDirect的帮助文档。</para>
        /// </remarks>
		protected string m_connectString;

        /// <summary>
        /// 与当前对象绑定的连接对象。
        /// </summary>
		protected IDbConnection m_con;

        /// <summary>
        /// 与当前对象绑定的查询命令对象。
        /// </summary>
		protected IDbCommand m_cmd;

        /// <summary>
        /// 与当前对象绑定的命令生成器对象。
        /// </summary>
		protected CommandBuilder m_builder;

        /// <summary>
        /// 与设个对象绑定的外部模块接口对象。
        /// </summary>
		protected DbExternFunction m_externFunction;

        /// <summary>
        /// 当前对象使用的数据库平台。
        /// </summary>
		protected DbSysType m_dbType;

		#endregion

		#region 类方法
		#region 构造方法

        /// <summary>
        /// 使用选定的数据库平台和连接字符串构建一个对象。
        /// </summary>
        /// <param name="_strcond">数据库连接字符串，使用默认的数据库平台类型。</param>
        public OLEDBOperation(string _strcond)
            : this(_strcond,DbSysType.OLEDB)
		{
		}

        /// <summary>
        ///  使用选定的数据库平台和连接字符串构建一个对象。
        /// </summary>
        /// <param name="_strcond">数据库连接字符串</param>
        /// <param name="dbType">使用的数据库平台类型</param>
        /// <remarks>
        /// <para>1、OLE DB提供了用与操作几种常用数据库平台的能力。然而不同的数据库平台存在细微的差别, OLEDBOption在设计实现中提体现了这
        /// 一点。</para>
        /// </remarks>
        public OLEDBOperation(string _strcond, DbSysType dbType)
		{
			// One connection and one command are created per instance, and every base-class method
			// reuses that command. Calls on one instance must therefore not overlap.
			m_con = new OleDbConnection(_strcond);
			m_cmd = new OleDbCommand();
			m_cmd.Connection = m_con;

			m_builder = new OleDbCommandBuilder();
			m_externFunction = new OleDbExternFunction(this);
            // The connection string is kept so that Clone can build an independent connection.
            m_connectString = _strcond;

            m_dbType = dbType;
		}

		#endregion

		#region 类属性
		/// <summary>
		/// 获取数据连接的命令对象
		/// </summary>
		public override System.Data.IDbCommand Command
		{
			get	{return m_cmd;}
		}

		/// <summary>
		/// 获取当前的数据库平台类型。
		/// </summary>
		public override DbSysType DbSystemType
		{
			get	{return m_dbType;}
		}
		/// <summary>
		/// 获取数据连接的命令生成器
		/// </summary>
		public override CommandBuilder CommandBuilder
		{
			get	{return m_builder;}
		}
		/// <summary>
		/// 获取外部模块处理接口
		/// </summary>
		public override DbExternFunction ExternFunction
		{
			get	{return m_externFunction;}
		}
		/// <summary>
		/// 获取主机的连接对象
		/// </summary>
		public override System.Data.IDbConnection Connection
		{
			get{return m_con;}
		}
		#endregion	
	
		#region 类方法
		/// <summary>
        /// 根据命令构建一个数据库适配器，并取得数据结果返回。私有方法。
		/// </summary>
		protected override System.Data.DataSet GetTableData(System.Data.IDbCommand cmd)
		{
			OleDbDataAdapter sda = new OleDbDataAdapter();
			// The cast requires an OleDbCommand, which is what Command returns for this class.
			sda.SelectCommand = (OleDbCommand)cmd;
			DataSet result = new DataSet();
			// Fill opens and closes the connection itself when it is closed. The result table is
			// always named "data".
			sda.Fill(result,"data");
			return result;
		}
		#endregion


		#region 克隆
		/// <summary>
		/// 克隆当前连接并返回。
		/// </summary>
		public override DbOperation Clone()
		{
			// The clone gets a new connection and command. It shares no open state or transaction,
			// and SaveSQL, Enable and ID are not copied.
			return new OLEDBOperation(this.m_connectString, this.m_dbType);
		}
		#endregion
		#endregion


	}
}
#pragma warning restore 1591
