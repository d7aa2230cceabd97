/*
 * Wraps one fixed text substitution that Replace applies to any string. When the old value is
 * null, Replace returns its input unchanged.
 */
using System;

namespace DbLib.Scripting
{
	/// <summary>
	/// 脚本替换描述器
	/// </summary>
	public class StringReplace
	{
		private string m_oldValue;
		private string m_newValue;

		public StringReplace(string oldValue,string newValue)
		{
			m_oldValue=oldValue;
			m_newValue=newValue;
		}

		public string Replace(string sourceString)
		{
			if(m_oldValue==null)
				return sourceString;
			return sourceString.Replace(m_oldValue,m_newValue);
		}

	}
}
