/*
 * Lists tables and views through INFORMATION_SCHEMA, limited to SCHEMA_NAME(), which is the
 * caller's default schema, and lists system tables from sys.objects rows of type S. Fields come
 * from the base class's GetFieldsFromSchema.
 */
namespace DbLib
{
	/// <summary>
	/// SQL Server的表结构读取：字段来自查询的结构信息，表和视图来自当前架构的INFORMATION_SCHEMA，系统表来自sys.objects
	/// </summary>
	public class SqlClientExternFunction : DbExternFunction
	{
		private const string TableListSql="SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA=SCHEMA_NAME() AND TABLE_TYPE=@p1 ORDER BY TABLE_NAME";

		public SqlClientExternFunction(DbOperation _db) : base(_db)
		{
		}

		public override TableField[] GetTableFields(string table)
		{
			return GetFieldsFromSchema(table);
		}

		public override string[] GetTableList()
		{
			return GetStringList(TableListSql,new ParameterItem[]{new ParameterItem("TABLE_TYPE","BASE TABLE")});
		}

		public override string[] GetViewList()
		{
			return GetStringList(TableListSql,new ParameterItem[]{new ParameterItem("TABLE_TYPE","VIEW")});
		}

		public override string[] GetSystemTableList()
		{
			return GetStringList("SELECT name FROM sys.objects WHERE type=@p1 ORDER BY name",new ParameterItem[]{new ParameterItem("type","S")});
		}

		public override bool TableIsExist(string table)
		{
			// Only base tables in the default schema count, and a null list is treated as not
			// found.
			string[] list=GetStringList("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA=SCHEMA_NAME() AND TABLE_TYPE=@p1 AND TABLE_NAME=@p2",new ParameterItem[]{new ParameterItem("TABLE_TYPE","BASE TABLE"),new ParameterItem("TABLE_NAME",table)});
			return list!=null && list.Length>0;
		}
	}
}
