/*
 * Reads table lists and field structure from the Oracle data dictionary views, limited to objects
 * owned by LoginName, which must be set before use. Each query passes the owner and, where needed,
 * the table name, both upper-cased by OwnerAnd. GetTableFields combines ALL_TAB_COLUMNS with the
 * primary key columns. On failure it keeps the message in m_error and returns null.
 */
using System;
using System.Data;

namespace DbLib
{
	/// <summary>
	/// ORACLE的表结构读取：从数据字典读取登录用户(LoginName)名下的表、视图和字段
	/// </summary>
	public class OracleExternFunction : DbExternFunction
	{
		/// <summary>
		/// 登录用户名，即所读取的表的所有者
		/// </summary>
		public string LoginName;

		public OracleExternFunction(DbOperation _db) : base(_db)
		{
		}

		private ParameterItem[] OwnerAnd(string table)
		{
			// ToUpper throws when LoginName is null; GetOwnedList checks for that first, while
			// GetTableFields catches the exception instead.
			ParameterItem owner=new ParameterItem("OWNER",LoginName.ToUpper());
			if(table==null)
				return new ParameterItem[]{owner};
			return new ParameterItem[]{owner,new ParameterItem("TABLE_NAME",table.ToUpper())};
		}

		public override TableField[] GetTableFields(string table)
		{
			try
			{
				// The two items fill :p1 and :p2 in that order, and ORDER BY COLUMN_ID keeps the
				// fields in table order.
				DataTable columns=m_db.GetData("SELECT COLUMN_NAME,DATA_TYPE,DATA_LENGTH,DATA_PRECISION,DATA_SCALE,NULLABLE FROM ALL_TAB_COLUMNS WHERE OWNER=:p1 AND TABLE_NAME=:p2 ORDER BY COLUMN_ID",OwnerAnd(table)).Tables[0];
				DataTable keys=m_db.GetData("SELECT c.COLUMN_NAME FROM ALL_CONSTRAINTS k,ALL_CONS_COLUMNS c WHERE k.OWNER=:p1 AND k.TABLE_NAME=:p2 AND k.CONSTRAINT_TYPE='P' AND c.OWNER=k.OWNER AND c.CONSTRAINT_NAME=k.CONSTRAINT_NAME",OwnerAnd(table)).Tables[0];
				TableField[] fields=new TableField[columns.Rows.Count];
				for(int i=0;i<fields.Length;i++)
				{
					DataRow row=columns.Rows[i];
					// A null precision or scale, as on non-numeric columns, becomes 0.
					int precision=(row["DATA_PRECISION"]==DBNull.Value)?0:Convert.ToInt32(row["DATA_PRECISION"]);
					int scale=(row["DATA_SCALE"]==DBNull.Value)?0:Convert.ToInt32(row["DATA_SCALE"]);
					fields[i]=new TableField(row["COLUMN_NAME"].ToString(),null,GetOracleType(row["DATA_TYPE"].ToString(),precision,scale),Convert.ToInt32(row["DATA_LENGTH"]));
					fields[i].Precision=precision;
					fields[i].Digits=scale;
					fields[i].IsNullable=row["NULLABLE"].ToString()=="Y";
					// Quotes are doubled so that a column name containing an apostrophe still
					// forms a valid DataTable filter.
					fields[i].IsKey=keys.Select("COLUMN_NAME='"+fields[i].EName.Replace("'","''")+"'").Length>0;
				}
				return fields;
			}
			catch(Exception e)
			{
				m_error=e.Message;
			}
			return null;
		}

		private static FieldType GetOracleType(string type,int precision,int scale)
		{
			if(type.StartsWith("TIMESTAMP"))
				return FieldType.DATETIME;
			switch(type)
			{
				case "NUMBER":
					// A NUMBER with no precision or with decimals is DECIMAL; otherwise up to 9
					// digits fits INT and more needs INT64. For example, NUMBER(9) is INT,
					// NUMBER(10) is INT64 and NUMBER(8,2) is DECIMAL.
					if(precision==0 || scale>0)
						return FieldType.DECIMAL;
					return precision>9?FieldType.INT64:FieldType.INT;
				case "FLOAT":
				case "BINARY_DOUBLE":
					return FieldType.FLOAT;
				case "BINARY_FLOAT":
					return FieldType.REAL;
				case "DATE":
					return FieldType.DATETIME;
				case "CLOB":
				case "NCLOB":
				case "LONG":
					return FieldType.NTEXT;
				case "BLOB":
				case "RAW":
					return FieldType.BINARY;
				case "LONG RAW":
					return FieldType.IMAGE;
			}
			// Any other type name, such as VARCHAR2 or CHAR, is treated as a string.
			return FieldType.STRING;
		}

		/// <summary>
		/// 读取登录用户名下的名称列表；未设置LoginName时返回null并记录错误信息
		/// </summary>
		private string[] GetOwnedList(string sql,string table)
		{
			if(LoginName==null)
			{
				m_error="LoginName is not set";
				return null;
			}
			return GetStringList(sql,OwnerAnd(table));
		}

		public override string[] GetTableList()
		{
			return GetOwnedList("SELECT TABLE_NAME FROM ALL_TABLES WHERE OWNER=:p1 ORDER BY TABLE_NAME",null);
		}

		public override string[] GetViewList()
		{
			return GetOwnedList("SELECT VIEW_NAME FROM ALL_VIEWS WHERE OWNER=:p1 ORDER BY VIEW_NAME",null);
		}

		public override bool TableIsExist(string table)
		{
			string[] list=GetOwnedList("SELECT TABLE_NAME FROM ALL_TABLES WHERE OWNER=:p1 AND TABLE_NAME=:p2",table);
			return list!=null && list.Length>0;
		}
	}
}
