/*
 * Runs DBLib with the "MSSQLCE" provider on a new database file per test. xUnit makes a new
 * instance for each test, so the constructor gives it a uniquely named temp folder and a DBLib on
 * test.sdf inside, and Dispose deletes the folder with everything in it. CreatePeople, AddPerson
 * and CountPeople work the people table, and CreateIdTables prepares what IdGen reads. The tests
 * cover id generation, rollback on an IdGen failure, the database clock, provider naming,
 * unimplemented paging and trace output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using cz.belletix.db;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>
	/// cz.belletix.db on "MSSQLCE" (SQLCELib), over the SQL Server Compact stand-in in
	/// stubs/SqlServerCe. Each test has its own database file in its own temp folder.
	/// </summary>
	public class SqlCeTests : IDisposable
	{
		readonly string folder;
		readonly DBLib db;

		public SqlCeTests()
		{
			// The N format writes the GUID as 32 hex digits without hyphens.
			folder = Path.Combine(Path.GetTempPath(), "sqlce-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			db = DBLib.CreateDBLib("MSSQLCE", "", "Data Source=" + Path.Combine(folder, "test.sdf"));
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		void CreatePeople()
		{
			db.ExecuteNonQuery("create table people (id int not null primary key, name nvarchar(50), born datetime)", null);
		}

		void AddPerson(int id, string name)
		{
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("id", id);
			pc.Add("name", name);
			pc.Add("born", new DateTime(1990, 5, 17, 8, 30, 0));
			db.ExecuteNonQuery("insert into people (id, name, born) values (@id, @name, @born)", pc);
		}

		long CountPeople()
		{
			return db.GetLongResult("select count(*) from people", null);
		}

		/// <summary>Tables IdGen needs, holding only the ID_ENTITY row its comment requires.</summary>
		void CreateIdTables()
		{
			// identity is bracketed because it is a keyword.
			db.ExecuteNonQuery("create table id_entity ([identity] bigint not null primary key, code nvarchar(50) not null)", null);
			// Ids come from identity(1,1), so the seeded row below gets id 1, the identity the
			// ID_ENTITY entry points to.
			db.ExecuteNonQuery("create table id_identification (id bigint identity(1,1) not null primary key, [identity] bigint not null, origin datetime not null, validity bit not null)", null);
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("origin", new DateTime(2020, 1, 1));
			db.ExecuteNonQuery("insert into id_identification ([identity], origin, validity) values (1, @origin, 1)", pc);
			db.ExecuteNonQuery("insert into id_entity ([identity], code) values (1, 'ID_ENTITY')", null);
		}

		[Fact]
		public void IdGenGivesNewAndKnownCodesTheNextId()
		{
			CreateIdTables();
			// a new code first takes an id for itself from ID_ENTITY (2), then its own (3)
			Assert.Equal(3, db.IdGen("ORDERS"));
			Assert.Equal(4, db.IdGen("ORDERS"));
			Assert.Equal(5, db.IdGen("ID_ENTITY"));
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("code", "ORDERS");
			Assert.Equal(2, db.GetLongResult("select [identity] from id_entity where code = @code", pc));
			DataTable ids = db.GetDataTable("select id, [identity], origin, validity from id_identification order by id", null);
			// Five rows: the seed plus ids 2 to 5; the row for id 3 records ORDERS' identity 2,
			// valid and stamped with the current time.
			Assert.Equal(5, ids.Rows.Count);
			Assert.Equal(new object[] { 3L, 2L }, new object[] { ids.Rows[2]["id"], ids.Rows[2]["identity"] });
			Assert.Equal(true, ids.Rows[2]["validity"]);
			Assert.InRange((DateTime)ids.Rows[2]["origin"], DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
			Assert.False(db.IsTransactionOpen);
		}

		[Fact]
		public void IdGenFailureRollsBackTheCallersTransactionAndGivesMinusOne()
		{
			CreatePeople();
			db.ExecuteNonQuery("create table id_entity ([identity] bigint not null primary key, code nvarchar(50) not null)", null);
			db.ExecuteNonQuery("insert into id_entity ([identity], code) values (2, 'ORDERS')", null);
			// IdGen runs inside the caller's open transaction.
			Assert.True(db.BeginTransaction());
			AddPerson(1, "Anna");
			// id_identification is missing
			Assert.Equal(-1, db.IdGen("ORDERS"));
			// Failing, IdGen rolls back that whole transaction, so Anna's insert is gone too.
			Assert.False(db.IsTransactionOpen);
			Assert.Equal(0, CountPeople());
		}

		[Fact]
		public void GetDatabaseTimeIsTheLocalTime()
		{
			DateTime before = DateTime.Now.AddSeconds(-1);
			DateTime now = db.GetDatabaseTime();
			Assert.InRange(now, before, DateTime.Now.AddSeconds(1));
		}

		[Fact]
		public void TheProviderNameMustMatchExactly()
		{
			// The provider name is compared exactly, so lower case is refused.
			Exception e = Assert.Throws<Exception>(() => DBLib.CreateDBLib("mssqlce", "", "Data Source=" + Path.Combine(folder, "x.sdf")));
			Assert.Equal("Unknown DB provider", e.Message);
		}

		[Fact]
		public void PagedGetDataTableIsNotImplemented()
		{
			Exception e = Assert.Throws<Exception>(() => db.GetDataTable("select 1", null, "1", 0, 10));
			Assert.Equal("The method or operation is not implemented.", e.Message);
		}

		[Fact]
		public void IsTraceWritesOneLinePerCallAndErrorsAlways()
		{
			List<string> lines = new List<string>();
			// Trace.Listeners is process-wide, so the listener keeps only lines starting with this
			// DBLib's hash code and a tab.
			LineListener listener = new LineListener(db.GetHashCode() + "\t", lines);
			Trace.Listeners.Add(listener);
			try
			{
				CreatePeople();
				// With IsTrace off, successful calls write nothing.
				Assert.Empty(lines);
				db.IsTrace = true;
				db.GetResult("select count(*) from people", null);
				Assert.Single(lines);
				// A traced line holds the hash code, the method name and the SQL, separated by
				// tabs.
				Assert.StartsWith(db.GetHashCode() + "\tGetResult\t", lines[0]);
				Assert.Contains("\tselect count(*) from people\t", lines[0]);
				db.IsTrace = false;
				Assert.ThrowsAny<Exception>(() => db.GetResult("select nothing from nowhere", null));
				Assert.Equal(2, lines.Count);
				// Errors are written even with IsTrace off, with ERROR - before the method name.
				Assert.StartsWith(db.GetHashCode() + "\tERROR - GetResult\t", lines[1]);
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}
		}

		/// <summary>Keeps the trace lines of one DBLib, which start with its hash code.</summary>
		class LineListener : TraceListener
		{
			readonly string prefix;
			readonly List<string> lines;

			public LineListener(string prefix, List<string> lines)
			{
				this.prefix = prefix;
				this.lines = lines;
			}

			/// <summary>
			/// Only WriteLine output is kept; partial writes are ignored.
			/// </summary>
			public override void Write(string message)
			{
			}

			public override void WriteLine(string message)
			{
				if (message.StartsWith(prefix))
					lines.Add(message);
			}
		}
	}
}
