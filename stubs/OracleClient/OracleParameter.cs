// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.
using System.Data.Common;

namespace System.Data.OracleClient
{
	/// <summary>
	/// A parameter binds to the :placeholder of its name (a leading ':' is ignored); an unnamed
	/// one binds to none.
	/// </summary>
	public sealed class OracleParameter : DbParameter
	{
		private OracleType oracleType;
		internal bool HasOracleType;

		public OracleParameter()
		{
			Direction = ParameterDirection.Input;
			DbType = DbType.String;
			SourceColumn = "";
			SourceVersion = DataRowVersion.Current;
		}

		public OracleParameter(string name, OracleType type) : this()
		{
			ParameterName = name;
			OracleType = type;
		}

		public OracleType OracleType
		{
			get { return oracleType; }
			set
			{
				oracleType = value;
				HasOracleType = true;
			}
		}

		internal bool IsCursor
		{
			get { return HasOracleType && oracleType == OracleType.Cursor; }
		}

		/// <summary>The name without Oracle's ':' prefix, or "" when unnamed.</summary>
		internal string BareName
		{
			get { return ParameterName == null ? "" : ParameterName.TrimStart(':'); }
		}

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; }
		public override object Value { get; set; }

		public override void ResetDbType()
		{
			DbType = DbType.String;
		}
	}
}
