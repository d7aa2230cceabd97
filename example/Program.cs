/*
 * Connects with settings read from AppSettings, rebuilds the example_goods table, inserts five
 * rows, prints them two per page and then lists the table's field structure. All work goes through
 * the one DbOperation made by DbFactory, which the using block disposes at the end.
 */
using System;
using System.Configuration;
using System.Data;
using DbLib;

namespace Example
{
	/// <summary>
	/// Connects through DbFactory and ServerInfo, writes a few rows, reads them back a page at a
	/// time and prints the table's fields.
	/// </summary>
	class Program
	{
		static void Main()
		{
			ServerInfo server = new ServerInfo(ConfigurationManager.AppSettings["Server"], ConfigurationManager.AppSettings["Database"],
				ConfigurationManager.AppSettings["User"], ConfigurationManager.AppSettings["Password"]);
			using (DbOperation db = new DbFactory(server, DbSysType.SQLCLIENT).Create())
			{
				if (!db.TryConnect())
				{
					Console.WriteLine("Cannot connect: " + db.Error);
					Environment.Exit(1);
				}
				// Dropping an existing table first lets the program run again, since CREATE TABLE
				// fails on a name already in use, and the identity restarts at 1.
				if (db.ExternFunction.TableIsExist("example_goods"))
				{
					db.Execute("DROP TABLE example_goods");
				}
				db.Execute("CREATE TABLE example_goods (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(20) NOT NULL, price decimal(10,2) NULL)");
				string[] names = { "tea", "rice", "salt", "milk", "bread" };
				for (int i = 0; i < names.Length; i++)
				{
					// id is left out because the IDENTITY column fills it; prices run 1.5, 3.0,
					// 4.5, 6.0, 7.5.
					db.InsertToTable("example_goods", new ParameterItem[] { new ParameterItem("name", names[i]), new ParameterItem("price", 1.5m * (i + 1)) });
				}

				// index is the 1-based page asked for; the loop relies on GetPageData filling
				// pageCount through its ref parameter and stops once index passes it.
				int index = 1, pageCount = 0;
				do
				{
					DataTable page = db.GetPageData("example_goods", "id,name,price", "", "ORDER BY id", 2, ref index, ref pageCount).Tables[0];
					Console.WriteLine("Page " + index + " of " + pageCount + ":");
					foreach (DataRow row in page.Rows)
					{
						Console.WriteLine("  " + row[0] + "  " + row[1] + "  " + row[2]);
					}
					index++;
				} while (index <= pageCount);

				Console.WriteLine("Fields of example_goods:");
				foreach (TableField field in db.ExternFunction.GetTableFields("example_goods"))
				{
					Console.WriteLine("  " + field.EName + "  " + field.FieldType + "(" + field.Len + ")" + (field.IsKey ? "  key" : "") + (field.IsAutoIncrement ? "  auto-increment" : ""));
				}
			}
		}
	}
}
