namespace DbLib
{
	/// <summary>
	/// 数据库系统的类型
	/// </summary>
	public enum DbSysType
	{
		/// <summary>
		/// 微软的MS SQL SERVER
		/// </summary>
		SQLCLIENT,

		/// <summary>
		/// 泛用的数据库桥梁
		/// </summary>
		OLEDB,

		/// <summary>
		/// 微软的Access
		/// </summary>
		ACCESS,

		/// <summary>
		/// 微软的OFFICE EXCEL (SHEET)
		/// </summary>
		EXCEL,

		/// <summary>
		/// ORACLE数据库
		/// </summary>
		ORACLE
	}

}
