/*
 * Imports rows from a DataTable or a data file through the SqlCommandAdapter held in m_apd, which
 * the constructor and CommandAdapter set. For each row the adapter gets a value per column, then
 * each extra ParameterItem value, and is then asked to update (optionally inserting) or to insert.
 * The DataTable imports throw when KeyCount is zero, so fields must be loaded beforehand, while
 * ImportDataTable loads fields itself for each table read from the file.
 */
using System;
using System.Data;
using System.Text;
using DbLib.DbXml;

namespace DbLib.Importing
{
	public class TableImport 
	{
		
		protected SqlCommandAdapter m_apd;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_apd">已初始化完毕的命令执行器</param>
		public TableImport(SqlCommandAdapter _apd)
		{
			m_apd = _apd;
		}

        /// <summary>
        /// 命令执行器
        /// </summary>
		public SqlCommandAdapter CommandAdapter
		{
			get
			{			
				return m_apd;
			}
			set
			{
				m_apd = value;
			}
		}

        /// <summary>
        /// 获取数据表的字段
        /// </summary>
        /// <param name="tb">数据表</param>
        /// <returns>表的所有字段</returns>
		public static string GetTableFields(DataTable tb)
		{
			// Column names joined by commas in column order with no trailing comma; null for a
			// null table and an empty string for a table with no columns.
			if(tb != null)
			{
				StringBuilder strb = new StringBuilder();
				for(int i=0;i<tb.Columns.Count;i++)
				{
					if(i>0)
					{
						strb.Append(",");
					}

					strb.Append(tb.Columns[i].ColumnName);
				}
				return strb.ToString();
			}
			return null;
		}

        /// <summary>
        /// 采用更新方式导入数据
        /// </summary>
        /// <param name="tb">数据表</param>
        /// <param name="needInsert">如果更新记录不存在时，是否启用插入更新</param>
        /// <param name="pars">附加的要修改的数据值</param>
        public void ImportAsUpdate(DataTable tb,bool needInsert,ParameterItem[] pars)
		{
			// A missing adapter or table is a silent no-op, not an error.
			if(m_apd==null || tb==null)
				return;

			if(m_apd.KeyCount==0)
			{
				throw new Exception("表结构未加载!");
			}

			string fieldName = null;
			int rowCount = tb.Rows.Count;
			for(int i=0;i<rowCount;i++)
			{

				m_apd.ResetFieldsValue();

				for(int j=0;j<tb.Columns.Count;j++)
				{
					fieldName = tb.Columns[j].ColumnName;
					m_apd.SetFieldNewValue(fieldName,tb.Rows[i][fieldName]);
				}
                // Extra values are set after the row's columns, so for a field present in both,
                // the extra value is the one set last.
                if (pars != null)
                {
                    foreach (ParameterItem par in pars)
                    {
                        m_apd.SetFieldNewValue(par.Key.EName, par.Value);
                    }
                }
				m_apd.ExecuteUpdate(needInsert);
			}   
		}

        /// <summary>
        /// 采用插入方式导入数据
        /// </summary>
        /// <param name="tb">数据表</param>
        /// <param name="pars">附加的要插入的数据值</param>
        public void ImportAsInsert(DataTable tb, ParameterItem[] pars)
		{
			if(m_apd==null || tb==null)
				return;

			if(m_apd.KeyCount==0)
			{
				throw new Exception("表结构未加载!");
			}

			string fieldName = null;
			int rowCount = tb.Rows.Count;
			for(int i=0;i<rowCount;i++)
			{

				m_apd.ResetFieldsValue();

				for(int j=0;j<tb.Columns.Count;j++)
				{
					fieldName = tb.Columns[j].ColumnName;
					m_apd.SetFieldNewValue(fieldName,tb.Rows[i][fieldName]);
				}
                if (pars != null)
                {
                    foreach (ParameterItem par in pars)
                    {
                        m_apd.SetFieldNewValue(par.Key.EName, par.Value);
                    }
                }
 
                m_apd.ExecuteInsert();
               
			}   
		}

		/// <summary>
		/// 读取数据文件中的各表数据，按其字段结构导入到对应表中
		/// </summary>
		/// <param name="dbStream">数据文件读取对象</param>
		/// <param name="pars">附加的数据值</param>
        public void ImportDataTable(DbFileMaker dbStream,ParameterItem[] pars)
        {
            // Nothing happens when the file holds no data; otherwise reading restarts from the
            // beginning.
            if (!dbStream.HaveData())
            {
                return;
            }

            dbStream.MoveToBegin();

            while (!dbStream.IsEnd())
            {
                string table;

                TableField[] keys;
                string sql;
                // Each call yields one table's name, field array and rows; a null table is skipped
                // and the loop goes on until IsEnd.
                DataTable tb = dbStream.ReadTableData(out table, out keys, out sql);

                if (tb != null)
                {
                    // Values are then set by index n, so the adapter's field order is taken to be
                    // that of keys; every key's EName must be a column of tb or the row lookup
                    // throws.
                    m_apd.LoadFields(table, keys);
                    
                    foreach (DataRow dr in tb.Rows )
                    {
                        for (int n = 0; n < keys.Length; n++)
                        {
                            TableField key = keys[n];

                            m_apd.SetFieldNewValue(n, dr[key.EName]);
                        }

                        //附加数据值
                        if (pars != null)
                        {
                            foreach (ParameterItem par in pars)
                            {
                                m_apd.SetFieldNewValue(par.Key.EName, par.Value);                         
                            }
                        }
                        // Every row goes through update with insert allowed; this import has no
                        // insert-only path.
                        m_apd.ExecuteUpdate(true);
                    }



                }
            }

        }



	}
}
