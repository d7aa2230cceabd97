using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace TdsServer
{
	enum Kind
	{
		Space, Comment, Word, Ident, String, Number, Var, Punct
	}

	/// <summary>A lexical token of T-SQL text.</summary>
	class Tok
	{
		public Kind Kind;
		public string Text;

		public Tok(Kind kind, string text)
		{
			Kind = kind;
			Text = text;
		}

		/// <summary>Whether this is the word w (a keyword or a bare name), case-insensitive.</summary>
		public bool Is(string w)
		{
			return Kind == Kind.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>A name without its brackets, quotes or backticks.</summary>
		public string Name
		{
			get
			{
				if (Kind == Kind.Ident)
				{
					return Text.Substring(1, Text.Length - 2);
				}
				return Text;
			}
		}

		public override string ToString()
		{
			return Text;
		}
	}

	/// <summary>T-SQL text: tokens, statements and the rewrites into what MariaDB (sql_mode MSSQL) runs.</summary>
	static class Sql
	{
		public static List<Tok> Lex(string s)
		{
			var list = new List<Tok>();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				int start = i;
				Kind kind;
				if (char.IsWhiteSpace(c))
				{
					while (i < s.Length && char.IsWhiteSpace(s[i]))
					{
						i++;
					}
					kind = Kind.Space;
				}
				else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
				{
					while (i < s.Length && s[i] != '\n')
					{
						i++;
					}
					kind = Kind.Comment;
				}
				else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
				{
					int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = end < 0 ? s.Length : end + 2;
					kind = Kind.Comment;
				}
				else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
				{
					i = Closing(s, c == '\'' ? i : i + 1, '\'');
					kind = Kind.String;
				}
				else if (c == '[')
				{
					i = Closing(s, i, ']');
					kind = Kind.Ident;
				}
				else if (c == '`' || c == '"')
				{
					i = Closing(s, i, c);
					kind = Kind.Ident;
				}
				else if (c == '@')
				{
					i++;
					while (i < s.Length && (s[i] == '@' || IsWordChar(s[i])))
					{
						i++;
					}
					kind = Kind.Var;
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				{
					i++;
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.'
						|| ((s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E'))))
					{
						i++;
					}
					kind = Kind.Number;
				}
				else if (IsWordChar(c))
				{
					while (i < s.Length && IsWordChar(s[i]))
					{
						i++;
					}
					kind = Kind.Word;
				}
				else
				{
					i++;
					kind = Kind.Punct;
				}
				list.Add(new Tok(kind, s.Substring(start, i - start)));
			}
			return list;
		}

		static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
		}

		/// <summary>Index after the quote closing the one at i; a doubled quote stands for itself.</summary>
		static int Closing(string s, int i, char close)
		{
			i++;
			while (i < s.Length)
			{
				if (s[i] == close)
				{
					if (i + 1 < s.Length && s[i + 1] == close)
					{
						i += 2;
						continue;
					}
					return i + 1;
				}
				i++;
			}
			return s.Length;
		}

		public static string Text(IEnumerable<Tok> toks)
		{
			var sb = new StringBuilder();
			foreach (Tok t in toks)
			{
				sb.Append(t.Text);
			}
			return sb.ToString();
		}

		static bool Significant(Tok t)
		{
			return t.Kind != Kind.Space && t.Kind != Kind.Comment;
		}

		/// <summary>The first word of a statement, upper case ("" when none).</summary>
		public static string FirstWord(List<Tok> stmt)
		{
			foreach (Tok t in stmt)
			{
				if (Significant(t))
				{
					return t.Kind == Kind.Word ? t.Text.ToUpperInvariant() : t.Text;
				}
			}
			return "";
		}

		/// <summary>The significant tokens only.</summary>
		public static List<Tok> Words(List<Tok> stmt)
		{
			return stmt.FindAll(Significant);
		}

		static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"INSERT", "UPDATE", "DELETE", "DECLARE", "EXEC", "EXECUTE", "BEGIN", "COMMIT", "ROLLBACK",
			"SAVE", "PRINT", "USE", "CREATE", "DROP", "ALTER", "TRUNCATE"
		};

		/// <summary>Splits a batch into statements. T-SQL needs no ';' between statements (Entity
		/// Framework sends "insert ... values (...) select ... where @@ROWCOUNT > 0"), so besides ';' a
		/// statement also ends where a keyword at parenthesis depth 0 can only start a new one.</summary>
		public static List<List<Tok>> Split(List<Tok> toks)
		{
			var result = new List<List<Tok>>();
			if (IsRoutineDefinition(toks))
			{
				// As in T-SQL, CREATE PROCEDURE, FUNCTION, TRIGGER or VIEW is the whole batch: its body's
				// ';' do not end it.
				result.Add(toks);
				return result;
			}
			var current = new List<Tok>();
			int depth = 0;
			string first = null;
			Tok previous = null;
			bool sawValues = false;
			foreach (Tok t in toks)
			{
				if (t.Kind == Kind.Punct && t.Text == ";" && depth == 0)
				{
					Flush(result, ref current, ref first, ref sawValues, ref previous);
					continue;
				}
				if (Significant(t))
				{
					if (t.Kind == Kind.Word && depth == 0 && first != null && StartsNew(t, first, previous, sawValues))
					{
						Flush(result, ref current, ref first, ref sawValues, ref previous);
					}
					if (first == null)
					{
						first = t.Kind == Kind.Word ? t.Text.ToUpperInvariant() : t.Text;
					}
					if (t.Kind == Kind.Punct && t.Text == "(")
					{
						depth++;
					}
					else if (t.Kind == Kind.Punct && t.Text == ")")
					{
						depth--;
					}
					else if (depth == 0 && (t.Is("VALUES") || (t.Is("SELECT") && first == "INSERT")))
					{
						// For INSERT: its rows are given, a further SELECT starts a new statement.
						sawValues = true;
					}
					previous = t;
				}
				current.Add(t);
			}
			Flush(result, ref current, ref first, ref sawValues, ref previous);
			return result;
		}

		static bool IsRoutineDefinition(List<Tok> toks)
		{
			List<Tok> words = Words(toks);
			if (words.Count == 0 || !(words[0].Is("CREATE") || words[0].Is("ALTER")))
			{
				return false;
			}
			for (int i = 1; i < Math.Min(words.Count, 8); i++)
			{
				if (words[i].Is("PROCEDURE") || words[i].Is("PROC") || words[i].Is("FUNCTION")
					|| words[i].Is("TRIGGER") || words[i].Is("VIEW") || words[i].Is("EVENT"))
				{
					return true;
				}
			}
			return false;
		}

		static bool StartsNew(Tok t, string first, Tok previous, bool sawValues)
		{
			string prev = previous == null || previous.Kind != Kind.Word ? "" : previous.Text.ToUpperInvariant();
			if (t.Is("SELECT"))
			{
				if (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT"
					|| prev == "DISTINCT" || (previous != null && previous.Text == "("))
				{
					return false;
				}
				// INSERT ... SELECT and the SELECT of a CTE go on; after INSERT ... VALUES (...) or
				// INSERT ... SELECT a new one starts.
				if (first == "INSERT")
				{
					return sawValues;
				}
				return first != "WITH" && first != "CREATE" && first != "DECLARE";
			}
			if (t.Is("SET"))
			{
				return first != "UPDATE" && prev != "CHARACTER" && first != "ALTER" && first != "CREATE";
			}
			if (t.Is("UPDATE") && (prev == "FOR" || prev == "KEY"))
			{
				return false;
			}
			if ((t.Is("BEGIN") || t.Is("COMMIT") || t.Is("ROLLBACK")) && (first == "BEGIN" || first == "CREATE"))
			{
				return false;
			}
			if (t.Is("DELETE") && prev == "ON")
			{
				return false;
			}
			if ((t.Is("INSERT") || t.Is("DELETE") || t.Is("UPDATE")) && first == "CREATE")
			{
				return false;
			}
			return StatementStarts.Contains(t.Text);
		}

		static void Flush(List<List<Tok>> result, ref List<Tok> current, ref string first, ref bool sawValues,
			ref Tok previous)
		{
			if (current.Exists(Significant))
			{
				result.Add(current);
			}
			current = new List<Tok>();
			first = null;
			sawValues = false;
			previous = null;
		}

		/// <summary>Index of the next significant token at or after i, or -1.</summary>
		static int Next(List<Tok> t, int i)
		{
			for (; i < t.Count; i++)
			{
				if (Significant(t[i]))
				{
					return i;
				}
			}
			return -1;
		}

		static int Previous(List<Tok> t, int i)
		{
			for (; i >= 0; i--)
			{
				if (Significant(t[i]))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>Rewrites a statement's T-SQL into what MariaDB runs: what MariaDB lacks only.
		/// lastCount stands for @@ROWCOUNT, tranCount for @@TRANCOUNT.</summary>
		public static string Rewrite(List<Tok> stmt, long lastCount, int tranCount)
		{
			var t = new List<Tok>(stmt);
			for (int i = 0; i < t.Count; i++)
			{
				Tok k = t[i];
				int n = Next(t, i + 1);
				bool call = n >= 0 && t[n].Text == "(";
				// [dbo]. and dbo. prefixes: MariaDB has no schemas inside a database.
				if ((k.Is("dbo") || (k.Kind == Kind.Ident && k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
					&& n == i + 1 && t[n].Text == ".")
				{
					t.RemoveRange(i, 2);
					i--;
					continue;
				}
				if (k.Kind == Kind.Var && k.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
				{
					t[i] = new Tok(Kind.Number, lastCount.ToString(CultureInfo.InvariantCulture));
				}
				else if (k.Kind == Kind.Var && k.Text.Equals("@@TRANCOUNT", StringComparison.OrdinalIgnoreCase))
				{
					t[i] = new Tok(Kind.Number, tranCount.ToString(CultureInfo.InvariantCulture));
				}
				else if (call && (k.Is("getdate") || k.Is("getutcdate") || k.Is("sysdatetime")))
				{
					int close = Next(t, n + 1);
					if (close >= 0 && t[close].Text == ")")
					{
						// now(3): datetime keeps milliseconds.
						t[i] = new Tok(Kind.Word, k.Is("getutcdate") ? "utc_timestamp(3" : "now(3");
						t.RemoveRange(n, close - n);
					}
				}
				else if (call && k.Is("db_name"))
				{
					t[i] = new Tok(Kind.Word, "database");
				}
				else if (call && k.Is("newid"))
				{
					t[i] = new Tok(Kind.Word, "uuid");
				}
				else if (call && k.Is("schema_name"))
				{
					// A database stands for SQL Server's dbo schema.
					t[i] = new Tok(Kind.Word, "database");
				}
				else if (call && k.Is("convert"))
				{
					RewriteConvert(t, i, n);
				}
				else if (call && k.Is("cast"))
				{
					RewriteCast(t, i, n);
				}
				else if (k.Is("DELETE") && Previous(t, i - 1) < 0 && n >= 0 && !t[n].Is("FROM") && !t[n].Is("TOP"))
				{
					// DELETE [FROM] t: FROM is optional in T-SQL (Entity Framework leaves it out).
					t.Insert(i + 1, new Tok(Kind.Word, " FROM"));
				}
				else if (call && k.Is("scope_identity"))
				{
					t[i] = new Tok(Kind.Word, "last_insert_id");
				}
				else if (call && k.Is("isnull"))
				{
					t[i] = new Tok(Kind.Word, "ifnull");
				}
				else if (call && k.Is("len"))
				{
					t[i] = new Tok(Kind.Word, "char_length");
				}
				else if (call && k.Is("identity"))
				{
					// Column definition identity(seed, increment) of CREATE TABLE.
					int close = t.FindIndex(n, x => x.Text == ")");
					if (close > 0)
					{
						t[i] = new Tok(Kind.Word, "AUTO_INCREMENT");
						t.RemoveRange(n, close - n + 1);
					}
				}
				else if (k.Is("DEFAULT") && n >= 0 && t[n].Is("VALUES"))
				{
					// INSERT INTO t DEFAULT VALUES.
					t[i] = new Tok(Kind.Word, "() VALUES ()");
					t.RemoveRange(i + 1, n - i);
				}
				else if (k.Is("rows"))
				{
					// ROWS is reserved in MariaDB: quote it where it is a name (an alias or a qualifier).
					int p = Previous(t, i - 1);
					bool alias = p >= 0 && (t[p].Text == ")" || t[p].Is("AS"));
					bool qualifier = n == i + 1 && t[n].Text == ".";
					if (alias || qualifier)
					{
						t[i] = new Tok(Kind.Ident, "`rows`");
					}
				}
			}
			RewriteTop(t);
			if (stmt.Count > 0 && (FirstWord(stmt) == "CREATE" || FirstWord(stmt) == "ALTER"))
			{
				RewriteTypes(t);
			}
			return Text(t);
		}

		/// <summary>CAST target types that MariaDB names otherwise. Integer types whose T-SQL type
		/// SqlClient readers insist on (bit, tinyint, smallint, bigint) become DECIMAL(p,0) of a precision
		/// that Session.MapColumn turns back into that type.</summary>
		static readonly Dictionary<string, string> CastTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "datetime", "DATETIME(3)" },
			{ "datetime2", "DATETIME(6)" },
			{ "smalldatetime", "DATETIME" },
			{ "date", "DATE" },
			{ "time", "TIME" },
			{ "int", "INTEGER" },
			{ "bit", "DECIMAL(1,0)" },
			{ "tinyint", "DECIMAL(3,0)" },
			{ "smallint", "DECIMAL(5,0)" },
			{ "bigint", "DECIMAL(19,0)" },
			{ "float", "DOUBLE" },
			{ "real", "FLOAT" },
			{ "money", "DECIMAL(19,4)" },
			{ "decimal", "DECIMAL" },
			{ "numeric", "DECIMAL" },
			{ "varchar", "CHAR" },
			{ "nvarchar", "CHAR" },
			{ "char", "CHAR" },
			{ "nchar", "CHAR" },
			{ "uniqueidentifier", "CHAR(36)" },
			{ "varbinary", "BINARY" },
			{ "binary", "BINARY" }
		};

		/// <summary>CAST(expr AS type) for a T-SQL type (with its length, if any); null when the type is
		/// not one of CastTypes.</summary>
		static string MakeCast(string expr, string type)
		{
			int length = type.IndexOf('(');
			string name = (length > 0 ? type.Substring(0, length) : type).Trim();
			string mapped;
			if (!CastTypes.TryGetValue(name, out mapped))
			{
				return null;
			}
			if (length > 0 && !mapped.Contains('(') && !type.EndsWith("(max)", StringComparison.OrdinalIgnoreCase))
			{
				mapped += type.Substring(length);
			}
			if (name.Equals("bit", StringComparison.OrdinalIgnoreCase))
			{
				// Any non-zero value is 1.
				expr = "(" + expr + ") <> 0";
			}
			return "CAST(" + expr + " AS " + mapped + ")";
		}

		/// <summary>CAST(expr AS type) with a T-SQL type that MariaDB lacks.</summary>
		static void RewriteCast(List<Tok> t, int at, int open)
		{
			int depth = 0;
			int close = -1;
			int asAt = -1;
			for (int k = open; k < t.Count && close < 0; k++)
			{
				if (t[k].Text == "(")
				{
					depth++;
				}
				else if (t[k].Text == ")" && --depth == 0)
				{
					close = k;
				}
				else if (depth == 1 && t[k].Is("AS"))
				{
					asAt = k;
				}
			}
			if (close < 0 || asAt < 0)
			{
				return;
			}
			string cast = MakeCast(Text(t.GetRange(open + 1, asAt - open - 1)).Trim(),
				Text(t.GetRange(asAt + 1, close - asAt - 1)).Trim());
			if (cast != null)
			{
				t.RemoveRange(at, close - at + 1);
				t.Insert(at, new Tok(Kind.Word, cast));
			}
		}

		/// <summary>T-SQL CONVERT(type, expr [, style]) becomes CAST(expr AS type); MariaDB's own
		/// CONVERT(expr, type) and CONVERT(expr USING charset) stay.</summary>
		static void RewriteConvert(List<Tok> t, int at, int open)
		{
			int typeAt = Next(t, open + 1);
			if (typeAt < 0 || t[typeAt].Kind != Kind.Word || !CastTypes.ContainsKey(t[typeAt].Text))
			{
				return;
			}
			// The top-level commas and the closing parenthesis.
			var commas = new List<int>();
			int depth = 0;
			int close = -1;
			for (int k = open; k < t.Count && close < 0; k++)
			{
				if (t[k].Text == "(")
				{
					depth++;
				}
				else if (t[k].Text == ")" && --depth == 0)
				{
					close = k;
				}
				else if (t[k].Text == "," && depth == 1)
				{
					commas.Add(k);
				}
			}
			if (close < 0 || commas.Count == 0)
			{
				return;
			}
			int exprEnd = commas.Count > 1 ? commas[1] : close;
			string cast = MakeCast(Text(t.GetRange(commas[0] + 1, exprEnd - commas[0] - 1)).Trim(),
				Text(t.GetRange(typeAt, commas[0] - typeAt)).Trim());
			t.RemoveRange(at, close - at + 1);
			t.Insert(at, new Tok(Kind.Word, cast));
		}

		/// <summary>T-SQL column types of CREATE and ALTER TABLE that MariaDB lacks or means otherwise.</summary>
		static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "float", "DOUBLE" },
			{ "real", "FLOAT" },
			{ "tinyint", "TINYINT UNSIGNED" },
			{ "datetime2", "DATETIME(6)" },
			{ "smalldatetime", "DATETIME" },
			{ "uniqueidentifier", "CHAR(36)" },
			{ "money", "DECIMAL(19,4)" },
			{ "smallmoney", "DECIMAL(10,4)" },
			{ "ntext", "LONGTEXT" },
			{ "image", "LONGBLOB" }
		};

		static void RewriteTypes(List<Tok> t)
		{
			for (int i = 0; i < t.Count; i++)
			{
				string mapped;
				int n = Next(t, i + 1);
				if (t[i].Kind != Kind.Word)
				{
					continue;
				}
				// nvarchar(max), varchar(max), varbinary(max).
				if (n >= 0 && t[n].Text == "(" && (t[i].Is("nvarchar") || t[i].Is("varchar") || t[i].Is("varbinary")))
				{
					int m = Next(t, n + 1);
					int close = m < 0 ? -1 : Next(t, m + 1);
					if (m >= 0 && t[m].Is("max") && close >= 0 && t[close].Text == ")")
					{
						t[i] = new Tok(Kind.Word, t[i].Is("varbinary") ? "LONGBLOB" : "LONGTEXT");
						t.RemoveRange(i + 1, close - i);
					}
					continue;
				}
				if (Types.TryGetValue(t[i].Text, out mapped) && !(n >= 0 && t[n].Text == "("))
				{
					int p = Previous(t, i - 1);
					// A type follows a column name; not a name itself.
					if (p >= 0 && (t[p].Kind == Kind.Word || t[p].Kind == Kind.Ident) && !t[p].Is("TABLE"))
					{
						t[i] = new Tok(Kind.Word, mapped);
					}
				}
			}
		}

		/// <summary>SELECT [DISTINCT] TOP n / TOP (n) [PERCENT] becomes LIMIT n at the end of that
		/// SELECT: the end of the statement or the parenthesis closing its subquery. Also UPDATE and
		/// DELETE TOP (n).</summary>
		static void RewriteTop(List<Tok> t)
		{
			for (int i = 0; i < t.Count; i++)
			{
				if (!(t[i].Is("SELECT") || t[i].Is("UPDATE") || t[i].Is("DELETE")))
				{
					continue;
				}
				int j = Next(t, i + 1);
				if (j >= 0 && (t[j].Is("DISTINCT") || t[j].Is("ALL")))
				{
					j = Next(t, j + 1);
				}
				if (j < 0 || !t[j].Is("TOP"))
				{
					continue;
				}
				int topAt = j;
				int c = Next(t, j + 1);
				if (c < 0)
				{
					continue;
				}
				string count;
				int end;
				if (t[c].Text == "(")
				{
					int close = c;
					int depth = 0;
					for (; close < t.Count; close++)
					{
						if (t[close].Text == "(")
						{
							depth++;
						}
						else if (t[close].Text == ")" && --depth == 0)
						{
							break;
						}
					}
					count = Text(t.GetRange(c + 1, close - c - 1)).Trim();
					end = close;
				}
				else
				{
					count = t[c].Text;
					end = c;
				}
				bool percent = false;
				int after = Next(t, end + 1);
				if (after >= 0 && t[after].Is("PERCENT"))
				{
					percent = true;
					end = after;
					after = Next(t, end + 1);
				}
				if (after >= 0 && t[after].Is("WITH"))
				{
					int ties = Next(t, after + 1);
					if (ties >= 0 && t[ties].Is("TIES"))
					{
						end = ties;
					}
				}
				t.RemoveRange(topAt, end - topAt + 1);
				if (percent)
				{
					continue;
				}
				// The end of this SELECT: the ')' closing the parenthesis it is in, or the end.
				int depthHere = 0;
				int k = topAt;
				for (; k < t.Count; k++)
				{
					if (t[k].Text == "(")
					{
						depthHere++;
					}
					else if (t[k].Text == ")")
					{
						if (depthHere == 0)
						{
							break;
						}
						depthHere--;
					}
				}
				t.Insert(k, new Tok(Kind.Word, " LIMIT " + count + " "));
			}
		}

		/// <summary>A value as a MariaDB literal.</summary>
		public static string Literal(object v)
		{
			switch (v)
			{
				case null:
				case DBNull _:
					return "NULL";
				case bool b:
					return b ? "1" : "0";
				case string s:
					// sql_mode NO_BACKSLASH_ESCAPES is on: only the quote is doubled, as in T-SQL.
					return "'" + s.Replace("'", "''") + "'";
				case byte[] bytes:
					return "X'" + Convert.ToHexString(bytes) + "'";
				case DateTime dt:
					return "CAST('" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture)
						+ "' AS DATETIME(6))";
				case DateTimeOffset dto:
					return Literal(dto.DateTime);
				case TimeSpan ts:
					return "'" + ts.ToString("c", CultureInfo.InvariantCulture) + "'";
				case Guid g:
					return "'" + g.ToString() + "'";
				case double d:
					return d.ToString("R", CultureInfo.InvariantCulture);
				case float f:
					return f.ToString("R", CultureInfo.InvariantCulture);
				case IFormattable x:
					return x.ToString(null, CultureInfo.InvariantCulture);
				default:
					return Literal(v.ToString());
			}
		}

		/// <summary>Puts literals in place of the parameters named in values (names with '@').</summary>
		public static List<Tok> Bind(List<Tok> toks, Dictionary<string, object> values)
		{
			var result = new List<Tok>(toks.Count);
			foreach (Tok t in toks)
			{
				object v;
				if (t.Kind == Kind.Var && !t.Text.StartsWith("@@") && values.TryGetValue(t.Text, out v))
				{
					result.Add(new Tok(Kind.String, Literal(v)));
				}
				else
				{
					result.Add(t);
				}
			}
			return result;
		}
	}
}
