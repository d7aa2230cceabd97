namespace DbLib
{
	/// <summary>
	/// 解析字段类型信息
	/// </summary>
	public class FieldTypeParse
	{
		/// <summary>
		/// Returns a Chinese display name for a field type; INT64 and UNKNOWN fall to the default
		/// label.
		/// </summary>
		public static string GetChineseName(FieldType type)
		{
			switch(type)
			{
				case FieldType.BINARY:
					return "二进制型";
				case FieldType.BIT:
					return "位(Bool型)";
				// This CHAR label reads as a short integer name; match on the enum value, not on
				// this label.
				case FieldType.CHAR:
					return "短整型";
				case FieldType.DATETIME:
					return "日期/时间型";
				case FieldType.DECIMAL:
					return "数值型";
				case FieldType.FLOAT:
					return "浮点型";
				case FieldType.REAL:
					return "单精度型";
				case FieldType.IMAGE:
					return "图像";
				case FieldType.INT:
					return "长整型";
				case FieldType.NTEXT:
					return "超长字符型";
				case FieldType.SMALLDATETIME:
					return "日期型";
				case FieldType.STRING:
					return "字符型";
				default:
					return "未知";
			}
		}

	}
}
