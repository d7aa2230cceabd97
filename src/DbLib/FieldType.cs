/*
 * Lists the column data types, with UNKNOWN set apart at 50, and the name forms that can be shown.
 */
namespace DbLib
{
	/// <summary>
	/// 字段类型
	/// </summary>
	public enum FieldType
	{
		STRING=0,
		INT=1,
		DECIMAL=2,
		FLOAT=3,
		REAL=4,
		BIT=5,
		CHAR=6,
		NTEXT=7,
		BINARY=8,
		IMAGE=9,
		DATETIME=10,
		SMALLDATETIME=11,
		INT64=12,
		UNKNOWN=50
	}

	/// <summary>
	/// 名称显示类型
	/// </summary>
	public enum ItemNameType
	{
		EName=0,
		CName=1,
		ALL=2
	}
}
