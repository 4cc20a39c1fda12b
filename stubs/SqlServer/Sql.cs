// Stand-in for Microsoft SQL Server (not the real product), part of stubs/SqlServer: the few
// T-SQL forms that text commands use, rewritten for PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class Sql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        // SET options that SqlClient and T-SQL batches send; PostgreSQL has no use for them.
        static readonly Regex SetOption = new Regex(
            @"\bSET\s+(NOCOUNT|ANSI_\w+|ARITHABORT|XACT_ABORT|QUOTED_IDENTIFIER|CONCAT_NULL_YIELDS_NULL|NUMERIC_ROUNDABORT|IMPLICIT_TRANSACTIONS|CURSOR_CLOSE_ON_COMMIT|TEXTSIZE|LANGUAGE|DATEFORMAT|DATEFIRST|LOCK_TIMEOUT|DEADLOCK_PRIORITY|FMTONLY|ROWCOUNT|NO_BROWSETABLE|STATISTICS\s+\w+|TRANSACTION\s+ISOLATION\s+LEVEL\s+(READ\s+\w+|REPEATABLE\s+READ|SERIALIZABLE|SNAPSHOT))\b[^;\r\n]*;?", I);

        static readonly (Regex, string)[] Rewrites =
        {
            (new Regex(@"\bGETDATE\s*\(\s*\)|\bSYSDATETIME\s*\(\s*\)", I), "LOCALTIMESTAMP"),
            (new Regex(@"\bGETUTCDATE\s*\(\s*\)", I), "(now() AT TIME ZONE 'UTC')"),
            (new Regex(@"\bISNULL\s*\(", I), "COALESCE("),
            (new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", I), "lastval()"),
            (new Regex(@"\bdbo\.", I), ""),
        };

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "with", "set", "declare", "if", "begin", "end", "create", "alter",
            "drop", "truncate", "exec", "execute", "merge", "commit", "rollback", "values", "call", "use", "print",
            "return", "grant", "revoke", "while", "table", "show", "explain", "analyze", "vacuum", "lock", "do", "copy",
            "fetch", "close", "open", "deallocate", "prepare", "savepoint", "release", "start", "abort", "comment",
            "discard", "reset", "checkpoint", "load", "move", "listen", "notify", "save", "raiserror", "throw", "waitfor",
        };

        /// <summary>Splits text into code and the parts no rewrite may touch: 'strings', "names", comments.</summary>
        static List<(bool code, string text)> Segments(string sql)
        {
            var list = new List<(bool, string)>();
            int i = 0, start = 0;
            void Flush(int end, bool code) { if (end > start) list.Add((code, sql.Substring(start, end - start))); start = end; }
            while (i < sql.Length)
            {
                char c = sql[i];
                int end = -1;
                if (c == '\'' || c == '"')
                {
                    end = i + 1;
                    while (end < sql.Length && !(sql[end] == c && (end + 1 >= sql.Length || sql[end + 1] != c))) end += sql[end] == c ? 2 : 1;
                    end = Math.Min(end + 1, sql.Length);
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    end = sql.IndexOf('\n', i); if (end < 0) end = sql.Length;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); end = end < 0 ? sql.Length : end + 2;
                }
                if (end < 0) { i++; continue; }
                Flush(i, true); start = i; Flush(end, false); i = end;
            }
            Flush(sql.Length, true);
            return list;
        }

        /// <summary>
        /// Rewrites the T-SQL forms that have a plain PostgreSQL counterpart: [names], N'..', GETDATE(),
        /// ISNULL(, SCOPE_IDENTITY(), dbo., SET options, SELECT TOP n. Parameters stay @name (lower case).
        /// </summary>
        public static string Translate(string sql)
        {
            var sb = new StringBuilder();
            foreach (var (code, text) in Segments(sql))
            {
                if (!code)
                {
                    if (text[0] == '\'' && sb.Length > 0 && (sb[sb.Length - 1] == 'N' || sb[sb.Length - 1] == 'n')
                        && (sb.Length == 1 || !(char.IsLetterOrDigit(sb[sb.Length - 2]) || sb[sb.Length - 2] == '_')))
                        sb.Length--;
                    sb.Append(text);
                    continue;
                }
                string t = SetOption.Replace(text, "");
                foreach (var (re, rep) in Rewrites) t = re.Replace(t, rep);
                t = Regex.Replace(t, @"\[([^\]]+)\]", m => Regex.IsMatch(m.Groups[1].Value, @"^\w+$") ? m.Groups[1].Value : "\"" + m.Groups[1].Value + "\"");
                t = Regex.Replace(t, @"(?<!@)@(\w+)", m => "@" + m.Groups[1].Value.ToLowerInvariant());
                sb.Append(t);
            }
            string r = sb.ToString();
            // SELECT TOP n as the one statement of the text: LIMIT n at its end.
            var top = Regex.Match(r, @"^(\s*SELECT\s+(DISTINCT\s+)?)TOP\s*(\(\s*(\d+|@\w+)\s*\)|(\d+|@\w+))\s", I);
            if (top.Success && r.TrimEnd().TrimEnd(';').IndexOf(';') < 0)
            {
                string n = top.Groups[4].Success ? top.Groups[4].Value : top.Groups[5].Value;
                r = top.Groups[1].Value + r.Substring(top.Length - 1).TrimEnd().TrimEnd(';') + " LIMIT " + n;
            }
            return r;
        }

        /// <summary>True when nothing but blanks and semicolons is left.</summary>
        public static bool IsEmpty(string sql) => sql.All(c => char.IsWhiteSpace(c) || c == ';');

        /// <summary>
        /// Recognises a text that is one procedure call: "EXEC name args", or a batch that starts with a
        /// procedure name. Returns the name and the arguments (name or null, expression).
        /// </summary>
        public static bool TryExec(string sql, out string proc, out List<(string name, string expr)> args)
        {
            proc = null; args = null;
            var m = Regex.Match(sql, @"^\s*(?:(?:EXEC|EXECUTE)\s+)?((?:\[[^\]]+\]|""[^""]+""|[\w#]+)(?:\.(?:\[[^\]]+\]|""[^""]+""|\w+))*)(\s+|;|$)", I);
            if (!m.Success) return false;
            bool exec = Regex.IsMatch(sql, @"^\s*EXEC(UTE)?\s", I);
            if (!exec && Keywords.Contains(m.Groups[1].Value)) return false;
            if (Regex.IsMatch(m.Groups[1].Value, @"^@", I)) return false;
            proc = m.Groups[1].Value;
            args = new List<(string, string)>();
            string rest = sql.Substring(m.Length).Trim().TrimEnd(';').Trim();
            if (rest.Length == 0) return true;
            // Split the arguments on commas outside quotes and brackets.
            var parts = new List<string>();
            int depth = 0, start = 0;
            char q = '\0';
            for (int i = 0; i < rest.Length; i++)
            {
                char c = rest[i];
                if (q != '\0') { if (c == q) q = '\0'; continue; }
                if (c == '\'' || c == '"') q = c;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0) { parts.Add(rest.Substring(start, i - start)); start = i + 1; }
                else if (c == ';' && depth == 0) return false;     // a second statement: not a plain call
            }
            parts.Add(rest.Substring(start));
            foreach (var p in parts)
            {
                string a = Regex.Replace(p.Trim(), @"\s+(OUT|OUTPUT)$", "", I);
                var named = Regex.Match(a, @"^@(\w+)\s*=\s*(.+)$", RegexOptions.Singleline);
                if (named.Success) args.Add((named.Groups[1].Value.ToLowerInvariant(), Translate(named.Groups[2].Value)));
                else args.Add((null, Translate(a)));
            }
            return true;
        }

        /// <summary>The bare name of a procedure: brackets, quotes, ";n" and the dbo schema taken away.</summary>
        public static (string schema, string name) ProcName(string proc)
        {
            string p = Regex.Replace(proc.Trim(), @";\d+$", "");
            var parts = Regex.Matches(p, @"\[([^\]]+)\]|""([^""]+)""|([^.\s]+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value).ToList();
            if (parts.Count == 0 || Regex.IsMatch(p, @"\s") && !p.Contains('[') && !p.Contains('"')) return (null, p);
            string schema = parts.Count > 1 ? parts[parts.Count - 2] : null;
            if (schema != null && schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) schema = null;
            return (schema, parts[parts.Count - 1]);
        }

        /// <summary>A name as PostgreSQL reads it: lower case, quoted when it is not a plain identifier.</summary>
        public static string Ident(string name)
        {
            string n = name.ToLowerInvariant();
            return Regex.IsMatch(n, @"^[a-z_][a-z0-9_$]*$") ? n : "\"" + n.Replace("\"", "\"\"") + "\"";
        }
    }
}
