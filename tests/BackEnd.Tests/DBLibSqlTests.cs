/*
 * Runs DBLib, created for the "MSSQL" kind, against a database that the nested Database class
 * builds once for the whole class. Each test gets a new DBLib from Open, which passes an init
 * command and the client connection string to DBLib.CreateDBLib. Every ParameterCollection is
 * built for that DBLib. The asserts check rows, sums and ids that earlier statements in the same
 * test wrote. The person ids made by id_gen start near 1, and the transaction test's fixed ids 100
 * and 101 lie beyond them, so the two tests that share person don't collide.
 */
using System;
using System.Data;
using cz.belletix.db;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>cz.belletix.db on "MSSQL" (commands, transactions, paged reads and ids), through the SQL Server stand-in.</summary>
	public class DBLibSqlTests : IClassFixture<DBLibSqlTests.Database>
	{
		/// <summary>
		/// xUnit builds this once for DBLibSqlTests, before the first test runs. It creates
		/// "dblib_mssql" with the person, ids, seen and measured tables, the id_gen function and
		/// the add_seen procedure.
		/// </summary>
		public class Database
		{
			public Database()
			{
				// id_gen lives in the user's database: a function whose result SQLLib reads as the
				// procedure's return value.
				TestServers.NewSqlDatabase("dblib_mssql",
					"CREATE TABLE person (id bigint PRIMARY KEY, name nvarchar(20) NULL, born datetime NULL)",
					"CREATE TABLE ids (entity varchar(30) PRIMARY KEY, last_id bigint NOT NULL)",
					"CREATE TABLE seen (v int NULL)",
					"CREATE TABLE measured (v float(53) NULL, raw varbinary(10) NULL)",
					"CREATE FUNCTION id_gen (aENTITY varchar(30), aIdOld int) RETURNS int MODIFIES SQL DATA BEGIN "
						+ "INSERT INTO ids (entity, last_id) VALUES (aENTITY, 1) ON DUPLICATE KEY UPDATE last_id = last_id + 1; "
						+ "RETURN (SELECT last_id FROM ids WHERE entity = aENTITY); END",
					"CREATE PROCEDURE add_seen (IN aV int) INSERT INTO seen (v) VALUES (aV)");
			}
		}

		/// <summary>
		/// Each call opens a new DBLib on the same database. The init command is what the library
		/// runs on the connection before anything else, as the asserts on SET NOCOUNT ON and on a
		/// failing init show.
		/// </summary>
		static DBLib Open(string init)
		{
			return DBLib.CreateDBLib("MSSQL", init, TestServers.SqlClient("dblib_mssql"));
		}

		[Fact]
		public void RunsCommandsAndReadsResults()
		{
			DBLib db = Open("SET NOCOUNT ON");
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("v", 5);
			// The init command ran first on the connection: no row count comes back.
			Assert.Equal(-1, db.ExecuteNonQuery("INSERT INTO seen (v) VALUES (:v)", pc));
			ParameterCollection proc = new ParameterCollection(db);
			proc.Add("aV", 6);
			db.ExecuteProcedure("add_seen", proc);
			// Two rows: 5 from the plain insert and 6 from the add_seen procedure.
			Assert.Equal(2, db.GetDataTable("SELECT v FROM seen", null).Rows.Count);
			// 5 + 6 = 11, returned as a long.
			Assert.Equal(11L, db.GetLongResult("SELECT SUM(v) FROM seen", null));
			// No row matches v = 0, and GetLongResult reports that as long.MinValue rather than
			// throwing.
			Assert.Equal(long.MinValue, db.GetLongResult("SELECT v FROM seen WHERE v = 0", null));
			DataTable dt = new DataTable("mine");
			// FillDataTable loads into a table the caller supplies, here named "mine". Only the
			// row with v = 6 matches.
			db.FillDataTable(dt, "SELECT v FROM seen WHERE v = @v", Params(db, "v", 6));
			Assert.Single(dt.Rows);
			Assert.Equal(5, db.GetObject("SELECT MIN(v) FROM seen", null));
			// The colon in the literal '10:30 ' is not taken as a parameter. Only :v is bound, so
			// CONCAT gives "10:30 5".
			Assert.Equal("10:30 5", db.GetResult("SELECT CONCAT('10:30 ', v) FROM seen WHERE v = :v", Params(db, "v", 5)));
			// The database clock and the local clock must agree to within five minutes, in either
			// direction.
			Assert.True((db.GetDatabaseTime() - DateTime.Now).Duration().TotalMinutes < 5);
			ParameterCollection typed = new ParameterCollection(db);
			typed.Add("v", 1.5);
			typed.Add("raw", new byte[] { 9, 0 });
			db.ExecuteNonQuery("INSERT INTO measured (v, raw) VALUES (:v, :raw)", typed);
			Assert.Equal(1.5, db.GetObject("SELECT v FROM measured", null));
			Assert.Equal(new byte[] { 9, 0 }, db.GetObject("SELECT raw FROM measured", null));
		}

		/// <summary>
		/// Builds a one-entry collection for name and value. It is used inline where a query needs
		/// a single parameter.
		/// </summary>
		static ParameterCollection Params(DBLib db, string name, int value)
		{
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add(name, value);
			return pc;
		}

		[Fact]
		public void NestedTransactionsCommitOnceAndRollBackOnError()
		{
			// An empty init string means no command runs when the connection opens.
			DBLib db = Open("");
			Assert.True(db.BeginTransaction());
			Assert.False(db.BeginTransaction());
			db.ExecuteNonQuery("INSERT INTO person (id, name) VALUES (100, 'kept')", null);
			Assert.True(db.IsTransactionOpen);
			db.CommitTransaction();
			Assert.False(db.IsTransactionOpen);
			Assert.True(db.BeginTransaction());
			db.ExecuteNonQuery("INSERT INTO person (id, name) VALUES (101, 'lost')", null);
			// A failing statement inside the open transaction throws and rolls it back.
			// IsTransactionOpen turns false, and row 101 is gone.
			Assert.ThrowsAny<Exception>(() => db.ExecuteNonQuery("INSERT INTO nowhere VALUES (1)", null));
			Assert.False(db.IsTransactionOpen);
			// Of ids 100 and 101, only the committed 100 remains, so GetResult reads "kept".
			Assert.Equal("kept", db.GetResult("SELECT name FROM person WHERE id IN (100, 101)", null));
			// A failing init command leaves the connection closed, so the next call runs it again.
			DBLib failing = Open("INSERT INTO nowhere VALUES (1)");
			Assert.ThrowsAny<Exception>(() => failing.BeginTransaction());
			// The second call throws again, because the init command is run anew on each attempt.
			Assert.ThrowsAny<Exception>(() => failing.BeginTransaction());
		}

		[Fact]
		public void PagesIdsAndRecords()
		{
			DBLib db = Open("");
			// IdGen reads id_gen's result. Each entity counts up on its own, and a new entity such
			// as "other" starts at 1.
			long first = db.IdGen("person");
			Assert.Equal(first + 1, db.IdGen("person"));
			Assert.Equal(1L, db.IdGen("other"));
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("name", "Ann");
			pc.Add("born", new DateTime(2000, 1, 2));
			// With id 0 the record is inserted under a fresh IdGen("person") value. Two ids were
			// taken above, so it gets first + 2, and that id is returned.
			long id = db.InsertOrUpdateRecord("person", "id", 0, pc);
			Assert.Equal(first + 2, id);
			ParameterCollection change = new ParameterCollection(db);
			change.Add("name", "Anna");
			// A nonzero id updates that row with only the given columns and returns the same id.
			// Here only name changes.
			Assert.Equal(id, db.InsertOrUpdateRecord("person", "id", id, change));
			Assert.Equal("Anna", db.GetResult("SELECT name FROM person WHERE id = " + id, null));
			for (int i = 0; i < 4; i++)
			{
				db.InsertOrUpdateRecord("person", "id", 0, Names(db, "p" + i));
			}
			// The LIKE keeps p0..p3 and drops Anna. Sorted by name, the window given by 2, 2
			// returns p1 and p2, so it begins at the second sorted row.
			DataTable page = db.GetDataTable("SELECT name FROM person WHERE name LIKE @like", Like(db), "name", 2, 2);
			Assert.Equal(new object[] { "p1", "p2" }, new object[] { page.Rows[0]["name"], page.Rows[1]["name"] });
			// A window that starts past the last row yields an empty table, not an error.
			Assert.Equal(0, db.GetDataTable("SELECT name FROM person", null, "name", 50, 10).Rows.Count);
		}

		static ParameterCollection Names(DBLib db, string name)
		{
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("name", name);
			return pc;
		}

		static ParameterCollection Like(DBLib db)
		{
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("like", "p%");
			return pc;
		}
	}
}
