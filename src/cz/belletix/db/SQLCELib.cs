/*
 * Supplies SQL Server Compact objects to DBLib and generates ids from tables: id_entity maps
 * entity codes to numbers, and each new id is an identity value from id_identification.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;



namespace cz.belletix.db
{
    public class SQLCELib : DBLib
    {
        protected override void InitConnection(string connectionString)
        {
            Connection = new SqlCeConnection(connectionString);
        }
        protected override DbCommand CreateCommand()
        {
            return new SqlCeCommand();
        }
        protected override DbDataAdapter GetDataAdapter(DbCommand command)
        {
            return new SqlCeDataAdapter(command as SqlCeCommand);
        }
        public override DbParameter CreateParameter()
        {
            return new SqlCeParameter();
        }
        public override DateTime GetDatabaseTime()
        {
            return Convert.ToDateTime(this.GetResult("select getdate()", null));
        }
        [Obsolete("Vyzaduje externi funkci, neposkytuje nic, co DBLib nenabizi. Pouzijte radeji parametry.")]
        public override string GetSYSDATE()
        {
            return "getdate()";
        }
        [Obsolete("Vyzaduje externi funkci, neposkytuje nic, co DBLib nenabizi. Pouzijte radeji parametry.")]
        public override string GetDateStringFormat(DateTime dt)
        {
            return "select convert(datetime,'" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "',102)";
        }
        public override DataTable GetDataTable(string sql, ParameterCollection pc, string orderby, int rowFrom, int rowCount)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Looks up the entity's number in id_entity and creates the mapping row when it is
        /// missing. It then inserts an id_identification row and returns the identity produced. All
        /// steps run in one transaction, started here unless the caller holds one. Any failure
        /// rolls back, including a caller's transaction, and returns -1.
        /// </summary>
        public override long IdGen(string EntityName)
        {
            bool wasTransaction = this.BeginTransaction();
            try
            {
                ParameterCollection pc = new ParameterCollection(this);
                pc.Add("code", EntityName);
                string sId = this.GetResult("select [identity] from id_entity where code=@code", pc);
                // A missing code makes GetResult return "", which fails conversion and leads into
                // the catch.
                long entity;
                try
                { entity = Convert.ToInt64(sId); }
                catch
                {
                    // The nested call finds the transaction already open, so it does not commit.
                    // It allocates the id for the new mapping row under the entity code ID_ENTITY.
                    entity = IdGen("ID_ENTITY");
                    ParameterCollection pc2 = new ParameterCollection(this);
                    pc2.Add("code", EntityName);
                    pc2.Add("entity", entity);
                    this.ExecuteNonQuery("insert into id_entity([identity],code) values (@entity,@code)", pc2);
                }
                ParameterCollection pci = new ParameterCollection(this);
                pci.Add("entity", entity);
                pci.AddDatabaseTime("origin");
                this.ExecuteNonQuery("insert into id_identification([identity],origin,validity) values (@entity,@origin,1)", pci);
                // @@IDENTITY is per connection, so it must run on the connection used by the
                // insert above. The open transaction keeps that connection from closing between
                // the two calls.
                long ret = Convert.ToInt64(this.GetResult("select @@IDENTITY", null));
                if (wasTransaction) this.CommitTransaction();
                return ret;
            }
            catch (Exception)
            {
                try { RollbackTransaction(); }
                catch { }
                return -1;
            }
        }


    }


}
