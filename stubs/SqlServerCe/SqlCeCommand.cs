// Stands in for SQL Server Compact's System.Data.SqlServerCe and hands on to SQLite through
// Mono.Data.Sqlite; only what cz.belletix.db.SQLCELib and DBLib call is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Runs one statement on SQLite. SQLite already takes [bracketed] names and @names; the few
	/// SQL Server Compact words it lacks are rewritten before the statement is handed on, and a
	/// lone "select getdate()" or "select @@IDENTITY" gives back the type SQL Server Compact does.
	/// </summary>
	public sealed class SqlCeCommand : DbCommand
	{
		private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
		// getdate() is local time with milliseconds.
		private static readonly Regex GetDate = new Regex(@"\bgetdate\s*\(\s*\)", Options);
		private const string LocalNow = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
		private const string LocalNowFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private static readonly Regex Identity = new Regex(@"@@identity\b", Options);
		// An identity column (int or bigint, seed and increment 1) becomes SQLite's row id, which
		// last_insert_rowid() reports; it must be the table's primary key, as SQLCELib's are.
		private static readonly Regex IdentityColumn = new Regex(@"\b(?:int|integer|bigint)\s+identity\b(?:\s*\(\s*1\s*,\s*1\s*\))?", Options);
		private static readonly Regex LoneGetDate = new Regex(@"^\s*select\s+getdate\s*\(\s*\)\s*;?\s*$", Options);
		private static readonly Regex LoneIdentity = new Regex(@"^\s*select\s+@@identity\s*;?\s*$", Options);

		private string commandText = "";
		private int commandTimeout;
		private SqlCeConnection connection;
		private DbTransaction transaction;
		private readonly ParameterList parameters = new ParameterList();

		public override string CommandText
		{
			get { return commandText; }
			set { commandText = value ?? ""; }
		}

		public override int CommandTimeout
		{
			get { return commandTimeout; }
			set { commandTimeout = value; }
		}

		/// <summary>
		/// SQL Server Compact has no stored procedures, so only Text is taken.
		/// </summary>
		public override CommandType CommandType
		{
			get { return CommandType.Text; }
			set
			{
				if (value != CommandType.Text)
					throw new NotSupportedException("SQL Server Compact does not support CommandType." + value + ".");
			}
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (SqlCeConnection)value; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaction; }
			set { transaction = value; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return parameters; }
		}

		public override int ExecuteNonQuery()
		{
			using (SqliteCommand command = HandOn())
			{
				return command.ExecuteNonQuery();
			}
		}

		public override object ExecuteScalar()
		{
			object ret;
			using (SqliteCommand command = HandOn())
			{
				ret = command.ExecuteScalar();
			}
			if (LoneGetDate.IsMatch(commandText) && ret is string)
				return DateTime.ParseExact((string)ret, LocalNowFormat, CultureInfo.InvariantCulture);
			if (LoneIdentity.IsMatch(commandText) && ret is long)
			{
				// numeric, and NULL while this connection has inserted no identity.
				long id = (long)ret;
				return id == 0 ? (object)DBNull.Value : (decimal)id;
			}
			return ret;
		}

		/// <summary>
		/// SQLite keeps the database file open while a command is undisposed, even after its
		/// reader is closed, so the rows are read here and the command disposed before they are
		/// handed back.
		/// </summary>
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			DataTable rows = new DataTable();
			using (SqliteCommand command = HandOn())
			{
				new SqliteDataAdapter(command).Fill(rows);
			}
			if ((behavior & CommandBehavior.CloseConnection) != 0)
				connection.Close();
			return rows.CreateDataReader();
		}

		/// <summary>
		/// Builds the SQLite command from the text, connection, transaction and parameters as
		/// they are now.
		/// </summary>
		private SqliteCommand HandOn()
		{
			if (connection == null)
				throw new InvalidOperationException("The command has no connection.");
			string sql = GetDate.Replace(commandText, LocalNow);
			sql = Identity.Replace(sql, "last_insert_rowid()");
			sql = IdentityColumn.Replace(sql, "integer");
			SqliteCommand command = new SqliteCommand(sql, connection.Inner, (SqliteTransaction)transaction);
			command.CommandTimeout = commandTimeout;
			foreach (SqlCeParameter par in parameters.Items)
			{
				string name = par.ParameterName.StartsWith("@") ? par.ParameterName : "@" + par.ParameterName;
				SqliteParameter handed = new SqliteParameter(name);
				if (par.IsTyped)
					handed.DbType = par.DbType;
				handed.Value = par.Value;
				command.Parameters.Add(handed);
			}
			return command;
		}

		// Members DbCommand requires but SQLCELib and DBLib never use.
		public override bool DesignTimeVisible
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get { throw new NotSupportedException(); }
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

		/// <summary>
		/// The command's parameters; DBLib only adds to them.
		/// </summary>
		private sealed class ParameterList : DbParameterCollection
		{
			internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();

			public override int Add(object value)
			{
				Items.Add((SqlCeParameter)value);
				return Items.Count - 1;
			}

			public override int Count
			{
				get { return Items.Count; }
			}

			public override IEnumerator GetEnumerator()
			{
				return Items.GetEnumerator();
			}

			// Members DbParameterCollection requires but SQLCELib and DBLib never use.
			public override object SyncRoot
			{
				get { throw new NotSupportedException(); }
			}

			public override void AddRange(Array values)
			{
				throw new NotSupportedException();
			}

			public override void Clear()
			{
				throw new NotSupportedException();
			}

			public override bool Contains(object value)
			{
				throw new NotSupportedException();
			}

			public override bool Contains(string value)
			{
				throw new NotSupportedException();
			}

			public override void CopyTo(Array array, int index)
			{
				throw new NotSupportedException();
			}

			public override int IndexOf(object value)
			{
				throw new NotSupportedException();
			}

			public override int IndexOf(string parameterName)
			{
				throw new NotSupportedException();
			}

			public override void Insert(int index, object value)
			{
				throw new NotSupportedException();
			}

			public override void Remove(object value)
			{
				throw new NotSupportedException();
			}

			public override void RemoveAt(int index)
			{
				throw new NotSupportedException();
			}

			public override void RemoveAt(string parameterName)
			{
				throw new NotSupportedException();
			}

			protected override DbParameter GetParameter(int index)
			{
				throw new NotSupportedException();
			}

			protected override DbParameter GetParameter(string parameterName)
			{
				throw new NotSupportedException();
			}

			protected override void SetParameter(int index, DbParameter value)
			{
				throw new NotSupportedException();
			}

			protected override void SetParameter(string parameterName, DbParameter value)
			{
				throw new NotSupportedException();
			}
		}
	}
}
