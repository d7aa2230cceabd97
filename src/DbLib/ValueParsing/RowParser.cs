/*
 * Reads typed values from one DataRow by column name. When the cell is DBNull, each Get method
 * leaves var untouched and returns false; otherwise it stores the value and returns true. An
 * unknown column name makes the DataRow indexer throw.
 */
using System;
using System.Data;

namespace DbLib.ValueParsing
{
	/// <summary>
	/// 数据行解析器
	/// </summary>
	public class RowParser
	{
		protected DataRow m_row;

		public RowParser(DataRow row)
		{
			m_row=row;
		}

		public DataRow DataRow
		{
			get
			{
				return m_row;
			}
			set
			{
				m_row=value;
			}
		}

		public bool GetObject(string field ,ref object var)
		{
			if(m_row[field]!=DBNull.Value)
			{
				var=m_row[field];
				return true;
			}
			return false;
		}

		public bool GetString(string field ,ref string var)
		{
			if(m_row[field]!=DBNull.Value)
			{
				var=m_row[field].ToString();
				return true;
			}
			return false;
		}

		public bool GetInt(string field ,ref int var)
		{
			if(m_row[field]!=DBNull.Value)
			{
				// The value is parsed from its ToString text in the current culture, so a cell
				// holding 3.5 makes int.Parse throw.
				var=int.Parse(m_row[field].ToString());
				return true;
			}
			return false;
		}

		public bool GetFloat(string field ,ref float var)
		{
			if(m_row[field]!=DBNull.Value)
			{
				var=float.Parse(m_row[field].ToString());
				return true;
			}
			return false;
		}

		public bool GetDecimal(string field ,ref decimal var)
		{
			if(m_row[field]!=DBNull.Value)
			{
				var=decimal.Parse(m_row[field].ToString());
				return true;
			}
			return false;
		}

		public bool GetBoolean(string field ,ref bool var)
		{
			if(m_row[field]!=DBNull.Value)
			{
				// bool.Parse accepts only true or false text, so a cell holding 1 throws.
				var=bool.Parse(m_row[field].ToString());
				return true;
			}
			return false;
		}

	}
}
