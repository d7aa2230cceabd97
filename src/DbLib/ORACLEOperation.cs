/*
 * Oracle version of DbOperation, built on System.Data.OracleClient. It has one connection, one
 * command bound to that connection, the Oracle command builder, and an extension helper that also
 * carries the login name. Both out-cursor methods reuse the shared command: they clear its
 * parameters and switch it to stored-procedure mode. So parameters from an earlier call are lost,
 * and the command stays in that mode afterwards.
 */
using System.Data;
using System.Data.OracleClient;

namespace DbLib
{
	/// <summary>
	/// ORACLE数据库操作类
	/// </summary>
	public class ORACLEOperation : DbOperation
	{
		protected string m_connectString;
		protected IDbConnection m_con;
		protected IDbCommand m_cmd;
		protected CommandBuilder m_builder;
		protected DbExternFunction m_externFunction;

		public ORACLEOperation(string _strcond)
		{
			m_con=new OracleConnection(_strcond);
			m_cmd=new OracleCommand();
			m_cmd.Connection=m_con;
			m_builder=new OracleCommandBuilder();
			m_externFunction=new OracleExternFunction(this);
			m_connectString =_strcond;
		}
		public override IDbCommand Command
		{
			get{return m_cmd;}

		}


		public override CommandBuilder CommandBuilder
		{
			get{return m_builder;}
		}


		public override DbExternFunction ExternFunction
		{
			get{return m_externFunction;}
		}


		public override IDbConnection Connection
		{
			get{return m_con;}
		}

		public override DbSysType DbSystemType
		{
			get
			{
				return DbSysType.ORACLE;
			}
		}

		/// <summary>
		/// The login name is stored on the extension helper, not here. DbFactory and Clone set it
		/// from outside.
		/// </summary>
		public string LoginName
		{
			get
			{
				return (m_externFunction as OracleExternFunction).LoginName;
			}
			set
			{
				(m_externFunction as OracleExternFunction).LoginName=value;
			}
		}

		/// <summary>
		/// The cast needs an OracleCommand. Results land in a table named data.
		/// </summary>
		protected override DataSet GetTableData(IDbCommand cmd)
		{
			OracleDataAdapter da=new OracleDataAdapter();
			da.SelectCommand=(OracleCommand)cmd;
			DataSet ds=new DataSet();
			da.Fill(ds,"data");
			return ds;
		}

		/// <summary>
		/// Builds a fresh connection and command from the stored string, with the same login name.
		/// </summary>
		public override DbOperation Clone()
		{
			ORACLEOperation copy=new ORACLEOperation(m_connectString);
			copy.LoginName=LoginName;
			return copy;
		}

		/// <summary>
		/// The caller's parameters go first, then an output cursor parameter named cursorParamName.
		/// The adapter runs the procedure and fills its rows into a table named data.
		/// </summary>
		public override DataSet GetDataFromOutCursor(string proname, IDataParameter[] pars, string cursorParamName)
		{
			m_cmd.Parameters.Clear();
			m_cmd.CommandType=CommandType.StoredProcedure;
			m_cmd.CommandText=proname;

			if(pars != null)
			{
				for(int i =0; i<pars.Length; i++)
				{
					m_cmd.Parameters.Add(pars[i]);
				}
			}

			OracleParameter outParam=new OracleParameter(cursorParamName, OracleType.Cursor);
			outParam.Size=100;
			outParam.Direction=ParameterDirection.Output;

			m_cmd.Parameters.Add(outParam);

			DataSet ds=new DataSet();
			OracleDataAdapter da=new OracleDataAdapter((OracleCommand)m_cmd);
			da.Fill(ds,"data");
			return ds;
		}

		/// <summary>
		/// Unlike GetDataFromOutCursor, this method calls Open and runs the command itself. It then
		/// returns the cursor parameter's Value cast to IDataReader. Nothing here closes the
		/// connection.
		/// </summary>
		public override IDataReader GetReaderFromOutCursor(string proname, IDataParameter[] pars, string cursorParamName)
		{
			m_cmd.Parameters.Clear();
			m_cmd.CommandType=CommandType.StoredProcedure;
			m_cmd.CommandText=proname;

			if(pars != null)
			{
				for(int i =0; i<pars.Length; i++)
				{
					m_cmd.Parameters.Add(pars[i]);
				}
			}

			OracleParameter outParam=new OracleParameter(cursorParamName, OracleType.Cursor);
			outParam.Size=100;
			outParam.Direction=ParameterDirection.Output;

			m_cmd.Parameters.Add(outParam);
			
			Open();
			m_cmd.ExecuteNonQuery();
			
			return (IDataReader)outParam.Value;
		}
	}
}
