/*
 * Runs a list of SQL commands in one transaction on a DbOperation, passing each through the
 * optional Replacer first. The first exception stops the run, rolls back, stores its message in
 * Error and returns false; a null or empty list fails without opening a transaction.
 */
using System;

namespace DbLib.Scripting
{
	public class ScripExecuter
	{
		DbOperation m_db;
		string m_error;
		StringReplace m_replacer=null;

		public ScripExecuter(DbOperation db)
		{
			m_db = db;
		}

		public string Error
		{
			get
			{
				return m_error;
			}
		}

		public StringReplace Replacer
		{
			set
			{
				this.m_replacer = value;
			}
		}

		public bool Execute(string [] commandList)
		{
			if(commandList==null || commandList.Length == 0)
			{
				m_error = "没有脚本内容";
				return false;
			}

			string query;
			try
			{
				m_db.BeginTransaction();
				for(int i=0;i<commandList.Length;i++)
				{
					query = commandList[i];
					if(m_replacer != null)
                    {
                        query = m_replacer.Replace(query);					
                    }
					m_db.Execute(query);	
				}

				m_db.Comit();
			
				return true;
			}
			catch(Exception ex)
			{
				m_error = ex.Message;
				m_db.Rollback();
			}
			return false;
		}
 
	}
}
