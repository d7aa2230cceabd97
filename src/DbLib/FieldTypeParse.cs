namespace DbLib
{
	/// <summary>
	/// 解析字段类型信息
	/// </summary>
	public class FieldTypeParse
	{
		/// <summary>
		/// Returns a Chinese display name for a field type; UNKNOWN falls to the default label.
		/// </summary>
		public static string GetChineseName(FieldType type)
		{
			switch(type)
			{
				case FieldType.BINARY:
					return "二进制型";
				case FieldType.BIT:
					return "位(Bool型)";
				case FieldType.CHAR:
					return "定长字符型";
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
				case FieldType.INT64:
					return "64位整型";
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
