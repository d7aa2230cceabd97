/*
 * Keeps an ordered list of TableField objects for one table. The list is loaded from the database
 * through the DbOperation's extension helper, from an array or from a comma-separated list of
 * names, or built one field at a time. Lookups compare EName and ignore case. AddField and the
 * CreateField methods keep names unique that way, and every load path goes through BuilderArray,
 * which clears the list first.
 */
using System;
using System.Collections;

namespace DbLib
{
	/// <summary>
	/// 标准格式的数据表管理器
	/// </summary>
	public class TableFieldManager
	{
		protected ArrayList m_list;
		protected DbOperation m_db;

		public TableFieldManager(DbOperation _db)
		{
			m_db=_db;
			m_list=new ArrayList();
		}

		/// <summary>
		/// 获得字段数组
		/// </summary>
		public TableField[] Fields
		{
			get
			{
				// Returns a new array on each call, but the TableField objects in it are the ones
				// the list holds.
				return (TableField[])m_list.ToArray(typeof(TableField));
			}
		}

		/// <summary>
		/// 从一个数组加载
		/// </summary>
		/// <param name="fields">数组</param>
		private void BuilderArray(TableField[] fields)
		{
			Clear();
			if(fields==null ||fields.Length==0)
				return ; 
			// The array is added as given, without the duplicate-name check that AddField applies.
			m_list.AddRange(fields);
		}

		/// <summary>
		/// 加载标准格式的表字段
		/// </summary>
		/// <param name="tableName">表名</param>
		public void LoadFields(string tableName)
		{
			// This check runs before anything else, so a missing DbOperation leaves the current
			// list untouched.
			if(m_db==null)
			{
				throw new Exception("数据库连接对象未指定!");
			}
			TableField[] fs=m_db.ExternFunction.GetTableFields(tableName);
			BuilderArray(fs);
		}

		/// <summary>
		/// 加载标准格式的表字段
		/// </summary>
		/// <param name="fields">字段数组</param>
		public void LoadFields(TableField[] fields)
		{
			BuilderArray(fields);
		}

		/// <summary>
		/// 从字符串加载
		/// </summary>
		public void LoadFieldsFromString(string fieldsList)
		{
			// Names are split on commas and not trimmed, so "a, b" gives the fields a and " b".
			string [] fields=fieldsList.Split(",".ToCharArray());
			TableField[] fs=new TableField[fields.Length];
			for(int i=0;i<fs.Length;i++)
			{
				fs[i]=new TableField(fields[i]);
			}
			BuilderArray(fs);
		}

		/// <summary>
		/// 获得某个字段
		/// </summary>
		public TableField GetTableField(string fieldName)
		{
			for(int i=0;i<m_list.Count;i++)
			{
				TableField field=(TableField)m_list[i];
				if(string.Compare(fieldName,field.EName,true)==0)
				{
					return field;
				}
			}
			return null;
		}

		/// <summary>
		/// 获得某个字段的索引位置
		/// </summary>
		public int IndexOf(string fieldName)
		{
			for(int i=0;i<m_list.Count;i++)
			{
				TableField field=(TableField)m_list[i];
				if(string.Compare(fieldName,field.EName,true)==0)
				{
					return i;
				}
			}
			return -1;
		}

		public void Clear()
		{
			m_list.Clear();
		}

		public void AddField(TableField field)
		{
			if(IndexOf(field.EName)==-1)
			{
				m_list.Add(field);
			}
		}

		public void RemoveField(TableField field)
		{
			// Removes the first element that ArrayList finds equal to field. A field not in the
			// list is ignored.
			m_list.Remove(field);
		}

		public TableField RemoveAt(int index)
		{
			// An index out of range returns null instead of throwing.
			if(index>=0 && index<m_list.Count)
			{
				TableField field=(TableField)m_list[index];
				m_list.RemoveAt(index);
				return field;
			}
			return null;
		}

		/// <summary>
		/// 创建标准字段
		/// </summary>
		public TableField CreateField(string fieldName)
		{
			TableField f=new TableField(fieldName);
			// If a field with this name already exists (ignoring case), the new field is still
			// returned but is never stored. Later changes to it do not reach the list.
			AddField(f);
			return f;
		}

		/// <summary>
		/// 创建标准字段
		/// </summary>
		public TableField CreateField(string fieldName,bool isKey)
		{
			TableField f=new TableField(fieldName);
			f.IsKey=isKey;
			AddField(f);
			return f;
		}

		/// <summary>
		/// 创建标准字段
		/// </summary>
		/// <param name="fieldName">字段名</param>
		/// <param name="fieldType">字段类型</param>
		/// <param name="len">长度</param>
		public TableField CreateField(string fieldName,FieldType fieldType,int len)
		{
			TableField f=new TableField(fieldName,null,fieldType,len);
			AddField(f);
			return f;
		}

		/// <summary>
		/// 创建标准字段
		/// </summary>
		/// <param name="fieldName">字段名</param>
		/// <param name="fieldType">字段类型</param>
		/// <param name="len">长度</param>
		/// <param name="isKey">是否是关键字</param>
		public TableField CreateField(string fieldName,FieldType fieldType,int len,bool isKey)
		{
			TableField f=new TableField(fieldName,null,fieldType,len);
			f.IsKey=isKey;
			AddField(f);
			return f;
		}

	}
}
