/*
 * Reads table lists from the OLE DB provider's schema rowsets and leaves field reading to the base
 * class's GetFieldsFromSchema. A failure is caught, its message is kept in m_error and null is
 * returned, which TableIsExist treats as false.
 */
using System.Data;
using System.Data.OleDb;

namespace DbLib
{
	/// <summary>
	/// OLE DB的表结构读取：字段来自查询的结构信息，表、视图和系统表来自提供者的架构行集
	/// </summary>
	public class OleDbExternFunction : DbExternFunction
	{
		public OleDbExternFunction(DbOperation _db) : base(_db)
		{
		}

		public override TableField[] GetTableFields(string table)
		{
			return GetFieldsFromSchema(table);
		}

		/// <summary>
		/// 按表类型(TABLE、VIEW、SYSTEM TABLE)和表名(null为全部)读取表名
		/// </summary>
		private string[] GetTables(string table,string type)
		{
			try
			{
				// The schema rowset can only be read on an open connection.
				m_db.Open();
				// The restriction array follows the Tables rowset order of catalog, schema, table
				// name and type; a null entry leaves that column unrestricted.
				DataTable tb=((OleDbConnection)m_db.Connection).GetOleDbSchemaTable(OleDbSchemaGuid.Tables,new object[]{null,null,table,type});
				string[] result=new string[tb.Rows.Count];
				for(int i=0;i<result.Length;i++)
				{
					result[i]=tb.Rows[i]["TABLE_NAME"].ToString();
				}
				return result;
			}
			catch(System.Exception e)
			{
				m_error=e.Message;
			}
			return null;
		}

		public override string[] GetTableList()
		{
			return GetTables(null,"TABLE");
		}

		public override string[] GetViewList()
		{
			return GetTables(null,"VIEW");
		}

		public override string[] GetSystemTableList()
		{
			return GetTables(null,"SYSTEM TABLE");
		}

		public override bool TableIsExist(string table)
		{
			string[] list=GetTables(table,"TABLE");
			return list!=null && list.Length>0;
		}
	}
}
