/*
 * Checks the SQL text that the SqlClient, OleDb and Oracle command builders produce, and how they
 * add parameters to provider commands. Each test builds fields or parameter items, calls a
 * builder, and asserts on the statement string or on the command's parameter list. Fields() gives
 * every test a fresh set of four columns: two keys, one of them auto-increment. The fill tests
 * also show that repeated calls on one command append parameters and keep counting names.
 */
using System;
using System.Data;
using OracleCommand = System.Data.OracleClient.OracleCommand;
using OracleParameter = System.Data.OracleClient.OracleParameter;
using OracleType = System.Data.OracleClient.OracleType;
using System.Data.SqlClient;
using DbLib;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>The three CommandBuilders and their parameter filling.</summary>
	public class StatementTests
	{
		/// <summary>
		/// Returns four fields: id is a key and auto-increment, code is a key that the caller
		/// supplies, name is built from its name only, and born is a date.
		/// </summary>
		static TableField[] Fields()
		{
			TableField id = new TableField("id", null, FieldType.INT, 4);
			id.IsKey = true;
			id.IsAutoIncrement = true;
			TableField code = new TableField("code", null, FieldType.STRING, 10);
			code.IsKey = true;
			return new TableField[] { id, code, new TableField("name"), new TableField("born", null, FieldType.DATETIME, 8) };
		}

		[Fact]
		public void SqlClientStatementsNumberSetFieldsBeforeKeysAndSkipAutoIncrement()
		{
			CommandBuilder b = new SqlClientCommandBuilder();
			// The insert leaves out the auto-increment id, so its three columns take @p1 to @p3.
			Assert.Equal("INSERT INTO t (CODE,NAME,BORN) VAlUES(@p1,@p2,@p3)", b.GetInsertCommand("t", Fields()));
			// Passing true also sets the key CODE. The three SET parameters come first, so the
			// WHERE keys go on to @p4 and @p5.
			Assert.Equal("UPDATE t SET CODE = @p1, NAME = @p2, BORN = @p3 WHERE ID = @p4 AND CODE = @p5", b.GetUpdateCommand("t", Fields(), true));
			// Passing false keeps keys out of SET, so the WHERE numbering starts at @p3.
			Assert.Equal("UPDATE t SET NAME = @p1, BORN = @p2 WHERE ID = @p3 AND CODE = @p4", b.GetUpdateCommand("t", Fields(), false));
			Assert.Equal("DELETE FROM t WHERE ID = @p1 AND CODE = @p2", b.GetDeleteCommand("t", Fields()));
			// a table of keys alone has nothing to set
			Assert.Equal("", b.GetUpdateCommand("t", new TableField[] { Fields()[1] }, false));
		}

		[Fact]
		public void OleDbAndOracleStatementsUseTheirPlaceholders()
		{
			// OleDb uses unnamed ? placeholders and ends each WHERE condition with a space. This
			// overload takes comma lists of column names.
			Assert.Equal("UPDATE t SET A = ?, B = ? WHERE K = ? ", new OleDbCommandBuilder().GetUpdateCommand("t", "A,B", "K"));
			Assert.Equal("INSERT INTO t (CODE,NAME,BORN) VAlUES(?,?,?)", new OleDbCommandBuilder().GetInsertCommand("t", Fields()));
			Assert.Equal("DELETE FROM t WHERE ID = ?  AND CODE = ? ", new OleDbCommandBuilder().GetDeleteCommand("t", Fields()));
			CommandBuilder ora = new OracleCommandBuilder();
			// Oracle numbers :p placeholders across SET and WHERE in one sequence.
			Assert.Equal("UPDATE t SET A = :p1, B = :p2 WHERE K = :p3", ora.GetUpdateCommand("t", "A,B", "K"));
			Assert.Equal("INSERT INTO t (CODE,NAME,BORN) VAlUES(:p1,:p2,:p3)", ora.GetInsertCommand("t", Fields()));
			Assert.Equal("DELETE FROM t WHERE ID = :p1 AND CODE = :p2", ora.GetDeleteCommand("t", Fields()));
		}

		[Fact]
		public void SqlClientFillParKeepsNamesAlignedWhenAutoIncrementIsJumped()
		{
			TableField[] f = Fields();
			ParameterItem[] pars = { new ParameterItem(f[0], 7), new ParameterItem(f[1], "A"), new ParameterItem(f[2], null), new ParameterItem(f[3], DateTime.Today) };
			SqlCommand cmd = new SqlCommand();
			CommandBuilder b = new SqlClientCommandBuilder();
			// With the jump on, the id item is skipped, so four items give three parameters
			// starting at @p1. This matches the insert's numbering.
			b.JumpAutoIncrement = true;
			b.FillPar(cmd, pars);
			Assert.Equal(3, cmd.Parameters.Count);
			Assert.Equal("@p1", cmd.Parameters[0].ParameterName);
			// A null value is stored as DBNull.Value.
			Assert.Equal(DBNull.Value, cmd.Parameters[1].Value);
			Assert.Equal(SqlDbType.DateTime, cmd.Parameters[2].SqlDbType);
			b.JumpAutoIncrement = false;
			// The second call appends to the same command, and naming continues after the three
			// existing parameters, from @p4.
			b.FillPar(cmd, new object[] { 1, null });
			Assert.Equal("@p4", cmd.Parameters[3].ParameterName);
			Assert.Equal(DBNull.Value, cmd.Parameters[4].Value);
		}

		[Fact]
		public void FillProcedureParNamesTypesAndDirections()
		{
			ParameterItem outPar = new ParameterItem(new TableField("total", null, FieldType.INT, 4));
			outPar.Direction = ParameterDirection.Output;
			ParameterItem[] pars = { new ParameterItem("code", "A"), outPar };
			SqlCommand sql = new SqlCommand();
			new SqlClientCommandBuilder().FillProcedurePar(sql, pars);
			// SqlClient uppercases the name and adds @. A string item built from a name alone gets
			// size 255.
			Assert.Equal("@CODE", sql.Parameters[0].ParameterName);
			Assert.Equal(255, sql.Parameters[0].Size);
			Assert.Equal(SqlDbType.Int, sql.Parameters[1].SqlDbType);
			Assert.Equal(ParameterDirection.Output, sql.Parameters[1].Direction);
			OracleCommand ora = new OracleCommand();
			new OracleCommandBuilder().FillProcedurePar(ora, pars);
			// Oracle procedure parameters have no prefix, and INT maps to Number.
			Assert.Equal("TOTAL", ((OracleParameter)ora.Parameters[1]).ParameterName);
			Assert.Equal(OracleType.Number, ((OracleParameter)ora.Parameters[1]).OracleType);
			// FillPar appends after the two procedure parameters, so the IMAGE field lands at
			// index 2 as a Blob.
			new OracleCommandBuilder().FillPar(ora, new ParameterItem[] { new ParameterItem(new TableField("pic", null, FieldType.IMAGE, 0), new byte[1]) });
			Assert.Equal(OracleType.Blob, ((OracleParameter)ora.Parameters[2]).OracleType);
		}
	}
}
