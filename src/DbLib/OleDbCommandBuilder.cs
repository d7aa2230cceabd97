/*
 * Builds positional SQL for OLE DB, where every value is an unnamed "?" placeholder, and fills
 * OleDbParameter objects to match. Because the placeholders have no names, parameters must be
 * added in the order of the text: the SET fields first, then the key columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DbLib
{
	/// <summary>
	/// 升级器
	/// </summary>
	public class OleDbCommandBuilder : CommandBuilder
	{
		public OleDbCommandBuilder()
		{
		}

		/// <summary>
		/// 创建升级SQL
		/// </summary>
		/// <param name="table">表名</param>
		/// <param name="fields">要更新的字段名</param>
		/// <param name="termkeys">更新条件</param>
		public override string GetUpdateCommand(string table, string[] fields, string[] termkeys)
		{
			// Example: table T, fields {A,B} and keys {ID} give "UPDATE T SET A = ?, B = ? WHERE
			// ID = ? ". The Remove drops the comma after the last SET pair, and AND joins several
			// keys.
			StringBuilder sb =new StringBuilder();
			sb.Append("UPDATE ");
			sb.Append(table);
			sb.Append(" SET");
			foreach(string f in fields)
			{
				sb.Append(" ");
				sb.Append(f);
				sb.Append(" = ?,");
			}
			sb.Remove(sb.Length-1,1);
			sb.Append(" WHERE ");
			for(int i=0;i<termkeys.Length;i++)
			{
				if(i>0)
				{
					sb.Append(" AND ");
				}
				sb.Append(termkeys[i]);
				sb.Append(" = ? ");
			}
			return sb.ToString();
		}

		public override string GetInsertCommand(string table, string[] fields)
		{
			// Fields {A,B} give "INSERT INTO T (A,B) VAlUES(?,?)", one placeholder per field. Each
			// trailing comma is removed before the bracket is closed.
			StringBuilder sb =new StringBuilder();
			sb.Append("INSERT INTO ");
			sb.Append(table);
			sb.Append(" (");
			foreach(string f in fields)
			{
				sb.Append(f);
				sb.Append(",");
			}
			sb.Remove(sb.Length-1,1);
			sb.Append(") VAlUES(");
			for(int i=0;i<fields.Length;i++)
			{
				sb.Append("?,");
			}
			sb.Remove(sb.Length-1,1);
			sb.Append(")");
			return sb.ToString();
		}

		public override string GetDeleteCommand(string table, string[] termkeys)
		{
			StringBuilder sb =new StringBuilder();
			sb.Append("DELETE FROM ");
			sb.Append(table);
			sb.Append(" WHERE ");
			for(int i=0;i<termkeys.Length;i++)
			{
				if(i>0)
				{
					sb.Append(" AND ");
				}
				sb.Append(termkeys[i]);
				sb.Append(" = ? ");
			}
			return sb.ToString();
		}

		public override void FillPar(IDbCommand cmd,ParameterItem[] pars)
		{
			if(pars ==null)
				return;
			for(int i=0;i<pars.Length;i++)
			{
				ParameterItem par=pars[i];
				// When JumpAutoIncrement is set, auto-increment columns add no parameter. The
				// command text must then leave those columns out too, or the positions will not
				// line up.
				if(JumpAutoIncrement && par.Key.IsAutoIncrement){continue;}
				var param=new System.Data.OleDb.OleDbParameter();
				// Only image and binary columns get an explicit OleDbType. For the rest the
				// provider infers the type from Value, and null becomes DBNull.
				switch(par.Key.FieldType)
				{
					case FieldType.IMAGE:
						param.OleDbType=System.Data.OleDb.OleDbType.LongVarBinary;
						break;
					case FieldType.BINARY:
						param.OleDbType=System.Data.OleDb.OleDbType.VarBinary;
						break;
				}
				param.Value=par.Value==null?DBNull.Value:par.Value;
				cmd.Parameters.Add(param);
			}
		}
		public override void FillPar(IDbCommand cmd,object[] values)
		{
			if(values ==null)
				return;
			// Adds one unnamed parameter per value, in array order.
			foreach(object val in values)
			{
				var param=new System.Data.OleDb.OleDbParameter();
				param.Value=val==null?DBNull.Value:val;
				cmd.Parameters.Add(param);
			}
		}
		public override void FillProcedurePar(IDbCommand cmd,ParameterItem[] pars)
		{
			if(pars==null) 
				return;
			foreach(var par in pars)
			{
				var param=new System.Data.OleDb.OleDbParameter();
				// Each procedure parameter gets the field's EName, Size from Len and the item's
				// Direction. INT, DECIMAL (Precision, and Digits as scale, both cast to byte) and
				// REAL set a type; other types are inferred.
				param.ParameterName=par.Key.EName;
				switch(par.Key.FieldType)
				{
					case FieldType.INT:
						param.OleDbType=System.Data.OleDb.OleDbType.Integer;
						break;
					case FieldType.DECIMAL:
						param.OleDbType=System.Data.OleDb.OleDbType.Decimal;
						param.Precision=(byte)par.Key.Precision;
						param.Scale=(byte)par.Key.Digits;
						break;
					case FieldType.REAL:
						param.OleDbType=System.Data.OleDb.OleDbType.Numeric;
						break;
				}
				param.Size = par.Key.Len;
				param.Direction = par.Direction;
				param.Value=par.Value==null?DBNull.Value:par.Value;
				cmd.Parameters.Add(param);
			}
		}
	}
}
