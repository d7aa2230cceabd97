// Stands in for SQL Server Compact's System.Data.SqlServerCe and hands on to SQLite through
// Mono.Data.Sqlite; only what cz.belletix.db.SQLCELib and DBLib call is here.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Holds a name, type and value until SqlCeCommand hands them to SQLite. As in SQL Server
	/// Compact, the name may be given with or without the leading "@".
	/// </summary>
	public sealed class SqlCeParameter : DbParameter
	{
		private string name = "";
		private DbType dbType = DbType.String;
		private ParameterDirection direction = ParameterDirection.Input;
		private object value;
		// Without a DbType of its own, the type follows the value (a string here, as DBLib uses it).
		internal bool IsTyped;

		public override string ParameterName
		{
			get { return name; }
			set { name = value ?? ""; }
		}

		public override DbType DbType
		{
			get { return dbType; }
			set
			{
				dbType = value;
				IsTyped = true;
			}
		}

		public override ParameterDirection Direction
		{
			get { return direction; }
			set
			{
				if (value != ParameterDirection.Input)
					throw new NotSupportedException("Only input parameters are handed on to SQLite.");
				direction = value;
			}
		}

		public override object Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public override void ResetDbType()
		{
			dbType = DbType.String;
			IsTyped = false;
		}

		// Members DbParameter requires but SQLCELib and DBLib never use.
		public override bool IsNullable
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override int Size
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override string SourceColumn
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override bool SourceColumnNullMapping
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override DataRowVersion SourceVersion
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}
	}
}
