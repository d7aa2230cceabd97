/*
 * Tests the NEWPMS entity model against a SQL Server database named newpms, which the class
 * fixture creates once with two tables, five STK_CLASS rows and two procedures. All tests share
 * that database; the writing tests touch only rows they own (N1 and P1, or S4 and S5) and the
 * query reads only CLASS_NO A, so results hold in any test order. Open gives a context on an
 * explicit connection string, while the first query uses the parameterless constructor and the
 * configured connection.
 */
using System;
using System.Data;
using System.Linq;
using dblib;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>The NEWPMS model (dblib.NEWPMSEntities) through the SQL Server stand-in, database newpms.</summary>
	public class NewpmsTests : IClassFixture<NewpmsTests.Database>
	{
		/// <summary>
		/// The tests take no constructor argument, so the fixture only prepares the database before
		/// the first test runs.
		/// </summary>
		public class Database
		{
			public Database()
			{
				TestServers.NewSqlDatabase("newpms",
					"CREATE TABLE STK_CLASS (MsgId nvarchar(50) NOT NULL PRIMARY KEY, CLASS_NO nvarchar(10) NULL, CLASS_NAME nvarchar(50) NULL)",
					"INSERT INTO STK_CLASS (MsgId, CLASS_NO, CLASS_NAME) VALUES ('S1','A','Food'),('S2','A','Drink'),('S3','B','Tool'),('S4','C','Old name'),('S5','D','Gone')",
					"CREATE TABLE POS_passwd (MsgId nvarchar(50) NOT NULL PRIMARY KEY, comcode nvarchar(50) NULL, USER_ID nvarchar(50) NULL, SALE_PID nvarchar(50) NULL, "
						+ "SALE_NAME nvarchar(50) NULL, VOID_CODE smallint NULL, CREATE_ID nvarchar(50) NULL, CREATE_DT datetime NULL)",
					"CREATE PROCEDURE GETNEWID () SELECT 'N0001'",
					"CREATE PROCEDURE POS_發票查詢 (IN ECR_NO nvarchar(10), IN SYS_DATE nvarchar(10), IN TRN_COUNT int, IN COMNO nvarchar(10)) SELECT CONCAT(COMNO, '/', ECR_NO, '/', SYS_DATE, '/', TRN_COUNT)");
			}
		}

		/// <summary>
		/// A context on an explicit connection string. It names the assembly (res://DbLib/) rather than
		/// res://*/: under Mono the wildcard makes Entity Framework probe for ASP.NET, which loads
		/// System.Web, and in the test host's AppDomain (no entry assembly) that leaves
		/// ConfigurationManager reading machine.config only, so later named connections would be lost.
		/// </summary>
		static NEWPMSEntities Open()
		{
			// The entity connection string joins the three model resources, the provider and the
			// SQL connection string, quoted because it contains semicolons.
			return new NEWPMSEntities("metadata=res://DbLib/NEWPMSModel.csdl|res://DbLib/NEWPMSModel.ssdl|res://DbLib/NEWPMSModel.msl;provider=System.Data.SqlClient;provider connection string=\"" + TestServers.SqlClient("newpms") + "\"");
		}

		[Fact]
		public void QueriesASetWithAConditionThroughTheConfiguredConnection()
		{
			string classNo = "A";
			using (NEWPMSEntities ctx = new NEWPMSEntities())
			{
				// classNo is a captured local, which Entity Framework sends as a query parameter;
				// ordering by MsgId gives S1 then S2, so Food before Drink.
				string[] names = ctx.STK_CLASS.Where(c => c.CLASS_NO == classNo).OrderBy(c => c.MsgId).Select(c => c.CLASS_NAME).ToArray();
				Assert.Equal(new[] { "Food", "Drink" }, names);
			}
		}

		[Fact]
		public void AddsThroughAddToAndSaves()
		{
			using (NEWPMSEntities ctx = Open())
			{
				STK_CLASS added = STK_CLASS.CreateSTK_CLASS("N1");
				added.CLASS_NO = "E";
				added.CLASS_NAME = "New";
				ctx.AddToSTK_CLASS(added);
				POS_passwd passwd = POS_passwd.CreatePOS_passwd("P1");
				passwd.VOID_CODE = 3;
				passwd.CREATE_DT = new DateTime(2024, 1, 2, 3, 4, 5);
				ctx.AddToPOS_passwd(passwd);
				// SaveChanges returns the number of entities written, one per table here, and
				// leaves the added entity Unchanged.
				Assert.Equal(2, ctx.SaveChanges());
				Assert.Equal(EntityState.Unchanged, added.EntityState);
			}
			// A second context reads from the database rather than the first context's cache;
			// VOID_CODE is smallint, hence the short.
			using (NEWPMSEntities ctx = Open())
			{
				Assert.Equal("New", ctx.STK_CLASS.Single(c => c.MsgId == "N1").CLASS_NAME);
				POS_passwd passwd = ctx.POS_passwd.Single(p => p.MsgId == "P1");
				Assert.Equal((short)3, passwd.VOID_CODE);
				Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), passwd.CREATE_DT);
			}
		}

		[Fact]
		public void ChangesAndDeletesTrackedEntities()
		{
			using (NEWPMSEntities ctx = Open())
			{
				ctx.STK_CLASS.Single(c => c.MsgId == "S4").CLASS_NAME = "New name";
				ctx.DeleteObject(ctx.STK_CLASS.Single(c => c.MsgId == "S5"));
				// Changing a tracked property and DeleteObject count as one change each.
				Assert.Equal(2, ctx.SaveChanges());
			}
			using (NEWPMSEntities ctx = Open())
			{
				Assert.Equal("New name", ctx.STK_CLASS.Single(c => c.MsgId == "S4").CLASS_NAME);
				Assert.False(ctx.STK_CLASS.Any(c => c.MsgId == "S5"));
			}
		}

		[Fact]
		public void CallsFunctionImportsWithAndWithoutParameters()
		{
			using (NEWPMSEntities ctx = Open())
			{
				Assert.Equal(new[] { "N0001" }, ctx.GETNEWID().ToArray());
				// The procedure joins COMNO, ECR_NO, SYS_DATE and TRN_COUNT with slashes, so the
				// result shows each argument reached its own parameter.
				Assert.Equal(new[] { "C9/001/20240102/7" }, ctx.POS_發票查詢("001", "20240102", 7, "C9").ToArray());
			}
		}

		[Fact]
		public void FactoriesSetTheKeyAndANullKeyIsRefused()
		{
			// Factories and key setters run on plain objects, so no database is needed.
			STK_CLASS made = STK_CLASS.CreateSTK_CLASS("K1");
			Assert.Equal("K1", made.MsgId);
			Assert.Null(made.CLASS_NO);
			// A null key throws ConstraintException, and the failed set leaves the old key in
			// place.
			Assert.Throws<ConstraintException>(() => made.MsgId = null);
			Assert.Equal("K1", made.MsgId);
			Assert.Throws<ConstraintException>(() => STK_CLASS.CreateSTK_CLASS(null));
			Assert.Throws<ConstraintException>(() => SYS_dept.CreateSYS_dept(null));
			Assert.Throws<ConstraintException>(() => SYS_storefgord.CreateSYS_storefgord(null));
			Assert.Throws<ConstraintException>(() => POS_vms_barcode.CreatePOS_vms_barcode(null));
			Assert.Throws<ConstraintException>(() => LineNotify.CreateLineNotify(null));
		}
	}
}
