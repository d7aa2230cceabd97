/*
 * Runs DbLib's SqlClient implementation of DbOperation against "dblib_sql", which the nested
 * Database class builds and seeds once. It covers connecting, statements and procedures, counts
 * and queries, paging, transactions, reading table structures through ExternFunction, imports
 * through SqlCommandAdapter and TableImport, and scripts through ScripExecuter. Most tests take a
 * new, unopened DbOperation from Open, built by DbFactory from server, database, user and
 * password. The goods table has codes A–G with prices 1–7 and names x,x,y,y,z,z,w, and every page,
 * count and group assert is worked out from those seven rows. Tests that write to tx delete what
 * they leave there.
 */
using System;
using System.Data;
using System.IO;
using DbLib;
using DbLib.DbXml;
using DbLib.Importing;
using DbLib.Scripting;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>DbLib on SqlClient (connecting, statements, queries, pages, transactions, table structures, imports and scripts), through the SQL Server stand-in.</summary>
	public class DbLibSqlClientTests : IClassFixture<DbLibSqlClientTests.Database>
	{
		/// <summary>
		/// goods gets seven seeded rows and a view over it. kinds has one column per SQL type that
		/// the type test maps. The procedures take IN and OUT parameters, and clear_tx takes none.
		/// </summary>
		public class Database
		{
			public Database()
			{
				TestServers.NewSqlDatabase("dblib_sql",
					"CREATE TABLE goods (id int IDENTITY(1,1) PRIMARY KEY, code varchar(10) NOT NULL, name nvarchar(20) COLLATE utf8mb3_bin NULL, price decimal(10,2) NULL, made datetime NULL)",
					"INSERT INTO goods (code, name, price) VALUES ('A','x',1),('B','x',2),('C','y',3),('D','y',4),('E','z',5),('F','z',6),('G','w',7)",
					"CREATE VIEW cheap AS SELECT code FROM goods WHERE price < 3",
					"CREATE TABLE log (id int IDENTITY(1,1) PRIMARY KEY, msg nvarchar(50) NULL)",
					"CREATE TABLE tx (msg nvarchar(50) NULL)",
					"CREATE TABLE stock (code varchar(10) PRIMARY KEY, qty int NULL)",
					"CREATE TABLE script (n int NULL)",
					"CREATE TABLE notes (description varchar(10) NULL)",
					"INSERT INTO notes (description) VALUES ('a'),('b'),('c')",
					"CREATE TABLE kinds (id int IDENTITY(1,1) PRIMARY KEY, t tinyint NULL, s smallint NULL, b bigint NULL, d decimal(10,2) NULL, "
						+ "f float(53) NULL, r float(24) NULL, flag bit NULL, made datetime NULL, name nvarchar(20) NULL, data varbinary(50) NULL)",
					"CREATE PROCEDURE count_from (IN p_min int, OUT p_total int) SELECT COUNT(*) INTO p_total FROM goods WHERE price >= p_min",
					"CREATE PROCEDURE codes_from (IN p_min int) SELECT code FROM goods WHERE price >= p_min ORDER BY code",
					"CREATE PROCEDURE clear_tx () DELETE FROM tx",
					"CREATE PROCEDURE half_of (IN p_n int, OUT p_half decimal(10,2)) SET p_half = p_n / 2",
					"CREATE PROCEDURE twice (IN p_r float(53), OUT p_twice float(53)) SET p_twice = p_r * 2");
			}
		}

		/// <summary>
		/// Each call builds a new factory and a new DbOperation, so a test can read through a
		/// separate object from the one that wrote.
		/// </summary>
		static DbOperation Open()
		{
			return new DbFactory(new ServerInfo(TestServers.TdsServer, "dblib_sql", "sa", "backend"), DbSysType.SQLCLIENT).Create();
		}

		/// <summary>
		/// Joins the first column of every row with commas, so "A,B,C" asserts check both the
		/// values and their order. A table with no rows gives "".
		/// </summary>
		static string Column(DataTable tb)
		{
			string[] values = new string[tb.Rows.Count];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = tb.Rows[i][0].ToString();
			}
			return string.Join(",", values);
		}

		[Fact]
		public void ConnectsOpensClosesAndClones()
		{
			using (DbOperation db = Open())
			{
				Assert.True(db.TryConnect());
				Assert.True(db.IsOpen);
				// The clone is not open, yet GetDataCount on it still returns 7, so the call
				// connects as needed.
				DbOperation copy = db.Clone();
				Assert.False(copy.IsOpen);
				Assert.Equal(7, copy.GetDataCount("goods", ""));
				db.Close();
				Assert.False(db.IsOpen);
			}
			// Builds the operation from a ready connection string instead of a ServerInfo.
			DbOperation byString = new DbFactory().CreateDB(TestServers.SqlClient("dblib_sql"), DbSysType.SQLCLIENT);
			Assert.Equal(DbSysType.SQLCLIENT, byString.DbSystemType);
			Assert.True(byString.DataIsExist("goods", "WHERE code='A'"));
		}

		[Fact]
		public void DefaultConnectionIsThisMachinesSqlServer()
		{
			DbOperation db = new DbFactory().Create();
			// The parameterless factory targets a default server. If connecting fails, Error
			// becomes the assert's message.
			Assert.True(db.TryConnect(), db.Error);
			Assert.Equal(1, Convert.ToInt32(db.GetOneValue("SELECT 1")));
		}

		[Fact]
		public void TryConnectFailsWithAnErrorWhereNothingListensOrTheLoginIsWrong()
		{
			DbOperation nowhere = new DbFactory(new ServerInfo("127.0.0.1,1", "dblib_sql", "sa", "backend"), DbSysType.SQLCLIENT).Create();
			Assert.False(nowhere.TryConnect());
			Assert.False(string.IsNullOrEmpty(nowhere.Error));
			DbOperation wrong = new DbFactory(new ServerInfo(TestServers.TdsServer, "dblib_sql", "sa", "wrong"), DbSysType.SQLCLIENT).Create();
			Assert.False(wrong.TryConnect());
			Assert.False(string.IsNullOrEmpty(wrong.Error));
		}

		[Fact]
		public void RunsStatementsWithParametersAndJumpsAutoIncrement()
		{
			DbOperation db = Open();
			TableField id = new TableField("id", null, FieldType.INT, 4);
			id.IsKey = true;
			id.IsAutoIncrement = true;
			// id is marked key and auto-increment, and its value 98 is given alongside msg "one".
			// One row is inserted.
			Assert.Equal(1, db.InsertToTable("log", new ParameterItem[] { new ParameterItem(id, 98), new ParameterItem("msg", "one") }));
			// Values in a plain object array bind by position as @p1, @p2 and so on.
			Assert.Equal(1, db.Execute("INSERT INTO log (msg) VALUES (@p1)", new object[] { "two" }));
			string insert = db.CommandBuilder.GetInsertCommand("log", new TableField[] { id, new TableField("msg") });
			Assert.Equal(1, db.Insert(insert, new ParameterItem[] { new ParameterItem(id, 99), new ParameterItem("msg", "three") }));
			// The row inserted with id 99 is not stored under 99, so the given value for the
			// auto-increment key is skipped and the server assigns the id.
			Assert.Equal(0, db.GetDataCount("log", "WHERE id = 99"));
			// The update command sets msg where msg matches. The first array holds the new values
			// and the second the where values, so "two" becomes "TWO".
			Assert.Equal(1, db.Update(db.CommandBuilder.GetUpdateCommand("log", "msg", "msg"), new ParameterItem[] { new ParameterItem("msg", "TWO") }, new ParameterItem[] { new ParameterItem("msg", "two") }));
			Assert.Equal(1, db.Delete(db.CommandBuilder.GetDeleteCommand("log", "msg"), new ParameterItem[] { new ParameterItem("msg", "one") }));
			// This overload takes a table and a raw WHERE text.
			Assert.Equal(1, db.Delete("log", "WHERE msg = 'three'"));
			// Of "one", "TWO" and "three", only "TWO" is left.
			Assert.Equal("TWO", db.GetOneValue("SELECT msg FROM log"));
			// A failed insert still stops jumping the auto-increment field: the key is bound.
			Assert.ThrowsAny<Exception>(() => db.Insert("INSERT INTO nowhere (msg) VALUES (@p1)", new ParameterItem[] { new ParameterItem("msg", "x") }));
			// Here the key field is bound as a parameter, so 0 reaches the statement and the one
			// remaining row is deleted.
			Assert.Equal(1, db.Execute("DELETE FROM log WHERE id > @p1", new ParameterItem[] { new ParameterItem(id, 0) }));

			// A column of each type GetFieldType names, described by GetTableFields, written and read back.
			TableField[] kinds = db.ExternFunction.GetTableFields("kinds");
			// tinyint and smallint both report as INT, bigint as INT64, float(53) as FLOAT and
			// float(24) as REAL.
			Assert.Equal(new FieldType[] { FieldType.INT, FieldType.INT, FieldType.INT, FieldType.INT64, FieldType.DECIMAL, FieldType.FLOAT,
				FieldType.REAL, FieldType.BIT, FieldType.DATETIME, FieldType.STRING, FieldType.BINARY }, Array.ConvertAll(kinds, f => f.FieldType));
			// The first entry is null for the identity id. Each other value has the CLR type the
			// column is expected to read back as.
			object[] values = { null, (byte)7, (short)-300, 5000000000L, 12.5m, 0.1, 0.25f, true, new DateTime(2024, 1, 2, 3, 4, 5), "name", new byte[] { 1, 0, 255 } };
			ParameterItem[] items = new ParameterItem[kinds.Length];
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = new ParameterItem(kinds[i], values[i]);
			}
			Assert.Equal(1, db.InsertToTable("kinds", items));
			DateTime minute = new DateTime(2024, 5, 6, 7, 8, 0);
			// The parameter types are SMALLDATETIME and IMAGE, though the columns are datetime and
			// varbinary. A value on a whole minute and a one-byte array read back equal.
			Assert.Equal(1, db.InsertToTable("kinds", new ParameterItem[] { new ParameterItem(new TableField("made", null, FieldType.SMALLDATETIME, 4), minute),
				new ParameterItem(new TableField("data", null, FieldType.IMAGE, 16), new byte[] { 2 }) }));
			DataTable read = db.GetData("SELECT * FROM kinds ORDER BY id").Tables[0];
			// The expected id is taken from what the server assigned. ItemArray is compared
			// element by element with Equals, so a byte 7 read back as an int would fail.
			values[0] = read.Rows[0][0];
			Assert.Equal(values, read.Rows[0].ItemArray);
			Assert.Equal(minute, read.Rows[1]["made"]);
			Assert.Equal(new byte[] { 2 }, read.Rows[1]["data"]);
		}

		[Fact]
		public void ProceduresReturnOutputParametersAndResults()
		{
			DbOperation db = Open();
			ParameterItem total = new ParameterItem(new TableField("p_total", null, FieldType.INT, 4));
			total.Direction = ParameterDirection.Output;
			db.ExecuteProcedure("count_from", new ParameterItem[] { new ParameterItem(new TableField("p_min", null, FieldType.INT, 4), 5), total });
			// Prices 5, 6 and 7 are at least 5, so p_total is 3.
			Assert.Equal(3, Convert.ToInt32(total.Value));
			TableField half = new TableField("p_half", null, FieldType.DECIMAL, 9);
			// Precision 10 and Digits 2 match decimal(10,2). Without them, the output value 5/2 =
			// 2.5 could not come back as 2.5m.
			half.Precision = 10;
			half.Digits = 2;
			ParameterItem halfPar = new ParameterItem(half);
			halfPar.Direction = ParameterDirection.Output;
			db.ExecuteProcedure("half_of", new ParameterItem[] { new ParameterItem(new TableField("p_n", null, FieldType.INT, 4), 5), halfPar });
			Assert.Equal(2.5m, halfPar.Value);
			ParameterItem twice = new ParameterItem(new TableField("p_twice", null, FieldType.REAL, 8));
			twice.Direction = ParameterDirection.Output;
			// A REAL field of length 8 carries a double both ways: 1.25 × 2 = 2.5.
			db.ExecuteProcedure("twice", new ParameterItem[] { new ParameterItem(new TableField("p_r", null, FieldType.REAL, 8), 1.25), twice });
			Assert.Equal(2.5, twice.Value);
			DataSet ds = db.GetDataWithProcedure("codes_from", new ParameterItem[] { new ParameterItem(new TableField("p_min", null, FieldType.INT, 4), 6) });
			// Only F and G cost 6 or more, and the procedure orders them by code.
			Assert.Equal("F,G", Column(ds.Tables[0]));
			db.Execute("INSERT INTO tx (msg) VALUES ('x')");
			// With no parameters, ExecuteProcedure returns the rows affected: one row from tx.
			Assert.Equal(1, db.ExecuteProcedure("clear_tx"));
			Assert.Equal(0, db.GetDataCount("tx", ""));
		}

		[Fact]
		public void QueriesCountAndReadValues()
		{
			DbOperation db = Open();
			Assert.Equal(7, db.GetDataCount("goods", ""));
			// A whole SELECT can be counted, even one with ORDER BY. Only F and G cost more than
			// 5.
			Assert.Equal(2, db.GetDataCount("SELECT * FROM goods WHERE price > 5 ORDER BY code"));
			// A column alias in the SELECT doesn't change the count: E and F are named z.
			Assert.Equal(2, db.GetDataCount("SELECT code AS reorder FROM goods WHERE name = 'z'"));
			Assert.False(db.DataIsExist("goods", "WHERE code = 'Z'"));
			// QueryData returns null when nothing matches, where GetData would return an empty
			// table.
			Assert.Null(db.QueryData("SELECT * FROM goods WHERE code = 'Z'"));
			Assert.Equal(1, db.QueryData("SELECT * FROM goods WHERE code = 'A'").Tables[0].Rows.Count);
			// price is decimal(10,2), so the value arrives as a decimal.
			Assert.Equal(3m, db.GetOneValue("SELECT price FROM goods WHERE code = 'C'"));
			Assert.Equal("A,B,C", Column(db.GetData("SELECT code FROM goods WHERE price < 4 ORDER BY code").Tables[0]));
			Assert.Equal(3, db.GetData("goods", "WHERE price < 4", "ORDER BY code").Tables[0].Rows.Count);
			// This overload takes the table, the column list, the WHERE text and an empty order
			// text.
			Assert.Equal("C", Column(db.GetData("goods", "code", "WHERE price = 3", "").Tables[0]));
			// The ParameterItem's name "code" doesn't have to match: it binds to @p1 by position.
			Assert.Equal("D", Column(db.GetData("SELECT code FROM goods WHERE code = @p1", new ParameterItem[] { new ParameterItem("code", "D") }).Tables[0]));
			// Grouping gives no fixed order, so the view is sorted by name before w,x,y,z is
			// compared.
			DataView groups = db.GetDataByGroup("goods", "name", "").Tables[0].DefaultView;
			groups.Sort = "name";
			Assert.Equal("w,x,y,z", Column(groups.ToTable()));
			// price > 4 leaves E and F (z) and G (w). HAVING COUNT(*) > 1 keeps only z.
			Assert.Equal("z", Column(db.GetDataByGroup("goods", "name", "name", "WHERE price > 4", "HAVING COUNT(*) > 1").Tables[0]));
			// Only G costs more than 6.
			using (IDataReader r = db.GetDataReader("goods", "code", "WHERE price > 6", ""))
			{
				Assert.True(r.Read());
				Assert.Equal("G", r.GetString(0));
			}
			using (IDataReader r = db.GetDataReader("SELECT name FROM goods WHERE code = @p1", new ParameterItem[] { new ParameterItem("code", "E") }))
			{
				Assert.True(r.Read());
				Assert.Equal("z", r[0]);
			}
		}

		[Fact]
		public void PagesAreFirstMiddleLastAndClampedPastTheEnd()
		{
			DbOperation db = Open();
			int index = 1, pageCount = 0;
			// 7 rows in pages of 3 gives ceil(7/3) = 3, written back through pageCount.
			Assert.Equal("A,B,C", Column(db.GetPageData("goods", "code", "", "ORDER BY code", 3, ref index, ref pageCount).Tables[0]));
			Assert.Equal(3, pageCount);
			index = 2;
			Assert.Equal("D,E,F", Column(db.GetPageData("goods", "code", "", "ORDER BY code", 3, ref index, ref pageCount).Tables[0]));
			index = 3;
			Assert.Equal("G", Column(db.GetPageData("goods", "code", "", "ORDER BY code", 3, ref index, ref pageCount).Tables[0]));
			index = 9;
			// Page 9 doesn't exist, so the last page, 3, is returned and index is set to 3.
			Assert.Equal("G", Column(db.GetPageData("goods", "code", "", "ORDER BY code", 3, ref index, ref pageCount).Tables[0]));
			Assert.Equal(3, index);
			Assert.Equal(3, db.GetPageCount("goods", "", 3));
			// price > 3 leaves D, E, F and G, four rows, which make two pages of 3.
			Assert.Equal(2, db.GetPageCount("SELECT code FROM goods WHERE price > 3", 3));
			// No rows: page 1 of 0, and an empty page.
			index = 2;
			pageCount = 0;
			// Page 2 is asked for, and index comes back as 1.
			Assert.Empty(db.GetPageDataBySortKey("goods", "code", "WHERE price > 99", 3, ref index, ref pageCount, "code", "ASC").Tables[0].Rows);
			Assert.Equal(1, index);
		}

		[Fact]
		public void PagesBySortKeySqlGroupAndReader()
		{
			DbOperation db = Open();
			int index = 2, pageCount = 0;
			Assert.Equal("D,E,F", Column(db.GetPageDataBySortKey("goods", "code", "", 3, ref index, ref pageCount, "code", "ASC").Tables[0]));
			index = 2;
			// Descending, the order is G,F,E,D,C,B,A, so the second page of 3 is D,C,B.
			Assert.Equal("D,C,B", Column(db.GetPageDataBySortKey("goods", "code", "", 3, ref index, ref pageCount, "code", "DESC").Tables[0]));
			index = 2;
			// price > 1 drops A, leaving B..G. The second page of 2 is D,E.
			using (IDataReader r = db.GetPageDataReaderBySortKey("goods", "code", "WHERE price > 1", 2, ref index, ref pageCount, "code", "ASC"))
			{
				Assert.Equal("D,E", Column(Load(r)));
			}
			index = 2;
			using (IDataReader r = db.GetPageDataReader("goods", "code", "", "ORDER BY code", 3, ref index, ref pageCount))
			{
				Assert.Equal("D,E,F", Column(Load(r)));
			}
			index = 2;
			// Paging wraps a whole SELECT. Page 2 of size 2 over A..G is C,D.
			Assert.Equal("C,D", Column(db.GetPageDataBySql("SELECT code FROM goods ORDER BY code", 2, ref index, ref pageCount).Tables[0]));
			// Filters keep their case and their OR; a sort column may hold DESC.
			index = 2;
			pageCount = 0;
			// The whole OR condition matches A, B, E and F, and the second page of 2 from those is
			// E,F.
			Assert.Equal("E,F", Column(db.GetPageDataBySortKey("goods", "code", "WHERE name = 'z' OR name = 'x'", 2, ref index, ref pageCount, "code", "ASC").Tables[0]));
			index = 2;
			pageCount = 0;
			Assert.Equal("E,F", Column(db.GetPageDataBySql("SELECT code FROM goods WHERE name = 'z' OR name = 'x' ORDER BY code", 2, ref index, ref pageCount).Tables[0]));
			index = 2;
			pageCount = 0;
			// The column name description contains the letters desc, yet the order stays
			// ascending: page 2 of a,b,c is c alone.
			using (IDataReader r = db.GetPageDataReader("notes", "description", "", "ORDER BY description", 2, ref index, ref pageCount))
			{
				Assert.Equal("c", Column(Load(r)));
			}
			index = 2;
			pageCount = 0;
			// Groups w,x,y,z in pages of 2: page 2 is y,z, and there are 2 pages.
			Assert.Equal("y,z", Column(db.GetPageDataByGroup("goods", "name, COUNT(*) AS n", "name", "", "ORDER BY name", 2, ref index, ref pageCount).Tables[0]));
			Assert.Equal(2, pageCount);
			// An empty sort key throws exactly System.Exception.
			Assert.Throws<Exception>(() => db.GetPageDataBySortKey("goods", "code", "", 3, ref index, ref pageCount, "", "ASC"));
		}

		/// <summary>
		/// DataTable.Load reads the reader to its end, so each page's rows can go through Column.
		/// </summary>
		static DataTable Load(IDataReader r)
		{
			DataTable tb = new DataTable();
			tb.Load(r);
			return tb;
		}

		[Fact]
		public void TransactionsCommitAndRollBack()
		{
			DbOperation db = Open();
			db.BeginTransaction();
			Assert.True(db.IsTransaction);
			// Statements inside the transaction go through ExecuteTransaction. Rollback discards
			// the row and ends the transaction.
			db.ExecuteTransaction("INSERT INTO tx (msg) VALUES ('lost')");
			db.Rollback();
			Assert.False(db.IsTransaction);
			db.BeginTransaction();
			db.ExecuteTransaction("INSERT INTO tx (msg) VALUES (@p1)", new ParameterItem[] { new ParameterItem("msg", "kept") });
			db.Comit();
			Assert.Equal("kept", Column(Open().GetData("SELECT msg FROM tx").Tables[0]));
			Open().Execute("DELETE FROM tx");
		}

		[Fact]
		public void ReadsTableStructures()
		{
			DbOperation db = Open();
			TableField[] f = db.ExternFunction.GetTableFields("goods");
			// Field names come back in column order and in upper case.
			Assert.Equal("ID,CODE,NAME,PRICE,MADE", string.Join(",", Array.ConvertAll(f, x => x.EName)));
			// The identity key is reported as key, auto-increment and not nullable.
			Assert.True(f[0].IsKey && f[0].IsAutoIncrement && !f[0].IsNullable);
			Assert.False(f[1].IsKey || f[1].IsNullable);
			Assert.Equal(10, f[1].Len);
			Assert.True(f[2].IsNullable);
			Assert.Equal(FieldType.DECIMAL, f[3].FieldType);
			Assert.Equal(2, f[3].Digits);
			Assert.Equal(FieldType.DATETIME, f[4].FieldType);
			Assert.Contains("goods", db.ExternFunction.GetTableList());
			// The table list leaves out views, and TableIsExist is false for the view cheap.
			Assert.DoesNotContain("cheap", db.ExternFunction.GetTableList());
			Assert.Equal(new string[] { "cheap" }, db.ExternFunction.GetViewList());
			Assert.True(db.ExternFunction.TableIsExist("stock"));
			Assert.False(db.ExternFunction.TableIsExist("cheap"));
			// The system table list has entries, and user tables such as goods are not among them.
			string[] system = db.ExternFunction.GetSystemTableList();
			Assert.NotEmpty(system);
			Assert.DoesNotContain("goods", system);
			Assert.False(db.ExternFunction.TableIsExist("nothing"));
			Assert.Equal("ID", db.ExternFunction.GetPrimaryKeys("goods")[0].EName);
			// name has four distinct values: w, x, y and z.
			Assert.Equal(4, db.ExternFunction.GetItemList("goods", "name").Length);
			Assert.Null(db.ExternFunction.GetTableFields("nothing"));
			// An unknown table gives null fields and an Error message rather than an exception.
			Assert.False(string.IsNullOrEmpty(db.ExternFunction.Error));
			TableFieldManager m = new TableFieldManager(db);
			m.LoadFields("stock");
			Assert.Equal(2, m.Fields.Length);
		}

		[Fact]
		public void ImportsRowsByUpdateInsertAndDataFile()
		{
			DbOperation db = Open();
			SqlCommandAdapter apd = db.CreateCommandApater();
			// The adapter must be given the table's fields before values can be set. The fields
			// come from the schema read.
			apd.LoadFields("stock", db.ExternFunction.GetTableFields("stock"));
			apd.SetFieldNewValue("code", "X");
			// Index 1 is qty, the second loaded field.
			apd.SetFieldNewValue(1, 5);
			// With false, only an update is tried. No row has code X yet, so 0 rows change. With
			// true, the missing row is inserted.
			Assert.Equal(0, apd.ExecuteUpdate(false));
			Assert.Equal(1, apd.ExecuteUpdate(true));
			apd.ResetFieldsValue();
			// After the reset, "CODE" in upper case still finds the code field, and the update
			// sets X's qty to 6.
			apd.SetFieldNewValue("CODE", "X");
			apd.SetFieldNewValue("qty", 6);
			Assert.Equal(1, apd.ExecuteUpdate(false));

			DataTable tb = new DataTable();
			tb.Columns.Add("code");
			tb.Columns.Add("qty", typeof(int));
			tb.Rows.Add("X", 7);
			tb.Rows.Add("Y", 1);
			// The import runs through the adapter set up above. ImportAsUpdate with true updates X
			// to 7 and inserts Y. ImportAsInsert then inserts Z, and its extra ParameterItem sets
			// qty to 9 in place of the row's 2.
			TableImport import = new TableImport(apd);
			import.ImportAsUpdate(tb, true, null);
			tb.Clear();
			tb.Rows.Add("Z", 2);
			import.ImportAsInsert(tb, new ParameterItem[] { new ParameterItem("qty", 9) });

			string file = Path.GetTempFileName();
			// The file describes stock's two fields and two rows. The second row's qty is marked
			// null. The import updates Y to 4 and inserts W.
			File.WriteAllText(file, "<DbFile><Table Name=\"stock\" Sql=\"select * from stock\"><D><K>CODE,,0,10,0,0,1,0,0</K><K>QTY,,1,4,0,0,0,1,0</K></D>"
				+ "<R><V>Y</V><V>4</V></R><R><V>W</V><V Null=\"1\"/></R></Table></DbFile>");
			import.ImportDataTable(new DbFileMaker(file), null);
			File.Delete(file);
			// COALESCE turns W's null qty into "", so W reads as "W:".
			Assert.Equal("W:,X:7,Y:4,Z:9", Column(db.GetData("SELECT CONCAT(code, ':', COALESCE(qty, '')) FROM stock ORDER BY code").Tables[0]));
			// A fresh adapter with no fields loaded can't import, and it throws exactly
			// System.Exception.
			Assert.Throws<Exception>(() => new TableImport(db.CreateCommandApater()).ImportAsInsert(tb, null));
			// No key to update by: nothing is updated, and the row is inserted when asked.
			apd.LoadFields("tx", db.ExternFunction.GetTableFields("tx"));
			apd.SetFieldNewValue("msg", "new");
			Assert.Equal(0, apd.ExecuteUpdate(false));
			Assert.Equal(1, apd.ExecuteUpdate(true));
			db.Execute("DELETE FROM tx");
		}

		[Fact]
		public void ScriptsRunInOneTransaction()
		{
			DbOperation db = Open();
			ScripExecuter ex = new ScripExecuter(db);
			// Every $T in the statements becomes script before they run.
			ex.Replacer = new StringReplace("$T", "script");
			// T-SQL needs no ';' between the statements of a batch.
			Assert.True(ex.Execute(new MSSqlScriptParser().Parse("INSERT INTO $T (n) VALUES (1)\nINSERT INTO $T (n) VALUES (2)\nGO\n"
				+ "INSERT INTO $T (n) VALUES (3)\nUPDATE $T SET n = 4 WHERE n = 3\nGO\nINSERT INTO $T (n) VALUES (5)")));
			// The second statement fails on a missing table. The first, which inserts 6, is rolled
			// back with it, and Error is set.
			Assert.False(ex.Execute(new string[] { "INSERT INTO script (n) VALUES (6)", "INSERT INTO missing (n) VALUES (7)" }));
			Assert.False(string.IsNullOrEmpty(ex.Error));
			// Read through a new DbOperation: 6 is absent, as the single transaction requires.
			Assert.Equal("1,2,4,5", Column(Open().GetData("SELECT n FROM script ORDER BY n").Tables[0]));
		}
	}
}
