/************************************************************************/
/* 本文件包含DbOpration类型的抽象定义和一些通用的实现代码。             */
/* 注意这些通用的实现代码并不是.net编码解决方案中应该考虑的方式，DbLib  */
/* 中最大限度得支持数据库平台的可替换性，因此产生了这种实现方式，由于在  */
/* 该API中考虑了很多不同的数据库平台以及各种平台的系统类型，这使得一些  */
/* 操作略有不同。                                                        */
/************************************************************************/
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace DbLib
{
	/// <summary>
	/// <para>中文说明</para>
	/// <para>1、在DbLib中，数据库操作类的基类，所有新的数据库支持都应该派生自该基类,该类定义了那些数据库应该提供的基本功能。该类的功能包括：
	/// 数据库的连接和关闭，执行查询命令，执行操作命令等；同时可以生成操作命令创建者CommandBuilder。各种数据库平台应该选择性的重载其中
	/// 的方法，以达到最好的性能。</para>
	/// <para>2、没有获得真实数据库连接对象之前，DbOperation类对于大多数方法都提供默认实现，并且这些方法也大部分支持虚拟函数调用，两次
	/// 目的一是为提供统一的调用规范，二是为不同的数据库平台留下重载的接口，以提供最理想的效率。</para>
	/// <para>3、对于一些需要依赖真实数据库连接的操作，如返回数据集，需要继续的调用下级虚拟函数才能完成工作。</para>
	/// </summary>
	public abstract class DbOperation:IDisposable
    {
		#region 基类成员

		/// <summary>
		/// Only the single-string Execute overload writes this field, and only while SaveSQL is
		/// true; the other execution and query methods leave it as it was.
		/// </summary>
		public string CurrentSQL;

		/// <summary>
		/// Turns on the recording of the SQL text into CurrentSQL, which only Execute(string)
		/// checks.
		/// </summary>
		public bool SaveSQL;
		/// <summary>
		/// TryConnect writes the exception message here when it fails. The Error property can also
		/// set it. No other method in this class stores an error.
		/// </summary>
		protected string m_error;
		/// <summary>
		/// BeginTransaction sets this to true. Comit and Rollback set it back to false before they
		/// call the transaction, so the flag is already false even if that call fails.
		/// </summary>
		protected bool m_isTransaction;
		protected bool m_enable;
		protected string m_id;

		/// <summary>
		/// Every execution and query method reuses this one command object. Each call clears its
		/// parameters and overwrites its text and type, so nothing from an earlier call carries
		/// over except the Transaction that BeginTransaction assigns.
		/// </summary>
		public abstract System.Data.IDbCommand Command
		{
			get;
		}

		/// <summary>
		/// Turns ParameterItem arrays into provider parameters on the command. Insert and Update
		/// switch its JumpAutoIncrement flag while they fill parameters.
		/// </summary>
		public abstract CommandBuilder CommandBuilder
		{
			get;
		}

		public abstract DbExternFunction ExternFunction
		{
			get;
		}
		public abstract System.Data.IDbConnection Connection
		{
			get;
		}
		public abstract DbSysType DbSystemType
		{
			get;
		}

		/// <summary>
		/// The platform runs the prepared command and returns the filled DataSet. The GetData-style
		/// methods only prepare the command and never call Open first. QueryData reads Tables[0],
		/// so an implementation has to return at least one table.
		/// </summary>
		protected abstract System.Data.DataSet GetTableData(IDbCommand cmd);
		#endregion

		#region 基类方法

		#region 克隆
		/// <summary>
		/// Each platform builds a new instance of its own type. This base class copies no error,
		/// transaction or ID state into it.
		/// </summary>
		public abstract DbOperation Clone();
		#endregion

		/// <summary>
		/// <para>中文说明</para>
		/// <para>1、默认构造函数，构造一个对象，另外需要进行数据库的连接</para>
		/// </summary>
		public DbOperation()
		{
			// A new object starts enabled and with an empty ID. The ID setter keeps that ID
			// non-null from then on.
			m_enable = true;
			m_id = string.Empty;
		}

		#region 基类属性
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>判断数据库连接是否处于开启状态</para>
		/// </remarks>
		public bool IsOpen
		{
			// Only the Open state counts. A connection that is Connecting, Executing, Fetching or
			// Broken reads as not open.
			get	{return this.Connection.State == ConnectionState.Open;}
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>获取或设置最后一次执行时发生的错误信息</para>
		/// </remarks>
		public string Error
		{
			get	{return m_error;}
			set {m_error = value;}
		}
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>判断当前数据库连接是否处于事务状态</para>
		/// </remarks>
		public bool IsTransaction
		{
			get{return this.m_isTransaction;}
		}
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>获取或设置当前数据库连接是否有效!用于切换数据库平台使用</para>
		/// </remarks>
		public bool Enable
		{
			get { return m_enable;}
			set {m_enable = value;}
		}
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>获取或设置当前数据库连接的标志，用于一些特定操作，如切换数据库平台</para>
		/// </remarks>
		public string ID
		{
			get { return m_id; }
			// A null value is stored as string.Empty, so ID never returns null.
			set { m_id = value == null ? string.Empty : value;}
		}
		#endregion

		#region 数据库连接操作方法
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>尝试关闭连接</para>
		/// </remarks>
		public void Close()
		{
			IDbConnection sqlcon = Connection;
			// Close is skipped only when the state is already Closed. Any other state, Broken
			// included, gets a Close call.
			if(sqlcon.State != ConnectionState.Closed)
				sqlcon.Close();
		}
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>尝试打开连接</para>
		/// </remarks>
		public void Open()
		{
			IDbConnection sqlcon = Connection;
			// Open is called for every state other than Open, so a Broken connection is also told
			// to open.
			if(sqlcon.State != ConnectionState.Open)
				sqlcon.Open();
		}

		/// <summary>
		/// <para>中文说明</para>
		/// <para>尝试打开连接</para>
		/// </summary>
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>Return true==success, false == failed</para>
		/// </remarks>
		public bool TryConnect()
		{
			// Open is wrapped in a try. On any exception the message goes into m_error and the
			// method returns false. On success it returns IsOpen rather than a fixed true.
			try
			{
				this.Open();
                return this.IsOpen;
			}
			catch(Exception exp)
			{
				this.m_error = exp.Message;
			}
			return false;
		}



		#endregion

		#region 执行隐含查询命令

		#region 存储过程调用命令
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、执行默认的参数可变的执行存储过程</para>
		/// <para>2、返回影响的数据总数</para>
		/// </remarks>
		public int ExecuteProcedure(string proname)            
		{			
			// Parameters are cleared, so the procedure runs with no arguments. Open comes right
			// before execution because the command runs on the shared connection.
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandText = proname;
			cmd.CommandType = CommandType.StoredProcedure;
			this.Open();
			return cmd.ExecuteNonQuery();
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、执行指定参数的存储过程</para>
		/// <para>2、返回影响的数据总数</para>
		/// </remarks>
		public int ExecuteProcedure(string proname, IDataParameter[] pars)            
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = proname;
			// A null array adds no parameters. The caller's parameter objects stay in the
			// command's collection until the next call clears it.
			if(pars != null)
			{
				for(int i=0; i<pars.Length; i++)
				{
					cmd.Parameters.Add(pars[i]);
				}
			}
			this.Open();
			return cmd.ExecuteNonQuery();			
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、支持参数的存储过程调用，该方法是一种比较好的设计，可以解决所有带OUTPUT参数的存储过程。</para>
		/// <para>2、该方法和使用参数集合的方式本质上是一样的，因此可以重载前一个方法，但是还是选择这种实现方式。</para>
		/// </remarks>
		public int ExecuteProcedure(string proname, ParameterItem[] pars)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = proname;
			// FillProcedurePar turns the items into provider parameters. Output values exist only
			// after ExecuteNonQuery, which is why GetParamaterReturnValue runs after it to copy
			// them back into pars.
			this.CommandBuilder.FillProcedurePar(cmd, pars);
			this.Open();
			int result = cmd.ExecuteNonQuery();
            GetParamaterReturnValue(cmd, pars); 
			return result;
		}
		#endregion

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、执行SQL命令文本SQL</para>
		/// <para>2、返回影响的数据总数</para>
		/// </remarks>
		public int Execute(string sql)
		{			
			// CurrentSQL is recorded before execution, so it holds the statement even if execution
			// then throws.
			if(this.SaveSQL) this.CurrentSQL = sql;
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			this.Open();
			return cmd.ExecuteNonQuery();
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、执行带参数的SQL命令</para>
		/// <para>2、返回影响的数据总数</para>
		/// <para>3、该方法参数是参数化查询，即命令字符串中带有参数占位符，此时执行改方法可以做成参数替换。</para>
		/// </remarks>
		public int Execute(string sql, ParameterItem[] pars)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			// FillPar binds the items to the placeholders in the SQL text before the connection is
			// opened.
			this.CommandBuilder.FillPar(cmd, pars);
			this.Open();
			return cmd.ExecuteNonQuery();
		}
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、参数集合的方式指定sql命令参数，可以隐式的设置数据库参数类型</para>
		/// <para>2、在参数中使用[SERIAL]字符，可以绕开递增器号的设置。</para>
		/// <para>3、返回影响的数据总数</para>
		/// </remarks>
		public int Execute(string sql, object[] values)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			// Uses the FillPar overload for plain values, so the builder decides the parameter
			// types from the values.
			this.CommandBuilder.FillPar(cmd, values);
			this.Open();
			return cmd.ExecuteNonQuery();
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、带参数的插入操作，绕过递增器组件。</para>
		/// <para>2、返回影响的数据总数</para>
		/// <para>3、该方法本质上使用Execute(sql,pars)完成插入操作，但是它又绕开了递增器的设置，因此在执行完毕之后还原递增器的设置。该操作类似于事务操作，但是不能完全代替事务。</para>
		/// </remarks>
		public int Insert(string sql, ParameterItem[] pars)
		{
			// The flag stays on for the whole Execute call. The finally block sets it to false,
			// not to its earlier value, and it does so even when Execute throws.
			this.CommandBuilder.JumpAutoIncrement = true;
			try
			{
				return this.Execute(sql, pars);
			}
			finally
			{
				this.CommandBuilder.JumpAutoIncrement = false;
			}
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、带参数自动生成插入命令的操作。该方法中table参数给出一个插入对象，当前对于sql server的表对象或视图对像。参数值集合和对应的列名一一对应。</para>
		/// <para>2、带参数自动生成插入SQL命令方法，返回影响的数据总数</para>
		/// </remarks>
		public int InsertToTable(string table, ParameterItem[] pars)
		{
			// The column list comes from the items themselves. The same pars array then goes to
			// Insert, so the builder's generated placeholders line up with the values.
			TableField[] fields = SqlCommandAdapter.ParseKeyArray(pars);
			string sql = this.CommandBuilder.GetInsertCommand(table, fields);
			return this.Insert(sql, pars);
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、带参数的更新命令，参数pars表示被更新的内容所在，termPars表示更新的位置，相当于sql的操作条件。</para>
		/// <para>2、带参数</para>
		/// </remarks>
		public int Update(string sql, ParameterItem[] pars, ParameterItem[] termPars)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			// The auto-increment skip is on only while the SET values in pars are filled. It is
			// off again before termPars, the condition values, are bound.
			this.CommandBuilder.JumpAutoIncrement = true;
			this.CommandBuilder.FillPar(cmd, pars);
			this.CommandBuilder.JumpAutoIncrement = false;
			this.CommandBuilder.FillPar(cmd, termPars);
			this.Open();
			return cmd.ExecuteNonQuery();
		}


		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、带参数的删除操作</para>
		/// <para>2、该方法本质上使用Execute(sql,pars)实现！</para>
		/// </remarks>
		public int Delete(string sql, ParameterItem[] termPars)
		{
			// Differs from Execute(sql, termPars) only in its name. Neither the auto-increment
			// flag nor CurrentSQL is touched.
			return this.Execute(sql, termPars);
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、给定表名和执行条件的删除命令</para>
		/// <para>2、返回影响的数据总数</para>
		/// </remarks>
		public int Delete(string table, string term)
		{
			// term is appended word for word, so it must carry its own WHERE, for example "WHERE
			// id=5". An empty term produces "DELETE FROM t ", which applies to every row.
			string sql = "DELETE FROM " + table + " " + term;
			return this.Execute(sql);
		}
		#endregion

		#region 根据SQL命令或者参数获取数据的方法

		private string MakeNormalSelectFields(string selectFields)          //为了统一输出字段
		{
			// Upper-cases the list, splits it on commas and cuts each item at " AS". For example
			// "a as x, b" becomes "A AS X" and " B", and the result is "A, B". GetPageSql uses
			// this bare list for its inner queries.
			string[] mfields = selectFields.ToUpper().Split(",".ToCharArray());
			string result = "";
			for (int k = 0; k < mfields.Length; k++)
			{
				string field = mfields[k];
				int index = field.IndexOf(" AS");
				if (index == -1)
				{
					result += field;
				}
				else
				{
					result += field.Substring(0, index);
				}
				if (k + 1 < mfields.Length)
				{
					result += ",";
				}
			}
			return result;
		}
		private void GetParamaterReturnValue(IDbCommand cmd, ParameterItem[] pars)
		{
			// Copying back relies on pars[i] matching cmd.Parameters[i] by position. If the counts
			// differ, nothing is copied.
			if (pars == null)
				return;
			if (pars.Length != cmd.Parameters.Count)
				return;
			for (int i = 0; i < pars.Length; i++)
			{
				// Output, InputOutput and ReturnValue parameters get their values back. Input
				// parameters are left as they are.
				if (pars[i].Direction != System.Data.ParameterDirection.Input)
				{
					pars[i].Value = ((IDataParameter)cmd.Parameters[i]).Value;
				}
			}
		}
		#region 分页的实现方法，这里是DbLib的核心地方
		private void MakeSurePageIndexBySql(string sql, ref int pageSize, ref int index,ref int pageCount)
		{
			// pageSize is raised to at least 1. The COUNT query runs only when index or pageCount
			// is out of range, so a caller that passes back a valid pageCount avoids a count. For
			// example, with 25 rows, size 10 and index 0, pageCount becomes 3 and index becomes 1.
			// With no rows, pageCount is 0 and index still ends at 1.
			if (pageSize < 1) pageSize = 1;
			if (index < 1 || pageCount < 1 || index > pageCount)
			{
				pageCount = this.GetPageCount(sql, pageSize);
				if (index > pageCount)
				{
					index = pageCount;
				}
				if (index < 1) index = 1;
			}
		}
		/// <summary>
		/// Same checks as MakeSurePageIndexBySql, but the rows are counted as a table plus a
		/// condition instead of wrapping a full SQL statement.
		/// </summary>
		private void MakeSurePageIndex(string table,string strTerm, ref int pageSize, ref int index, ref int pageCount)
		{
			if(pageSize < 1) pageSize = 1;
			if(index<1 || pageCount < 1 || index > pageCount)
			{
				pageCount = this.GetPageCount(table, strTerm, pageSize);
				if(index > pageCount)
				{
					index = pageCount;
				}
				if(index<1) index=1;
			}
		}
		#endregion

		#region 获取分页数目的方法
		public int GetPageCount(string table, string term, int pageSize)
		{
			// Ceiling division. For example, 25 rows at size 10 gives 2 full pages plus a
			// remainder of 5, so 3 pages. 0 rows gives 0 pages.
			if (pageSize < 1) pageSize = 1;
			int datacount = this.GetDataCount(table, term);
			if (datacount % pageSize == 0)
			{
				return datacount / pageSize;
			}
			return datacount / pageSize + 1;
		}

		/// <summary>
		/// The same ceiling rule, with the rows counted by GetDataCount(sql) over any query.
		/// </summary>
		public int GetPageCount(string sql, int pageSize)
		{
			if (pageSize < 1) pageSize = 1;
			int datacount = this.GetDataCount(sql);
			if (datacount % pageSize == 0)
			{
				return datacount / pageSize;
			}
			return datacount / pageSize + 1;
		}

		#endregion

		#region 获取分页数据的SQL命令
		/// <summary>
		/// Pages by key value: page 1 is a plain TOP. Later pages keep only rows past the boundary
		/// key, which is found among the first (index-1)*pageSize keys in sort order. The rows are
		/// picked by a strict comparison with that boundary value.
		/// </summary>
		protected virtual string GetPageSqlWithSortKey(string table, string selectFields, string strTerm, int pageSize, ref int index, ref int pageCount, string sortKey,  string sortDir)
		{
			if (sortKey == null || sortKey.Length == 0)
			{
				// A sort key is required because both the boundary subquery and the ORDER BY are
				// built on it.
				throw new Exception("排序字段无效!");
			}
			if (selectFields == null || selectFields.Length == 0)
			{
				selectFields = "*";
			}

			// pageSize is passed by value, so the clamped size applies only here. The corrected
			// index and pageCount go back to the caller through ref.
			this.MakeSurePageIndex(table, strTerm, ref pageSize, ref index, ref pageCount);
			string sql;
			if (sortDir!=null && sortDir.ToUpper()=="DESC")
			{
				if (index == 1)
				{
					sql = "SELECT TOP {0} {1} FROM {2} {3} ORDER BY {4} DESC";
					return string.Format(sql, pageSize, selectFields, table, strTerm, sortKey);
				}
				else
				{
					// For example, size 10 and index 3 give rowcount 20. The inner query takes the
					// first 20 keys in descending order, MIN of them is the boundary, and the
					// outer query takes the next 10 rows with a key below it.
					int rowcount = pageSize * (index - 1); 
					string andTerm = "";
					if (strTerm != null && strTerm.Length > 0)
					{
						// strTerm still carries its WHERE inside the subquery. The outer query
						// already has a WHERE, so a leading WHERE is removed and the rest is
						// joined with AND. For example, "WHERE a=1" becomes " AND ( a=1)".
						andTerm = " AND (" + Regex.Replace(strTerm, @"^\s*WHERE\b", "", RegexOptions.IgnoreCase) + ")";
					}
					sql = "SELECT TOP {0} " + selectFields + " FROM {1} WHERE {2} < (SELECT MIN({2}) FROM (SELECT TOP {3} {2} FROM {1} {4} ORDER BY {2} DESC) AS a) {5} ORDER BY {2} DESC";
					return string.Format(sql, pageSize, table, sortKey, rowcount, strTerm,andTerm);
				}
			}
			else
			{
				if (index == 1)
				{
					sql = "SELECT TOP {0} {1} FROM {2} {3} ORDER BY {4}";
					return string.Format(sql, pageSize, selectFields, table, strTerm, sortKey);
				}
				else
				{
					int rowcount = pageSize * (index - 1);
					string andTerm = "";
					if (strTerm != null && strTerm.Length > 0)
					{
						andTerm = " AND (" + Regex.Replace(strTerm, @"^\s*WHERE\b", "", RegexOptions.IgnoreCase) + ")";
					}
					// The ascending mirror of the branch above: MAX of the first rowcount keys is
					// the boundary, and the page takes rows with a key greater than it.
					sql = "SELECT TOP {0} " + selectFields + " FROM {1} WHERE {2} > (SELECT MAX({2}) FROM (SELECT TOP {3} {2} FROM {1} {4} ORDER BY {2}) AS a) {5} ORDER BY {2}";
					return string.Format(sql, pageSize, table, sortKey, rowcount, strTerm,andTerm);
				}
			}
		}

		/// <summary>
		/// Pages with nested TOP queries: take the first index*pageSize rows in sort order, take
		/// the last page of those by reversing the order, then sort them back. Page 1 skips the
		/// nesting.
		/// </summary>
		protected virtual string GetPageSql(string table, string selectFields, string strTerm, int pageSize, ref int index, ref int pageCount, string sort)
		{
			if (sort == null || sort.Length == 0)
			{
				throw new Exception("SQL排序信息无效!");
			}
			if (selectFields == null || selectFields.Length == 0)
			{
				selectFields = "*";
			}
			this.MakeSurePageIndex(table, strTerm, ref pageSize, ref index, ref pageCount);
			if (index == 1)
			{
				return "SELECT TOP " + pageSize + " " + selectFields + " FROM " + table + " " + strTerm + " " + sort;
			}
			// Every sort term gets an explicit direction so that it can be flipped later. For
			// example, "ORDER BY a DESC, b" becomes "ORDER BY A DESC, B ASC".
			string[] list = sort.ToUpper().Split(",".ToCharArray());
			sort = null;
			for (int i = 0; i < list.Length; i++)
			{
				string field = list[i];
				if (!Regex.IsMatch(field, @"\b(ASC|DESC)\b"))
				{
					sort += field + " ASC";
				}
				else
				{
					sort += field;
				}

				if (i + 1 < list.Length)
				{
					sort += ",";
				}
			}
			string fields = this.MakeNormalSelectFields(selectFields);
			int topcount = pageSize;
			// On the last page only the rows left over are taken. For example, with 25 rows, size
			// 10 and index 3, bottomcount is 30 and topcount is 25-20=5. Otherwise, reversing the
			// 25 rows would return rows 16 to 25.
			int bottomcount = index * pageSize;
			if (index >= pageCount)
			{
				int datacount = this.GetDataCount(table, strTerm);
				topcount = datacount - (index - 1) * pageSize;
			}
			// Swaps each ASC and DESC through the match evaluator. For example, "A DESC, B ASC"
			// becomes "A ASC, B DESC". The string is upper-cased because the pattern and the "ASC"
			// comparison are case-sensitive.
			string sortex = Regex.Replace(sort.ToUpper(), @"\b(ASC|DESC)\b", m => m.Value == "ASC" ? "DESC" : "ASC");
			string sql = "SELECT " + selectFields + " FROM ";
			sql += "(SELECT TOP " + topcount + " " + fields + " FROM ";//低段数据的采集
			sql += "(SELECT TOP " + bottomcount + " " + fields + " FROM " + table + " " + strTerm + " " + sort + ") AS  tb1 " + sortex;//高段数据的采集
			// The reversed slice is named after the table and sorted again in the original order,
			// so the page comes out in the requested direction.
			sql += ") AS " + table + " " + sort;
			return sql;
		}

		#endregion

		#region 获取分页数据的几种方式
		public DataSet GetPageDataBySortKey(string table, string selectFields, string strTerm, int pageSize, ref int index, ref int pageCount, string sortKey, string sortDir)
		{
			string sql = this.GetPageSqlWithSortKey(table, selectFields, strTerm, pageSize, ref index, ref pageCount, sortKey, sortDir);
			return this.GetData(sql);
		}
		/// <summary>
		/// The open reader is returned on the shared command and connection. The caller closes it.
		/// </summary>
		public IDataReader GetPageDataReaderBySortKey(string table, string selectFields, string strTerm, int pageSize, ref int index, ref int pageCount, string sortKey, string sortDir)
		{
			string sql = this.GetPageSqlWithSortKey(table, selectFields, strTerm, pageSize, ref index, ref pageCount, sortKey, sortDir);
			return this.GetDataReader(sql);
		}

		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、获取分页后的数据，该方法通过复杂的Sql整理得到数据结果，因此可能存在很大的局限。</para>
		/// <para>2、该方法性能低下，不推荐使用。在MSSQL中建议使用GetPageDataBySortKey替换</para>
		/// </remarks>
		public virtual DataSet GetPageDataBySql(string sql, int pageSize, ref int index, ref int pageCount)
		{
			// When the SQL has no TOP anywhere and this is not the last page, it is wrapped in TOP
			// index*pageSize so that the server stops early. Any "TOP" in the text leaves the SQL
			// as given.
			MakeSurePageIndexBySql(sql, ref pageSize, ref index, ref pageCount);
			int idx = sql.ToUpper().IndexOf("TOP");
			if (idx == -1 && index < pageCount)
			{
				int newCount = index * pageSize;

				idx = sql.ToUpper().IndexOf(" ORDER ");
				if (idx != -1)
				{
					// ORDER BY is moved outside the derived table because SQL Server rejects ORDER
					// BY in a subquery that has no TOP. idx+1 skips the leading space. For
					// example, "select * from t order by id" at index 2, size 10 becomes "select
					// top 20 * from (select * from t) as ___b order by id".
					string order = sql.Substring(idx + 1);
					sql = sql.Substring(0, idx);
					sql = "select top " + newCount + " * from (" + sql + ") as ___b " + order;
				}
				else
				{
					sql = "select top " + newCount + " * from (" + sql + ") as ___b";
				}
			}

			// The whole prefix is read on the client. The first (index-1)*pageSize rows are
			// skipped and the next pageSize rows are copied. Columns are added by name only, so
			// they take the DataColumn default type instead of the reader's field types.
			IDataReader reader = this.GetDataReader(sql);
			if (reader == null) return null;
			DataTable dt = new DataTable("customtable");
			int nfield = reader.FieldCount;
			for (int i = 0; i < nfield; i++)
			{
				dt.Columns.Add(reader.GetName(i));
			}
			int readi = 0;
			int startIndex = (index - 1) * pageSize;
			int endIndex = startIndex + pageSize;
			Object[] vals = new Object[nfield];
			while (reader.Read())
			{
				if (readi < startIndex)
				{
					readi++;
					continue;
				}
				if (readi < endIndex)
				{
					for (int i = 0; i < nfield; i++)
					{
						vals[i] = reader[i];
					}
					dt.Rows.Add(vals);
					readi++;
				}
				else
				{
					// Reading stops after the page is full, and then the reader is closed.
					break;
				}
			}
			reader.Close();
			DataSet data = new DataSet();
			data.Tables.Add(dt);
			return data;
		}

		/// <summary>
		/// The grouped query is paged through GetPageDataBySql. There, GetDataCount sees GROUP BY
		/// and counts the groups through a wrapping subquery.
		/// </summary>
		public DataSet GetPageDataByGroup(string table, string selectFields, string groupKey, string strTerm, string sort, int pageSize, ref int index, ref int pageCount)
		{
			string sql = "SELECT " + selectFields + " FROM " + table + " " + strTerm + " GROUP BY " + groupKey + " " + sort;
			return this.GetPageDataBySql(sql, pageSize, ref index, ref pageCount);
		}

		/// <summary>
		/// index and pageCount are corrected here from a table count. Because of that, the
		/// GetPageDataBySql call below does not count again, and a query that already has TOP is
		/// not rewritten. The last page reads the full query and skips on the client.
		/// </summary>
		public DataSet GetPageData(string table, string selectFields, string strTerm, string sort, int pageSize, ref int index, ref int pageCount)
		{
			if (selectFields == null || selectFields.Length == 0)
			{
				selectFields = "*";
			}
			this.MakeSurePageIndex(table, strTerm, ref pageSize, ref index, ref pageCount);
			string sql = null;
			if (index < pageCount)
			{
				sql = "SELECT TOP " + (index * pageSize) + " " + selectFields + " FROM " + table + " " + strTerm + " " + sort;
			}
			else
			{
				sql = "SELECT " + selectFields + " FROM " + table + " " + strTerm + " " + sort;
			}
			return this.GetPageDataBySql(sql, pageSize, ref index, ref pageCount);
		}

		/// <summary>
		/// Uses the nested-TOP SQL, so the reader returns only the page rows. The caller closes the
		/// reader.
		/// </summary>
		public IDataReader GetPageDataReader(string table, string selectFields, string strTerm, string sort, int pageSize, ref int index, ref int pageCount)
		{
			string sql = this.GetPageSql(table, selectFields, strTerm, pageSize, ref index, ref pageCount, sort);
			return this.GetDataReader(sql);
		}
		#endregion

		#region 实现最常用的查询操作
		#region 获取单行的第一个值
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>1、执行一个查询结果是单行数据的SQL命令，返回查询的第一个值，其余值将被忽略</para>
		/// <para>2、该方法执行ExecuteScalar,返回第一个字段，不会遍历所有数据表和数据行数。</para>
		/// </remarks>
		public object GetOneValue(string sql)
		{
			// ExecuteScalar returns the first column of the first row, or null when there are no
			// rows.
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			this.Open();
			return cmd.ExecuteScalar();
		}
		/// <remarks>
		/// <para>中文说明</para>
		/// <para>如果有数据则返回，否则返回null。对于数据为空或者行数为0的情况不加区分。</para>
		/// </remarks>
		public DataSet QueryData(string sql)
		{
			// Reads Tables[0] without a check. An empty result comes back as null, not as an empty
			// DataSet.
			DataSet data = this.GetData(sql);
			if (data.Tables[0].Rows.Count > 0)
			{
				return data;
			}
			return null;
		}

        /// <summary>
        /// Does not call Open. Opening the connection is left to the platform's GetTableData.
        /// </summary>
        public DataSet GetData(string sql)
        {
            IDbCommand cmd = this.Command;
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.CommandType = CommandType.Text;
            return this.GetTableData(cmd);
        }
		#endregion

		#region 获取多行查询结果
		public DataSet GetData(string table, string term, string sort)
		{
			// A null term or sort concatenates as an empty string in C#, so either one can be left
			// out.
			string sql = "select * from " + table + " " + term + " " + sort;
			return this.GetData(sql);
		}

		public DataSet GetData(string table, string selectFields, string term, string sort)
		{
			if (selectFields == null || selectFields.Length == 0)
			{
				selectFields = "*";
			}
			string sql = "select " + selectFields + " from " + table + " " + term + " " + sort;
			return this.GetData(sql);
		}
		public DataSet GetData(string sql, ParameterItem[] pars)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			this.CommandBuilder.FillPar(cmd, pars);
			return this.GetTableData(cmd);
		}
		public DataSet GetDataWithProcedure(string proname)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = proname;
			return this.GetTableData(cmd);
		}
		/// <summary>
		/// Output parameter values are copied back only after GetTableData has run the procedure.
		/// </summary>
		public DataSet GetDataWithProcedure(string proname, ParameterItem[] pars)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = proname;
			this.CommandBuilder.FillProcedurePar(cmd, pars);
			DataSet ds = this.GetTableData(cmd);
			this.GetParamaterReturnValue(cmd, pars);
			return ds;
		}
		#endregion

		#region 带有分组的查询操作
		/// <summary>
		/// groupKey is both the select list and the grouping, so the result is the distinct values
		/// of that key.
		/// </summary>
		public DataSet GetDataByGroup(string table, string groupKey, string strTerm)
		{
			string sql = "SELECT " + groupKey + " FROM " + table + " " + strTerm + " GROUP BY " + groupKey;
			return this.GetData(sql);
		}
		public DataSet GetDataByGroup(string table, string selectFields, string groupKey, string strTerm, string sort)
		{
			string sql = "SELECT " + selectFields + " FROM " + table + " " + strTerm + " GROUP BY " + groupKey + " " + sort;
			return this.GetData(sql);
		}
		#endregion

		#region 实现从游标获取数据的方法
		/// <summary>
		/// The base class returns null. Platforms that return results through cursor output
		/// parameters override this.
		/// </summary>
		public virtual DataSet GetDataFromOutCursor(string proname, IDataParameter[]pars, string cursorParamName)
		{
			return null;
		}
		#endregion

		#region 实现从查询中获取数据读取器的方法
		public IDataReader GetDataReader(string sql)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			this.Open();
			// The reader stays open on the shared command. Running another command on this object
			// before closing it depends on what the provider allows.
			return cmd.ExecuteReader();
		}
		public IDataReader GetDataReader(string sql, ParameterItem[] pars)
		{
			IDbCommand cmd = this.Command;
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sql;
			this.CommandBuilder.FillPar(cmd, pars);
			this.Open();
			return cmd.ExecuteReader();
		}
		public IDataReader GetDataReader(string table, string selectFields, string strTerm, string sort)
		{
			if (selectFields == null || selectFields.Length == 0)
			{
				selectFields = "*";
			}
			string sql = "SELECT " + selectFields + " FROM " + table + " " + strTerm + " " + sort;
			return this.GetDataReader(sql);
		}
		
		/// <summary>
		/// The base class returns null. Cursor-capable platforms override this the same way as
		/// GetDataFromOutCursor.
		/// </summary>
		public virtual IDataReader GetReaderFromOutCursor(string proname, IDataParameter[] pars, string cursorParamName)
		{
			return null;
		}
		#endregion
		#endregion

		#region 数据库的事务操作方法
		/// <summary>
		/// Only BeginTransaction sets this. Comit and Rollback call it as they find it.
		/// </summary>
		private IDbTransaction m_transaction;
		public void BeginTransaction()
		{
			// The connection must be open before BeginTransaction. Assigning the transaction to
			// the shared Command makes later Execute calls on this object run inside it.
			this.Open();
			m_transaction = this.Connection.BeginTransaction();
			this.Command.Transaction = m_transaction;
			m_isTransaction = true;
		}
		/// <summary>
		/// Plain Execute. The statement joins the transaction only because BeginTransaction has
		/// already set Command.Transaction.
		/// </summary>
		public void ExecuteTransaction(string sql)
		{
			this.Execute(sql);
		}
		public void ExecuteTransaction(string sql, ParameterItem[] pars)
		{
			this.Execute(sql, pars);
		}

		public void Comit()
		{
			m_isTransaction = false;
			m_transaction.Commit();
		}
		public void Rollback()
		{
			m_isTransaction = false;
			// Any exception from Rollback is discarded, and the flag is already cleared either
			// way.
			try
			{
				m_transaction.Rollback();
			}
			catch
			{
			}
		}
		#endregion

		#region 实现获取查询结果数目的方法
		public int GetDataCount(string table, string term)
		{
			// term follows the table name directly, so it must start with WHERE if it filters.
			string sql = "SELECT COUNT(*) FROM " + table + " " + term;
			return System.Convert.ToInt32(this.GetOneValue(sql));
		}
		public int GetDataCount(string sql)
		{
			// The text from ORDER BY onward is dropped, including the character before it, because
			// SQL Server rejects ORDER BY in the count subquery. For example, "select name from t
			// order by name" becomes "select count(*) from (select name from t) as ___a". A query
			// that already has COUNT( and no GROUP BY runs as it is.
			int index = sql.ToUpper().IndexOf("ORDER BY");
			if (index != -1)
			{
				sql = sql.Substring(0, index - 1);
			}
			index = sql.ToUpper().IndexOf("COUNT(");
			if (index == -1 || sql.ToUpper().IndexOf("GROUP BY") != -1)
			{
				sql = "select count(*) from (" + sql + ") as ___a";
			}
			return System.Convert.ToInt32(this.GetOneValue(sql));
		}

		/// <summary>
		/// The adapter is bound to this operation object.
		/// </summary>
		public SqlCommandAdapter CreateCommandApater()
		{
			return new SqlCommandAdapter(this);
		}
		public bool DataIsExist(string table, string strTerm)
		{
			// Counts every matching row just to test whether at least one exists.
			string sql = "select count(*) from " + table + " " + strTerm;
			return System.Convert.ToInt32(this.GetOneValue(sql)) > 0;

		}
		#endregion

		#region 用于过滤数据读取器的方法
		/// <summary>
		/// Pages a reader that is already open and does not close it. When index or pageCount is
		/// invalid, the whole reader is read to recount. For example, pageCount 0, index 2, size 10
		/// and 15 rows copy rows 10 to 14 and set pageCount to 2. index is only raised to 1, never
		/// lowered to pageCount.
		/// </summary>
		public static DataTable GetPageFromReader(IDataReader reader, ref int index, ref int pageCount, int pageSize)
		{
			if (pageSize < 1) pageSize = 1;
			DataTable dtable = new DataTable();
			int fieldcount = reader.FieldCount;
			for (int i = 0; i < fieldcount; i++)
			{
				dtable.Columns.Add(reader.GetName(i));
			}

			int count = 0;
			bool pageConditionError = (index < 1 || pageCount < 1 || index > pageCount);
			if (index < 1)
			{
				index = 1;
			}
			int minIndex = (index - 1) * pageSize;
			int maxIndex = minIndex + pageSize - 1;
			while (reader.Read())
			{
				if (count < minIndex)
				{
					count++;
					continue;
				}
				if (count <= maxIndex)
				{
					DataRow row = dtable.NewRow();
					for (int j = 0; j < fieldcount; j++)
					{
						row[j] = reader[j];
					}
					dtable.Rows.Add(row);
				}
				else if (!pageConditionError)
				{
					break;
				}
				count++;
			}
			if (pageConditionError)
			{
				// Ceiling division over the rows counted, so 15 rows at size 10 give 2 pages.
				pageCount = count / pageSize;
				if (count % pageSize != 0)
				{
					pageCount += 1;
				}
			}
			return dtable;
		}
		/// <summary>
		/// pageCount is always recomputed and index is clamped into 1..pageCount. For example, 25
		/// rows, size 10 and index 5 give pageCount 3 and index 3, and maxIndex 29 is cut to 24, so
		/// 5 rows are copied. An empty table gives pageCount 0, index 1 and no rows.
		/// </summary>
		public static DataTable GetPageFromTable(DataTable srcTable, ref int index, ref int pageCount, int pageSize)
		{
			if (pageSize < 1) pageSize = 1;
			int rowCount = srcTable.Rows.Count;
            DataTable dtable = new DataTable();
            for (int i = 0; i < srcTable.Columns.Count; i++)
            {
                DataColumn col = new DataColumn(srcTable.Columns[i].ColumnName, srcTable.Columns[i].DataType);
                dtable.Columns.Add(col);
            }
		    
			pageCount = rowCount / pageSize ;
			if(rowCount % pageSize != 0)
			{
				pageCount += 1;
			}
			if (index > pageCount)
			{
				index = pageCount;
			}
			if (index < 1)
			{
				index = 1;
			}
				
			int minIndex = (index - 1) * pageSize;
			int maxIndex = minIndex + pageSize - 1;
			if (maxIndex >= rowCount)
			{
				maxIndex = rowCount - 1;
			}
			int fieldcount = dtable.Columns.Count;
			for (int i = minIndex; i<= maxIndex; i++)
			{
				DataRow row = dtable.NewRow();
				for (int j = 0; j < fieldcount; j++)
				{
					row[j] = srcTable.Rows[i][j];
				}
				dtable.Rows.Add(row);
			}
			return dtable;
		}

        #region IDisposable Members

        /// <summary>
        /// Only closes the connection through Close. The command and connection objects are not
        /// disposed, so Open can still be called afterwards.
        /// </summary>
        public void Dispose()
        {
            this.Close();
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
