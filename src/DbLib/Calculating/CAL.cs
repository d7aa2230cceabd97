using System;
using System.Data;

namespace DbLib.Calculating
{
	/// <summary>
	/// 简单统计类
	/// </summary>
	public class CAL
	{
		/// <summary>
		/// 数学统计
		/// </summary>
		/// <param name="tb">数据表</param>
		/// <param name="items">统计对象</param>
		public static void  CalSum(DataTable tb,CalculateItem[] items)
		{
			if( tb==null ||items==null || items.Length==0)
				return;
			for(int i=0;i<tb.Rows.Count;i++)
			{
				DataRow row=tb.Rows[i];
				for(int j=0;j<items.Length;j++)
				{
					if(row[items[j].Name]!=DBNull.Value)
					{
						// Parses via text using current culture, exponent form included; a non-numeric value throws.
						items[j].Value+=decimal.Parse(row[items[j].Name].ToString(),System.Globalization.NumberStyles.Number|System.Globalization.NumberStyles.AllowExponent);
					}
				}
			}
		}


		/// <summary>
		/// 连接统计
		/// </summary>
		/// <param name="tb">数据表</param>
		/// <param name="items">统计对象</param>
		public static void CalCombin(DataTable tb,CombinItem[] items)
		{
			if( tb==null ||items==null || items.Length==0)
				return;

			for(int i=0;i<tb.Rows.Count;i++)
			{
				DataRow row=tb.Rows[i];
				for(int j=0;j<items.Length;j++)
				{
					if(row[items[j].Name]!=DBNull.Value)
					{
						// Values are trimmed before merging so padded char columns match as equal
						// words.
						items[j].Combin(row[items[j].Name].ToString().Trim());
					}
				}
			}
		}
	}
}
