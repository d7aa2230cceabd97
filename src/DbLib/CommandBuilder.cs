/*
 * Builds parameterized INSERT, UPDATE and DELETE text and fills command parameters, leaving the
 * dialect to subclasses through the abstract string-array overloads and the FillPar methods. The
 * comma-string overloads split their lists and forward to those abstract methods. The TableField
 * overloads pick field names by IsKey and IsAutoIncrement, join them with commas and call the
 * comma-string overloads. Placeholders are numbered from 1 through SET fields and then condition
 * fields, so parameters must be added in that order, SET values before key values.
 * JumpAutoIncrement is read by subclass FillPar methods to skip auto-increment items.
 */
using System;
using System.Data;
using System.Text;

namespace DbLib
{
	public abstract class CommandBuilder
	{
        /// <summary>
        /// 是否跳过自动编号字段(自动编号字段应该由数据库自动编号，不需手工设值)
        /// </summary>
        public bool JumpAutoIncrement = false;

        /// <summary>
        /// 获取修改的SQL语句
        /// </summary>
        /// <param name="table">要修改的表</param>
        /// <param name="fields">要修改的字段集</param>
        /// <param name="termkeys">修改条件字段</param>
        /// <returns>修改的SQL语句</returns>
        public abstract string GetUpdateCommand(string table,string[] fields,string[] termkeys);

        /// <summary>
        /// Splits both lists on commas with no trimming, so "A, B" yields " B"; each entry goes
        /// into the SQL as written.
        /// </summary>
        public string GetUpdateCommand(string table, string fields, string termkeys)
        {
            return this.GetUpdateCommand(table, fields.Split(",".ToCharArray()), termkeys.Split(",".ToCharArray()));
        }
		/// <summary>
		/// 获取插入的SQL语句
		/// </summary>
		/// <param name="table">要插入的表</param>
		/// <param name="fields">要修改的字段集</param>
		/// <returns>插入的SQL语句</returns>
        public abstract string GetInsertCommand(string table, string[] fields);

        public string GetInsertCommand(string table, string fields)
        {
            return this.GetInsertCommand(table, fields.Split(",".ToCharArray()));
        }
		/// <summary>
		/// 获取删除语句
		/// </summary>
		/// <param name="table">要删除的表</param>
		/// <param name="termkeys">删除条件字段</param>
		/// <returns>删除的SQL语句</returns>
        public abstract string GetDeleteCommand(string table, string[] termkeys);

        public string GetDeleteCommand(string table , string termkeys)
        {
            return this.GetDeleteCommand(table, termkeys.Split(",".ToCharArray()));
        }
        /// <summary>
        /// 获得更新语句
        /// </summary>
        /// <param name="table">要更新的表</param>
        /// <param name="keys">更新时的字段集</param>
        /// <param name="updateAllField">更新时是否更新所有字段，true：所有非自增长字段都要全部更新,false：只更新被标记符合的字段</param>
        /// <returns>返回构造的SQL更新语句</returns>
        public string GetUpdateCommand(string table, TableField[] keys, bool updateAllField)
        {
            StringBuilder strFields = new StringBuilder();
            StringBuilder strTermkeys = new StringBuilder();
            int updateFieldCount = 0;
            // Key fields always go into the WHERE list. A key also enters the SET list only when
            // updateAllField is set and it is not auto-increment, while non-key fields enter SET
            // unless auto-increment. Example: ID key with NAME and AGE plain and updateAllField
            // false gives SET NAME,AGE and WHERE ID, numbered @p1, @p2 and @p3 in the SQL Server
            // dialect.
            foreach (TableField item in keys)
            {
                if (item.IsKey)
                {
                    strTermkeys.Append(item.EName);
                    strTermkeys.Append(",");
                    if (updateAllField && !item.IsAutoIncrement)
                    {
                        strFields.Append(item.EName);
                        strFields.Append(",");
                        updateFieldCount++;
                    }
                }
                else
                {
                    if (!item.IsAutoIncrement)
                    {
                        strFields.Append(item.EName);
                        strFields.Append(",");
                        updateFieldCount++;
                    }
                }
            }

            // No updatable field means no statement: the caller gets an empty string instead of
            // SQL and must check for it.
            if (updateFieldCount == 0)
            {
                return "";
            }
            // Drops the trailing comma the loop leaves before the lists are passed on as comma
            // strings.
            if (strFields.Length > 0)
            {
                strFields.Remove(strFields.Length-1,1);
            }
            if (strTermkeys.Length > 0)
            {
                strTermkeys.Remove(strTermkeys.Length-1,1);
            }
            return this.GetUpdateCommand(table,strFields.ToString(), strTermkeys.ToString());

        }
        
		/// <summary>
		/// 构造更新SQL语句
		/// </summary>
		/// <param name="table">要更新的表</param>
		/// <param name="keys">字段信息数组</param>
        /// <param name="termKeys">修改的条件字段集</param>
		/// <returns></returns>
        public string GetUpdateCommand(string table, TableField[] keys, TableField[] termKeys)
		{
            StringBuilder strFields = new StringBuilder();
            StringBuilder strKeys = new StringBuilder();
            int fieldCount = 0;
			
			// Auto-increment fields are left out of SET; termKeys are used as given, without
			// checking IsKey or IsAutoIncrement.
			foreach(TableField item in keys)
			{
			    if(!item.IsAutoIncrement)
			    {
					strFields.Append(item.EName);
					strFields.Append(",");
					fieldCount ++;
			    }
			}

			// Empty string when keys is empty or every field is auto-increment; termKeys are not
			// read in that case.
			if(fieldCount == 0)
			{
                return "";
			}
 
			foreach(TableField item in termKeys)
			{
				strKeys.Append(item.EName);
				strKeys.Append(",");
			}
            if (strFields.Length > 0)
            {
                strFields.Remove(strFields.Length - 1, 1);
            }
            if (strKeys.Length > 0)
            {
                strKeys.Remove(strKeys.Length - 1, 1);
            }

            return GetUpdateCommand(table, strFields.ToString(), strKeys.ToString());        
		}

		/// <summary>
		/// 构造插入语句
		/// </summary>
		/// <param name="table">要插入的表</param>
		/// <param name="keys">要插入的字段信息数组</param>
		/// <returns></returns>
        public string GetInsertCommand(string table, TableField[] keys)
		{
            StringBuilder strFields = new StringBuilder();
			
			// Auto-increment fields are left out so the database numbers them; INSERT columns
			// follow the order of keys, which is the order values must reach FillPar.
			foreach(TableField item in keys)
			{
			    if(!item.IsAutoIncrement)
			    {
					strFields.Append(item.EName);
					strFields.Append(",");
			    }
			}
            if (strFields.Length > 0)
            {
                strFields.Remove(strFields.Length - 1, 1);
            }

            return GetInsertCommand(table, strFields.ToString());        
		
		}

		/// <summary>
		/// 构造删除语句
		/// </summary>
		/// <param name="table">要删除的表</param>
		/// <param name="keys">删除中的条件字段</param>
		/// <returns></returns>
        public string GetDeleteCommand(string table, TableField[] keys)
		{
            StringBuilder strKeys = new StringBuilder();
			
			// Only IsKey fields form the condition, so a whole field array can be passed and
			// non-key fields are ignored.
			foreach(TableField item in keys)
			{
				if(item.IsKey)
				{
					strKeys.Append(item.EName);
					strKeys.Append(",");
				}
			}
            if (strKeys.Length > 0)
            {
                strKeys.Remove(strKeys.Length - 1, 1);
            }

            return GetDeleteCommand(table, strKeys.ToString());        
		}


		/// <summary>
		/// 根据传进的参数构建Sql命令参数
		/// </summary>
		/// <param name="cmd">待设置的命令</param>
		/// <param name="pars">参数集</param>
		/// <returns></returns>
        public abstract void FillPar(IDbCommand cmd, ParameterItem[] pars);
        
		/// <summary>
		/// 根据传入的值填充Sql命令参数
		/// </summary>
		/// <param name="cmd">待设置的命令</param>
		/// <param name="values">参数集</param>
		/// <returns></returns>
        public abstract void FillPar(IDbCommand cmd, object[] values);

		/// <summary>
        /// 根据传进的参数构建存过命令参数
		/// </summary>
		/// <param name="cmd">待设置的命令</param>
		/// <param name="pars">存过所需要的参数</param>
		/// <returns></returns>
        public abstract void FillProcedurePar(IDbCommand cmd, ParameterItem[] pars);


	}

}
