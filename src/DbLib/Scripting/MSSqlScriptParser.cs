using System;
using System.Collections;
using System.Text;
using System.IO;

namespace DbLib.Scripting
{
    public class MSSqlScriptParser : IScriptParse
	{
		public MSSqlScriptParser()
		{
		}


		
		/// <summary>
		/// Splits the script into batches at lines that are exactly "GO", ignoring case only as
		/// written. Lines end at '\r' or '\n'; the empty line between the two of a "\r\n" is skipped.
		/// </summary>
		private ArrayList ReadScript(string strScript)
		{
			char[] chs = strScript.ToCharArray();
			ArrayList strs = new ArrayList();
			StringBuilder sb = new StringBuilder();
			StringBuilder line = new StringBuilder();

			bool inComment = false;
			foreach(char c in chs)
			{
				if(c=='\r' || c=='\n')
				{
					string l = line.ToString().Trim();
					line.Length = 0;

					if(l.Length == 0)
						continue;

					// A comment is recognised only when it starts a trimmed line, and ends at a line
					// ending "*/"; a line that both opens and closes one is skipped whole, and a
					// statement with a comment after it is kept.
					if(l.StartsWith("/*"))
					{
						inComment = true;
					}
					if(inComment && l.EndsWith("*/"))
					{
						inComment = false;
					}
					else if(inComment)
					{
						
						continue;
					}
					else if(l.StartsWith("--"))
					{
						continue;
					}
					else if(l == "GO")
					{
						if(sb.Length > 0)
						{
							strs.Add(sb.ToString());
							sb.Length = 0;
						}
					}
					else
					{
						sb.Append(l);
						sb.Append("\r\n");
					}

				}
				else
				{
					line.Append(c);
				}
			}
			
			// The last line has no '\r' after it, so it is handled here; comment and GO lines are
			// dropped.
			if(line.Length > 0)
			{
				
				string l = line.ToString().Trim();
				if(l.Length > 0)
				{
					if(!l.StartsWith("/*")
						&& !l.StartsWith("--")
						&& !(inComment && l.EndsWith("*/"))
						&& l!="GO")
					{
						sb.Append(l);
					}
				}
				
			}

			if(sb.Length > 0)
			{
				strs.Add(sb.ToString());
			}
			return strs;
		}
 

		/// <summary>
		/// Returns null, not an empty array, when the script yields no statements.
		/// </summary>
		public string [] Parse(string script)
		{

			ArrayList ar = ReadScript(script);
			if(ar.Count>0)
			{
				return ar.ToArray(typeof(string)) as string[];
			}
			return null;

		}
		public string [] ParseFromFile(string file)
		{

			if(File.Exists(file))
			{
				StreamReader rd = null;
				try
				{
					// Reads with the system ANSI code page, not UTF-8.
					rd = new StreamReader(file,System.Text.Encoding.Default);
					string strScript = rd.ReadToEnd();

					return Parse(strScript);
				}
				finally
				{
					if(rd != null)
					{
						rd.Close();
					}
				}
			}
			return null;

		}


	}
}
