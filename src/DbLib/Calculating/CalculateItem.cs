/*
 * Holds a named running decimal total, and builds an array of them from a comma-separated list of
 * names. CAL.CalSum adds each row's value for that column into Value.
 */
using System;

namespace DbLib.Calculating
{
	/// <summary>
	/// 门类统计对象
	/// </summary>
	public class CalculateItem
	{
		public string Name;
		public decimal Value;


		public CalculateItem(string _name)
		{
			Name=_name;
		}

		/// <summary>
		/// 按逗号分割字段
		/// </summary>
		/// <param name="itemNameList">字段s</param>
		/// <returns>统计对象s</returns>
		public static CalculateItem[] CreateItems(string itemNameList)
		{
			// The names are not trimmed, so "a, b" gives the columns a and " b".
			string[] s=itemNameList.Split(",".ToCharArray());
			CalculateItem[] items=new CalculateItem[s.Length];
			for(int i=0;i<s.Length;i++)
			{
				items[i]=new CalculateItem(s[i]);
			}
			return items;
		}
	}
}
