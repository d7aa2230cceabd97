// Part of the SQL Server stand-in (stubs/TdsServer, see Program.cs): the T-SQL text it is sent, and
// the rewrites into what MariaDB runs.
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
			"INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "TRUNCATE", "SELECT"
		};

		/// <summary>Splits a batch into statements. T-SQL needs no ';' between statements: SqlClient sends
		/// "SET FMTONLY ON;SELECT * FROM t SET FMTONLY OFF;" and a script's batch may hold "INSERT ... INSERT
		/// ...", so besides ';' a statement also ends before a SET at parenthesis depth 0 that is not an
		/// UPDATE's, and where a word at depth 0 can only start a new one (StartsNew). CREATE PROCEDURE or
		/// FUNCTION is the whole batch, as in T-SQL: the ';' of its body do not end it.</summary>
		public static List<List<Tok>> Split(List<Tok> toks)
		{
			var result = new List<List<Tok>>();
			List<Tok> words = Words(toks);
			if (words.Count > 1 && words[0].Is("CREATE") && (words[1].Is("PROCEDURE") || words[1].Is("FUNCTION")))
			{
				result.Add(toks);
				return result;
			}
			var current = new List<Tok>();
			int depth = 0;
			foreach (Tok t in toks)
			{
				depth += t.Text == "(" ? 1 : t.Text == ")" ? -1 : 0;
				if (depth == 0 && (t.Text == ";" || (t.Is("SET") && !FirstWord(current).Equals("UPDATE")) || StartsNew(t, current)))
				{
					Flush(result, ref current);
				}
				if (t.Text != ";")
				{
					current.Add(t);
				}
			}
			Flush(result, ref current);
			return result;
		}

		/// <summary>Whether the word t at depth 0 starts a statement after current: a statement's first word,
		/// or a SELECT after INSERT ... VALUES or INSERT ... SELECT or after any other statement but CREATE
		/// (VIEW ... AS SELECT); not the SELECT of INSERT ... SELECT or of UNION [ALL].</summary>
		static bool StartsNew(Tok t, List<Tok> current)
		{
			if (t.Kind != Kind.Word || !StatementStarts.Contains(t.Text))
			{
				return false;
			}
			List<Tok> words = Words(current);
			if (words.Count == 0 || !t.Is("SELECT"))
			{
				return words.Count > 0;
			}
			Tok previous = words[words.Count - 1];
			if (previous.Is("UNION") || previous.Is("ALL"))
			{
				return false;
			}
			return words[0].Is("INSERT") ? words.Exists(w => w.Is("VALUES") || w.Is("SELECT")) : !words[0].Is("CREATE");
		}

		static void Flush(List<List<Tok>> result, ref List<Tok> current)
		{
			if (current.Exists(Significant))
			{
				result.Add(current);
			}
			current = new List<Tok>();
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

		/// <summary>sys.objects from MariaDB's catalog: the tables of its system schema (mysql) as 'S', the
		/// database's tables as 'U' and views as 'V'.</summary>
		const string SysObjects = "(SELECT TABLE_NAME AS name, CASE WHEN TABLE_SCHEMA = 'mysql' THEN 'S' WHEN TABLE_TYPE = 'VIEW'"
			+ " THEN 'V' ELSE 'U' END AS type FROM information_schema.TABLES WHERE TABLE_SCHEMA = database()"
			+ " OR (TABLE_SCHEMA = 'mysql' AND TABLE_TYPE = 'BASE TABLE')) AS objects";

		/// <summary>Rewrites a statement's T-SQL into what MariaDB runs: only what the project's callers
		/// send and MariaDB lacks.</summary>
		public static string Rewrite(List<Tok> stmt)
		{
			var t = new List<Tok>(stmt);
			for (int i = 0; i < t.Count; i++)
			{
				Tok k = t[i];
				int n = Next(t, i + 1);
				bool call = n >= 0 && t[n].Text == "(";
				bool dot = n == i + 1 && t[n].Text == ".";
				// [dbo]. and dbo. prefixes: MariaDB has no schemas inside a database.
				if ((k.Is("dbo") || (k.Kind == Kind.Ident && k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase))) && dot)
				{
					t.RemoveRange(i, 2);
					i--;
				}
				else if (k.Is("sys") && dot && n + 1 < t.Count && t[n + 1].Is("objects"))
				{
					t.RemoveRange(i, 3);
					t.Insert(i, new Tok(Kind.Word, SysObjects));
				}
				else if (k.Kind == Kind.Var && !k.Text.StartsWith("@@"))
				{
					// Not a bound parameter: a variable that no DECLARE made (the stand-in runs none), as SQL Server says.
					throw new TdsError(137, "Must declare the scalar variable \"" + k.Text + "\".");
				}
				else if (k.Kind == Kind.Var && k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
				{
					// NULL, as in SQL Server, until an insert on the session made an identity value.
					t[i] = new Tok(Kind.Word, "NULLIF(@@IDENTITY, 0)");
				}
				else if (call && k.Is("getdate") && Next(t, n + 1) == n + 1 && t[n + 1].Text == ")")
				{
					// now(3): datetime keeps milliseconds.
					t[i] = new Tok(Kind.Word, "now(3");
					t.RemoveAt(n);
				}
				else if (call && k.Is("schema_name"))
				{
					// A database stands for SQL Server's dbo schema.
					t[i] = new Tok(Kind.Word, "database");
				}
				else if (call && k.Is("cast"))
				{
					RewriteCast(t, i, n);
				}
				else if (k.Is("DELETE") && Previous(t, i - 1) < 0 && n >= 0 && !t[n].Is("FROM"))
				{
					// DELETE [FROM] t: FROM is optional in T-SQL (Entity Framework leaves it out).
					t.Insert(i + 1, new Tok(Kind.Word, " FROM"));
				}
				else if (call && k.Is("identity"))
				{
					// Column definition identity(seed, increment) of CREATE TABLE.
					int close = t.FindIndex(n, x => x.Text == ")");
					t[i] = new Tok(Kind.Word, "AUTO_INCREMENT");
					t.RemoveRange(n, close - n + 1);
				}
				else if (k.Is("rows"))
				{
					// ROWS is reserved in MariaDB: quote it where it is a name (an alias or a qualifier).
					int p = Previous(t, i - 1);
					if ((p >= 0 && (t[p].Text == ")" || t[p].Is("AS"))) || dot)
					{
						t[i] = new Tok(Kind.Ident, "`rows`");
					}
				}
			}
			RewriteTop(t);
			return Text(t);
		}

		/// <summary>CAST(expr AS bit) (Entity Framework's boolean constants): any non-zero value is 1. As
		/// MariaDB has no bit type, it becomes DECIMAL(1,0), which Session.MapColumn turns back into bit.</summary>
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
			if (close < 0 || asAt < 0 || !Text(t.GetRange(asAt + 1, close - asAt - 1)).Trim().Equals("bit", StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			string cast = "CAST((" + Text(t.GetRange(open + 1, asAt - open - 1)).Trim() + ") <> 0 AS DECIMAL(1,0))";
			t.RemoveRange(at, close - at + 1);
			t.Insert(at, new Tok(Kind.Word, cast));
		}

		/// <summary>SELECT TOP n / TOP (n) becomes LIMIT n at the end of that SELECT: the end of the
		/// statement or the parenthesis closing its subquery.</summary>
		static void RewriteTop(List<Tok> t)
		{
			for (int i = 0; i < t.Count; i++)
			{
				int j = Next(t, i + 1);
				int c = j < 0 ? -1 : Next(t, j + 1);
				if (!t[i].Is("SELECT") || c < 0 || !t[j].Is("TOP"))
				{
					continue;
				}
				int end = t[c].Text == "(" ? t.FindIndex(c, x => x.Text == ")") : c;
				string count = c == end ? t[c].Text : Text(t.GetRange(c + 1, end - c - 1));
				t.RemoveRange(j, end - j + 1);
				// The end of this SELECT: the ')' closing the parenthesis it is in, or the end.
				int depth = 0;
				int k = j;
				for (; k < t.Count; k++)
				{
					if (t[k].Text == "(")
					{
						depth++;
					}
					else if (t[k].Text == ")" && depth-- == 0)
					{
						break;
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
				default:
					// The integers, float, real and decimal of the parameter types kept (Session.ReadParam).
					return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>Puts literals in place of the parameters named in values (names with '@').</summary>
		public static List<Tok> Bind(List<Tok> toks, Dictionary<string, object> values)
		{
			var result = new List<Tok>(toks.Count);
			foreach (Tok t in toks)
			{
				object v;
				if (t.Kind == Kind.Var && values.TryGetValue(t.Text, out v))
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
