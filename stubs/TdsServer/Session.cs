// Part of the SQL Server stand-in (stubs/TdsServer, see Program.cs): one client session, its requests
// and the MariaDB session that runs them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace TdsServer
{
	/// <summary>One client session: its TDS conversation and the MariaDB session behind it.</summary>
	class Session
	{
		readonly TcpClient client;
		readonly Stream stream;
		int packetSize = 4096;
		uint tdsVersion = 0x74000004;
		MySqlConnection db;
		string database = "";

		// Session state that T-SQL has and MariaDB does not.
		bool browse;
		bool fmtOnly;
		bool noCount;
		bool inTran;
		long descriptor;
		static long descriptors;

		// The response being built and its last DONE, held back until it is known whether more follows.
		TdsWriter w;
		byte pendingToken;
		ushort pendingStatus;
		ushort pendingCmd;
		long pendingCount;
		bool pending;

		public Session(TcpClient client)
		{
			this.client = client;
			stream = client.GetStream();
		}

		public void Run()
		{
			try
			{
				while (true)
				{
					byte type, status;
					byte[] payload = Tds.ReadMessage(stream, out type, out status);
					if (payload == null)
					{
						break;
					}
					w = new TdsWriter();
					pending = false;
					if ((status & Tds.StatusResetConnection) != 0 && db != null)
					{
						ResetConnection();
					}
					switch (type)
					{
						case Tds.PreLogin:
							PreLogin();
							break;
						case Tds.Login7:
							if (!Login(payload))
							{
								Send();
								return;
							}
							break;
						case Tds.SqlBatch:
							Batch(payload);
							break;
						case Tds.Rpc:
							Rpc(payload);
							break;
						case Tds.TransactionManager:
							TransactionRequest(payload);
							break;
						default:
							Error(50000, "TdsServer: unsupported packet type " + type);
							w.Done(0xFD, Tds.DoneError, 0, 0);
							break;
					}
					Send();
				}
			}
			catch (Exception ex) when (ex is IOException || ex is SocketException)
			{
				// The client went away.
			}
			catch (Exception ex)
			{
				Console.WriteLine("TdsServer session failed: " + ex);
			}
			finally
			{
				db?.Dispose();
				client.Dispose();
			}
		}

		void Send()
		{
			FlushDone(false);
			if (Program.Trace)
			{
				Program.Log("reply: " + Convert.ToHexString(w.ToArray()));
			}
			Tds.WriteMessage(stream, Tds.TabularResult, w.ToArray(), packetSize);
		}

		// ---- Login ----

		void PreLogin()
		{
			// Options VERSION (6 bytes), ENCRYPTION (1 byte: ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS.
			byte[][] options =
			{
				new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
				new byte[] { 2 },
				new byte[] { 0 },
				new byte[0],
				new byte[] { 0 }
			};
			byte[] ids = { 0, 1, 2, 3, 4 };
			var head = new MemoryStream();
			var body = new MemoryStream();
			int offset = options.Length * 5 + 1;
			for (int i = 0; i < options.Length; i++)
			{
				head.WriteByte(ids[i]);
				head.WriteByte((byte)((offset + body.Length) >> 8));
				head.WriteByte((byte)(offset + body.Length));
				head.WriteByte((byte)(options[i].Length >> 8));
				head.WriteByte((byte)options[i].Length);
				body.Write(options[i], 0, options[i].Length);
			}
			head.WriteByte(0xFF);
			body.WriteTo(head);
			w.Bytes(head.ToArray());
		}

		/// <summary>LOGIN7 (2.2.6.4): opens the MariaDB session with the login's user, password and
		/// database, and answers as SQL Server does.</summary>
		bool Login(byte[] p)
		{
			tdsVersion = BitConverter.ToUInt32(p, 4);
			int requested = BitConverter.ToInt32(p, 8);
			byte optionFlags3 = p[27];
			string user = Field(p, 40);
			string password = DecodePassword(p, 44);
			database = Field(p, 68);
			if (requested >= 512 && requested <= 32767)
			{
				packetSize = requested;
			}
			var csb = new MySqlConnectionStringBuilder
			{
				Server = "127.0.0.1",
				Port = (uint)Program.MariaDbPort,
				UserID = user,
				Password = password,
				Database = database,
				AllowUserVariables = true,
				GuidFormat = MySqlGuidFormat.None,
				ConvertZeroDateTime = true,
				Pooling = false,
				SslMode = MySqlSslMode.None,
				DefaultCommandTimeout = 0
			};
			try
			{
				db = new MySqlConnection(csb.ConnectionString);
				db.Open();
				// T-SQL string literals know no backslash escapes; a value of the wrong type is refused.
				Run("SET sql_mode='MSSQL,NO_BACKSLASH_ESCAPES,STRICT_TRANS_TABLES'");
			}
			catch (MySqlException ex)
			{
				db?.Dispose();
				db = null;
				if (ex.Number == 1049)
				{
					Error(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.",
						11);
				}
				else if (ex.Number == 1045)
				{
					Error(18456, "Login failed for user '" + user + "'.", 14);
				}
				else
				{
					Error(18456, "Login failed for user '" + user + "'. MariaDB: " + ex.Message, 14);
				}
				w.Done(0xFD, Tds.DoneError, 0, 0);
				return false;
			}
			if (database == "")
			{
				database = "master";
			}
			w.EnvChange(1, database, "master");
			w.EnvChangeBytes(7, Tds.Collation, new byte[0]);
			w.EnvChange(2, "us_english", "");
			w.Token(0xAD, x =>
			{
				x.Byte(1);
				x.Byte((int)(tdsVersion >> 24));
				x.Byte((int)(tdsVersion >> 16));
				x.Byte((int)(tdsVersion >> 8));
				x.Byte((int)tdsVersion);
				x.BVarChar("Microsoft SQL Server");
				x.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
			});
			w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
			if ((optionFlags3 & 0x10) != 0)
			{
				// FEATUREEXTACK with no feature acknowledged: the client asked for extensions.
				w.Byte(0xAE);
				w.Byte(0xFF);
			}
			w.Done(0xFD, 0, 0, 0);
			return true;
		}

		static string Field(byte[] p, int at)
		{
			int offset = BitConverter.ToUInt16(p, at);
			int length = BitConverter.ToUInt16(p, at + 2);
			return Encoding.Unicode.GetString(p, offset, length * 2);
		}

		/// <summary>The password's bytes have their nibbles swapped and are XORed with 0xA5.</summary>
		static string DecodePassword(byte[] p, int at)
		{
			int offset = BitConverter.ToUInt16(p, at);
			int length = BitConverter.ToUInt16(p, at + 2) * 2;
			var b = new byte[length];
			for (int i = 0; i < length; i++)
			{
				int x = p[offset + i] ^ 0xA5;
				b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4));
			}
			return Encoding.Unicode.GetString(b);
		}

		void ResetConnection()
		{
			browse = false;
			fmtOnly = false;
			noCount = false;
			if (inTran)
			{
				Run("ROLLBACK");
				inTran = false;
			}
			// ENVCHANGE 18: reset completion acknowledgement.
			w.Token(0xE3, x =>
			{
				x.Byte(18);
				x.Byte(0);
				x.Byte(0);
			});
		}

		// ---- Responses ----

		void Error(int number, string text, byte severity = 16)
		{
			w.Message(0xAA, number, 1, severity, text);
		}

		/// <summary>Ends a statement's output with a DONE or DONEINPROC; whether more follows is known
		/// only at the next one.</summary>
		void EndStatement(byte token, ushort status, ushort cmd, long count)
		{
			FlushDone(true);
			pending = true;
			pendingToken = token;
			pendingStatus = status;
			pendingCmd = cmd;
			pendingCount = count;
		}

		void FlushDone(bool more)
		{
			if (pending)
			{
				pending = false;
				ushort status = pendingStatus;
				if (more || pendingToken == 0xFF)
				{
					status |= Tds.DoneMore;
				}
				w.Done(pendingToken, status, pendingCmd, pendingCount);
			}
		}

		/// <summary>The SQL Server error number nearest to a MariaDB one.</summary>
		static int MapError(int n)
		{
			switch (n)
			{
				case 1146:
					return 208;
				case 1054:
					return 207;
				case 1062:
					return 2627;
				case 1064:
					return 102;
				case 1048:
					return 515;
				case 1451:
				case 1452:
					return 547;
				case 1305:
					return 2812;
				default:
					return 50000;
			}
		}

		// ---- SQL batch ----

		void Batch(byte[] p)
		{
			var r = new TdsReader(p);
			r.SkipAllHeaders();
			string text = r.Chars((p.Length - r.Position) / 2);
			Program.Log("batch: " + text);
			try
			{
				ExecuteText(text, null, 0xFD);
				if (!pending)
				{
					w.Done(0xFD, 0, 0, 0);
				}
			}
			catch (Exception ex) when (IsSqlError(ex))
			{
				SendError(ex, 0xFD);
			}
		}

		static bool IsSqlError(Exception ex)
		{
			return ex is MySqlException || ex is TdsError || ex is NotSupportedException;
		}

		/// <summary>An error ends the request: ERROR token, then the final DONE with the error bit.</summary>
		void SendError(Exception ex, byte doneToken)
		{
			FlushDone(true);
			int number = ex is MySqlException m ? MapError(m.Number) : ex is TdsError t ? t.Number : 50000;
			Program.Log("  error " + number + ": " + ex.Message);
			Error(number, ex.Message);
			w.Done(doneToken, Tds.DoneError, 0, 0);
		}

		/// <summary>Runs T-SQL text statement by statement; values are the parameters to put in.</summary>
		void ExecuteText(string text, Dictionary<string, object> values, byte doneToken)
		{
			List<Tok> toks = Sql.Lex(text);
			if (values != null)
			{
				toks = Sql.Bind(toks, values);
			}
			foreach (List<Tok> stmt in Sql.Split(toks))
			{
				ExecuteStatement(stmt, doneToken);
			}
		}

		void ExecuteStatement(List<Tok> stmt, byte doneToken)
		{
			List<Tok> words = Sql.Words(stmt);
			string first = Sql.FirstWord(stmt);
			if (first == "SET" && words.Count == 3 && SetOption(words[1].Text.ToUpperInvariant(), words[2].Text.ToUpperInvariant()))
			{
				return;
			}
			if (fmtOnly && first != "SELECT")
			{
				// SET FMTONLY ON: only the metadata of queries is wanted; nothing else is run.
				return;
			}
			string sql = Sql.Rewrite(stmt);
			ushort cmd = first == "INSERT" ? Tds.CmdInsert : first == "UPDATE" ? Tds.CmdUpdate
				: first == "DELETE" ? Tds.CmdDelete : Tds.CmdOther;
			Program.Log("  -> " + sql);
			Query(sql, doneToken, cmd, cmd != Tds.CmdOther);
		}

		/// <summary>Runs one MariaDB statement, sending its result sets and row count.</summary>
		void Query(string sql, byte doneToken, ushort cmd, bool dml)
		{
			using (var command = new MySqlCommand(sql, db))
			using (MySqlDataReader reader = command.ExecuteReader())
			{
				bool any = false;
				do
				{
					if (reader.FieldCount > 0)
					{
						any = true;
						long rows = SendResultSet(reader);
						EndStatement(doneToken, noCount ? (ushort)0 : Tds.DoneCount, Tds.CmdSelect, rows);
					}
				}
				while (reader.NextResult());
				reader.Close();
				if (dml)
				{
					long count = Math.Max(0, reader.RecordsAffected);
					EndStatement(doneToken, noCount ? (ushort)0 : Tds.DoneCount, cmd, count);
				}
				else if (!any)
				{
					EndStatement(doneToken, 0, Tds.CmdOther, 0);
				}
			}
		}

		/// <summary>Runs a statement of the stand-in's own, without output to the client.</summary>
		void Run(string sql)
		{
			Program.Log("  -> " + sql);
			using (var command = new MySqlCommand(sql, db))
			{
				command.ExecuteNonQuery();
			}
		}

		object Scalar(string sql)
		{
			Program.Log("  -> " + sql);
			using (var command = new MySqlCommand(sql, db))
			{
				return command.ExecuteScalar();
			}
		}

		/// <summary>The SET options that SqlClient sends; false for any other, which goes on to MariaDB.</summary>
		bool SetOption(string option, string value)
		{
			bool on = value == "ON";
			switch (option)
			{
				case "FMTONLY":
					fmtOnly = on;
					return true;
				case "NO_BROWSETABLE":
					browse = on;
					return true;
				case "NOCOUNT":
					noCount = on;
					return true;
			}
			return false;
		}

		// ---- Result sets ----

		/// <summary>Sends a result set: COLMETADATA, in browse mode TABNAME and COLINFO, then its rows
		/// (none under SET FMTONLY ON). Returns the row count.</summary>
		long SendResultSet(MySqlDataReader reader)
		{
			FlushDone(true);
			var schema = reader.GetColumnSchema();
			var rows = new List<object[]>();
			while (reader.Read())
			{
				var values = new object[reader.FieldCount];
				for (int i = 0; i < values.Length; i++)
				{
					values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
				}
				rows.Add(values);
			}
			var columns = new List<Column>();
			for (int i = 0; i < schema.Count; i++)
			{
				columns.Add(MapColumn((MySqlDbColumn)schema[i], rows, i));
			}
			w.ColMetadata(columns);
			if (browse)
			{
				SendBrowseInfo(columns);
			}
			if (!fmtOnly)
			{
				foreach (object[] values in rows)
				{
					w.Row(columns, values);
				}
			}
			return fmtOnly ? 0 : rows.Count;
		}

		/// <summary>The SQL Server type a MariaDB column comes back as, by the .NET type MySqlConnector reads
		/// it as: those of the project's columns and expressions only. Integer expressions (COUNT(*),
		/// literals, SUM of integers), which MariaDB types BIGINT or DECIMAL, come back as int when their
		/// values fit, as in T-SQL.</summary>
		static Column MapColumn(MySqlDbColumn s, List<object[]> rows, int index)
		{
			var c = new Column();
			c.Name = s.ColumnName;
			c.BaseTable = s.BaseTableName;
			c.BaseColumn = string.IsNullOrEmpty(s.BaseColumnName) ? s.ColumnName : s.BaseColumnName;
			c.IsExpression = string.IsNullOrEmpty(s.BaseTableName);
			c.IsKey = s.IsKey == true;
			bool fitsInt = c.IsExpression && rows.All(r => r[index] == null || FitsInt(r[index]));
			Type type = s.DataType;
			if (s.ProviderType == MySqlDbType.Bit && s.ColumnSize == 1)
			{
				// bit: MariaDB's BIT(1), read as ulong.
				c.Type = Tds.BitN;
				c.Size = 1;
			}
			else if (type == typeof(sbyte) || type == typeof(byte) || type == typeof(short))
			{
				// tinyint and smallint.
				c.Type = Tds.IntN;
				c.Size = type == typeof(short) ? 2 : 1;
			}
			else if (type == typeof(float) || type == typeof(double))
			{
				// real and float.
				c.Type = Tds.FltN;
				c.Size = type == typeof(float) ? 4 : 8;
			}
			else if (type == typeof(int) || type == typeof(long) || type == typeof(ulong))
			{
				// An expression of display width 20 keeps a BIGINT column's type (MAX(id) of a bigint);
				// COUNT(*) (width 21), literals and arithmetic are int in T-SQL.
				c.Type = Tds.IntN;
				c.Size = type == typeof(int) || (fitsInt && s.ColumnSize != 20) ? 4 : 8;
			}
			else if (type == typeof(decimal) && c.IsExpression && s.NumericScale == 0 && s.NumericPrecision == 1)
			{
				// CAST(x AS bit), see Sql.RewriteCast.
				c.Type = Tds.BitN;
				c.Size = 1;
			}
			else if (type == typeof(decimal) && s.NumericScale == 0 && fitsInt)
			{
				c.Type = Tds.IntN;
				c.Size = 4;
			}
			else if (type == typeof(decimal))
			{
				c.Type = Tds.DecimalN;
				c.Precision = (byte)Math.Min(38, Math.Max(1, s.NumericPrecision ?? 18));
				c.Scale = (byte)Math.Min(c.Precision, s.NumericScale ?? 0);
			}
			else if (type == typeof(DateTime))
			{
				c.Type = Tds.DateTimN;
				c.Size = 8;
			}
			else if (type == typeof(string))
			{
				c.Type = Tds.NVarChar;
				int longest = rows.Max(r => (r[index] as string)?.Length) ?? 0;
				int size = Math.Max(Math.Max(1, s.ColumnSize ?? 0), longest);
				c.Size = size <= 4000 ? size * 2 : 0xFFFF;
			}
			else if (type == typeof(byte[]))
			{
				c.Type = Tds.BigVarBinary;
				int longest = rows.Max(r => (r[index] as byte[])?.Length) ?? 0;
				int size = Math.Max(Math.Max(1, s.ColumnSize ?? 0), longest);
				c.Size = size <= 8000 ? size : 0xFFFF;
			}
			else
			{
				throw new NotSupportedException("TdsServer: column type " + s.DataTypeName);
			}
			if (s.AllowDBNull != false || rows.Any(r => r[index] == null))
			{
				c.Flags |= Tds.FlagNullable;
			}
			if (s.IsAutoIncrement == true)
			{
				c.Flags |= Tds.FlagIdentity;
			}
			else if (!c.IsExpression)
			{
				// SqlClient masks the updatability bits with 0x0B: only 0x08 reads as not read-only.
				c.Flags |= Tds.FlagUpdatableUnknown;
			}
			return c;
		}

		static bool FitsInt(object v)
		{
			if (!(v is int || v is long || v is ulong || v is decimal))
			{
				return false;
			}
			decimal d = Convert.ToDecimal(v);
			return d >= int.MinValue && d <= int.MaxValue && d == Math.Truncate(d);
		}

		/// <summary>Browse mode (SET NO_BROWSETABLE ON, which SqlClient sends for CommandBehavior.KeyInfo):
		/// TABNAME lists the base tables, COLINFO ties each column to its table and column and tells keys and
		/// expressions.</summary>
		void SendBrowseInfo(List<Column> columns)
		{
			var tables = columns.Where(c => !c.IsExpression).Select(c => c.BaseTable)
				.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			w.Token(0xA4, x =>
			{
				foreach (string t in tables)
				{
					x.Byte(1);
					x.USVarChar(t);
				}
			});
			w.Token(0xA5, x =>
			{
				for (int i = 0; i < columns.Count; i++)
				{
					Column c = columns[i];
					x.Byte(i + 1);
					if (c.IsExpression)
					{
						x.Byte(0);
						x.Byte(0x04);
						continue;
					}
					x.Byte(tables.FindIndex(t => t.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1);
					bool renamed = !c.BaseColumn.Equals(c.Name, StringComparison.Ordinal);
					x.Byte((c.IsKey ? 0x08 : 0) | (renamed ? 0x20 : 0));
					if (renamed)
					{
						x.BVarChar(c.BaseColumn);
					}
				}
			});
		}

		// ---- Transactions ----

		/// <summary>Transaction manager request (2.2.6.9) from SqlConnection.BeginTransaction, Commit and
		/// Rollback.</summary>
		void TransactionRequest(byte[] p)
		{
			var r = new TdsReader(p);
			r.SkipAllHeaders();
			int request = r.UShort();
			try
			{
				if (request == 5)
				{
					Begin(r.Byte());
				}
				else if (request == 7 || request == 8)
				{
					End(request == 7);
				}
				else
				{
					throw new NotSupportedException("TdsServer: transaction manager request " + request);
				}
				w.Done(0xFD, 0, 0, 0);
			}
			catch (Exception ex) when (IsSqlError(ex))
			{
				SendError(ex, 0xFD);
			}
		}

		static readonly string[] Isolations =
		{
			null, "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ"
		};

		void Begin(int isolation)
		{
			if (isolation > 0 && isolation < Isolations.Length)
			{
				Run("SET TRANSACTION ISOLATION LEVEL " + Isolations[isolation]);
			}
			Run("START TRANSACTION");
			inTran = true;
			descriptor = System.Threading.Interlocked.Increment(ref descriptors);
			w.EnvChangeBytes(8, BitConverter.GetBytes(descriptor), new byte[0]);
		}

		void End(bool commit)
		{
			Run(commit ? "COMMIT" : "ROLLBACK");
			if (inTran)
			{
				w.EnvChangeBytes(commit ? (byte)9 : (byte)10, new byte[0], BitConverter.GetBytes(descriptor));
			}
			inTran = false;
		}

		// ---- RPC ----

		/// <summary>A parameter of an RPC request: its name, status, type and value.</summary>
		class Param
		{
			public string Name;
			public bool Output;
			public byte Type;
			public int Size;
			public byte Precision;
			public byte Scale;
			public object Value;
		}

		void Rpc(byte[] p)
		{
			var r = new TdsReader(p);
			r.SkipAllHeaders();
			try
			{
				// Several RPCs may come in one request, separated by a batch flag byte.
				while (!r.AtEnd)
				{
					int nameLength = r.UShort();
					string proc;
					if (nameLength == 0xFFFF)
					{
						int id = r.UShort();
						proc = id == 10 ? "sp_executesql" : "#" + id;
					}
					else
					{
						proc = r.Chars(nameLength);
					}
					r.UShort();
					var pars = new List<Param>();
					while (!r.AtEnd && p[r.Position] != 0x80 && p[r.Position] != 0xFF && p[r.Position] != 0xFE)
					{
						pars.Add(ReadParam(r));
					}
					if (!r.AtEnd)
					{
						r.Byte();
					}
					CallProc(proc, pars);
				}
			}
			catch (Exception ex) when (IsSqlError(ex))
			{
				SendError(ex, 0xFE);
			}
		}

		void CallProc(string proc, List<Param> pars)
		{
			Program.Log("rpc: " + proc + "(" + string.Join(", ", pars.Select(x => x.Name + "=" + x.Value)) + ")");
			var outputs = new List<KeyValuePair<Param, object>>();
			int status = 0;
			if (proc == "sp_executesql")
			{
				// The statement, the declarations of its parameters, then their values.
				ExecuteText((string)pars[0].Value, pars.Skip(2).ToDictionary(x => x.Name, x => x.Value,
					StringComparer.OrdinalIgnoreCase), 0xFF);
			}
			else
			{
				status = CallRoutine(proc, pars, outputs);
			}
			FlushDone(true);
			w.Byte(0x79);
			w.Int(status);
			foreach (var o in outputs)
			{
				ReturnValue(pars.IndexOf(o.Key), o.Key, o.Value);
			}
			// Several RPCs may share a request (SqlDataAdapter.UpdateBatchSize): DONEPROC waits to know.
			EndStatement(0xFE, 0, 0, 0);
		}

		object[] Row(string sql)
		{
			Program.Log("  -> " + sql);
			using (var command = new MySqlCommand(sql, db))
			using (MySqlDataReader reader = command.ExecuteReader())
			{
				reader.Read();
				var values = new object[reader.FieldCount];
				for (int i = 0; i < values.Length; i++)
				{
					values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
				}
				return values;
			}
		}

		/// <summary>A stored procedure called by name. A MariaDB FUNCTION's result becomes the return
		/// status; a PROCEDURE is CALLed with user variables for its OUT and INOUT parameters, which are
		/// selected back for the output parameters.</summary>
		int CallRoutine(string proc, List<Param> pars, List<KeyValuePair<Param, object>> outputs)
		{
			string name = Sql.Lex(proc).Where(t => t.Kind == Kind.Word || t.Kind == Kind.Ident).Last().Name;
			object type = Scalar("SELECT ROUTINE_TYPE FROM information_schema.routines WHERE ROUTINE_SCHEMA = database()"
				+ " AND ROUTINE_NAME = " + Sql.Literal(name));
			if (type == null)
			{
				throw new TdsError(2812, "Could not find stored procedure '" + proc + "'.");
			}
			var declared = new List<KeyValuePair<string, string>>();
			using (var command = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.parameters"
				+ " WHERE SPECIFIC_SCHEMA = database() AND SPECIFIC_NAME = " + Sql.Literal(name)
				+ " AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db))
			using (MySqlDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					declared.Add(new KeyValuePair<string, string>(reader.GetString(0),
						reader.IsDBNull(1) ? "IN" : reader.GetString(1)));
				}
			}
			// Match the call's parameters to the routine's by name (without '@').
			var args = new Param[declared.Count];
			foreach (Param x in pars)
			{
				int at = declared.FindIndex(d => d.Key.Equals(x.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
				if (at < 0)
				{
					throw new TdsError(8145, x.Name + " is not a parameter for procedure " + name + ".");
				}
				args[at] = x;
			}
			if (string.Equals((string)type, "FUNCTION", StringComparison.OrdinalIgnoreCase))
			{
				object v = Scalar("SELECT " + name + "(" + string.Join(", ", args.Select(a => Sql.Literal(a?.Value))) + ")");
				return v == null || v is DBNull ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
			}
			var list = new List<string>();
			var outs = new List<KeyValuePair<Param, string>>();
			for (int i = 0; i < args.Length; i++)
			{
				string mode = declared[i].Value.ToUpperInvariant();
				if (mode == "IN")
				{
					list.Add(Sql.Literal(args[i]?.Value));
					continue;
				}
				string variable = "@__tds_p" + i;
				Run("SET " + variable + " = " + (mode == "INOUT" ? Sql.Literal(args[i]?.Value) : "NULL"));
				list.Add(variable);
				if (args[i] != null && args[i].Output)
				{
					outs.Add(new KeyValuePair<Param, string>(args[i], variable));
				}
			}
			// The CALL's row count, as SQL Server counts the rows its statements changed.
			Query("CALL " + name + "(" + string.Join(", ", list) + ")", 0xFF, Tds.CmdOther, true);
			if (outs.Count > 0)
			{
				object[] got = Row("SELECT " + string.Join(", ", outs.Select(o => o.Value)));
				for (int i = 0; i < outs.Count; i++)
				{
					outputs.Add(new KeyValuePair<Param, object>(outs[i].Key, got[i]));
				}
			}
			return 0;
		}

		/// <summary>RETURNVALUE (0xAC) of an output parameter, typed as the client declared it.</summary>
		void ReturnValue(int ordinal, Param p, object value)
		{
			var c = new Column { Type = p.Type, Size = p.Size, Precision = p.Precision, Scale = p.Scale, Flags = Tds.FlagNullable };
			w.Byte(0xAC);
			w.UShort(ordinal);
			w.BVarChar(p.Name);
			w.Byte(0x01);
			w.Int(0);
			w.UShort(c.Flags);
			w.TypeInfo(c);
			w.Value(c, value);
		}

		/// <summary>Reads a parameter: B_VARCHAR name, status, TYPE_INFO and value (2.2.6.6). Only the types
		/// that SqlClient sends for the project's values: the integers, bit, float and real, decimal,
		/// datetime, smalldatetime and datetime2, nvarchar, binary, varbinary and image.</summary>
		static Param ReadParam(TdsReader r)
		{
			var p = new Param();
			p.Name = r.BVarChar();
			p.Output = (r.Byte() & 0x01) != 0;
			p.Type = r.Byte();
			byte[] data;
			switch (p.Type)
			{
				case Tds.IntN:
				case Tds.BitN:
				case Tds.FltN:
				case Tds.DateTimN:
					p.Size = r.Byte();
					data = r.Bytes(r.Byte());
					break;
				case Tds.DateTime2N:
					p.Scale = r.Byte();
					data = r.Bytes(r.Byte());
					break;
				case Tds.NumericN:
					p.Size = r.Byte();
					p.Precision = r.Byte();
					p.Scale = r.Byte();
					data = r.Bytes(r.Byte());
					break;
				case Tds.NVarChar:
				case Tds.BigVarBinary:
				case Tds.BigBinary:
				{
					p.Size = r.UShort();
					if (p.Type == Tds.NVarChar)
					{
						r.Bytes(5);
					}
					int n = p.Size == 0xFFFF ? 0 : r.UShort();
					data = p.Size == 0xFFFF ? r.Plp() : n == 0xFFFF ? null : r.Bytes(n);
					p.Value = data == null || p.Type != Tds.NVarChar ? data : Encoding.Unicode.GetString(data);
					return p;
				}
				case Tds.Image:
				{
					p.Size = r.Int();
					int n = r.Int();
					p.Value = n == -1 ? null : r.Bytes(n);
					return p;
				}
				default:
					throw new NotSupportedException("TdsServer: parameter type 0x" + p.Type.ToString("X2"));
			}
			p.Value = data.Length == 0 ? null : Decode(p, data);
			return p;
		}

		static object Decode(Param p, byte[] d)
		{
			switch (p.Type)
			{
				case Tds.IntN:
					switch (d.Length)
					{
						case 1:
							return d[0];
						case 2:
							return BitConverter.ToInt16(d, 0);
						case 4:
							return BitConverter.ToInt32(d, 0);
						default:
							return BitConverter.ToInt64(d, 0);
					}
				case Tds.BitN:
					return d[0] != 0;
				case Tds.FltN:
					return d.Length == 4 ? BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
				case Tds.DateTimN:
					if (d.Length == 4)
					{
						// smalldatetime: days since 1900-01-01 and minutes since midnight.
						return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
					}
					return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0))
						.AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (TimeSpan.TicksPerSecond / 300.0)));
				case Tds.DateTime2N:
				{
					// The time in 10^-scale seconds, then the days since 0001-01-01 in three bytes.
					int at = d.Length - 3;
					long units = 0;
					for (int i = at - 1; i >= 0; i--)
					{
						units = (units << 8) | d[i];
					}
					for (int i = p.Scale; i < 7; i++)
					{
						units *= 10;
					}
					return DateTime.MinValue.AddDays(d[at] | (d[at + 1] << 8) | (d[at + 2] << 16)).AddTicks(units);
				}
				default:
				{
					// NumericN: a sign byte and the value times 10^scale, little-endian.
					var mag = new BigInteger(d.AsSpan(1), true);
					decimal v = (decimal)mag;
					for (int i = 0; i < p.Scale; i++)
					{
						v /= 10;
					}
					return d[0] == 0 ? -v : v;
				}
			}
		}
	}

	/// <summary>An error of the stand-in's own, with its SQL Server error number.</summary>
	class TdsError : Exception
	{
		public readonly int Number;

		public TdsError(int number, string message)
			: base(message)
		{
			Number = number;
		}
	}
}
