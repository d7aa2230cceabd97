/*
 * Gathers distinct text values into one comma-separated string. CAL.CalCombin passes each row's
 * trimmed cell text to Combin, which appends a value only when it is not already a whole entry.
 */
using System;

namespace DbLib.Calculating
{
	/// <summary>
	/// 字符连接统计对象
	/// </summary>
	public class CombinItem
	{
		public string Name;
		public string Value;


		public CombinItem(string _name)
		{
			Name=_name;
		}


		/// <summary>
		/// 检测单词的存在性
		/// </summary>
		/// <param name="sourceString">源字符串,单词用逗号分开</param>
		/// <param name="subString">子字符串</param>
		/// <returns>存在性</returns>
		public static bool WordsIsExists(ref string sourceString,ref string subString)
		{
			if(subString.Length==0)
				return true;
			int index=sourceString.IndexOf(subString);
			while(index!=-1)
			{
				int end=index+subString.Length;
				// Example: "abc" in "ab,abc" is found at 3, with a comma before it and the end
				// after it, so the result is true. "ab" in "abc,x" is followed by c, so the search
				// moves on and returns false.
				if((index==0 || sourceString[index-1]==',') && (end==sourceString.Length || sourceString[end]==','))
				{
					return true;
				}
				index=sourceString.IndexOf(subString,index+1);
			}
			return false;
		}



		/// <summary>
		/// 统计合并
		/// </summary>
		/// <param name="v"></param>
		public void Combin(string v)
		{
			if(v==null || v.Length==0)
				return;
			// The first value is stored as it is, with no leading comma.
			if(Value==null || Value.Length==0)
			{
				Value=v;//第一次
				return;
			}
			if(!WordsIsExists(ref Value,ref v))
			{
				Value=Value+","+v;
			}
			return;

		}


	}
}
