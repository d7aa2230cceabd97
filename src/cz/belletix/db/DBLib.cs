/*
 * Wraps one ADO.NET connection behind a provider-neutral API. CreateDBLib picks a provider
 * subclass, which supplies the connection, commands, adapters and parameters, while this base
 * class runs queries, scalar reads, statements and stored procedures. Each operation opens the
 * connection on demand (running InitCommand first), binds the current transaction and the caller's
 * ParameterCollection, and closes the connection again unless a transaction is still open.
 * ExecuteNonQuery and ExecuteProcedure start and commit their own transaction when none is open,
 * and every query or command method rolls back an open transaction before rethrowing an error.
 * Timings are written through System.Diagnostics.Trace.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Text;

namespace cz.belletix.db
{
    public abstract class DBLib
    {
        /// <summary>
        /// Seconds copied to every command's CommandTimeout by PrepareCommand. It stays 0 until
        /// set, and for SqlCommand 0 means no limit.
        /// </summary>
        private int cTimeout;
        /// <summary>
        /// When false, successful operations write no trace lines. Error lines are written either
        /// way, because the error paths call the five-argument WriteTrace directly.
        /// </summary>
        private bool bIsTrace;
        /// <summary>
        /// SQL run each time the connection is opened, and an empty string skips it. It must not be
        /// null, because OpenConnection reads its Length.
        /// </summary>
        private string InitCommand;
        /// <summary>
        /// True from a successful BeginTransaction until the next commit or rollback. Every
        /// operation's finally block reads it to decide whether to keep the connection open.
        /// </summary>
        protected bool TransactionOpen = false;
        protected long LastTicks;

        /// <summary>
        /// Created once by the subclass's InitConnection and reused. It is opened and closed per
        /// operation rather than replaced.
        /// </summary>
        protected DbConnection Connection;
        /// <summary>
        /// Can still reference a committed or rolled-back transaction after the connection closes.
        /// OpenConnection resets it to null on the next open so that PrepareCommand does not attach
        /// it.
        /// </summary>
        protected DbTransaction Transaction;
        protected abstract void InitConnection(string connectionString);
        protected abstract DbCommand CreateCommand();
        protected abstract DbDataAdapter GetDataAdapter(DbCommand command);
        public abstract DbParameter CreateParameter();
        public abstract DateTime GetDatabaseTime();
        [Obsolete("Vyzaduje externi funkci, neposkytuje nic, co DBLib nenabizi. Pouzijte radeji parametry.")]
        public abstract string GetSYSDATE();
        [Obsolete("Pouzijte radeji parametry.")]
        public abstract string GetDateStringFormat(DateTime dt);
        public abstract DataTable GetDataTable(string sql, ParameterCollection pc, string orderby, int rowFrom, int rowCount);
        public abstract long IdGen(string EntityName); 


        public int CommandTimeout
        {
            get { return cTimeout; }
            set { cTimeout = value; }
        }
        public bool IsTrace
        {
            get { return bIsTrace; }
            set { bIsTrace = value; }
        }
        public bool IsTransactionOpen
        {
            get { return TransactionOpen; }
        }
        
        /// <summary>
        /// Maps the provider string, which must exactly match MSSQL, MSSQLCE or Oracle, to a
        /// subclass. The connection object is created here but not opened; it opens on the first
        /// operation.
        /// </summary>
        public static DBLib CreateDBLib(string provider, string initCommand, string connectionString)
        {
            DBLib ret;
            switch (provider)
            {
                case "MSSQL":
                    ret = new SQLLib();
                    break;
                case "MSSQLCE":
                    ret = new SQLCELib();
                    break;
                case "Oracle":
                    ret = new OracleLib();
                    break;
                default:
                    throw new Exception("Unknown DB provider");
            }
            ret.InitConnection(connectionString);
            ret.InitCommand = initCommand;
            ret.LastTicks = DateTime.Now.Ticks;
            return ret;
        }

        /// <summary>
        /// Returns true only when this call started the transaction, and false when one was already
        /// open. ExecuteNonQuery and ExecuteProcedure use that result so they commit only what they
        /// started. The connection then stays open until commit or rollback.
        /// </summary>
        public virtual bool BeginTransaction()
        {
            if (Connection.State != ConnectionState.Open)
            {
                OpenConnection();
                // A transaction cannot outlive a closed connection, so a stale flag is cleared
                // whenever the connection had to be reopened.
                TransactionOpen = false;
            }
            if (TransactionOpen == false)
            {
                // OpenConnection above has already run InitCommand outside any transaction.
                Transaction = Connection.BeginTransaction();
                WriteTrace(DateTime.Now, "BeginTransaction", "", null);
                return TransactionOpen = true;
            }
            return false;
        }
        /// <summary>
        /// Does nothing when no transaction is open. After rolling back it closes the connection,
        /// so the next operation reopens it and runs InitCommand again. If Rollback throws, the
        /// flag stays true and the connection stays open.
        /// </summary>
        public virtual void RollbackTransaction()
        {
            if (TransactionOpen)
            {
                DateTime start = DateTime.Now;
                Transaction.Rollback();
                WriteTrace(start, "RollbackTransaction", "", null);
                TransactionOpen = false;
                CloseConnection();
            }
        }
        /// <summary>
        /// For places where a rollback must not hide the original error: any exception from the
        /// rollback is discarded.
        /// </summary>
        public virtual void TryRollbackTransaction()
        {
            try { RollbackTransaction(); }
            catch { }
        }
        /// <summary>
        /// Does nothing when no transaction is open. After committing it closes the connection, so
        /// later calls run outside any transaction until BeginTransaction is called again.
        /// </summary>
        public virtual void CommitTransaction()
        {
            if (TransactionOpen)
            {
                DateTime start = DateTime.Now;
                Transaction.Commit();
                TransactionOpen = false;
                WriteTrace(start, "CommitTransaction", "", null);
                CloseConnection();
            }
        }

        /// <summary>
        /// Returns a table named GetDataTable, and that name also labels the trace line.
        /// </summary>
        public DataTable GetDataTable(string sql, ParameterCollection pc)
        {
            return GetDataTable("GetDataTable", sql, pc);
        }

        /// <summary>
        /// Fills a table supplied by the caller, so Fill adds rows to any the table already holds,
        /// and its TableName labels the trace line. A failure rolls back any open transaction,
        /// including one the caller started, before the exception is rethrown.
        /// </summary>
        public void FillDataTable(DataTable dtRet, string sql, ParameterCollection pc)
        {
            DateTime start = DateTime.Now;
            try
            {
                DbCommand command = CreateCommand();
                OpenConnection();
                // Must come after OpenConnection: PrepareCommand attaches the current Transaction,
                // which opening the connection may have just reset to null.
                PrepareCommand(command);
                // CommandText must be set before FillCommandParameters, because the Oracle and SQL
                // Server overrides rewrite placeholder characters in the text already on the
                // command.
                command.CommandText = sql;
                if (pc != null)
                {
                    FillCommandParameters(command, pc);
                }

                DbDataAdapter adapter = GetDataAdapter(command);
                adapter.Fill(dtRet);

                WriteTrace(start, dtRet.TableName, sql, pc);
            }
            catch (Exception e)
            {
                try { RollbackTransaction(); }
                catch { }
                WriteTrace(start, "ERROR - " + dtRet.TableName, sql, pc, e);
                throw e;
            }
            finally
            {
                // Inside a caller's transaction the connection stays open for the next call.
                // Otherwise it is closed here, also after a failure.
                if (this.IsTransactionOpen == false)
                    CloseConnection();
            }
        }


        public DataTable GetDataTable(string name, string sql, ParameterCollection pc)
        {
            DataTable dt = new DataTable(name);
            FillDataTable(dt, sql, pc);
            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row via ExecuteScalar: null when the query yields
        /// no rows, and DBNull.Value when that cell is NULL. It uses the open transaction if there
        /// is one but never starts one.
        /// </summary>
        public object GetObject(string sql, ParameterCollection pc)
        {
            DateTime start = DateTime.Now;
            try
            {
                DbCommand command = CreateCommand();
                OpenConnection();
                PrepareCommand(command);
                command.CommandText = sql;
                if (pc != null)
                {
                    FillCommandParameters(command, pc);
                }
                object ret = command.ExecuteScalar();
                WriteTrace(start, "GetResult", sql, pc);
                return ret;
            }
            catch (Exception e)
            {
                try { RollbackTransaction(); }
                catch { }
                WriteTrace(start, "ERROR - GetResult", sql, pc, e);
                throw e;
            }
            finally
            {
                if (this.IsTransactionOpen==false) 
                    CloseConnection();
            }
        }
        /// <summary>
        /// Both null (no row) and DBNull (a NULL cell) become an empty string, since
        /// DBNull.ToString() returns an empty string.
        /// </summary>
        public string GetResult(string sql, ParameterCollection pc)
        {
            object ret = GetObject(sql,pc);
            if (ret == null)
                return "";
            else
                return ret.ToString();
        }
        /// <summary>
        /// Returns long.MinValue when the text does not convert, which is the same value
        /// ParameterCollection.Add sends as NULL. For example, no row gives "", which fails
        /// conversion and yields long.MinValue, while "42" yields 42.
        /// </summary>
        public long GetLongResult(string sql, ParameterCollection pc)
        {
            string ret = GetResult(sql, pc);
            try
            {
                return Convert.ToInt64(ret);
            }
            catch
            {
                return long.MinValue;
            }
        }

        /// <summary>
        /// Runs a statement and returns the affected row count. When no transaction is open it
        /// starts one and commits it right after the statement, so a single call is atomic. Inside
        /// a caller's transaction it leaves the commit to the caller.
        /// </summary>
        public int ExecuteNonQuery(string sql, ParameterCollection pc)
        {
            DateTime start = DateTime.Now;
            try
            {
                DbCommand command = CreateCommand();
                OpenConnection();
                // OpenConnection has just opened the connection, so BeginTransaction does not
                // reopen it. wasTransaction is false when the caller already holds a transaction.
                bool wasTransaction = BeginTransaction();
                PrepareCommand(command);
                command.CommandText = sql;
                if (pc != null)
                {
                    FillCommandParameters(command, pc);
                }
                int ret = command.ExecuteNonQuery();
                if (wasTransaction) CommitTransaction();
                WriteTrace(start, "ExecuteNonQuery", sql, pc);
                return ret;
            }
            catch (Exception e)
            {
				try { RollbackTransaction(); }
				catch { }
                WriteTrace(start, "ERROR - ExecuteNonQuery", sql, pc, e);
                throw e;
            }
            finally
            {
                if (this.IsTransactionOpen == false)
                    CloseConnection();
            }
        }
        /// <summary>
        /// Handles transactions the same way as ExecuteNonQuery, for the stored procedure called
        /// name. Output and return values are read afterwards from the caller's own parameter
        /// objects, since those are the ones attached to the command.
        /// </summary>
        public void ExecuteProcedure(string name, ParameterCollection pc)
        {
            DateTime start = DateTime.Now;
            try
            {
                DbCommand command = CreateCommand();
                OpenConnection();
                bool wasTransaction = BeginTransaction();
                PrepareCommand(command);
                // Must follow PrepareCommand, which resets CommandType to Text.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = name;
                if (pc != null)
                {
                    FillCommandParameters(command, pc);
                }
                command.ExecuteNonQuery();
                if (wasTransaction) CommitTransaction();
                WriteTrace(start, "ExecuteProcedure", name, pc);
            }
            catch (Exception e)
            {
				try { RollbackTransaction(); }
				catch { }
                WriteTrace(start, "ERROR - ExecuteProcedure", name, pc, e);
                throw e;
            }
            finally
            {
                if (this.IsTransactionOpen == false)
                    CloseConnection();
            }
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL literal; for example, it's becomes
        /// it''s. A null argument throws.
        /// </summary>
        [Obsolete("Neposkytuje nic, co DBLib nenabizi v parametrech. Pouzijte radeji parametry.")]
        public string ConvertToStringDB(string p)
        {
            return p.Replace("'", "''");
        }

        /// <summary>
        /// Binds a command to the shared connection and the current transaction (null when there is
        /// none) and resets its type and timeout. Every command path calls it before setting its
        /// own text.
        /// </summary>
        private void PrepareCommand(DbCommand cmd)
        {
            cmd.Connection = this.Connection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandTimeout = this.cTimeout;
            cmd.Transaction = Transaction;
        }

        /// <summary>
        /// Attaches the caller's parameter objects themselves, not copies, so values the provider
        /// writes during execution are visible through the collection.
        /// </summary>
        protected virtual void FillCommandParameters(DbCommand command, ParameterCollection pc)
        {
            foreach (DbParameter par in pc.Parameters)
            {
                command.Parameters.Add(par);
            }
        }

        /// <summary>
        /// Trace for successful calls, written only when IsTrace is set.
        /// </summary>
        protected void WriteTrace(DateTime start, string message, string sql, ParameterCollection pc)
        {
            if (bIsTrace)
                WriteTrace(start, message, sql, pc, null);
        }
        /// <summary>
        /// Writes one tab-separated line only when at least one trace listener is registered. The
        /// line holds this instance's hash code (to tell instances apart), the message, elapsed
        /// seconds, the SQL, the parameter list and the error message.
        /// </summary>
        private void WriteTrace(DateTime start, string message, string sql, ParameterCollection pc, Exception e)
        {
            if (Trace.Listeners.Count > 0)
            {
                Trace.WriteLine(GetHashCode() + "\t" + message + "\t" + GetTimeSecondsDiff(start) + "\t" + sql + "\t" + (pc!=null ? " " + pc.ToString() : "") + "\t" + (e!=null ? e.Message : ""));
            }
        }

        /// <summary>
        /// Elapsed wall-clock time since from, as seconds in text; a call that took 1250 ms gives
        /// 1.25, with the decimal separator of the current culture.
        /// </summary>
        protected string GetTimeSecondsDiff(DateTime from)
        {
            return (DateTime.Now - from).TotalSeconds.ToString();
        }

        /// <summary>
        /// Opens only a closed connection, so repeated calls within one operation or transaction do
        /// nothing more. If InitCommand fails, the connection is closed again and the error
        /// propagates, so no half-initialised connection stays open.
        /// </summary>
        protected virtual void OpenConnection()
        {
            if (Connection.State != ConnectionState.Open)
            {
                Connection.Open();
                Transaction = null;
                // Run on the connection itself: going through ExecuteNonQuery would commit and
                // close the connection again before the caller's command.
                if (InitCommand.Length > 0)
                {
                    DbCommand init = CreateCommand();
                    PrepareCommand(init);
                    init.CommandText = InitCommand;
                    try
                    {
                        init.ExecuteNonQuery();
                    }
                    catch
                    {
                        CloseConnection();
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Checks the state first, so calling it on a closed connection does nothing. The error
        /// paths rely on this when a rollback has already closed the connection.
        /// </summary>
        protected virtual void CloseConnection()
        {
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
        }
        /// <summary>
        /// Closes the connection when the object is finalised. Exceptions are swallowed so that the
        /// finaliser does not throw.
        /// </summary>
        ~DBLib()
        {
            try
            {
                CloseConnection();
            }
            catch { }
        }

        /// <summary>
        /// Appends p seconds, as a fraction of a day, to the provider's current-time expression;
        /// for example, p = 30 on OracleLib gives sysdate+30/24/60/60.
        /// </summary>
        [Obsolete("Vyzaduje externi funkci, neposkytuje nic, co DBLib nenabizi. Pouzijte radeji parametry.")]
        public string GetSYSDATE(int p)
        {
            return this.GetSYSDATE() + "+" + p + "/24/60/60";
        }

        /// <summary>
        /// Writes one row from pc and returns its id. A positive idValue updates that row, using
        /// each parameter name as a column name, while zero or less inserts a new row with an id
        /// from IdGen(tableName). Parameters are renamed in place with an a prefix and the id
        /// parameter is added, so pc cannot be reused for another call.
        /// </summary>
        public virtual long InsertOrUpdateRecord(string tableName, string idColumn, long idValue, ParameterCollection pc)
        {
            StringBuilder strSQL = new StringBuilder();
            if (idValue > 0)
            {
                // For table T, id column ID, idValue 5 and one parameter NAME, this builds update
                // T set NAME = @aNAME where ID= @aID.
                strSQL.Append("update " + tableName + " set ");
                string delim = "";
                foreach (DbParameter par in pc.Parameters)
                {
                    strSQL.Append(delim + par.ParameterName + " = ");
                    // The column has already been written under the plain name; only the
                    // placeholder gets the prefixed name.
                    par.ParameterName = "a" + par.ParameterName;
                    strSQL.Append("@" + par.ParameterName);
                    delim = ", ";
                }
                strSQL.Append(" where " + idColumn + "= @a" + idColumn);
                pc.Add("a" + idColumn, idValue);
            }
            else
            {
                strSQL.Append("insert into " + tableName + " (");
                StringBuilder parNames = new StringBuilder();
                string delim = "";
                idValue = this.IdGen(tableName);
                // Added before the loop so the id column appears in both the column list and the
                // values list; with NAME and a new id this gives insert into T (NAME, ID) values
                // (@aNAME, @aID).
                pc.Add(idColumn, idValue);
                foreach (DbParameter par in pc.Parameters)
                {
                    strSQL.Append(delim + par.ParameterName);
                    par.ParameterName = "a" + par.ParameterName;
                    parNames.Append(delim + "@" + par.ParameterName);
                    delim = ", ";
                }
                strSQL.Append(") values (");
                strSQL.Append(parNames);
                strSQL.Append(")");
            }
            // The placeholders use @, and the Oracle override turns them into : before execution.
            this.ExecuteNonQuery(strSQL.ToString(), pc);
            return idValue;
        }

    }


}
