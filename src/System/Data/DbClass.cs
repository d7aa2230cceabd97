/*
 * Wraps one DbConnection opened through a DbProviderFactory chosen by provider name, with helpers
 * that build insert and update text from stored field values, run commands, fill and update
 * DataSet and DataTable objects, and manage a single transaction. Each constructor opens the
 * connection at once. The parameterless one reuses a connection string and provider that an
 * earlier instance stored in static fields when created with setDefault true. Every Do* method
 * creates a command on the shared connection and attaches the open transaction when useDefaultTran
 * is true. Dispose rolls back any open transaction, releases the connection and clears pending
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data
{
	///	<summary>
	///	通过 DbProviderFactory 访问数据库的通用类。
	///	</summary>
	public sealed class DbClass:IDisposable
	{
		/// <summary>
		/// Created once by the private Open, which throws if it is already set. Only Dispose sets
		/// it back to null.
		/// </summary>
		private DbConnection conn=null;
		/// <summary>
		/// The one open transaction, or null. BeginTransaction refuses a second one, and Commit,
		/// Rollback and Dispose reset it to null so a new one may start.
		/// </summary>
		private DbTransaction tran=null;
		/// <summary>
		/// Kept so data adapters and command builders come from the same provider as the
		/// connection.
		/// </summary>
		private DbProviderFactory factory = null;

		//要保存到数据库的数据
		private Dictionary<string, string> hs = null;

		/// <summary>
		/// Stores the value as raw text for the next generated statement. Null or DBNull becomes
		/// the word null, and anything else becomes its ToString() without quotes, so numbers go in
		/// as literals. A field appended twice keeps only its last value. Example:
		/// AppendValue("Age", 5) stores 5.
		/// </summary>
		public void AppendValue(string field, object value)
		{
			if (hs == null) 
				hs = new Dictionary<string,string>();

			if ((value == null) || (value == System.DBNull.Value)) 
				value = "null";

			if (hs.ContainsKey(field))
				hs[field] = value.ToString();
			else
				hs.Add(field, value.ToString());
		}

		/// <summary>
		/// Like AppendValue, but the text is quoted through Rep, so null or DBNull ends up as an
		/// empty quoted string. Example: AppendString("Name", "O'Brien") stores 'O''Brien'.
		/// </summary>
		public void AppendString(string field, object value)
		{
			if (hs == null) 
				hs = new Dictionary<string,string>();

			if ((value == null) || (value == System.DBNull.Value)) 
				value = "";

			if (hs.ContainsKey(field)) 
				hs[field] = Rep(value.ToString());
			else
				hs.Add(field, Rep(value.ToString()));
		}

		/// <summary>
		/// Drops pending values without building a statement. It does nothing before the first
		/// Append call.
		/// </summary>
		public void AppendClear()
		{
			if (hs != null) hs.Clear();
		}

		/// <summary>
		/// Returns an empty string when nothing was appended. Each field and its value are added in
		/// the same pass over the dictionary, so columns and values stay aligned. Example: Name='A'
		/// and Age=5 give "insert into T(Name,Age) values('A',5) ".
		/// </summary>
		public string GetInsertSql(string tableName)
		{
			if (hs == null  ||  (hs.Count<=0)) return "";

			string sql="insert into "+tableName+"(";
			string values="values(";
			foreach(string field in hs.Keys)
			{
				sql=sql+field+",";
				values=values+hs[field]+",";
			}
			// At this point each list ends with a comma, which Substring drops before the closing
			// bracket. The empty check above guarantees at least one field, so the cut never
			// removes the opening bracket.
			sql=sql.Substring(0,sql.Length-1)+") "+values.Substring(0,values.Length-1)+") ";

			// Pending values are cleared on return, so each batch of Append calls yields exactly
			// one statement.
			hs.Clear();
			return sql;
		}

		/// <summary>
		/// The filter is trimmed and tested, so it must not be null. A blank filter produces an
		/// update with no where clause, which changes every row. Example: Age=5 with filter "Id=3"
		/// gives "update T set Age=5 where Id=3".
		/// </summary>
		public string GetUpdateSql(string tableName, string filter)
		{
			if (hs == null  ||  (hs.Count<=0)) return "";

			string sql="update "+tableName+" set ";
			foreach(string field in hs.Keys)
				sql+=field+"="+hs[field]+",";
			sql=sql.Substring(0,sql.Length-1);
			if (filter.Trim()!="")
				sql+=" where "+filter;

			hs.Clear();
			return sql;
		}
		
		/// <summary>
		/// Builds the statement, then runs it in the open transaction, if any, and returns the
		/// affected row count. The pending values are cleared while the text is built, so they are
		/// gone even if the statement then fails.
		/// </summary>
		public int ExecuteInsert(string tableName)
		{
			return ExecuteNonQuery(this.GetInsertSql(tableName));
		}
		
		/// <summary>
		/// Same as ExecuteInsert, for an update; the filter rules of GetUpdateSql apply.
		/// </summary>
		public int ExecuteUpdate(string tableName, string filter)
		{
			return ExecuteNonQuery(this.GetUpdateSql(tableName,filter));
		}

        /// <summary>
        ///  使用默认连接打开数据库。如果还没有设置默认连接，将抛出异常。
        /// </summary>
        public DbClass()
        {
            // The static default starts empty and is set only by an instance opened with
            // setDefault true. Until such an instance exists, this constructor throws.
            if (_connectionString=="")
                throw new Exception("没有建立默认连接");
            Open(_connectionString, _pDbType, false);
        }

        /// <summary>
        /// 使用 connectionString 以 System.Data.SqlClient 类型连接数据库
        /// </summary>
        /// <param name="setDefault">设置为默认连接</param>
		public DbClass(string connectionString, bool setDefault)
		{
			Open(connectionString, "System.Data.SqlClient", setDefault);
		}

        /// <summary>
        /// 建立数据库连接
        /// </summary>
        /// <param name="connectionString">数据库连接字符串。</param>
        /// <param name="pDbType">设置connectionString的类型，如常见的是 System.Data.SqlClient 或 System.Data.OleDb</param>
        /// <param name="setDefault">设置为默认连接</param>
		public DbClass(string connectionString, string pDbType, bool setDefault)
		{
			Open(connectionString, pDbType, setDefault);
		}

        /// <summary>
        /// Builds a SQL Server connection string with integrated security and pooling. Empty pool
        /// sizes or an empty timeout are left out.
        /// </summary>
        public DbClass(string serverName, string dbName, string minPoolSize, string maxPoolSize, string connTimeOut, bool setDefault)
		{
			Open(serverName, dbName, false, "", "", true, minPoolSize, maxPoolSize, connTimeOut, "System.Data.SqlClient", setDefault);
		}
       
        /// <summary>
        /// Same as the previous constructor, but it uses SQL login credentials instead of
        /// integrated security.
        /// </summary>
        public DbClass(string serverName, string dbName, string userId, string passwd, string minPoolSize, string maxPoolSize, string connTimeOut, bool setDefault)
		{
			Open(serverName, dbName, true, userId, passwd, true, minPoolSize, maxPoolSize, connTimeOut, "System.Data.SqlClient",setDefault);
		}
        private void Open(string serverName, 
                    string dbName, 
                    bool usePasswd,
                    string userId,
                    string passwd,
                    bool usePool,
                    string minPoolSize,
                    string maxPoolSize,
                    string connTimeOut,
                    string pDbType,
                    bool setDefault)
		{
			// Every segment appended below ends with a semicolon, and the Substring at the end
			// removes the last one. Example: server srv, database db, integrated security, max
			// pool 10 and the other options empty give Server=srv;Database=db;Integrated
			// Security=True;Max Pool Size=10;Pooling=True.
			string strConn="Server="+serverName+";Database="+dbName+";Integrated Security=";

			if (usePasswd)
				strConn=strConn+"False;User ID="+userId+";Password="+passwd+";";
			else
				strConn+="True;";
			
			if (usePool)
			{
				if (maxPoolSize != "") strConn=strConn+"Max Pool Size="+maxPoolSize+";";
				if (minPoolSize != "") strConn=strConn+"Min Pool Size="+minPoolSize+";";
				strConn=strConn+"Pooling=True;";
			}
			else
				strConn+="Pooling=False;";

			if (connTimeOut != "") strConn=strConn+"Connect timeout="+connTimeOut+";";

			strConn=strConn.Substring(0,strConn.Length-1);
			Open(strConn, pDbType, setDefault);
		}

        /// <summary>
        /// 打开连接
        /// </summary>
        /// <param name="setDefault">如果为true，表示这个连接作为类的默认连接，以后用无参构造函数创建的对象都使用此连接</param>        
		private void Open(string connectionString, string pDbType, bool setDefault)
		{
			// Stops a second open on one instance. Each constructor calls Open exactly once.
			if (conn!=null)
				throw new Exception("已经打开此连接");

			// The default is stored before the provider lookup and connection attempt, so it stays
			// changed even if opening then fails.
			if (setDefault)
			{
				_connectionString = connectionString;
				_pDbType = pDbType;
			}

            // pDbType is a provider invariant name such as System.Data.SqlClient. It must be
            // registered with DbProviderFactories, or GetFactory throws.
            factory = DbProviderFactories.GetFactory(pDbType);
            conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
			conn.Open();
		}

		///	<summary>
		///	返回最后增加的Identity的值。如果没有插入过数据，将抛出异常
		///	</summary>
		public int Identity
		{
			get
			{
				// @@IDENTITY is SQL Server syntax. It gives the last identity value created on
				// this connection in any table, including values created by triggers, and it is
				// NULL when none was created, which arrives here as DBNull. The query runs inside
				// the open transaction, if any.
				object o=ExecuteScalar("select @@IDENTITY");
				if (o==DBNull.Value) throw new Exception("没有做过数据插入时，无法得到IDENTITY值！");
				// The value is parsed from its string form, so an identity beyond int range makes
				// int.Parse throw.
				return int.Parse(o.ToString());
			}
		}

        /// <summary>
        /// 返回IDENTITY的SQL，不同的数据库可能不同
        /// </summary>
        public string IdentitySQL
        {
            get
            {
                // Returns only the text of the expression, for callers to embed in their own SQL;
                // nothing is executed.
                return "@@IDENTITY";
            }
        }

		///	<summary>
		///	得到数据库服务器的当前时间
		///	</summary>
		///	<returns></returns>
		public System.DateTime ServerDate()
		{
			// getdate() is SQL Server syntax. The scalar is cast straight to DateTime, so a
			// provider returning another type throws InvalidCastException.
			return (System.DateTime)this.ExecuteScalar("select getdate()");
		}

		/// <summary>
		/// Reopens the existing connection after Close. It needs the connection object that a
		/// constructor created, and Dispose removes that object.
		/// </summary>
		public void Open()
		{
			conn.Open();
		}

		public void Close()
		{
			// Any open transaction is rolled back first, so closing never leaves pending work
			// behind. The object can be reopened afterwards with Open.
			Rollback();
			conn.Close();
		}

		/// <summary>
		/// Exposes the live connection itself. Closing or disposing it from outside affects every
		/// later call on this object.
		/// </summary>
		public DbConnection Connection
		{
			get{return conn;}
		}

        public DbProviderFactory ProviderFactory
        {
            get { return factory; }
        }
		
		/// <summary>
		/// Allows only one transaction per instance. Every later command here joins it when
		/// useDefaultTran is true, which the shorter overloads always pass.
		/// </summary>
		public void BeginTransaction()
		{			
			if (tran!=null)
				throw new Exception("此连接已有打开事务！");

			if (conn.State!=ConnectionState.Open)
				throw new Exception("连接没有打开时不能开始事务！");

			tran=conn.BeginTransaction();
		}

		public void Commit()
		{
			if (tran==null)
				throw new Exception("没有打开的事务，不能提交事务！");
			else			
				try
				{
					// Whether the commit succeeds or throws, the finally block disposes and clears
					// the transaction, so BeginTransaction can be called again afterwards. The
					// catch only rethrows the same exception.
					tran.Commit();
				}
				catch
				{
					throw;
				}
				finally
				{
					tran.Dispose();
                    tran=null;
				}
		}

		public void Rollback()
		{
			// With no open transaction this does nothing, which lets Close call it
			// unconditionally.
			if (tran==null)
				;
			else
				try
				{
					// If the rollback throws, the transaction is still disposed and cleared before
					// the exception leaves.
					tran.Rollback();
				}
				finally
				{
					tran.Dispose();
					tran=null;
				}
		}

		/// <summary>
		/// Turns a value into a SQL string literal by doubling each single quote and wrapping the
		/// result in quotes. Null or DBNull gives two quote characters. Example: ab'c becomes
		/// 'ab''c'.
		/// </summary>
		public string Rep(object str)
		{
			if (str==null || str==System.DBNull.Value)
				return "''";
			else
				return "'" + str.ToString().Replace("'","''") + "'";
		}

        /// <summary>
        /// Null entries are skipped. The caller's own parameter objects are changed and added to
        /// the command as they are.
        /// </summary>
        private void AttachParameters(DbCommand command, DbParameter[] commandParameters)
        {
			foreach (DbParameter p in commandParameters)
				if (p != null)
				{
					// Input parameters with no value assigned get DBNull
					if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) &&
						(p.Value == null))
					{
						// A null Value is replaced with DBNull.Value, so an input parameter is
						// sent as an SQL NULL. Output and return value parameters are left
						// untouched.
						p.Value = DBNull.Value;
					}

					command.Parameters.Add(p);
				}
        }

        /// <summary>
        /// The command is created on the shared connection and disposed on return. The transaction
        /// is attached only when useDefaultTran is true and one is open. The result is the affected
        /// row count reported by the provider.
        /// </summary>
        private int DoExecuteNonQuery(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
		{
			using (DbCommand cmd = conn.CreateCommand())
			{              
                cmd.CommandType = commandType;
                cmd.CommandText = commandText;

                if (useDefaultTran)
                    if (tran != null)
                        cmd.Transaction = tran;

                AttachParameters(cmd, commandParameters);
			    try	{return cmd.ExecuteNonQuery();}
			    catch(Exception e)
			    {
                    // The replacement exception carries only the original message and the command
                    // text. The original exception object and its type are not kept.
                    throw new Exception(e.Message + Environment.NewLine +"SQL=" + cmd.CommandText);
			    }
			}
		}

        /// <summary>
        /// The short overloads pass true, so they always join an open transaction.
        /// </summary>
        public int ExecuteNonQuery(string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteNonQuery(true, CommandType.Text, commandText, commandParameters);
        }
				
        public int ExecuteNonQuery(CommandType commandType, string spName, params DbParameter[] commandParameters)
		{
			return DoExecuteNonQuery(true, commandType,spName, commandParameters);
		}

        public int ExecuteNonQuery(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteNonQuery(useDefaultTran, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// Same flow as DoExecuteNonQuery, but it returns the first column of the first row. That
        /// is null when there are no rows and DBNull when the value is NULL.
        /// </summary>
        private object DoExecuteScalar(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = commandType;
                cmd.CommandText = commandText;

                if (useDefaultTran)
                    if (tran != null)
                        cmd.Transaction = tran;

                AttachParameters(cmd, commandParameters);
                try { return cmd.ExecuteScalar(); }
                catch (Exception e)
                {
                    throw new Exception(e.Message + Environment.NewLine + "SQL=" + cmd.CommandText);
                }
            }
        }

		public object ExecuteScalar(string commandText, params DbParameter[] commandParameters)
		{
			return DoExecuteScalar(true, CommandType.Text, commandText, commandParameters);
		}
				
		public object ExecuteScalar(CommandType commandType, string spName, params DbParameter[] commandParameters)
		{
			return DoExecuteScalar(true, commandType,spName, commandParameters);
		}

        public object ExecuteScalar(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteScalar(useDefaultTran, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// The reader is returned while the using block disposes the command. The reader still
        /// holds the connection, so the caller must close it. While it is open, the provider may
        /// refuse further commands on this connection.
        /// </summary>
        private DbDataReader DoExecuteReader(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = commandType;
                cmd.CommandText = commandText;

                if (useDefaultTran)
                    if (tran != null)
                        cmd.Transaction = tran;

                AttachParameters(cmd, commandParameters);
                try { return cmd.ExecuteReader(); }
                catch (Exception e)
                {
                    throw new Exception(e.Message + Environment.NewLine + "SQL=" + cmd.CommandText);
                }
            }
        }

	    ///	<summary>
		///	返回一个数据读取器，调用者必须手动关闭它
		///	</summary>
        public DbDataReader ExecuteReader(string commandText, params DbParameter[] commandParameters)
		{
            return DoExecuteReader(true, CommandType.Text, commandText, commandParameters);
		}
				
		///	<summary>
		///	返回一个数据读取器，调用者必须手动关闭它
		///	</summary>
        public DbDataReader ExecuteReader(CommandType commandType, string spName, params DbParameter[] commandParameters)
		{
            return DoExecuteReader(true, commandType, spName, commandParameters);
		}

        public DbDataReader ExecuteReader(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteReader(useDefaultTran, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// startRecord -1 selects the unpaged Fill. Any other value skips startRecord rows and
        /// keeps at most maxRecords, where 0 means all remaining rows. Example: 20 and 10 keep rows
        /// 20 to 29, counted from zero. On the unpaged path, an empty srcTable lets the adapter
        /// name the tables.
        /// </summary>
        private DataSet DoExecuteDataSet(bool useDefaultTran, CommandType commandType, string commandText, int startRecord, int maxRecords, string srcTable, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                using (DbDataAdapter da = factory.CreateDataAdapter())
                {
                    cmd.CommandType = commandType;
                    cmd.CommandText = commandText;

                    if (useDefaultTran)
                        if (tran != null)
                            cmd.Transaction = tran;

                    AttachParameters(cmd, commandParameters);
                    da.SelectCommand = cmd;

                    DataSet ds = new DataSet();
                    try
                    {
                        if (startRecord == -1)
                            if (srcTable == "")
                                da.Fill(ds);
                            else
                                da.Fill(ds, srcTable);
                        else
                            da.Fill(ds, startRecord, maxRecords, srcTable);
                    }
                    catch (Exception e)
                    {
                        // The partly filled DataSet is disposed before the wrapped exception is
                        // thrown, so the caller gets no partial result.
                        if (ds != null) { ds.Dispose(); ds = null; }
                        throw new Exception(e.Message + Environment.NewLine + "SQL=" + cmd.CommandText);
                    }

                    return ds;
                }
            }
        }

        public DataSet ExecuteDataSet(string commandText, params DbParameter[] commandParameters)
		{
            // The -1 values and the empty table name select the unpaged fill with default table
            // names.
            return DoExecuteDataSet(true, CommandType.Text, commandText, -1, -1, "", commandParameters);
		}
				
        public DataSet ExecuteDataSet(CommandType commandType, string spName, params DbParameter[] commandParameters)
		{
            return DoExecuteDataSet(true, commandType, spName, -1, -1, "", commandParameters);
		}

        public DataSet ExecuteDataSet(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteDataSet(useDefaultTran, commandType, commandText, -1, -1, "", commandParameters);
        }

        public DataSet ExecuteDataSet(bool useDefaultTran, CommandType commandType, string commandText, string srcTable, params DbParameter[] commandParameters)
        {
            return DoExecuteDataSet(useDefaultTran, commandType, commandText, -1, -1, srcTable, commandParameters);
        }

        public DataSet ExecuteDataSet(bool useDefaultTran, CommandType commandType, string commandText, int startRecord, int maxRecords, string srcTable, params DbParameter[] commandParameters)
        {
            return DoExecuteDataSet(useDefaultTran, commandType, commandText, startRecord, maxRecords, srcTable, commandParameters);
        }

        /// <summary>
        /// Follows the same sentinel rule as DoExecuteDataSet: startRecord -1 fills the whole
        /// result, and other values page it into the one new table.
        /// </summary>
        private DataTable DoExecuteDataTable(bool useDefaultTran, CommandType commandType, string commandText, int startRecord, int maxRecords, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                using (DbDataAdapter da = factory.CreateDataAdapter())
                {
                    cmd.CommandType = commandType;
                    cmd.CommandText = commandText;

                    if (useDefaultTran)
                        if (tran != null)
                            cmd.Transaction = tran;

                    AttachParameters(cmd, commandParameters);
                    da.SelectCommand = cmd;

                    DataTable dt = new DataTable();
                    try
                    {
                        if (startRecord == -1)
                            da.Fill(dt);
                        else
                            da.Fill(startRecord, maxRecords, dt);
                    }
                    catch (Exception e)
                    {
                        if (dt != null) { dt.Dispose(); dt = null; }
                        throw new Exception(e.Message + Environment.NewLine + "SQL=" + cmd.CommandText);
                    }

                    return dt;
                }
            }
        }

        public DataTable ExecuteDataTable(string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteDataTable(true, CommandType.Text, commandText, -1, -1, commandParameters);
        }

        public DataTable ExecuteDataTable(CommandType commandType, string spName, params DbParameter[] commandParameters)
        {
            return DoExecuteDataTable(true, commandType, spName, -1, -1, commandParameters);
        }

        public DataTable ExecuteDataTable(bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            return DoExecuteDataTable(useDefaultTran, commandType, commandText, -1, -1, commandParameters);
        }

        public DataTable ExecuteDataTable(bool useDefaultTran, CommandType commandType, string commandText, int startRecord, int maxRecords, params DbParameter[] commandParameters)
        {
            return DoExecuteDataTable(useDefaultTran, commandType, commandText, startRecord, maxRecords, commandParameters);
        }

        /// <summary>
        /// Fills a table the caller owns; DoFillDataTable describes how old rows are handled.
        /// </summary>
        public void FillDataTable(DataTable dt, bool clearOldData, string commandText, params DbParameter[] commandParameters)
        {
            DoFillDataTable(dt, clearOldData, true, CommandType.Text, commandText, -1, -1, commandParameters);
        }

        public void FillDataTable(DataTable dt, bool clearOldData, CommandType commandType, string spName, params DbParameter[] commandParameters)
        {
            DoFillDataTable(dt, clearOldData, true, commandType, spName, -1, -1, commandParameters);
        }

        public void FillDataTable(DataTable dt, bool clearOldData, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            DoFillDataTable(dt, clearOldData, useDefaultTran, commandType, commandText, -1, -1, commandParameters);
        }

        public void FillDataTable(DataTable dt, bool clearOldData, bool useDefaultTran, CommandType commandType, string commandText, int startRecord, int maxRecords, params DbParameter[] commandParameters)
        {
            DoFillDataTable(dt, clearOldData, useDefaultTran, commandType, commandText, startRecord, maxRecords, commandParameters);
        }

        /// <summary>
        /// Unlike DoExecuteDataTable, the table belongs to the caller and is not disposed on
        /// failure. With clearOldData false, new rows are added to the existing ones. If the table
        /// has a primary key, Fill refreshes rows with matching keys instead of adding them.
        /// </summary>
        private void DoFillDataTable(DataTable dt, bool clearOldData, bool useDefaultTran, CommandType commandType, string commandText, int startRecord, int maxRecords, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                using (DbDataAdapter da = factory.CreateDataAdapter())
                {
                    cmd.CommandType = commandType;
                    cmd.CommandText = commandText;

                    if (useDefaultTran)
                        if (tran != null)
                            cmd.Transaction = tran;

                    AttachParameters(cmd, commandParameters);
                    da.SelectCommand = cmd;

                    // Rows are cleared before the query runs, so a failing query leaves the table
                    // empty.
                    if (clearOldData) dt.Rows.Clear();
                    try
                    {
                        if (startRecord == -1)
                            da.Fill(dt);
                        else
                            da.Fill(startRecord, maxRecords, dt);
                    }
                    catch (Exception e)
                    {
                        throw new Exception(e.Message + Environment.NewLine + "SQL=" + cmd.CommandText);
                    }
                }
            }
        }

        /// <summary>
        /// The command builder derives insert, delete and update commands from the select command,
        /// and the adapter then writes back each added, deleted or changed row. The select must
        /// return a key or unique column, or the builder cannot produce update and delete commands.
        /// </summary>
        private void DoUpdateDataTable(DataTable dt, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                using (DbDataAdapter da = factory.CreateDataAdapter())
                {
                    using (DbCommandBuilder cb = factory.CreateCommandBuilder())
                    {
                        cmd.CommandType = commandType;
                        cmd.CommandText = commandText;

                        if (useDefaultTran)
                            if (tran != null)
                                cmd.Transaction = tran;

                        AttachParameters(cmd, commandParameters);
                        da.SelectCommand = cmd;

                        cb.DataAdapter = da;
                        // The builder's commands are separate objects, so the open transaction is
                        // set on each of them below to make them run in it too.
                        da.InsertCommand = cb.GetInsertCommand();
                        da.DeleteCommand = cb.GetDeleteCommand();
                        da.UpdateCommand = cb.GetUpdateCommand();

                        if (useDefaultTran)
                            if (tran != null)
                                if (da.InsertCommand != null)
                                    da.InsertCommand.Transaction = tran;

                        if (useDefaultTran)
                            if (tran != null)
                                if (da.DeleteCommand != null)
                                    da.DeleteCommand.Transaction = tran;

                        if (useDefaultTran)
                            if (tran != null)
                                if (da.UpdateCommand != null)
                                    da.UpdateCommand.Transaction = tran;

                        // Exceptions from Update leave here without the command text being added,
                        // unlike in the query methods.
                        da.Update(dt);
                    }
                }
            }
        }

        public void UpdateDataTable(DataTable dt, string commandText, params DbParameter[] commandParameters)
        {
            DoUpdateDataTable(dt, true, CommandType.Text, commandText, commandParameters);
        }

        public void UpdateDataTable(DataTable dt, CommandType commandType, string spName, params DbParameter[] commandParameters)
        {
            DoUpdateDataTable(dt, true, commandType, spName, commandParameters);
        }

        public void UpdateDataTable(DataTable dt, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            DoUpdateDataTable(dt, useDefaultTran, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// clearOldData empties every table in the DataSet before the fill. Exceptions leave here
        /// unwrapped.
        /// </summary>
        private void DoFillDataSet(DataSet ds, bool clearOldData, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                using (DbDataAdapter da = factory.CreateDataAdapter())
                {
                    cmd.CommandType = commandType;
                    cmd.CommandText = commandText;

                    if (useDefaultTran)
                        if (tran != null)
                            cmd.Transaction = tran;

                    AttachParameters(cmd, commandParameters);
                    da.SelectCommand = cmd;

                    if (clearOldData) ds.Clear();
                    da.Fill(ds);
                }
            }
        }

        public void FillDataSet(DataSet ds, bool clearOldData, string commandText, params DbParameter[] commandParameters)
        {
            DoFillDataSet(ds, clearOldData, true, CommandType.Text, commandText, commandParameters);
        }

        public void FillDataSet(DataSet ds, bool clearOldData, CommandType commandType, string spName, params DbParameter[] commandParameters)
        {
            DoFillDataSet(ds, clearOldData, true, commandType, spName, commandParameters);
        }

        public void FillDataSet(DataSet ds, bool clearOldData, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            DoFillDataSet(ds, clearOldData, useDefaultTran, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// Same flow as DoUpdateDataTable. Update(DataSet) writes back the table mapped to the
        /// default source name Table, which is the name an unnamed Fill creates.
        /// </summary>
        private void DoUpdateDataSet(DataSet ds, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                using (DbDataAdapter da = factory.CreateDataAdapter())
                {
                    using (DbCommandBuilder cb = factory.CreateCommandBuilder())
                    {
                        cmd.CommandType = commandType;
                        cmd.CommandText = commandText;

                        if (useDefaultTran)
                            if (tran != null)
                                cmd.Transaction = tran;

                        AttachParameters(cmd, commandParameters);
                        da.SelectCommand = cmd;

                        cb.DataAdapter = da;
                        da.InsertCommand = cb.GetInsertCommand();
                        da.DeleteCommand = cb.GetDeleteCommand();
                        da.UpdateCommand = cb.GetUpdateCommand();

                        if (useDefaultTran)
                            if (tran != null)
                                if (da.InsertCommand != null)
                                    da.InsertCommand.Transaction = tran;

                        if (useDefaultTran)
                            if (tran != null)
                                if (da.DeleteCommand != null)
                                    da.DeleteCommand.Transaction = tran;

                        if (useDefaultTran)
                            if (tran != null)
                                if (da.UpdateCommand != null)
                                    da.UpdateCommand.Transaction = tran;

                        da.Update(ds);
                    }
                }
            }
        }

        public void UpdateDataSet(DataSet ds, string commandText, params DbParameter[] commandParameters)
        {
            DoUpdateDataSet(ds, true, CommandType.Text, commandText, commandParameters);
        }

        public void UpdateDataSet(DataSet ds, CommandType commandType, string spName, params DbParameter[] commandParameters)
        {
            DoUpdateDataSet(ds, true, commandType, spName, commandParameters);
        }

        public void UpdateDataSet(DataSet ds, bool useDefaultTran, CommandType commandType, string commandText, params DbParameter[] commandParameters)
        {
            DoUpdateDataSet(ds, useDefaultTran, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// Can run more than once, because each field is tested for null and reset after release.
        /// If the rollback throws, the finally block still releases the transaction and connection.
        /// The exception then leaves Dispose, and the pending values are not cleared.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (tran != null) tran.Rollback();
            }
            finally
            {
                if (tran != null)
                {
                    try { tran.Dispose(); tran = null; }
                    catch { }
                }

                if (conn != null)
                {
                    // Errors from Close and Dispose are swallowed so the remaining cleanup still
                    // runs.
                    try { conn.Close(); conn.Dispose(); conn = null; }
                    catch { }
                }

                if (factory != null)
                {
                    try { factory = null; }
                    catch { }
                }
            }

            this.AppendClear();
        }
		
		/// <summary>
		/// Runs the same cleanup when the object is collected without Dispose, and swallows any
		/// exception.
		/// </summary>
		~DbClass()
		{
			try
			{
				this.Dispose();
			}
			catch { }
		}

        /// <summary>
        /// Shared by every instance: Open writes it when setDefault is true, and the parameterless
        /// constructor reads it. An empty value means no default has been set yet.
        /// </summary>
        private static string _connectionString="";
        private static string _pDbType="";
	}
}
