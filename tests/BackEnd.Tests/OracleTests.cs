/*
 * Runs DbLib's ORACLEOperation and cz.belletix.db's DBLib against an Oracle-compatible database
 * named oracle_jobs, which the fixture drops and recreates once per test class. Create opens an
 * ORACLEOperation with a login through DbFactory, OpenLib builds a DBLib from a connection string,
 * and Value reads one result through a fresh operation so a write can be checked apart from the
 * object that made it. All tests share the three person rows; those that write use their own pet
 * ids or names and their own ids entity, so they hold in any order.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using cz.belletix.db;
using DbLib;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>DbLib and cz.belletix.db on Oracle, through the Oracle stand-in on MariaDB.</summary>
	public class OracleTests : IClassFixture<OracleTests.Database>
	{
		const string Name = "oracle_jobs";

		public class Database
		{
			public Database()
			{
				// The drop and create go through the backend database, since oracle_jobs may not
				// exist yet.
				Run(TestServers.Oracle("backend"), "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name);
				// The routines are PL/SQL as MariaDB takes it in sql_mode=ORACLE. people_from's rows
				// are what a Cursor output parameter reads; id_gen is the function OracleLib.IdGen calls.
				Run(TestServers.Oracle(Name),
					"CREATE TABLE person (id NUMBER(9) PRIMARY KEY, name VARCHAR2(20) NOT NULL, photo BLOB)",
					"CREATE SEQUENCE pet_seq",
					"CREATE TABLE pet (id NUMBER(18) DEFAULT pet_seq.NEXTVAL PRIMARY KEY, name VARCHAR2(20), photo BLOB, seen TIMESTAMP)",
					"CREATE TABLE ids (entity VARCHAR2(30) PRIMARY KEY, last_id NUMBER(18) NOT NULL)",
					"INSERT INTO person (id, name) VALUES (1, 'Ann')",
					"INSERT INTO person (id, name) VALUES (2, 'Bob')",
					"INSERT INTO person (id, name) VALUES (3, 'Cid')",
					"CREATE PROCEDURE count_people (pMin IN NUMBER, pCount OUT NUMBER) AS BEGIN "
						+ "SELECT COUNT(*) INTO pCount FROM person WHERE id >= pMin; END;",
					"CREATE PROCEDURE people_from (pMin IN NUMBER) AS BEGIN "
						+ "SELECT id, name FROM person WHERE id >= pMin ORDER BY id; END;",
					"CREATE FUNCTION id_gen (aEntity IN VARCHAR2) RETURN NUMBER AS v NUMBER(18); BEGIN "
						+ "INSERT INTO ids (entity, last_id) VALUES (aEntity, 1) ON DUPLICATE KEY UPDATE last_id = last_id + 1; "
						+ "SELECT last_id INTO v FROM ids WHERE entity = aEntity; RETURN v; END;");
			}

			/// <summary>
			/// Statements run in order on one connection without a transaction; the first failure
			/// throws and stops the fixture.
			/// </summary>
			static void Run(string connect, params string[] statements)
			{
				using (OracleConnection con = new OracleConnection(connect))
				{
					con.Open();
					foreach (string sql in statements)
					{
						OracleCommand cmd = new OracleCommand();
						cmd.Connection = con;
						cmd.CommandText = sql;
						cmd.ExecuteNonQuery();
					}
				}
			}
		}

		static ORACLEOperation Create()
		{
			ServerInfo server = new ServerInfo(TestServers.OracleServer, Name, "sa", "backend");
			return (ORACLEOperation)new DbFactory(server, DbSysType.ORACLE).Create();
		}

		static DBLib OpenLib()
		{
			return DBLib.CreateDBLib("Oracle", "", TestServers.Oracle(Name));
		}

		/// <summary>Reads back the first value of a query whose :p1, :p2... take the given values.</summary>
		static object Value(string sql, params object[] values)
		{
			using (ORACLEOperation db = Create())
			{
				// Every value gets the name "p" because binding is by position, :p1 taking the
				// first value; names are not matched.
				return db.GetData(sql, Array.ConvertAll(values, v => new ParameterItem("p", v))).Tables[0].Rows[0][0];
			}
		}

		[Fact]
		public void DbLibRunsStatementsWithParameters()
		{
			using (ORACLEOperation db = Create())
			{
				Assert.Equal(1, db.Execute("INSERT INTO pet (id, name) VALUES (:p1, :p2)", new object[] { 11, "Tom" }));
				// Results come back in a table named "data"; the ParameterItem named id still
				// binds :p1.
				DataTable rows = db.GetData("SELECT name FROM pet WHERE id = :p1", new ParameterItem[] { new ParameterItem("id", 11) }).Tables["data"];
				Assert.Equal("Tom", rows.Rows[0]["name"]);
				// An empty condition counts all three person rows; DataIsExist takes the WHERE
				// keyword as part of its condition text.
				Assert.Equal(3, db.GetDataCount("person", ""));
				Assert.True(db.DataIsExist("person", "WHERE id = 2"));
				Assert.Equal(2, db.GetData("SELECT id FROM person WHERE rownum <= 2").Tables[0].Rows.Count);
			}
		}

		[Fact]
		public void DbLibInsertsAndUpdatesThroughBuiltStatements()
		{
			TableField id = new TableField("id", null, FieldType.INT, 4);
			TableField name = new TableField("name", null, FieldType.STRING, 20);
			TableField photo = new TableField("photo", null, FieldType.BINARY, 0);
			using (ORACLEOperation db = Create())
			{
				string insert = db.CommandBuilder.GetInsertCommand("pet", new string[] { "id", "name", "photo" });
				// Insert binds the ParameterItems in the order of the built command's columns, the
				// BINARY photo as bytes.
				Assert.Equal(1, db.Insert(insert, new ParameterItem[] { new ParameterItem(id, 20), new ParameterItem(name, "Eve"), new ParameterItem(photo, new byte[] { 1, 2 }) }));
				string update = db.CommandBuilder.GetUpdateCommand("pet", new string[] { "name" }, new string[] { "id" });
				// Update takes the SET values first and the key values for the WHERE part second.
				Assert.Equal(1, db.Update(update, new ParameterItem[] { new ParameterItem(name, "Eva") }, new ParameterItem[] { new ParameterItem(id, 20) }));
				TableField auto = new TableField("id", null, FieldType.INT, 4);
				auto.IsAutoIncrement = true;
				// The id field is marked auto-increment, so the row is checked afterwards by name
				// rather than by id.
				Assert.Equal(1, db.InsertToTable("pet", new ParameterItem[] { new ParameterItem(auto, 99), new ParameterItem(name, "Ivy") }));
			}
			// COUNT comes back as a provider numeric type, so it is converted before comparing.
			Assert.Equal(1L, Convert.ToInt64(Value("SELECT COUNT(*) FROM pet WHERE name = :p1", "Ivy")));
			Assert.Equal("Eva", Value("SELECT name FROM pet WHERE id = :p1", 20));
			Assert.Equal(new byte[] { 1, 2 }, Value("SELECT photo FROM pet WHERE id = :p1", 20));
		}

		[Fact]
		public void DbLibReadsAProcedureOutputParameter()
		{
			ParameterItem count = new ParameterItem(new TableField("pCount", null, FieldType.INT, 4));
			count.Direction = ParameterDirection.Output;
			using (ORACLEOperation db = Create())
			{
				db.ExecuteProcedure("count_people", new ParameterItem[] { new ParameterItem(new TableField("pMin", null, FieldType.INT, 4), 2), count });
			}
			// As an Output parameter, count gets its Value from the procedure; ids 2 and 3 reach
			// pMin 2, so it reads 2.
			Assert.Equal(2, Convert.ToInt32(count.Value));
		}

		[Fact]
		public void DbLibReadsAProcedureCursor()
		{
			using (ORACLEOperation db = Create())
			{
				// Rows are read through a cursor parameter named pRows; id arrives as decimal 2m
				// since NUMBER maps to decimal.
				DataSet data = db.GetDataFromOutCursor("people_from", new IDataParameter[] { Min(2) }, "pRows");
				Assert.Equal(new object[] { 2m, "Bob" }, data.Tables["data"].Rows[0].ItemArray);
				// The reader stays open until disposed; pMin 3 leaves only Cid.
				using (IDataReader reader = db.GetReaderFromOutCursor("people_from", new IDataParameter[] { Min(3) }, "pRows"))
				{
					Assert.True(reader.Read());
					Assert.Equal("Cid", reader["name"]);
					Assert.False(reader.Read());
				}
			}
		}

		static OracleParameter Min(int value)
		{
			OracleParameter par = new OracleParameter("pMin", OracleType.Number);
			par.Value = value;
			return par;
		}

		[Fact]
		public void DbLibReadsTheLoginsTables()
		{
			using (ORACLEOperation db = Create())
			{
				// Column names come back upper-cased: NUMBER(9) becomes INT, VARCHAR2(20) NOT NULL
				// gives length 20 and not nullable, BLOB becomes BINARY and pet's TIMESTAMP seen
				// becomes DATETIME.
				TableField[] fields = db.ExternFunction.GetTableFields("person");
				Assert.Equal(new string[] { "ID", "NAME", "PHOTO" }, Array.ConvertAll(fields, f => f.EName));
				Assert.Equal(new string[] { "ID" }, Array.ConvertAll(DbExternFunction.ParsePrimKeys(fields), f => f.EName));
				Assert.Equal(FieldType.INT, fields[0].FieldType);
				Assert.Equal(20, fields[1].Len);
				Assert.False(fields[1].IsNullable);
				Assert.Equal(FieldType.BINARY, fields[2].FieldType);
				Assert.Equal(FieldType.DATETIME, db.ExternFunction.GetTableFields("pet")[3].FieldType);
				// The table list is upper-cased and sorted, and a Clone reads it with the same
				// login.
				Assert.Equal(new string[] { "IDS", "PERSON", "PET" }, db.Clone().ExternFunction.GetTableList());
				Assert.True(db.ExternFunction.TableIsExist("person"));
			}
			// Built from a connection string alone, the operation has no login, so GetTableList
			// gives null and sets Error instead of throwing.
			DbExternFunction noLogin = new ORACLEOperation(TestServers.Oracle(Name)).ExternFunction;
			Assert.Null(noLogin.GetTableList());
			Assert.False(string.IsNullOrEmpty(noLogin.Error));
		}

		[Fact]
		public void LibPagesThroughRownum()
		{
			DBLib db = OpenLib();
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("minId", 1);
			// DBLib takes @ placeholders on Oracle too; sorted by name desc the rows are Cid, Bob,
			// Ann, and the page returned is Bob then Ann.
			DataTable page = db.GetDataTable("select id, name from person where id >= @minId", pc, "name desc", 2, 2);
			Assert.Equal(new object[] { "Bob", "Ann" }, new object[] { page.Rows[0]["name"], page.Rows[1]["name"] });
		}

		[Fact]
		public void LibRunsStatementsWithParameters()
		{
			DBLib db = OpenLib();
			ParameterCollection pc = new ParameterCollection(db);
			pc.Add("id", 41L);
			pc.Add("name", "Max");
			Assert.Equal(1, db.ExecuteNonQuery("insert into pet (id, name) values (@id, @name)", pc));
			Assert.Equal("Max", Value("SELECT name FROM pet WHERE id = :p1", 41));
		}

		[Fact]
		public void LibGeneratesIds()
		{
			DBLib db = OpenLib();
			// Each id_gen call raises the entity's last_id by one and returns it, so the second id
			// is one past the first and the table keeps the last one given.
			long first = db.IdGen("thing");
			Assert.Equal(first + 1, db.IdGen("thing"));
			Assert.Equal(first + 1, Convert.ToInt64(Value("SELECT last_id FROM ids WHERE entity = :p1", "thing")));
		}

		[Fact]
		public void LibReadsTheDatabaseTime()
		{
			// Database and local clocks may differ, so five minutes either way is allowed.
			Assert.True((OpenLib().GetDatabaseTime() - DateTime.Now).Duration().TotalMinutes < 5);
		}
	}
}
