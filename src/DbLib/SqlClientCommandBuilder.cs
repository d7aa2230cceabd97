/*
 * SQL Server dialect of CommandBuilder: placeholders are @p1, @p2 and so on, numbered through SET
 * fields and then WHERE fields, and FillPar creates SqlParameter objects whose names match by
 * position. FillPar numbers from the command's existing parameter count, so a statement's values
 * can be added over more than one call, in placeholder order. FillProcedurePar names parameters @
 * plus the field name for stored procedures and sets numeric types, precision and scale from the
 * field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace DbLib
{
	/// <summary>
	/// SqlCommandBuilder 用于构建Sqlserver命令内容
	/// </summary>
	public class SqlClientCommandBuilder : CommandBuilder
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public SqlClientCommandBuilder()
		{
			
		}



        /// <summary>
        /// 获取修改的SQL语句
        /// </summary>
        /// <param name="table">要修改的表</param>
        /// <param name="fields">要修改的字段集</param>
        /// <param name="termkeys">修改条件字段</param>
        /// <returns>修改的SQL语句</returns>
        public override  string GetUpdateCommand(string table, string[] fields, string[] termkeys)
        {
            // Example: table T, fields NAME,AGE and termkeys ID give UPDATE T SET NAME = @p1, AGE
            // = @p2 WHERE ID = @p3; three values must be supplied in that order.
            int paraIndex = 1;

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.Append("UPDATE ");
            sql.Append(table);
            sql.Append(" SET");
  
            foreach (string item in fields)
            {
                sql.Append(" ");
                sql.Append(item); 
                sql.Append(" = @p"); sql.Append(paraIndex);
                sql.Append(",");
                paraIndex++;
            }
            sql.Remove(sql.Length - 1, 1);
            sql.Append(" WHERE ");
            for (int i = 0; i < termkeys.Length; i++)
            {
                if (i > 0)
                {
                    sql.Append(" AND ");
                }
                sql.Append(termkeys[i]);
                sql.Append(" = @p");sql.Append(paraIndex);
                paraIndex++;
            }

            return sql.ToString();
        }

        /// <summary>
        /// 构造操作SQL语句
        /// </summary>
        /// <param name="table">要操作的表</param>
        /// <param name="fields">操作字段集</param>
        /// <returns>操作的SQL语句</returns>
        public override string GetInsertCommand(string table, string[] fields)
        {
            int paraIndex = 1;


            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.Append("INSERT INTO ");
            sql.Append(table);
 
            sql.Append(" (");
            foreach (string item in fields)
            {
                sql.Append(item);
                sql.Append(",");
            }
            // Trims the comma after the last column; the same count of placeholders follows, so
            // fields A,B give (A,B) VAlUES(@p1,@p2).
            sql.Remove(sql.Length - 1, 1);
            sql.Append(") VAlUES(");

            for (int i = 0; i < fields.Length; i++)
            {
                sql.Append("@p"); sql.Append(paraIndex);
                sql.Append(",");
                paraIndex++;
            }
            sql.Remove(sql.Length - 1, 1);
            sql.Append(")");

            return sql.ToString();

        }
		/// <summary>
		/// 获取删除(delete)语句
		/// </summary>
        /// <param name="table">要删除的表</param>
		/// <param name="termkeys">删除条件字段</param>
		/// <returns>删除的SQL语句</returns>
        public override string GetDeleteCommand(string table, string[] termkeys)
        {
            // Numbering starts at 1, so the key values alone fill the placeholders, in termkeys
            // order.
            int parIndex = 1;

            System.Text.StringBuilder Strsql = new System.Text.StringBuilder();

            Strsql.Append("DELETE FROM ");
            Strsql.Append(table);

            Strsql.Append(" WHERE ");
            for (int i = 0; i < termkeys.Length; i++)
            {
                if (i > 0)
                {
                    Strsql.Append(" AND ");
                }
                Strsql.Append(termkeys[i]);
                Strsql.Append(" = @p"); Strsql.Append(parIndex);
                parIndex++;
            }
            return Strsql.ToString();
        }

		/// <summary>
		/// 构造命令的参数信息
		/// </summary>
		/// <param name="cmd">命令实例</param>
		/// <param name="pars">参数信息</param>
        public override void FillPar(IDbCommand cmd, ParameterItem[] pars)
		{
			if(pars == null)
				return;
			SqlParameter sqlpar = null;

			// Names are @p followed by i+baseCount: with one parameter already on the command, the
			// first new one is @p2.
			int baseCount=cmd.Parameters.Count;
			for(int i=1;i<=pars.Length;i++)
			{
				ParameterItem par = pars[i-1];

                // Each skipped item lowers baseCount so later names close the gap. Example: an
                // empty command and items [auto ID, NAME, AGE] with JumpAutoIncrement set: ID is
                // skipped, baseCount becomes -1, NAME gets @p1 and AGE @p2.
                if (JumpAutoIncrement && par.Key.IsAutoIncrement)
				{
					baseCount--;
					continue;
				}

				sqlpar = new SqlParameter();

				// Only these four field types set SqlDbType explicitly; for all others the type is
				// left for the provider to infer from the value.
				switch(par.Key.FieldType)
				{
					case FieldType.IMAGE:
						sqlpar.SqlDbType = SqlDbType.Image;
						break;

					case FieldType.BINARY:
						sqlpar.SqlDbType = SqlDbType.Binary;
						break;

					case FieldType.DATETIME:
						sqlpar.SqlDbType = SqlDbType.DateTime;
						break;

					case FieldType.SMALLDATETIME:
						sqlpar.SqlDbType = SqlDbType.SmallDateTime;
						break;

				}
				sqlpar.ParameterName = "@p" + (i+baseCount);
				sqlpar.Value = (par.Value==null)?DBNull.Value:par.Value;

				cmd.Parameters.Add(sqlpar);

			}

		}


		/// <summary>
		/// 根据传入的值填充Sql命令参数
		/// </summary>
		/// <param name="cmd">待设置的命令</param>
		/// <param name="values">参数集</param>
		/// <returns></returns>
        public override void FillPar(IDbCommand cmd, object[] values)
		{
			if(values == null)
				return;
			// Every value gets a parameter, auto-increment or not, numbered after the parameters
			// already on the command.
			int baseCount=cmd.Parameters.Count;
            object obj = null;
			for(int i=1;i<=values.Length;i++)
			{
                obj = values[i-1];

				SqlParameter sqlpar = new SqlParameter();

				sqlpar.ParameterName = "@p" + (i+baseCount);
                sqlpar.Value = (obj==null)?DBNull.Value:obj;

				cmd.Parameters.Add(sqlpar);
			}
		}


		/// <summary>
		/// 构造存过的参数
		/// </summary>
		/// <param name="cmd">待设置的命令</param>
		/// <param name="pars">存过所需要的参数</param>
        public override void FillProcedurePar(IDbCommand cmd, ParameterItem[] pars)
        {
            if (pars == null)
                return;
            SqlParameter sqlpar = null;

            foreach (ParameterItem par in pars)
            {
                sqlpar = new SqlParameter();

                // Named from EName rather than numbered, so parameters already on the command do
                // not shift the names.
                sqlpar.ParameterName = "@" + par.Key.EName;

                switch (par.Key.FieldType)
                {
                    case FieldType.INT:
                        sqlpar.SqlDbType = SqlDbType.Int;
                        break;
                    case FieldType.DECIMAL:
                        sqlpar.SqlDbType = SqlDbType.Decimal;
                        // Precision and Scale come from the field's Precision and Digits, which
                        // GetFieldsFromSchema fills only for DECIMAL columns.
                        sqlpar.Precision = (byte)par.Key.Precision;
                        sqlpar.Scale = (byte)par.Key.Digits;
                        break;
                    case FieldType.REAL:
                        sqlpar.SqlDbType = SqlDbType.Float;
                        break;
                }


                // Size comes from Len; a field built from a name alone carries 255.
                sqlpar.Size = par.Key.Len;
                sqlpar.Direction = par.Direction;
                sqlpar.Value = (par.Value == null) ? DBNull.Value : par.Value;

                cmd.Parameters.Add(sqlpar);

            }

        }

    }		

}
