/*
 * Runs DbClass over System.Data.SqlClient against a "dbclass" database that the nested Database
 * class creates once and seeds with items 'a' (qty 1) and 'b' (qty 2). Most tests open their own
 * DbClass through Open and dispose it with using. The tests cover scalar and reader calls, fills,
 * stored-procedure output, transactions, the parameterless constructor, SQL built from appended
 * values, saving changed tables and sets, and identity and server date. The transaction test
 * deletes its own 'kept' row, so the counts of 'a' and 'b' in other tests stay 1 each.
 * Assert.Throws<Exception> matches only the exact type, so failures in these calls surface as
 * plain System.Exception.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>System.Data.DbClass with System.Data.SqlClient, through the SQL Server stand-in.</summary>
	public class DbClassTests : IClassFixture<DbClassTests.Database>
	{
		/// <summary>
		/// Creates item with its two seeded rows, the empty saved and built tables, and qty_of,
		/// which returns an item's qty through an OUT parameter.
		/// </summary>
		public class Database
		{
			public Database()
			{
				TestServers.NewSqlDatabase("dbclass",
					"CREATE TABLE item (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(20) NOT NULL, qty int NULL)",
					"INSERT INTO item (name, qty) VALUES ('a', 1), ('b', 2)",
					"CREATE TABLE saved (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(20) NULL)",
					"CREATE TABLE built (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(20) NULL, qty int NULL)",
					"CREATE PROCEDURE qty_of (IN p_name varchar(20), OUT p_qty int) SELECT qty INTO p_qty FROM item WHERE name = p_name");
			}
		}

		static DbClass Open()
		{
			return new DbClass(TestServers.SqlClient("dbclass"), "System.Data.SqlClient", false);
		}

		/// <summary>
		/// The names carry the @ prefix themselves, as SqlClient expects.
		/// </summary>
		static DbParameter Par(string name, object value)
		{
			return new SqlParameter(name, value);
		}

		[Fact]
		public void RunsCommandsReadersAndFillsWithParameters()
		{
			using (DbClass db = Open())
			{
				// ExecuteScalar returns object, so the value is converted before it is compared.
				// Item 'b' has qty 2.
				Assert.Equal(2, Convert.ToInt32(db.ExecuteScalar("SELECT qty FROM item WHERE name = @n", Par("@n", "b"))));
				// Only 'b' has qty > 1, so the first Read succeeds and yields "b".
				using (DbDataReader r = db.ExecuteReader("SELECT name FROM item WHERE qty > @q", Par("@q", 1)))
				{
					Assert.True(r.Read());
					Assert.Equal("b", r.GetString(0));
				}
				Assert.Equal(2, db.ExecuteDataSet("SELECT * FROM item").Tables[0].Rows.Count);
				Assert.Single(db.ExecuteDataTable("SELECT * FROM item WHERE name = @n", Par("@n", "a")).Rows);
				DataTable dt = new DataTable();
				// ORDER BY name puts 'a' in row 0 of the filled table.
				db.FillDataTable(dt, true, "SELECT name FROM item ORDER BY name");
				Assert.Equal("a", dt.Rows[0][0]);
				DataSet ds = new DataSet();
				db.FillDataSet(ds, true, "SELECT name FROM item");
				Assert.Equal(2, ds.Tables[0].Rows.Count);
				SqlParameter qty = new SqlParameter("@p_qty", SqlDbType.Int);
				qty.Direction = ParameterDirection.Output;
				// Output parameters are passed the same way as inputs. After the call, qty holds
				// 'a''s quantity of 1.
				db.ExecuteNonQuery(CommandType.StoredProcedure, "qty_of", Par("@p_name", "a"), qty);
				Assert.Equal(1, qty.Value);
				// A failing statement surfaces as exactly System.Exception.
				Assert.Throws<Exception>(() => db.ExecuteNonQuery("INSERT INTO nowhere VALUES (1)"));
			}
		}

		[Fact]
		public void TransactionsRollBackAndCommit()
		{
			using (DbClass db = Open())
			{
				db.BeginTransaction();
				db.ExecuteNonQuery("INSERT INTO item (name) VALUES (@n)", Par("@n", "lost"));
				// The uncommitted row is visible inside the same transaction.
				Assert.Equal(1, Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM item WHERE name = 'lost'")));
				db.Rollback();
				db.BeginTransaction();
				Assert.Throws<Exception>(() => db.BeginTransaction());
				db.ExecuteNonQuery("INSERT INTO item (name) VALUES ('kept')");
				db.Commit();
				Assert.Throws<Exception>(() => db.Commit());
				// The rolled-back 'lost' row is gone, and COUNT(*) arrives as an int.
				Assert.Equal(0, (int)db.ExecuteScalar("SELECT COUNT(*) FROM item WHERE name = 'lost'"));
				// Removes the committed row and proves it existed: one row affected.
				Assert.Equal(1, db.ExecuteNonQuery("DELETE FROM item WHERE name = 'kept'"));
			}
		}

		[Fact]
		public void DefaultConnectionServesTheParameterlessConstructor()
		{
			new DbClass(TestServers.SqlClient("dbclass"), true).Dispose();
			using (DbClass db = new DbClass())
			{
				Assert.Equal(2, (int)db.ExecuteScalar("SELECT COUNT(*) FROM item WHERE name IN ('a', 'b')"));
			}
		}

		[Fact]
		public void BuildsInsertAndUpdateFromAppendedValues()
		{
			using (DbClass db = Open())
			{
				// Rep(null) yields a quoted empty string literal, two single quotes.
				Assert.Equal("''", db.Rep(null));
				db.AppendString("name", "o'k");
				db.AppendValue("qty", null);
				// The string's quote is doubled ('o''k') and null is written bare. The generated
				// text ends with a space.
				Assert.Equal("insert into built(name,qty) values('o''k',null) ", db.GetInsertSql("built"));
				// Building the insert clears the appended values, so a second call has nothing to
				// build and returns "".
				Assert.Equal("", db.GetInsertSql("built"));
				db.AppendString("name", "x");
				db.AppendValue("qty", 3);
				// Appended values go into an executed insert, which returns one affected row.
				// After that, Identity equals the new row's id.
				Assert.Equal(1, db.ExecuteInsert("built"));
				Assert.Equal(db.Identity, Convert.ToInt32(db.ExecuteScalar("SELECT id FROM built WHERE name = 'x'")));
				db.AppendValue("qty", 4);
				// Only qty is appended, and the where clause is passed as raw SQL text, so one
				// row's qty becomes 4.
				Assert.Equal(1, db.ExecuteUpdate("built", "name = 'x'"));
				Assert.Equal(4, db.ExecuteScalar("SELECT qty FROM built WHERE name = 'x'"));
			}
		}

		[Fact]
		public void SavesChangedTablesAndDataSets()
		{
			using (DbClass db = Open())
			{
				// An empty result still carries the columns (id, name), so rows can be added to
				// it. id is left DBNull for the identity column to fill.
				DataTable dt = db.ExecuteDataTable("SELECT * FROM saved");
				dt.Rows.Add(DBNull.Value, "one");
				dt.Rows.Add(DBNull.Value, "two");
				// The select text is what the save builds its commands from. Both added rows are
				// inserted.
				db.UpdateDataTable(dt, "SELECT * FROM saved");
				DataSet ds = db.ExecuteDataSet("SELECT * FROM saved ORDER BY name");
				ds.Tables[0].Rows[0]["name"] = "uno";
				// Ordered by name, row 0 is "one" and row 1 is "two". The first is renamed to
				// "uno" and the second deleted, and UpdateDataSet applies both changes.
				ds.Tables[0].Rows[1].Delete();
				db.UpdateDataSet(ds, "SELECT * FROM saved");
				DataTable back = db.ExecuteDataTable("SELECT name FROM saved");
				Assert.Single(back.Rows);
				Assert.Equal("uno", back.Rows[0][0]);
			}
		}

		[Fact]
		public void IdentityAndServerDate()
		{
			using (DbClass db = Open())
			{
				// Reading Identity before any insert on this instance throws exactly
				// System.Exception.
				Assert.Throws<Exception>(() => db.Identity);
				// The server date must be within five minutes of local time.
				Assert.True(Math.Abs((db.ServerDate() - DateTime.Now).TotalMinutes) < 5);
			}
		}
	}
}
