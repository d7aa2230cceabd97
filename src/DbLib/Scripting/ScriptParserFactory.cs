/*
 * Picks a script parser by database type. SQLCLIENT and OLEDB share MSSqlScriptParser, and any
 * other type returns null, so callers must check.
 */
namespace DbLib.Scripting
{
	/// <summary>
	/// 脚本分析对象创建工厂
	/// </summary>
	public class ScriptParserFactory
	{
		public ScriptParserFactory()
		{
		}

		/// <summary>
		/// 依据数据库系统类型创建相应的脚本分析对象
		/// </summary>
		public IScriptParse CreateParser(DbSysType dbType)
		{
			switch(dbType)
			{
				case DbSysType.SQLCLIENT:
				case DbSysType.OLEDB:
					return new MSSqlScriptParser();
			}
			return null;
		}
	}
}
