/*
 * Loads an XML data file holding several tables and hands them out one at a time as typed
 * DataTables. The constructor loads the whole document and collects the Table elements under its
 * root, and m_current is a cursor into that list that starts at 0. Callers check HaveData or IsEnd
 * and then call ReadTableData repeatedly to get each table with its name, fields and SQL.
 * MoveToBegin rewinds the cursor so the tables can be read again.
 */
using System;
using System.Data;
using System.Globalization;
using System.Xml;

namespace DbLib.DbXml
{
	/// <summary>
	/// 数据文件：一个文件中保存多个表的数据，逐表读出。格式为
	/// &lt;DbFile&gt;&lt;Table Name="表名" Sql="取数的SQL"&gt;&lt;D&gt;&lt;K&gt;字段配置串&lt;/K&gt;...&lt;/D&gt;&lt;R&gt;&lt;V&gt;值&lt;/V&gt;...&lt;/R&gt;...&lt;/Table&gt;...&lt;/DbFile&gt;
	/// 字段(D)由Converting.Convert.TableFieldToXml写出；每行(R)按字段顺序各有一个V，V带属性Null="1"表示空值，
	/// 值用不变区域格式书写，二进制值用Base64。
	/// </summary>
	public class DbFileMaker
	{
		private XmlDocument m_doc;
		private XmlNodeList m_tables;
		private int m_current;

		/// <summary>
		/// 打开数据文件
		/// </summary>
		public DbFileMaker(string file)
		{
			m_doc=new XmlDocument();
			m_doc.Load(file);
			m_tables=m_doc.DocumentElement.SelectNodes("Table");
		}

		public bool HaveData()
		{
			return m_tables.Count>0;
		}

		public void MoveToBegin()
		{
			m_current=0;
		}

		public bool IsEnd()
		{
			return m_current>=m_tables.Count;
		}

		/// <summary>
		/// 读出当前表的数据并移到下一个表
		/// </summary>
		public DataTable ReadTableData(out string table,out TableField[] fields,out string sql)
		{
			// The cursor advances before any parsing, so a table that fails to parse is still
			// passed over on the next call; nothing here checks the range, so call IsEnd first.
			XmlElement node=(XmlElement)m_tables[m_current++];
			table=node.GetAttribute("Name");
			sql=node.GetAttribute("Sql");
			fields=Converting.Convert.XmlToTableFields(node.SelectSingleNode("D"));

			DataTable tb=new DataTable(table);
			foreach(TableField field in fields)
			{
				tb.Columns.Add(field.EName,GetDataType(field.FieldType));
			}
			foreach(XmlNode row in node.SelectNodes("R"))
			{
				DataRow dr=tb.NewRow();
				for(int i=0;i<fields.Length;i++)
				{
					// Values are matched to fields by position, so the i-th V child belongs to the
					// i-th D field.
					XmlElement v=(XmlElement)row.ChildNodes[i];
					Type type=tb.Columns[i].DataType;
					if(v.GetAttribute("Null")=="1")
						dr[i]=DBNull.Value;
					else if(type==typeof(byte[]))
						dr[i]=System.Convert.FromBase64String(v.InnerText);
					else
						dr[i]=System.Convert.ChangeType(v.InnerText,type,CultureInfo.InvariantCulture);
				}
				tb.Rows.Add(dr);
			}
			return tb;
		}

		/// <summary>
		/// Maps a field type to a column type; any type not listed, such as STRING or NTEXT,
		/// becomes a string column.
		/// </summary>
		private static Type GetDataType(FieldType type)
		{
			switch(type)
			{
				case FieldType.INT:
					return typeof(int);
				case FieldType.INT64:
					return typeof(long);
				case FieldType.DECIMAL:
					return typeof(decimal);
				case FieldType.FLOAT:
					return typeof(double);
				case FieldType.REAL:
					return typeof(float);
				case FieldType.BIT:
					return typeof(bool);
				case FieldType.DATETIME:
				case FieldType.SMALLDATETIME:
					return typeof(DateTime);
				case FieldType.BINARY:
				case FieldType.IMAGE:
					return typeof(byte[]);
				default:
					return typeof(string);
			}
		}
	}
}
