/*
 * Collects new values for a table's fields and runs them either as one UPDATE keyed on the primary
 * key or as an INSERT. LoadFields must come first, because it fixes the table and field list and
 * clears m_values. A null slot in m_values means unset, so SetFieldNewValue stores DBNull for a
 * null value to keep an explicit null apart from an unset field.
 */
using System;

namespace DbLib
{
	/// <summary>
	/// 按表字段结构设置新值并执行更新或插入的命令执行器。语句由DbOperation的CommandBuilder生成，
	/// 经DbOperation的Update、Insert执行。
	/// </summary>
	public class SqlCommandAdapter
	{
		protected DbOperation m_db;
		protected string m_table;
		protected TableField[] m_fields=new TableField[0];
		/// <summary>
		/// 各字段的新值，null表示未设置
		/// </summary>
		protected object[] m_values=new object[0];

		public SqlCommandAdapter(DbOperation _db)
		{
			m_db=_db;
		}

		/// <summary>
		/// 取出参数集中各参数的字段
		/// </summary>
		public static TableField[] ParseKeyArray(ParameterItem[] pars)
		{
			TableField[] fields=new TableField[pars.Length];
			for(int i=0;i<pars.Length;i++)
			{
				fields[i]=pars[i].Key;
			}
			return fields;
		}

		/// <summary>
		/// 加载表的字段结构，清除已设置的值
		/// </summary>
		public void LoadFields(string table,TableField[] fields)
		{
			m_table=table;
			m_fields=fields;
			m_values=new object[fields.Length];
		}

		/// <summary>
		/// 已加载的字段数
		/// </summary>
		public int KeyCount
		{
			get{return m_fields.Length;}
		}

		public void ResetFieldsValue()
		{
			m_values=new object[m_fields.Length];
		}

		/// <summary>
		/// 按字段名设置新值，名称不区分大小写，表中没有的字段被忽略
		/// </summary>
		public void SetFieldNewValue(string field,object value)
		{
			for(int i=0;i<m_fields.Length;i++)
			{
				if(string.Compare(m_fields[i].EName,field,true)==0)
				{
					SetFieldNewValue(i,value);
					return;
				}
			}
		}

		public void SetFieldNewValue(int index,object value)
		{
			// An index outside the loaded fields throws.
			m_values[index]=(value==null)?DBNull.Value:value;
		}

		/// <summary>
		/// 按主键字段更新已设置的值(没有主键时不更新)；needInsert为true时，没有更新到记录则插入
		/// </summary>
		/// <returns>影响的记录数</returns>
		public int ExecuteUpdate(bool needInsert)
		{
			ParameterItem[] values=GetSetItems(false);
			ParameterItem[] keys=GetKeyItems();
			string sql=m_db.CommandBuilder.GetUpdateCommand(m_table,SqlCommandAdapter.ParseKeyArray(values),SqlCommandAdapter.ParseKeyArray(keys));
			int result=0;
			// With no key fields nothing is updated and result stays 0. For example, with fields
			// id (key), name and price, and with id=3 and price=2.5 set, the statement sets price
			// where id matches. If no row matches and needInsert is true, the insert carries both
			// id and price.
			if(sql.Length>0 && keys.Length>0)
			{
				result=m_db.Update(sql,values,keys);
			}
			if(result==0 && needInsert)
			{
				result=ExecuteInsert();
			}
			return result;
		}

		/// <summary>
		/// 插入已设置的值，自动编号字段除外
		/// </summary>
		public int ExecuteInsert()
		{
			ParameterItem[] values=GetSetItems(true);
			string sql=m_db.CommandBuilder.GetInsertCommand(m_table,SqlCommandAdapter.ParseKeyArray(values));
			return m_db.Insert(sql,values);
		}

		private ParameterItem[] GetSetItems(bool withKeys)
		{
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			for(int i=0;i<m_fields.Length;i++)
			{
				// Unset fields never appear, and when withKeys is false the key fields are left
				// out so they only go into the WHERE part.
				if(m_values[i]!=null && (withKeys || !m_fields[i].IsKey))
				{
					al.Add(new ParameterItem(m_fields[i],m_values[i]));
				}
			}
			return al.ToArray(typeof(ParameterItem)) as ParameterItem[];
		}

		private ParameterItem[] GetKeyItems()
		{
			TableField[] keys=DbExternFunction.ParsePrimKeys(m_fields);
			ParameterItem[] items=new ParameterItem[keys.Length];
			for(int i=0;i<keys.Length;i++)
			{
				// Each key's value is found from the key's position in m_fields; a key that was
				// never set passes null.
				items[i]=new ParameterItem(keys[i],m_values[Array.IndexOf(m_fields,keys[i])]);
			}
			return items;
		}
	}
}
