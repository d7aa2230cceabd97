/*
 * Checks DbLib parts that work without a connection: TableField config strings and their XML round
 * trip, TableFieldManager, SqlXmlBuilder output, GO-based script splitting, column totals and
 * RowParser reads. Each test builds its inputs in memory, so none depends on another's data. The
 * one shared state is the static TableField.ShowType, which FieldToStringFollowsShowType changes
 * and then resets to ALL in a finally block.
 */
using System;
using System.Data;
using System.Xml;
using DbLib;
using DbLib.Calculating;
using DbLib.DbXml;
using DbLib.Scripting;
using DbLib.ValueParsing;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>The parts of DbLib that need no database: fields, SQL XML, script parsing, totals and row values.</summary>
	public class DescribeTests
	{
		[Fact]
		public void FieldConfigStringsRoundTripThroughXml()
		{
			TableField f = new TableField("price", "单价", FieldType.DECIMAL, 9);
			f.Precision = 18;
			f.Digits = 2;
			f.IsKey = true;
			// The config string is comma-separated: the name upper-cased to PRICE, the CName as
			// given, the type as a number (2 here), then the length 9, precision 18 and digits 2,
			// with IsKey showing as 1.
			Assert.Equal("PRICE,单价,2,9,18,2,1,0,0", f.ToConfigString());
			// Two fields go to XML and back; the second, built from a name alone, still returns
			// with its name upper-cased.
			TableField[] back = DbLib.Converting.Convert.XmlToTableFields(DbLib.Converting.Convert.TableFieldToXml(new TableField[] { f, new TableField("x") }));
			Assert.Equal(2, back.Length);
			Assert.Equal(f.ToConfigString(), back[0].ToConfigString());
			Assert.Equal("X", back[1].EName);
			// A string with fewer items than the format holds throws instead of leaving defaults,
			// so every config string must carry all items.
			Assert.Throws<IndexOutOfRangeException>(() => new TableField(null).InitFromString("A,B"));
			Assert.Equal("数值型", FieldTypeParse.GetChineseName(FieldType.DECIMAL));
			Assert.Equal("64位整型", FieldTypeParse.GetChineseName(FieldType.INT64));
			Assert.Equal("定长字符型", FieldTypeParse.GetChineseName(FieldType.CHAR));
		}

		[Fact]
		public void FieldToStringFollowsShowType()
		{
			TableField f = new TableField("name", "名称", FieldType.STRING, 20);
			try
			{
				// With ShowType ALL a field prints as EName(CName), and one without a CName prints
				// its EName alone.
				Assert.Equal("NAME(名称)", f.ToString());
				Assert.Equal("X", new TableField("x").ToString());
				// ShowType is static, so this change reaches every TableField until the finally
				// block resets it.
				TableField.ShowType = ItemNameType.CName;
				Assert.Equal("名称", f.ToString());
				TableField.ShowType = ItemNameType.EName;
				Assert.Equal("NAME", f.ToString());
			}
			finally
			{
				TableField.ShowType = ItemNameType.ALL;
			}
		}

		[Fact]
		public void TableFieldManagerLoadsFindsAddsAndRemovesFields()
		{
			TableFieldManager m = new TableFieldManager(null);
			// Names from the list are upper-cased, and IndexOf and GetTableField ignore case; an
			// unknown name gives null.
			m.LoadFieldsFromString("id,name");
			Assert.Equal(1, m.IndexOf("NAME"));
			Assert.Equal("ID", m.GetTableField("id").EName);
			Assert.Null(m.GetTableField("none"));
			// A name already present is not added again: the count stays 2 and the returned field
			// is a different object from the stored NAME.
			TableField again = m.CreateField("Name", true);
			Assert.Equal(2, m.Fields.Length);
			Assert.NotSame(again, m.GetTableField("name"));
			TableField price = m.CreateField("price", FieldType.DECIMAL, 9, true);
			Assert.Equal(3, m.Fields.Length);
			// RemoveAt gives null for an index past the end and the removed field otherwise; after
			// ID and price go, NAME is first.
			Assert.Null(m.RemoveAt(5));
			Assert.Equal("ID", m.RemoveAt(0).EName);
			m.RemoveField(price);
			Assert.Equal("NAME", m.Fields[0].ToString());
			Assert.Throws<Exception>(() => m.LoadFields("t"));
			// Array loading keeps duplicates as given, and a null array leaves Fields empty rather
			// than null.
			m.LoadFields(new TableField[] { price, price });
			Assert.Equal(2, m.Fields.Length);
			m.LoadFields((TableField[])null);
			Assert.Empty(m.Fields);

			TableField id = new TableField("id", null, FieldType.INT, 4);
			id.IsKey = true;
			id.IsAutoIncrement = true;
			TableField[] fields = { id, price, new TableField("note") };
			// ParsePrimKeys keeps id and price in input order and drops note, built from a name
			// alone.
			Assert.Equal(new TableField[] { id, price }, DbExternFunction.ParsePrimKeys(fields));
			DataTable shown = DbExternFunction.FieldsConverToTable(fields);
			// Each field becomes a row of strings: ID, an empty CName, type INT and length "4";
			// the key and auto-increment flags set on id show as "1", unset items as "".
			Assert.Equal(new object[] { "ID", "", "INT", "4", "", "", "1", "", "1" }, shown.Rows[0].ItemArray);
		}

		[Fact]
		public void SqlXmlBuilderWritesRowsAndFields()
		{
			SqlXmlBuilder b = new SqlXmlBuilder();
			Assert.False(b.HaveData);
			// A field needs a current row, so CreateField before any CreateDataRow throws.
			Assert.Throws<Exception>(() => b.CreateField("a", "int", 4, "1"));
			b.CreateDataRow("t", OperationType.U);
			b.CreateKeyField("id", "int", 4, "1");
			b.CreateField("name", "string", 10, "<x>");
			b.SetRowAttribute("R", "1");
			b.CreateDataRow("u", OperationType.D);
			b.ChangeCurrentRow(0);
			b.SetDocumentAttribute("V", "2");
			// Key fields become KF and others F, with the value as escaped text, so <x> is written
			// as &lt;x&gt;; the document attribute lands on the root D.
			Assert.Equal("<D V=\"2\"><T N=\"t\" O=\"U\" R=\"1\"><KF N=\"id\" L=\"4\" T=\"int\">1</KF><F N=\"name\" T=\"string\" L=\"10\">&lt;x&gt;</F></T><T N=\"u\" O=\"D\" /></D>", b.OuterXml);
			Assert.Throws<Exception>(() => b.ChangeCurrentRow(2));
			// Reset drops all rows and the current row, so a field again has nowhere to go.
			b.Reset();
			Assert.Equal(0, b.DataRowCount);
			Assert.Throws<Exception>(() => b.CreateField("a", "int", 4, "1"));
		}

		[Fact]
		public void ScriptParserSplitsAtGoAndDropsComments()
		{
			IScriptParse parser = new ScriptParserFactory().CreateParser(DbSysType.SQLCLIENT);
			string[] parts = parser.Parse("-- head\ncreate table a (x int)\nGO\n/* one\ntwo */\ninsert a values (1)\r\ninsert a values (2)\r\nGO");
			// Lines are joined with \r\n whatever the input used, comment-only lines are dropped,
			// and each part closed by GO ends with \r\n.
			Assert.Equal(new string[] { "create table a (x int)\r\n", "insert a values (1)\r\ninsert a values (2)\r\n" }, parts);
			// Text with no statements gives null rather than an empty array.
			Assert.Null(parser.Parse("GO\n-- only a comment"));
			// Without a GO the whole text is one part with no trailing line break, and a block
			// comment after code on the same line is kept.
			Assert.Equal(new string[] { "insert a values (3) /* three */\r\ninsert a values (4) /* four */" }, parser.Parse("insert a values (3) /* three */\ninsert a values (4) /* four */"));
			Assert.Null(new ScriptParserFactory().CreateParser(DbSysType.ORACLE));
			Assert.Equal("use b", new StringReplace("$db", "b").Replace("use $db"));
			ScripExecuter empty = new ScripExecuter(null);
			// A null script is refused with false and an Error message instead of an exception.
			Assert.False(empty.Execute(null));
			Assert.Equal("没有脚本内容", empty.Error);
		}

		[Fact]
		public void CalculatingSumsAndCombinesColumns()
		{
			DataTable tb = new DataTable();
			tb.Columns.Add("qty", typeof(decimal));
			tb.Columns.Add("tag");
			tb.Rows.Add(1.5m, "ab");
			tb.Rows.Add(DBNull.Value, " a ");
			tb.Rows.Add(2m, "ab");
			CalculateItem[] sums = CalculateItem.CreateItems("qty");
			// CalSum adds the column over all rows and skips DBNull: 1.5 + 2 gives 3.5.
			CAL.CalSum(tb, sums);
			Assert.Equal(3.5m, sums[0].Value);
			CombinItem[] tags = { new CombinItem("tag") };
			// CalCombin trims the values, drops repeats and joins with commas: "ab", " a ", "ab"
			// give "ab,a".
			CAL.CalCombin(tb, tags);
			Assert.Equal("ab,a", tags[0].Value);
			string source = "abc,b", word = "b";
			// Matches are whole comma-separated words, so "b" is found in "abc,b" but "a" is not,
			// though "abc" contains it.
			Assert.True(CombinItem.WordsIsExists(ref source, ref word));
			word = "a";
			Assert.False(CombinItem.WordsIsExists(ref source, ref word));
		}

		[Fact]
		public void RowParserLeavesVariablesAloneForNulls()
		{
			DataTable tb = new DataTable();
			tb.Columns.Add("n");
			tb.Columns.Add("flag");
			tb.Rows.Add("12", DBNull.Value);
			RowParser p = new RowParser(tb.Rows[0]);
			int n = 0;
			bool flag = true;
			Assert.True(p.GetInt("n", ref n));
			Assert.Equal(12, n);
			// On DBNull the getter returns false and leaves the variable as it was, here still
			// true.
			Assert.False(p.GetBoolean("flag", ref flag));
			Assert.True(flag);
			decimal d = 0;
			Assert.True(p.GetDecimal("n", ref d));
			// An unknown column throws ArgumentException rather than returning false.
			Assert.Throws<ArgumentException>(() => p.GetInt("missing", ref n));
		}
	}
}
