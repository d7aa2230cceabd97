/*
 * Supplies SQL Server client objects to DBLib and adds SQL Server paging, database time, id
 * generation and the conversion of : placeholders to @.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace cz.belletix.db
{
    public class SQLLib : DBLib
    {
        protected override void InitConnection(string connectionString)
        {
            Connection = new SqlConnection(connectionString);
        }
        protected override DbCommand CreateCommand()
        {
            return new SqlCommand();
        }
        public override DbParameter CreateParameter()
        {
            return new SqlParameter();
        }
        /// <summary>
        /// Numbers the rows with row_number() in orderby order and keeps an inclusive, 1-based
        /// range; rowFrom 1 with rowCount 25 binds 1 and 25. When a pc is given, the bounds are
        /// added to it.
        /// </summary>
        public override DataTable GetDataTable(string sql, ParameterCollection pc, string orderby, int rowFrom, int rowCount)
        {
            string sqlpg = "select * from (select row_number() over (order by " + orderby + ") rnum,innerQ.* from (" + sql + ") innerQ) rows where rnum between @aRowFrom and @aRowTo order by rnum";
            if (pc == null)
                pc = new ParameterCollection(this);
            pc.Add("aRowFrom", rowFrom);
            pc.Add("aRowTo", rowFrom + rowCount - 1);
            return GetDataTable(sqlpg, pc);
        }
        protected override DbDataAdapter GetDataAdapter(DbCommand command)
        {
            return new SqlDataAdapter(command as SqlCommand);
        }
        protected override void FillCommandParameters(DbCommand command, ParameterCollection pc)
        {
            foreach (DbParameter par in pc.Parameters)
            {
                command.Parameters.Add(par);
            }
            // Every ':' outside a string literal is replaced; literals such as time strings are kept.
            command.CommandText = Regex.Replace(command.CommandText, "'[^']*'|:", m => m.Value == ":" ? "@" : m.Value);
        }
        public override DateTime GetDatabaseTime()
        {
            return Convert.ToDateTime(this.GetResult("select getdate()", null));
        }

        /// <summary>
        /// Calls the stored procedure id_gen with the entity name and a NULL aIdOld, and reads its
        /// Int32 return value as a long. AddInt(null) binds NULL through int.MinValue.
        /// ExecuteProcedure wraps the call in its own transaction when none is open.
        /// </summary>
        public override long IdGen(string EntityName)
        {
            ParameterCollection pc = new ParameterCollection(this);
            pc.Add("aENTITY", EntityName);
            pc.AddInt("aIdOld", null);
            DbParameter ret = pc.AddInt("aRet", null);
            ret.Direction = ParameterDirection.ReturnValue;
            this.ExecuteProcedure("id_gen", pc);
            return Convert.ToInt64(ret.Value);
        }

        [Obsolete("Vyzaduje externi funkci, neposkytuje nic, co DBLib nenabizi. Pouzijte radeji parametry.")]
        public override string GetSYSDATE()
        {
            return "getdate()";
        }

        [Obsolete("Pouzijte radeji parametry.")]
        public override string GetDateStringFormat(DateTime dt)
        {
            return "select convert(datetime,'" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "',102)";
        }

    }


}
