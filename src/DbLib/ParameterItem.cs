/*
 * Pairs a TableField with a value and a direction for command parameters; the value defaults to
 * DBNull.Value and the direction to Input, and the name-only constructors build a STRING field
 * with an upper-cased name and Len 255.
 */
using System;
using System.Data;

namespace DbLib
{
	public class ParameterItem
	{
		public TableField Key;
		public object Value;
		public ParameterDirection Direction=ParameterDirection.Input;
		public ParameterItem(string _keyName)
		{
			Key = new TableField( _keyName);
			Key.FieldType = FieldType.STRING;
			Value = DBNull.Value;
			Direction = ParameterDirection.Input;
		}
		public ParameterItem(TableField _key)
		{
			Key = _key;
			Value = DBNull.Value;
			Direction = ParameterDirection.Input;
		}
		public ParameterItem(TableField _key,object _value)
		{
			Key = _key;
			Value = _value;
			Direction = ParameterDirection.Input;
		}
		public ParameterItem(string keyName,object _value)
		{
			Key = new TableField(keyName);
			Key.FieldType = FieldType.STRING;
			Value = _value;
			Direction = ParameterDirection.Input;
		}
	}
}
