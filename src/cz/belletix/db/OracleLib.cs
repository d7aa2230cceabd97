/*
 * Supplies Oracle client objects to DBLib and adds Oracle paging, database time, id generation and
 * the conversion of @ placeholders to Oracle's : binding.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.Common;


namespace cz.belletix.db
{
    public class OracleLib : DBLib
    {
        protected override void InitConnection(string connectionString)
        {
            Connection = new OracleConnection(connectionString);
        }
        protected override DbCommand CreateCommand()
        {
            return new OracleCommand();
        }
        protected override DbDataAdapter GetDataAdapter(DbCommand command)
        {
            return new OracleDataAdapter(command as OracleCommand);
        }

        public override DbParameter CreateParameter()
        {
            return new OracleParameter();
        }

        /// <summary>
        /// Sorts the query by orderby, numbers the rows with rownum and keeps an inclusive, 1-based
        /// range; rowFrom 11 with rowCount 10 binds 11 and 20. When a pc is given, the two bounds
        /// are added to it.
        /// </summary>
        public override DataTable GetDataTable(string sql, ParameterCollection pc, string orderby, int rowFrom, int rowCount)
        {
            string sqlpg = "select * from (select rownum rn,sortedQ.* from (select * from (" + sql + ") originalQ order by " + orderby + ") sortedQ) where rn between :aRowFrom and :aRowTo order by rn";
            if (pc == null)
                pc = new ParameterCollection(this);
            pc.Add("aRowFrom", rowFrom);
            pc.Add("aRowTo", rowFrom + rowCount - 1);
            return GetDataTable(sqlpg, pc);
        }

        protected override void FillCommandParameters(DbCommand command, ParameterCollection pc)
        {
            foreach (DbParameter par in pc.Parameters)
            {
                command.Parameters.Add(par);
            }
            // Runs after the parameters are added and after DBLib has set CommandText. It turns
            // every @ in the text into :, so SQL written with @ placeholders binds here.
            command.CommandText = command.CommandText.Replace('@', ':');
        }
        public override DateTime GetDatabaseTime()
        {
            return Convert.ToDateTime(this.GetResult("select sysdate from dual", null));
        }

        /// <summary>
        /// Calls the database routine id_gen with the entity name and reads its return value. The
        /// return parameter starts as DBNull because long.MinValue maps to NULL. ExecuteProcedure
        /// wraps the call in its own transaction when none is open.
        /// </summary>
        public override long IdGen(string EntityName)
        {
            ParameterCollection pc = new ParameterCollection(this);
            pc.Add("aEntity", EntityName);
            DbParameter ret = pc.Add("pId", long.MinValue);
            ret.Direction = ParameterDirection.ReturnValue;
            this.ExecuteProcedure("id_gen", pc);
            return Convert.ToInt64(ret.Value);
        }

        [Obsolete("Vyzaduje externi funkci, neposkytuje nic, co DBLib nenabizi. Pouzijte radeji parametry.")]
        public override string GetSYSDATE()
        {
            return "sysdate";
        }

        [Obsolete("Pouzijte radeji parametry.")]
        public override string GetDateStringFormat(DateTime dt)
        {
            return "to_date('" + dt.ToString("dd.MM.yyyy HH:mm:ss") + "', 'dd.mm.yyyy hh24:mi:ss')";
        }

    }


}
