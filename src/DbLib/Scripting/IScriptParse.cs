/*
 * Contract for splitting a script, given as text or as a file, into strings.
 */
namespace DbLib.Scripting
{
	/// <summary>
	/// 脚本分析接口
	/// </summary>
	public interface IScriptParse
	{
		string[] Parse(string script);
		string[] ParseFromFile(string file);
	}
}
