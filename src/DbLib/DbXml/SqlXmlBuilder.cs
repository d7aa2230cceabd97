using System;
using System.Xml;

namespace DbLib.DbXml
{
	public enum OperationType
	{
		I,//插入操作
		U,//修改操作
		D,//删除操作
		G //查询操作 一般不会存在
	}

	/// <summary>
	/// 生成发送到服务器的XML文档
	/// </summary>
	public class SqlXmlBuilder
	{
		/// <summary>
		/// The document root is always a D element; each T child is one row, each F or KF child a
		/// field.
		/// </summary>
		private XmlDocument m_doc;
		private XmlNode m_currentRow;

		/// <summary>
		/// 构造函数
		/// </summary>
		public SqlXmlBuilder()
		{
			m_doc=new XmlDocument();
			CreateNewXml();
		}

		/// <summary>
		/// 是否有数据
		/// </summary>
		public bool HaveData
		{
			get
			{
				// Counts every child of the root, so any node appended through Document also
				// counts as a row.
				return DataRowCount>0;
			}
		}

		/// <summary>
		/// Xml内容
		/// </summary>
		public string OuterXml
		{
			get
			{
				return m_doc.OuterXml;
			}
		}

        /// <summary>
        /// 方便追加和调试之用
        /// </summary>
        public XmlDocument Document
        {
            get
            {
                return m_doc;
            }
        }

		/// <summary>
		/// 数据行数
		/// </summary>
		public int DataRowCount
		{
			get
			{
				return m_doc.DocumentElement.ChildNodes.Count;
			}
		}

		/// <summary>
		/// 创建一个新的Xml
		/// </summary>
		private void CreateNewXml()
		{
			// LoadXml replaces the whole document, discarding all rows and document attributes.
			m_doc.LoadXml("<D></D>");
		}

		/// <summary>
		/// Starts a new, empty document and clears the current row.
		/// </summary>
		public void Reset()
		{
			CreateNewXml();
			m_currentRow=null;
		}


		/// <summary>
		/// 创建数据行
		/// </summary>
		/// <param name="tableName">表名</param>
		public void CreateDataRow(string tableName,OperationType o)
		{
			// Row element: N holds the table name, O the operation letter I, U, D or G from the
			// enum name.
			XmlElement e=m_doc.CreateElement("T");
			e.SetAttribute("N",tableName);
			e.SetAttribute("O",o.ToString());
			m_doc.DocumentElement.AppendChild(e);
			// Later CreateField, CreateKeyField and SetRowAttribute calls append to this row until
			// ChangeCurrentRow moves it.
			m_currentRow=e;
		}

		/// <summary>
		/// 创建普通字段
		/// </summary>
		/// <param name="fieldName">字段名</param>
		/// <param name="fieldType">字段类型</param>
		/// <param name="len">字段长度</param>
		/// <param name="dataValue">数值</param>
		public XmlNode CreateField(string fieldName,string fieldType,int len,string dataValue)
		{
			// Fields need a row first; call CreateDataRow before any field.
			if(m_currentRow==null)
			{
				throw new Exception("当前行无效!");
			}
			XmlElement e=m_doc.CreateElement("F");
			e.SetAttribute("N",fieldName);
			e.SetAttribute("T",fieldType);
			e.SetAttribute("L",len.ToString());
			// InnerText escapes markup characters; a null value gives an empty element.
			e.InnerText=dataValue;
			m_currentRow.AppendChild(e);
			return e;
		}

		/// <summary>
		/// 创建关键字字段
		/// </summary>
		/// <param name="fieldName">字段名</param>
		/// <param name="fieldType">字段类型</param>
		/// <param name="len">字段长度</param>
		/// <param name="dataValue">数值</param>
		public XmlNode CreateKeyField(string fieldName,string fieldType,int len,string dataValue)
		{
			if(m_currentRow==null)
			{
				throw new Exception("当前行无效!");
			}
			// Key fields use element KF, so a reader can tell match keys from updated values.
			XmlElement e=m_doc.CreateElement("KF");
			e.SetAttribute("N",fieldName);
			e.SetAttribute("L",len.ToString());
			e.SetAttribute("T",fieldType);
			e.InnerText=dataValue;
			m_currentRow.AppendChild(e);
			return e;
		}


		/// <summary>
		/// 设置文档级的属性
		/// </summary>
		public void SetDocumentAttribute(string name,string dataValue)
		{
			m_doc.DocumentElement.SetAttribute(name,dataValue);
		}

		/// <summary>
		/// 设置行级属性
		/// </summary>
		public void SetRowAttribute(string name,string dataValue)
		{
			if(m_currentRow==null)
			{
				throw new Exception("当前行无效!");
			}
			((XmlElement)m_currentRow).SetAttribute(name,dataValue);
		}

		/// <summary>
		/// 更改当前行指向
		/// </summary>
		public void ChangeCurrentRow(int index)
		{
			// Index is zero-based over rows in creation order.
			if(index < 0 || index >= m_doc.DocumentElement.ChildNodes.Count)
			{
				throw new Exception("行记录超出范围!");
			}
			m_currentRow=m_doc.DocumentElement.ChildNodes[index];
		}

	}
}
