/*
 * Collects provider-specific parameters for one DBLib call, creating each through the owning DBLib
 * so it matches that provider. The typed Add overloads treat a sentinel as NULL and send it as
 * DBNull: MinValue for numbers and dates, null or empty for strings, and null for byte arrays.
 * Untyped values go through Add(name, value, type), which maps DBNull to null and chooses an AddX
 * helper that either converts the value or passes the sentinel on. DBLib reads the list through
 * Parameters when binding commands and through ToString when tracing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

namespace cz.belletix.db
{
    public class ParameterCollection
    {
        private DBLib DB;
        /// <summary>
        /// Exposes the live list as a plain IEnumerable, so callers can iterate it but cannot add
        /// or remove through it. Each call makes a new wrapper over the same list.
        /// </summary>
        public System.Collections.IEnumerable Parameters
        {
            get { return new PCEnumerable(this); }
        }
        private List<DbParameter> mParameters = new List<DbParameter>();
        private class PCEnumerable : System.Collections.IEnumerable
        {
            private ParameterCollection pc;
            internal PCEnumerable(ParameterCollection pc) { this.pc = pc; }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return pc.mParameters.GetEnumerator();
            }
        }
        public ParameterCollection(DBLib DB)
        {
            this.DB = DB;
        }
        /// <summary>
        /// As a result, int.MinValue itself can never be sent; it always becomes NULL.
        /// </summary>
        public DbParameter Add(string name, int value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            par.DbType = DbType.Int32;
            par.Direction = ParameterDirection.Input;
            if (value > int.MinValue)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        public DbParameter Add(string name, long value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            par.DbType = DbType.Int64;
            par.Direction = ParameterDirection.Input;
            if (value > long.MinValue)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        public DbParameter Add(string name, byte[] value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            par.DbType = DbType.Binary;
            par.Direction = ParameterDirection.Input;
            if (value != null)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        public DbParameter Add(string name, DateTime value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            par.DbType = DbType.DateTime;
            if (value > DateTime.MinValue)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        /// <summary>
        /// No DbType is set, so the provider infers it from the value. An empty string is sent as
        /// NULL; for example, Add("x", "") binds DBNull.
        /// </summary>
        public DbParameter Add(string name, string value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            if (value != null && value.Length > 0)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        public DbParameter Add(string name, decimal value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            par.DbType = DbType.Decimal;
            if (value > decimal.MinValue)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        public DbParameter Add(string name, double value)
        {
            DbParameter par = DB.CreateParameter();
            par.ParameterName = name;
            par.DbType = DbType.Double;
            if (value > double.MinValue)
                par.Value = value;
            else
                par.Value = DBNull.Value;
            this.mParameters.Add(par);
            return par;
        }
        /// <summary>
        /// Takes the type from the value, so value must be neither null nor DBNull. Null throws
        /// NullReferenceException, and DBNull reaches the unknown-type exception. Use the overload
        /// with an explicit type for data that may be null.
        /// </summary>
        public DbParameter Add(string name, object value)
        {
            return Add(name, value, value.GetType());
        }
        /// <summary>
        /// Seven types are handled, and any other, such as bool, throws. For example, an int column
        /// holding DBNull becomes null here, AddInt passes int.MinValue, and Add binds DBNull.
        /// </summary>
        public DbParameter Add(string name, object value, Type valType)
        {
            if (value == DBNull.Value) value = null;

            if (valType == typeof(int)) return AddInt(name, value);
            if (valType == typeof(long)) return AddLong(name, value);
            if (valType == typeof(decimal)) return AddDecimal(name, value);
            if (valType == typeof(double)) return AddDouble(name, value);
            if (valType == typeof(DateTime)) return AddDatetime(name, value);
            if (valType == typeof(string)) return AddString(name, value);
            if (valType == typeof(byte[])) return Add(name, (byte[])value);
            throw new Exception("Neznámý typ " + valType.ToString());
        }
        /// <summary>
        /// Converts with Convert.ToInt32, so text such as "12" works and non-numeric text throws
        /// FormatException. The other AddX helpers follow the same pattern.
        /// </summary>
        public DbParameter AddInt(string name, object value)
        {
            if (value == null)
                return Add(name, int.MinValue);
            else
                return Add(name, Convert.ToInt32(value));
        }
        public DbParameter AddLong(string name, object value)
        {
            if (value == null)
                return Add(name, long.MinValue);
            else
                return Add(name, Convert.ToInt64(value));
        }
        /// <summary>
        /// Null maps to an empty string, which Add(string, string) then sends as NULL.
        /// </summary>
        public DbParameter AddString(string name, object value)
        {
            if (value == null)
                return Add(name, "");
            else
                return Add(name, value.ToString());
        }
        public DbParameter AddDouble(string name, object value)
        {
            if (value == null)
                return Add(name, double.MinValue);
            else
                return Add(name, Convert.ToDouble(value));
        }
        public DbParameter AddDecimal(string name, object value)
        {
            if (value == null)
                return Add(name, decimal.MinValue);
            else
                return Add(name, Convert.ToDecimal(value));
        }
        public DbParameter AddDatetime(string name, object value)
        {
            if (value == null)
                return Add(name, DateTime.MinValue);
            else
                return Add(name, Convert.ToDateTime(value));
        }
        /// <summary>
        /// Adds the parameter as given, without the NULL mapping and without setting its type.
        /// </summary>
        public DbParameter AddParameter(DbParameter par)
        {
            this.mParameters.Add(par);
            return par;
        }
        /// <summary>
        /// Queries the database for its current time, opening the connection or using the open
        /// transaction, and binds the result as a DateTime parameter.
        /// </summary>
        public DbParameter AddDatabaseTime(string name)
        {
            return Add(name, DB.GetDatabaseTime());
        }
        /// <summary>
        /// Builds the trace text, such as aID(Int64) -&gt; 5, aAGE(Int32) -&gt; 40. A parameter
        /// whose Value is null prints Unknown.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            string delim = "";
            foreach (DbParameter par in this.mParameters)
            {
                ret.Append(delim + par.ParameterName);
                ret.Append("(" + par.DbType + ") -> ");
                try
                {
                    ret.Append(par.Value.ToString());
                }
                catch
                {
                    ret.Append("Unknown");
                }
                delim = ", ";
            }
            return ret.ToString();
        }
        /// <summary>
        /// Builds one parameter per column of the row's table, named after the column and typed by
        /// its DataType. The id column is skipped, compared by case-insensitive name, so that
        /// InsertOrUpdateRecord can add it. Column types that Add does not handle throw.
        /// </summary>
        public static ParameterCollection CreateFromDataTable(DBLib DB, DataRow values, string IdColumn)
        {
            ParameterCollection param = new ParameterCollection(DB);
            foreach (DataColumn dc in values.Table.Columns)
            {
                if (dc.ColumnName.ToLower() != IdColumn.ToLower())
                    param.Add(dc.ColumnName, values[dc], dc.DataType);
            }
            return param;
        }
    }
}
