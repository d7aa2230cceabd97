/*
 * Describes table columns and the per-database helpers that read them. TableField holds a column's
 * name, display name, type, sizes and key, null and auto-increment flags, and round-trips through
 * a nine-part comma string used by the XML converter. DbExternFunction wraps a DbOperation:
 * subclasses supply table lists and fields, while the base reads column metadata from a
 * schema-only query, maps .NET types to FieldType, filters key and auto-increment fields and turns
 * field arrays into a display table. Its query helpers catch exceptions, store the message in
 * Error and return null.
 */
using System;
using System.Data;
using System.Text;

namespace DbLib
{
    /// <summary>
    ///表字段类
    /// </summary>
 	public class TableField
	{
        /// <summary>
        /// 英文名
        /// </summary>
        public string EName;
        /// <summary>
        /// 中文名
        /// </summary>
        public string CName;
        /// <summary>
        /// 类型
        /// </summary>
        public FieldType FieldType;
        /// <summary>
        /// 长度
        /// </summary>
        public int Len=0;
        /// <summary>
        /// 精度
        /// </summary>
        public int Precision=0;
        /// <summary>
        /// 小数位长度
        /// </summary>
        public int Digits=0;
        /// <summary>
        /// 是否是主键
        /// </summary>
        public bool IsKey=false;
        /// <summary>
        /// 是否为空
        /// </summary>
        public bool IsNullable=false;
        /// <summary>
        /// 是否是自增长类型
        /// </summary>
        public bool IsAutoIncrement=false;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_ename">英文名</param>
        public TableField(string _ename)
        {
            // Names are stored upper-cased; a null name leaves EName null until it is set later,
            // for example by InitFromString.
            if(_ename != null)
			{
                EName=_ename.ToUpper();
			}
			// A name-only field is a STRING of length 255, the defaults ParameterItem's name
			// constructors build on.
			FieldType = FieldType.STRING;
            Len = 255;

		}
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_ename">英文名</param>
        /// <param name="_cname">中文名</param>
        /// <param name="_type">字段类型</param>
        /// <param name="_len">字段长度</param>
	    public TableField(string _ename, string _cname,FieldType _type, int _len)
		{
			if(_ename != null)
			{
				EName=_ename.ToUpper();
			}
			CName=_cname;
			Len=_len;
			FieldType=_type;
			

		}

        /// <summary>
        /// 显示的名称方式
        /// </summary>
        public static ItemNameType ShowType = ItemNameType.ALL;

        /// <summary>
        /// 返回字段名的文本形式，用于显示目的
        /// </summary>
        /// <returns>如果字段名存在中文定义的情况，那么将返回"字段名(中文定义)";否则返回"字段名"</returns>
		public override string ToString()
		{
			// ShowType is static, so changing it changes the text of every field. Under ALL, EName
			// ID with CName Code gives "ID(Code)" and a null or empty CName gives just "ID"; under
			// CName the result can be null; any other setting gives EName.
			if(ShowType == ItemNameType.ALL)
			{
				if(CName!=null && CName.Length>0)
				{
					return EName + "(" + CName + ")";
				}
				else
				{
					return EName;
				}
			}
			else if(ShowType == ItemNameType.CName)
			{
				return CName;
			}
			else
				return EName;
		}


        /// <summary>
        /// 将字段属性转换为配置字符串
        /// </summary>
        /// <returns>返回的配置字符串，形式为"EName,CName,FieldType,Len,Precision,Digits,IsKey,IsNullable,IsAutoIncrement"</returns>
		public string ToConfigString()
		{
			// Nine values in fixed order: FieldType as its integer, flags as 1 or 0, and a null
			// CName as an empty part. Example: key field ID with no CName and length 4 gives
			// ID,,n,4,0,0,1,0,0 where n is the FieldType's integer.
			StringBuilder cfg = new StringBuilder();

			cfg.Append(EName);
			cfg.Append(",");
			cfg.Append(CName);
			cfg.Append(",");
			cfg.Append((int)FieldType);
			cfg.Append(",");
			cfg.Append(Len.ToString());
			cfg.Append(",");
			cfg.Append(Precision);
			cfg.Append(",");
			cfg.Append(Digits.ToString());
			cfg.Append(",");
			cfg.Append(IsKey?"1":"0");
			cfg.Append(",");
			cfg.Append(IsNullable?"1":"0");
			cfg.Append(",");
			cfg.Append(IsAutoIncrement?"1":"0");

			return cfg.ToString();

		}


        /// <summary>
        /// 从配置字符串中读取配置到字段属性中
        /// </summary>
        /// <param name="config">配置字符串</param>
		public void InitFromString(string config)
		{

			// Expects the nine-part form of ToConfigString: fewer parts throw
			// IndexOutOfRangeException, a non-numeric number part throws FormatException, and a
			// comma inside a name shifts every later part. EName is taken as written, not
			// upper-cased, and an empty CName part stays an empty string.
			string[] temp = config.Split(",".ToCharArray());
			EName = temp[0];
			CName = temp[1];
			FieldType = (FieldType) int.Parse(temp[2]);
			Len = int.Parse(temp[3]);
			Precision = int.Parse(temp[4]);
			Digits = int.Parse(temp[5]);
			// A flag is true only for the exact text 1; anything else reads as false.
			IsKey = temp[6]=="1";
			IsNullable = temp[7]=="1";
			IsAutoIncrement = temp[8]=="1";
		}



    }

	/// <summary>
	/// m_db serves every query, and m_error holds the last caught exception message; successful
	/// calls do not clear it.
	/// </summary>
	public abstract class DbExternFunction
	{
		protected DbOperation m_db;
		protected string m_error;

		public DbExternFunction(DbOperation _db)
		{
			m_db = _db;
		}


        /// <summary>
        /// 错误信息
        /// </summary>
        public string Error 
		{
			get
			{
				return m_error;
			}
			set
			{
				m_error = value;
			}
		}

        /// <summary>
        /// 获取表字段信息数组
        /// </summary>
        /// <param name="table">表名</param>
        /// <returns>字段信息数组</returns>
        public abstract TableField[] GetTableFields(string table);

		/// <summary>
		/// 过滤掉字段集中的自动编号字段
		/// </summary>
		/// <param name="keys">字段集</param>
		/// <returns>过滤后的字段集</returns>
        public TableField[] MakeNotAutoIncrement(TableField[] keys)
		{
			// Keeps input order; an array of only auto-increment fields gives an empty array, and
			// a null array throws.
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			for(int i=0;i<keys.Length;i++)
			{
				if(!keys[i].IsAutoIncrement)
				{
					al.Add(keys[i]);
				}
			}
			return al.ToArray(typeof(TableField)) as TableField[] ;
		}

        /// <summary>
        /// 由查询的结构信息(KeyInfo)获取表字段信息，出错时返回null并记录错误信息
        /// </summary>
        /// <param name="table">表名</param>
        /// <returns>字段信息数组</returns>
        protected TableField[] GetFieldsFromSchema(string table)
        {
            try
            {
                // Uses the DbOperation's shared command, clearing its parameters and overwriting
                // its type and text, so any earlier setup on it is lost.
                IDbCommand cmd = m_db.Command;
                cmd.Parameters.Clear();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT * FROM " + table;
                m_db.Open();
                DataTable schema;
                // SchemaOnly returns column metadata without rows and KeyInfo adds key and
                // auto-increment details; each schema row describes one column, in select order.
                using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.KeyInfo | CommandBehavior.SchemaOnly))
                {
                    schema = reader.GetSchemaTable();
                }
                TableField[] fields = new TableField[schema.Rows.Count];
                for (int i = 0; i < fields.Length; i++)
                {
                    DataRow row = schema.Rows[i];
                    // Type comes from the column's .NET DataType and Len from ColumnSize; CName
                    // stays null since the schema holds no display name.
                    fields[i] = new TableField((string)row["ColumnName"], null, GetFieldType((Type)row["DataType"]), System.Convert.ToInt32(row["ColumnSize"]));
                    if (fields[i].FieldType == FieldType.DECIMAL)
                    {
                        fields[i].Precision = System.Convert.ToInt32(row["NumericPrecision"]);
                        fields[i].Digits = System.Convert.ToInt32(row["NumericScale"]);
                    }
                    // These schema cells can be DBNull, so a flag counts as set only when the cell
                    // holds a bool true.
                    fields[i].IsKey = row["IsKey"] is bool && (bool)row["IsKey"];
                    fields[i].IsNullable = row["AllowDBNull"] is bool && (bool)row["AllowDBNull"];
                    fields[i].IsAutoIncrement = row["IsAutoIncrement"] is bool && (bool)row["IsAutoIncrement"];
                }
                return fields;
            }
            catch (Exception e)
            {
                m_error = e.Message;
            }
            return null;
        }

        /// <summary>
        /// 由.net数据类型得到字段类型
        /// </summary>
        public static FieldType GetFieldType(Type type)
        {
            // Byte, Int16 and Int32 all map to INT, Double to FLOAT and Single to REAL. Types with
            // no case here, such as Char or Guid, reach the last line, where byte[] gives BINARY
            // and everything else UNKNOWN.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.String:
                    return FieldType.STRING;
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                    return FieldType.INT;
                case TypeCode.Int64:
                    return FieldType.INT64;
                case TypeCode.Decimal:
                    return FieldType.DECIMAL;
                case TypeCode.Double:
                    return FieldType.FLOAT;
                case TypeCode.Single:
                    return FieldType.REAL;
                case TypeCode.Boolean:
                    return FieldType.BIT;
                case TypeCode.DateTime:
                    return FieldType.DATETIME;
            }
            return type == typeof(byte[]) ? FieldType.BINARY : FieldType.UNKNOWN;
        }

        /// <summary>
        /// 执行返回单列的查询，出错时返回null并记录错误信息
        /// </summary>
        protected string[] GetStringList(string sql, ParameterItem[] pars)
        {
            try
            {
                // Reads the first column of the first result table; each cell goes through
                // ToString, so a DBNull cell becomes an empty string.
                DataTable tb = m_db.GetData(sql, pars).Tables[0];
                string[] result = new string[tb.Rows.Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = tb.Rows[i][0].ToString();
                }
                return result;
            }
            catch (Exception e)
            {
                m_error = e.Message;
            }
            return null;
        }

        /// <summary>
        /// 获取数据库中的表列表
        /// </summary>
        /// <returns>表列表</returns>
        public abstract string[] GetTableList();


        /// <summary>
        /// 判断某个表是否存在
        /// </summary>
        /// <param name="table">表名</param>
        /// <returns>存在：true，不存在：false</returns>
        public abstract bool TableIsExist(string table);

        /// <summary>
        /// 获取系统表列表
        /// </summary>
        /// <returns>系统表列表</returns>
		public virtual string[] GetSystemTableList()
		{
			return null;
		}

        /// <summary>
        /// 获取视图列表
        /// </summary>
        /// <returns>视图列表</returns>
		public virtual string[] GetViewList()
		{
			return null;
		}

        /// <summary>
        /// 获取表主键字段信息
        /// </summary>
        /// <param name="table">表名</param>
        /// <returns>主键字段信息数组</returns>
		public TableField[] GetPrimaryKeys(string table)
		{
			// Null when GetTableFields gives null; otherwise only the IsKey fields, possibly none.
			TableField[] fields = this.GetTableFields(table);
			if(fields != null)
			{
				return ParsePrimKeys(fields);
			}
			return null;
		}

        /// <summary>
        /// 获取表指定字段的内容
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="field">指定的字段</param>
        /// <returns>返回的内容数组</returns>
        public string[] GetItemList(string table, string field)
		{
			// Table and field go into the text as given, so both must be names the database
			// accepts; the result lists the field's distinct values as strings.
			string sql = "select distinct " + field +"  FROM  " + table;
            try
            {
                System.Data.DataSet ds = m_db.GetData(sql);
                string[] result=new string[ds.Tables[0].Rows.Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = ds.Tables[0].Rows[i][0].ToString();
                }
                return result;
            }
            catch (Exception e)
            {
                m_error = e.Message;
            }

            return null;
		}

		/// <summary>
		/// 从字段集中提出主键字段集
		/// </summary>
		/// <param name="keys">要处理的字段集</param>
		/// <returns>处理得到的主键字段集</returns>
        public static TableField[] ParsePrimKeys(TableField[] keys)
		{
			// Keeps input order; with no key fields the result is an empty array, not null.
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			foreach(TableField item in keys)
			{
				if(item.IsKey==true)
					al.Add(item);
			}

			return al.ToArray(typeof(TableField)) as TableField [];

		}

        /// <summary>
        /// 将一组对象转换为常规的DataTable以供显示
        /// </summary>
        /// <param name="keys">一组字段对象</param>
        /// <returns>返回对象的描述资料</returns>
        public static DataTable FieldsConverToTable(TableField[] keys)
        {
            // Every column is added by name only and so holds strings.
            DataTable ret = new DataTable("keys");
            ret.Columns.Add("EName");
            ret.Columns.Add("CName");
            ret.Columns.Add("FieldType");
            ret.Columns.Add("Len");
            ret.Columns.Add("Precision");
            ret.Columns.Add("Digits");
            ret.Columns.Add("IsKey");
            ret.Columns.Add("IsNullable");
            ret.Columns.Add("IsAutoIncrement");

            // One array is reused for every field; Rows.Add puts its values into the new row
            // before the next field overwrites them.
            string[] items = new string[9];

            foreach (TableField key in keys)
            {
                items[0] = key.EName;

                items[1] = (key.CName != null) ? key.CName : "";
                items[2] = key.FieldType.ToString();
                // Zero or negative sizes and false flags show as empty cells, and true flags show
                // as 1.
                items[3] = (key.Len > 0) ? key.Len.ToString() : "";
                items[4] = (key.Precision > 0) ? key.Precision.ToString() : "";
                items[5] = (key.Digits > 0) ? key.Digits.ToString() : "";
                items[6] = (key.IsKey) ? "1":"";
                items[7] = (key.IsNullable) ? "1":"";
                items[8] = (key.IsAutoIncrement) ? "1":"";
               
                ret.Rows.Add(items);


            }
            return ret;
        }
	}
}
