/*
 * Checks ParameterCollection on an MSSQL DBLib, whose parameters are built without opening a
 * connection. Db makes a new DBLib for each collection, and the tests cover the typed Add
 * overloads, Add with an object and a type, building from a DataRow and the ToString listing.
 */
using System;
using System.Data;
using System.Data.Common;
using cz.belletix.db;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>ParameterCollection on SQLLib, whose parameters need no connection.</summary>
	public class ParameterCollectionTests
	{
		static DBLib Db()
		{
			return DBLib.CreateDBLib("MSSQL", "", TestServers.SqlClient("backend"));
		}

		[Fact]
		public void TypedAddsTurnSentinelsIntoNulls()
		{
			ParameterCollection pc = new ParameterCollection(Db());
			// Each type's sentinel, such as int.MinValue, "" or NaN, becomes DBNull, so these
			// values cannot be stored as such; other values keep their type, 5 mapping to Int32.
			Assert.Equal(DBNull.Value, pc.Add("a", int.MinValue).Value);
			Assert.Equal(DBNull.Value, pc.Add("b", long.MinValue).Value);
			Assert.Equal(DBNull.Value, pc.Add("c", "").Value);
			Assert.Equal(DBNull.Value, pc.Add("d", DateTime.MinValue).Value);
			Assert.Equal(DBNull.Value, pc.Add("e", decimal.MinValue).Value);
			Assert.Equal(DBNull.Value, pc.Add("f", double.NaN).Value);
			Assert.Equal(DBNull.Value, pc.Add("g", (byte[])null).Value);
			DbParameter p = pc.Add("h", 5);
			Assert.Equal(DbType.Int32, p.DbType);
			Assert.Equal(5, p.Value);
		}

		[Fact]
		public void AddByObjectAndTypeMapsDbNullAndRefusesUnknownTypes()
		{
			ParameterCollection pc = new ParameterCollection(Db());
			Assert.Equal(DbType.Int64, pc.Add("a", 5L).DbType);
			Assert.Equal(DBNull.Value, pc.Add("b", DBNull.Value, typeof(decimal)).Value);
			// With a target type the value is converted, "12" to 12; a bool has no mapping and
			// throws.
			Assert.Equal(12, pc.Add("c", "12", typeof(int)).Value);
			Assert.Throws<Exception>(() => pc.Add("d", true));
		}

		[Fact]
		public void CreateFromDataTableSkipsTheIdColumnAndToStringListsValues()
		{
			DataTable tb = new DataTable();
			tb.Columns.Add("ID", typeof(long));
			tb.Columns.Add("Name", typeof(string));
			tb.Columns.Add("Qty", typeof(int));
			tb.Rows.Add(1L, "x", DBNull.Value);
			// The column named by the last argument is skipped whatever its case, and each other
			// column becomes a parameter typed from its column.
			ParameterCollection pc = ParameterCollection.CreateFromDataTable(Db(), tb.Rows[0], "id");
			// ToString lists name(DbType) -> value joined by ", ", with DBNull shown as empty.
			Assert.Equal("Name(String) -> x, Qty(Int32) -> ", pc.ToString());
			ParameterCollection unknown = new ParameterCollection(Db());
			System.Data.SqlClient.SqlParameter raw = new System.Data.SqlClient.SqlParameter();
			raw.ParameterName = "r";
			raw.DbType = DbType.Int32;
			unknown.AddParameter(raw);
			// A parameter added as is, with no value set, shows Unknown.
			Assert.Equal("r(Int32) -> Unknown", unknown.ToString());
		}
	}
}
