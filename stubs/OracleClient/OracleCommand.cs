// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using MySqlConnector;

namespace System.Data.OracleClient
{
	/// <summary>
	/// Runs one statement or procedure on MariaDB in sql_mode=ORACLE, which takes sysdate, dual,
	/// rownum and PL/SQL routines as written. The :placeholders become MariaDB's @names; the data
	/// dictionary views ALL_TABLES, ALL_VIEWS, ALL_TAB_COLUMNS, ALL_CONSTRAINTS and
	/// ALL_CONS_COLUMNS are answered from information_schema, with the connection's database as
	/// the login's schema. A procedure's result sets are what its Cursor output parameters read, in
	/// order; a function's value goes to its ReturnValue parameter.
	/// </summary>
	public sealed class OracleCommand : DbCommand
	{
		private OracleConnection connection;
		private OracleTransaction transaction;
		private OracleParameterCollection parameters = new OracleParameterCollection();
		private List<KeyValuePair<OracleParameter, MySqlParameter>> handedOn;

		/// <summary>The dictionary views by name, each as a select over information_schema.</summary>
		private static readonly Dictionary<string, string> Views = new Dictionary<string, string>
		{
			{ "ALL_TABLES", "SELECT " + Owner + " OWNER, UPPER(TABLE_NAME) TABLE_NAME FROM information_schema.TABLES"
				+ " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE'" },
			{ "ALL_VIEWS", "SELECT " + Owner + " OWNER, UPPER(TABLE_NAME) VIEW_NAME FROM information_schema.VIEWS"
				+ " WHERE TABLE_SCHEMA = DATABASE()" },
			{ "ALL_TAB_COLUMNS", "SELECT " + Owner + " OWNER, UPPER(TABLE_NAME) TABLE_NAME, UPPER(COLUMN_NAME) COLUMN_NAME,"
				+ " CASE WHEN " + IsNumber + " THEN 'NUMBER' WHEN DATA_TYPE = 'float' THEN 'BINARY_FLOAT'"
				+ " WHEN DATA_TYPE = 'double' THEN 'BINARY_DOUBLE' WHEN DATA_TYPE IN ('date', 'datetime') THEN 'DATE'"
				+ " WHEN DATA_TYPE = 'timestamp' THEN 'TIMESTAMP(6)' WHEN DATA_TYPE LIKE '%text' THEN 'CLOB'"
				+ " WHEN DATA_TYPE LIKE '%blob' THEN 'BLOB' WHEN DATA_TYPE IN ('binary', 'varbinary') THEN 'RAW'"
				+ " WHEN DATA_TYPE = 'char' THEN 'CHAR' ELSE 'VARCHAR2' END DATA_TYPE,"
				+ " CASE WHEN " + IsNumber + " THEN 22 WHEN DATA_TYPE = 'float' THEN 4 WHEN DATA_TYPE = 'double' THEN 8"
				+ " WHEN DATA_TYPE IN ('date', 'datetime') THEN 7 WHEN DATA_TYPE = 'timestamp' THEN 11"
				+ " WHEN DATA_TYPE LIKE '%text' OR DATA_TYPE LIKE '%blob' THEN 4000 ELSE CHARACTER_MAXIMUM_LENGTH END DATA_LENGTH,"
				+ " CASE WHEN " + IsNumber + " THEN NUMERIC_PRECISION END DATA_PRECISION,"
				+ " CASE WHEN " + IsNumber + " THEN NUMERIC_SCALE END DATA_SCALE,"
				+ " CASE WHEN IS_NULLABLE = 'YES' THEN 'Y' ELSE 'N' END NULLABLE, ORDINAL_POSITION COLUMN_ID"
				+ " FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()" },
			{ "ALL_CONSTRAINTS", "SELECT " + Owner + " OWNER, " + ConstraintName + " CONSTRAINT_NAME,"
				+ " CASE CONSTRAINT_TYPE WHEN 'PRIMARY KEY' THEN 'P' WHEN 'UNIQUE' THEN 'U' WHEN 'FOREIGN KEY' THEN 'R' ELSE 'C' END CONSTRAINT_TYPE,"
				+ " UPPER(TABLE_NAME) TABLE_NAME FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = DATABASE()" },
			{ "ALL_CONS_COLUMNS", "SELECT " + Owner + " OWNER, " + ConstraintName + " CONSTRAINT_NAME,"
				+ " UPPER(TABLE_NAME) TABLE_NAME, UPPER(COLUMN_NAME) COLUMN_NAME, ORDINAL_POSITION POSITION"
				+ " FROM information_schema.KEY_COLUMN_USAGE WHERE CONSTRAINT_SCHEMA = DATABASE()" }
		};

		/// <summary>The login, upper-cased as Oracle keeps user names, owns the database's objects.</summary>
		private const string Owner = "UPPER(SUBSTRING_INDEX(USER(), '@', 1))";
		private const string IsNumber = "DATA_TYPE IN ('decimal', 'tinyint', 'smallint', 'mediumint', 'int', 'bigint')";
		/// <summary>MariaDB names every primary key PRIMARY; the table name makes it unique in the schema, as in Oracle.</summary>
		private const string ConstraintName = "CONCAT(UPPER(TABLE_NAME), '_', UPPER(CONSTRAINT_NAME))";

		public OracleCommand()
		{
			CommandType = CommandType.Text;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (OracleConnection)value; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return parameters; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaction; }
			set { transaction = (OracleTransaction)value; }
		}

		public override int ExecuteNonQuery()
		{
			foreach (OracleParameter par in parameters.Items)
			{
				if (par.IsCursor)
				{
					Run();
					return -1;
				}
			}
			MySqlCommand inner = HandOn();
			int rows = inner.ExecuteNonQuery();
			CopyBack();
			return rows;
		}

		public override object ExecuteScalar()
		{
			MySqlCommand inner = HandOn();
			object value = inner.ExecuteScalar();
			CopyBack();
			return value;
		}

		/// <summary>
		/// The rows are read in full first, so the connection is free for other commands while the
		/// returned reader is in use, as with Oracle.
		/// </summary>
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			List<DataTable> tables = Run();
			if ((behavior & CommandBehavior.CloseConnection) != 0)
				connection.Close();
			if (tables.Count == 0)
				tables.Add(new DataTable());
			return new DataTableReader(tables.ToArray());
		}

		/// <summary>
		/// Runs the command, reads every result set into a table and hands each Cursor output
		/// parameter, in order, a reader over the next table.
		/// </summary>
		private List<DataTable> Run()
		{
			MySqlCommand inner = HandOn();
			List<DataTable> tables = new List<DataTable>();
			using (MySqlDataReader reader = inner.ExecuteReader())
			{
				do
				{
					if (reader.FieldCount == 0)
						continue;
					DataTable table = new DataTable();
					for (int i = 0; i < reader.FieldCount; i++)
					{
						string name = reader.GetName(i);
						string unique = name;
						for (int n = 1; table.Columns.Contains(unique); n++)
							unique = name + n;
						table.Columns.Add(unique, reader.GetFieldType(i));
					}
					object[] values = new object[reader.FieldCount];
					while (reader.Read())
					{
						reader.GetValues(values);
						table.Rows.Add(values);
					}
					tables.Add(table);
				}
				while (reader.NextResult());
			}
			CopyBack();
			int next = 0;
			foreach (OracleParameter par in parameters.Items)
			{
				if (par.IsCursor)
					par.Value = next < tables.Count ? new DataTableReader(tables[next++]) : null;
			}
			return tables;
		}

		/// <summary>
		/// Builds the MariaDB command on the connection and its pending transaction. A procedure's
		/// parameters go by name, except Cursor ones; a statement's placeholders each take the
		/// parameter of their name, as Oracle binds them.
		/// </summary>
		private MySqlCommand HandOn()
		{
			MySqlCommand inner = new MySqlCommand();
			inner.Connection = connection == null ? null : connection.Inner;
			inner.Transaction = (connection == null || connection.Pending == null) ? null : connection.Pending.Inner;
			inner.CommandTimeout = CommandTimeout;
			inner.CommandType = CommandType;
			handedOn = new List<KeyValuePair<OracleParameter, MySqlParameter>>();
			if (CommandType == CommandType.StoredProcedure)
			{
				inner.CommandText = CommandText;
				foreach (OracleParameter par in parameters.Items)
				{
					if (!par.IsCursor)
						inner.Parameters.Add(HandOn(par, par.BareName));
				}
				return inner;
			}
			List<string> names = new List<string>();
			inner.CommandText = Translate(CommandText, names);
			foreach (string name in names)
			{
				OracleParameter found = null;
				foreach (OracleParameter par in parameters.Items)
				{
					if (string.Equals(par.BareName, name, StringComparison.OrdinalIgnoreCase))
						found = par;
				}
				if (found == null)
					throw new InvalidOperationException("ORA-01008: not all variables bound");
				inner.Parameters.Add(HandOn(found, name));
			}
			return inner;
		}

		private MySqlParameter HandOn(OracleParameter par, string name)
		{
			MySqlParameter ret = new MySqlParameter();
			ret.ParameterName = "@" + name;
			ret.Direction = par.Direction;
			ret.Value = par.Value == null ? DBNull.Value : par.Value;
			if (par.HasOracleType && par.OracleType == OracleType.Blob)
				ret.MySqlDbType = MySqlDbType.LongBlob;
			if (par.HasOracleType && par.OracleType == OracleType.Number)
				ret.MySqlDbType = MySqlDbType.NewDecimal;
			handedOn.Add(new KeyValuePair<OracleParameter, MySqlParameter>(par, ret));
			return ret;
		}

		private void CopyBack()
		{
			foreach (KeyValuePair<OracleParameter, MySqlParameter> pair in handedOn)
			{
				if (pair.Key.Direction != ParameterDirection.Input)
					pair.Key.Value = pair.Value.Value;
			}
		}

		/// <summary>
		/// Turns each :name outside quotes and comments into @name and lists the names in order
		/// of first use; a statement that reads dictionary views gets them as WITH clauses.
		/// </summary>
		private static string Translate(string sql, List<string> names)
		{
			StringBuilder text = new StringBuilder();
			List<string> views = new List<string>();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int end = i + 1;
				if (c == '\'' || c == '"' || c == '`')
				{
					while (end < sql.Length && sql[end] != c)
						end += (sql[end] == '\\' && c != '`') ? 2 : 1;
					end = Math.Min(end + 1, sql.Length);
				}
				else if (c == '-' && end < sql.Length && sql[end] == '-')
				{
					end = sql.IndexOf('\n', i);
					end = end < 0 ? sql.Length : end;
				}
				else if (c == '/' && end < sql.Length && sql[end] == '*')
				{
					end = sql.IndexOf("*/", i + 2);
					end = end < 0 ? sql.Length : end + 2;
				}
				else if (c == ':' && end < sql.Length && IsWordChar(sql[end]) && (i == 0 || !IsWordChar(sql[i - 1])))
				{
					while (end < sql.Length && IsWordChar(sql[end]))
						end++;
					string name = sql.Substring(i + 1, end - i - 1);
					if (!names.Exists(delegate(string n) { return string.Equals(n, name, StringComparison.OrdinalIgnoreCase); }))
						names.Add(name);
					text.Append('@').Append(name);
					i = end;
					continue;
				}
				else if (char.IsLetter(c) || c == '_')
				{
					while (end < sql.Length && IsWordChar(sql[end]))
						end++;
					string word = sql.Substring(i, end - i).ToUpperInvariant();
					if (Views.ContainsKey(word) && !views.Contains(word))
						views.Add(word);
				}
				text.Append(sql, i, end - i);
				i = end;
			}
			if (views.Count == 0)
				return text.ToString();
			StringBuilder with = new StringBuilder("WITH ");
			for (int v = 0; v < views.Count; v++)
			{
				if (v > 0)
					with.Append(", ");
				with.Append(views[v]).Append(" AS (").Append(Views[views[v]]).Append(")");
			}
			return with.Append(' ').Append(text).ToString();
		}

		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get { return UpdateRowSource.None; }
			set { throw new NotSupportedException(); }
		}

		public override bool DesignTimeVisible
		{
			get { return false; }
			set { throw new NotSupportedException(); }
		}

		public override void Cancel()
		{
			throw new NotSupportedException();
		}

		public override void Prepare()
		{
			throw new NotSupportedException();
		}

		protected override DbParameter CreateDbParameter()
		{
			throw new NotSupportedException();
		}
	}
}
