/*
 * Oracle dialect of CommandBuilder: statements use placeholders :p1, :p2 and so on, and FillPar
 * creates OracleParameter objects named p1, p2 to match. Statement builders number SET fields
 * first and condition fields after. FillPar continues from the command's current parameter count,
 * so one call for SET values and a second for key values yields names that line up with the SQL.
 * FillProcedurePar instead names parameters by field name for stored procedures.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OracleClient;

namespace DbLib
{
    public class OracleCommandBuilder : DbLib.CommandBuilder
	{
		public OracleCommandBuilder()
		{
			
		}


        /// <summary>
        /// 获取修改的SQL语句
        /// </summary>
        /// <param name="table">要修改的表</param>
        /// <param name="fields">要修改的字段集</param>
        /// <param name="termkeys">修改条件字段</param>
        /// <returns>修改的SQL语句</returns>
        public override string GetUpdateCommand(string table, string[] fields, string[] termkeys)
        {
            // Numbering runs on from SET into WHERE: fields A,B with termkeys ID give UPDATE T SET
            // A = :p1, B = :p2 WHERE ID = :p3.
            int paraIndex = 1;

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.Append("UPDATE ");
            sql.Append(table);
            sql.Append(" SET");

            foreach (string item in fields)
            {
                sql.Append(" ");
                sql.Append(item); 
                sql.Append(" = :p"); sql.Append(paraIndex);
                sql.Append(",");
                paraIndex++;
            }
            // Removes the comma after the last SET item; conditions are then joined with AND.
            sql.Remove(sql.Length - 1, 1);
            sql.Append(" WHERE ");
            for (int i = 0; i < termkeys.Length; i++)
            {
                if (i > 0)
                {
                    sql.Append(" AND ");
                }
                sql.Append(termkeys[i]);
                sql.Append(" = :p");sql.Append(paraIndex);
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
            // Columns and placeholders come out in the same order, one :pN per field, so fields
            // A,B give (A,B) VAlUES(:p1,:p2).
            sql.Remove(sql.Length - 1, 1);
            sql.Append(") VAlUES(");

            for (int i = 0; i < fields.Length; i++)
            {
                sql.Append(":p"); sql.Append(paraIndex);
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
            // Numbering starts at 1, so a DELETE's parameters are just the key values in termkeys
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
                Strsql.Append(" = :p"); Strsql.Append(parIndex);
                parIndex++;
            }
            return Strsql.ToString();
        }

        /// <summary>
        /// 根据传进的参数构建Sql命令参数
        /// </summary>
        /// <param name="cmd">待设置的命令</param>
        /// <param name="pars">参数集</param>
        public override void FillPar(IDbCommand cmd, ParameterItem[] pars)
        {
            if (pars == null)
                return;
            OracleParameter orclpar = null;
            // Starting from the existing count lets parameters be added over several calls: with 2
            // already present, the next are p3 and p4.
            int parIndex = cmd.Parameters.Count;
 
            foreach (ParameterItem par in pars)
            {
                // A skipped item consumes no number, so names stay consecutive and match SQL built
                // without auto-increment fields.
                if (JumpAutoIncrement && par.Key.IsAutoIncrement)
                    continue;

                orclpar = new OracleParameter();
                orclpar.ParameterName = "p" + (++parIndex);

                switch (par.Key.FieldType)
                {
                    // IMAGE falls through to BINARY and both become Blob; for every other type the
                    // Oracle type is left unset on the parameter.
                    case FieldType.IMAGE:

                    case FieldType.BINARY:
                        orclpar.OracleType = OracleType.Blob;
                        break;
                    
                }

                orclpar.Value = (par.Value == null) ? DBNull.Value : par.Value;

                cmd.Parameters.Add(orclpar);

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
			OracleParameter orclpar = null;
			// No JumpAutoIncrement check here: every value gets a parameter, numbered after those
			// already on the command.
			int parIndex = cmd.Parameters.Count;

			foreach(object par in values)
			{

                orclpar = new OracleParameter();
                orclpar.ParameterName = "p" + (++parIndex);

				
                orclpar.Value = (par == null) ? DBNull.Value : par;

                cmd.Parameters.Add(orclpar);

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
            OracleParameter orclpar = null;

            foreach (ParameterItem par in pars)
            {
                orclpar = new OracleParameter();

                // Procedure parameters are named by EName with no prefix, so the command's
                // existing parameter count does not shift the names.
                orclpar.ParameterName = par.Key.EName;

                switch (par.Key.FieldType)
                {
                    case FieldType.INT:
                    case FieldType.DECIMAL:
                    case FieldType.REAL:
                        orclpar.OracleType = OracleType.Number;
                        break;
                   
                
                }


                // Size comes from Len, which is 255 for fields built from a name alone; Direction
                // lets output parameters carry values back.
                orclpar.Size = par.Key.Len;
                orclpar.Direction = par.Direction;
                orclpar.Value = (par.Value == null) ? DBNull.Value : par.Value;

                cmd.Parameters.Add(orclpar);

            }

        }


	}		

}
