/*
 * Tests DbOperation's static paging on an in-memory table of 1 to n, with 1-based page indexes
 * passed by ref. GetPageFromTable counts the pages, 7 rows by 3 giving 3, clamps a page past the
 * end to the last one and keeps column types. GetPageFromReader returns values as strings and
 * counts pages only when pageCount comes in as 0.
 */
using System.Data;
using DbLib;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>The static page filters, which need no database.</summary>
	public class PagingTests
	{
		static DataTable Numbers(int count)
		{
			DataTable tb = new DataTable();
			tb.Columns.Add("n", typeof(int));
			for (int i = 1; i <= count; i++)
			{
				tb.Rows.Add(i);
			}
			return tb;
		}

		[Fact]
		public void GetPageFromTableClampsThePageAndCountsPages()
		{
			int index = 2, pageCount = 0;
			// Page 2 of size 3 covers rows 4 to 6.
			DataTable page = DbOperation.GetPageFromTable(Numbers(7), ref index, ref pageCount, 3);
			Assert.Equal(3, pageCount);
			Assert.Equal(new object[] { 4, 5, 6 }, new object[] { page.Rows[0][0], page.Rows[1][0], page.Rows[2][0] });
			Assert.Equal(typeof(int), page.Columns[0].DataType);
			index = 4;
			page = DbOperation.GetPageFromTable(Numbers(7), ref index, ref pageCount, 3);
			Assert.Equal(3, index);
			Assert.Single(page.Rows);
			Assert.Equal(7, page.Rows[0][0]);
		}

		[Fact]
		public void GetPageFromReaderCountsPagesOnlyWhenThePageIsUnknown()
		{
			int index = 3, pageCount = 0;
			DataTable page = DbOperation.GetPageFromReader(Numbers(7).CreateDataReader(), ref index, ref pageCount, 3);
			Assert.Equal(3, pageCount);
			Assert.Equal("7", page.Rows[0][0]);
			index = 1;
			pageCount = 5;
			// A pageCount of 5 is taken as known and left alone, though 7 rows by 2 make 4.
			page = DbOperation.GetPageFromReader(Numbers(7).CreateDataReader(), ref index, ref pageCount, 2);
			Assert.Equal(5, pageCount);
			Assert.Equal(2, page.Rows.Count);
		}
	}
}
