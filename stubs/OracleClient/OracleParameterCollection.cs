// Stands in for Oracle's System.Data.OracleClient and hands on to MariaDB (sql_mode=ORACLE)
// through MySqlConnector; only what DbLib and cz.belletix.db call is here.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OracleClient
{
	/// <summary>
	/// The command's parameters in the order they were added. Only adding, clearing, counting and
	/// reading by position are used; the other members DbParameterCollection demands refuse.
	/// </summary>
	public sealed class OracleParameterCollection : DbParameterCollection
	{
		internal List<OracleParameter> Items = new List<OracleParameter>();

		public override int Count
		{
			get { return Items.Count; }
		}

		public override object SyncRoot
		{
			get { return Items; }
		}

		public override int Add(object value)
		{
			Items.Add((OracleParameter)value);
			return Items.Count - 1;
		}

		public override void Clear()
		{
			Items.Clear();
		}

		public override IEnumerator GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		protected override DbParameter GetParameter(int index)
		{
			return Items[index];
		}

		public override void AddRange(Array values) { throw new NotSupportedException(); }
		public override bool Contains(object value) { throw new NotSupportedException(); }
		public override bool Contains(string value) { throw new NotSupportedException(); }
		public override void CopyTo(Array array, int index) { throw new NotSupportedException(); }
		protected override DbParameter GetParameter(string parameterName) { throw new NotSupportedException(); }
		public override int IndexOf(object value) { throw new NotSupportedException(); }
		public override int IndexOf(string parameterName) { throw new NotSupportedException(); }
		public override void Insert(int index, object value) { throw new NotSupportedException(); }
		public override void Remove(object value) { throw new NotSupportedException(); }
		public override void RemoveAt(int index) { throw new NotSupportedException(); }
		public override void RemoveAt(string parameterName) { throw new NotSupportedException(); }
		protected override void SetParameter(int index, DbParameter value) { throw new NotSupportedException(); }
		protected override void SetParameter(string parameterName, DbParameter value) { throw new NotSupportedException(); }
	}
}
