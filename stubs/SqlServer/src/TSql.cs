// Stand-in for SQL Server: rewrites a T-SQL batch into statements MariaDB (sql_mode=MSSQL) runs. Only the
// forms MariaDB lacks are touched: TOP n, ISNULL(a,b), GETDATE(), LEN, NEWID(), DATEDIFF, DATEADD, CONVERT
// and CAST types, string `+`, bit = 'True'/'False', EXEC, statements run together without `;`, `12and`, `> =`,
// table hints, `dbo.`, and backslashes in string literals (plain characters in T-SQL, escapes in MariaDB).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    public static class TSql
    {
        enum K { Word, Num, Str, Quoted, Bracket, Op, Comma, Semi, Group }

        sealed class Node
        {
            public K Kind;
            public string Text = "", Pre = "", Tail = "";
            public List<Node> Kids;          // Group: what is between ( and )
            public bool Closed = true, IsStr; // IsStr: a rewritten call known to give a string
            public bool Is(string s) => (Kind == K.Word || Kind == K.Op) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase);
        }

        static readonly HashSet<string> Keywords = Set("select from where and or not on as in is like between then else when end by order group having union all except intersect distinct top set values into join inner outer cross exists with insert update delete exec execute asc desc null");
        static readonly HashSet<string> StringFunctions = Set("concat concat_ws left right substring ltrim rtrim trim upper lower replace char nchar str space replicate reverse stuff datename date_format format quotename");
        static readonly HashSet<string> Hints = Set("nolock readuncommitted readcommitted rowlock updlock holdlock readpast tablock tablockx paglock xlock nowait serializable repeatableread");
        static readonly HashSet<string> SetOptions = Set("nocount xact_abort ansi_nulls ansi_warnings ansi_padding quoted_identifier arithabort concat_null_yields_null dateformat datefirst language lock_timeout deadlock_priority");
        static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            ["8"] = "%H:%i:%s", ["108"] = "%H:%i:%s", ["24"] = "%H:%i:%s", ["12"] = "%y%m%d", ["112"] = "%Y%m%d",
            ["20"] = "%Y-%m-%d %H:%i:%s", ["120"] = "%Y-%m-%d %H:%i:%s", ["21"] = "%Y-%m-%d %H:%i:%s.%f", ["25"] = "%Y-%m-%d %H:%i:%s.%f",
            ["121"] = "%Y-%m-%d %H:%i:%s.%f", ["23"] = "%Y-%m-%d", ["101"] = "%m/%d/%Y", ["102"] = "%Y.%m.%d", ["103"] = "%d/%m/%Y",
            ["104"] = "%d.%m.%Y", ["105"] = "%d-%m-%Y", ["110"] = "%m-%d-%Y", ["111"] = "%Y/%m/%d", ["126"] = "%Y-%m-%dT%H:%i:%s",
        };

        static HashSet<string> Set(string words) => new HashSet<string>(words.Split(' '), StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Rewrites a T-SQL batch. <paramref name="isCharColumn"/> tells, for a column name, whether it is of a
        /// character type (null: not known); it decides `a + b` between two bare columns.
        /// </summary>
        public static string Rewrite(string sql, Func<string, bool?> isCharColumn = null)
        {
            return Rewrite(sql, isCharColumn, null);
        }

        /// <summary>
        /// Rewrites a T-SQL batch and adds to <paramref name="bitColumns"/> the result columns that it
        /// converts to bit (`CONVERT(bit, x) AS name`, `CAST(x AS bit) name`): T-SQL reads them as bool.
        /// </summary>
        public static string Rewrite(string sql, Func<string, bool?> isCharColumn, ICollection<string> bitColumns)
        {
            bits = bitColumns;
            try { return RewriteBatch(sql, isCharColumn); }
            finally { bits = null; }
        }

        [ThreadStatic] static ICollection<string> bits;

        static string RewriteBatch(string sql, Func<string, bool?> isCharColumn)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            var tokens = Parse(sql);
            // a procedure, function or trigger is MariaDB's own language: as it is
            if (tokens[0].Is("create") && tokens.Take(6).Any(t => t.Is("procedure") || t.Is("function") || t.Is("trigger") || t.Is("event"))) return sql;
            var sb = new StringBuilder();
            foreach (var statement in Split(tokens))
            {
                // The SET options listed in SetOptions are dropped, unlike SQL Server. SET
                // XACT_ABORT ON therefore no longer rolls back the transaction on a run-time
                // error, and SET DATEFORMAT no longer changes how date strings are read.
                if (statement.Count >= 2 && statement[0].Is("set") && SetOptions.Contains(statement[1].Text)) continue;
                RewriteList(statement, isCharColumn);
                var st = Exec(statement) ?? statement;
                if (sb.Length > 0) sb.Append(';');
                Emit(st, sb, true);
            }
            return sb.Length > 0 ? sb.ToString() : "DO 0"; // e.g. a lone SET NOCOUNT ON
        }

        // ---- tokens and parenthesised groups ----

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

        static readonly string[] TwoCharOps = { "<=", ">=", "<>", "!=", "!<", "!>", "||" };

        static List<Node> Parse(string s)
        {
            var root = new List<Node>();
            var cur = root;
            var outer = new Stack<(Node group, List<Node> list)>();
            var pre = new StringBuilder();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                char d = i + 1 < n ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(c)) { pre.Append(c); i++; continue; }
                if (c == '-' && d == '-') { int e = s.IndexOf('\n', i); i = e < 0 ? n : e; pre.Append(' '); continue; }
                if (c == '/' && d == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; pre.Append(' '); continue; }
                int start = i;
                K kind;
                if (c == '(')
                {
                    var g = new Node { Kind = K.Group, Pre = pre.ToString(), Kids = new List<Node>(), Closed = false };
                    pre.Clear(); cur.Add(g); outer.Push((g, cur)); cur = g.Kids; i++;
                    continue;
                }
                if (c == ')' && outer.Count > 0)
                {
                    var (g, list) = outer.Pop();
                    g.Closed = true; g.Tail = pre.ToString(); pre.Clear(); cur = list; i++;
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && d == '\'')) { i = Quoted(s, c == '\'' ? i : i + 1, '\''); kind = K.Str; }
                else if (c == '"') { i = Quoted(s, i, '"'); kind = K.Quoted; }
                else if (c == '[') { i = Quoted(s, i, ']'); kind = K.Bracket; }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d))) { i = Number(s, i); kind = K.Num; }
                else if (IsWordChar(c)) { while (i < n && IsWordChar(s[i])) i++; kind = K.Word; }
                else if (c == ',') { i++; kind = K.Comma; }
                else if (c == ';') { i++; kind = K.Semi; }
                else
                {
                    i += Array.IndexOf(TwoCharOps, new string(new[] { c, d })) >= 0 ? 2 : 1;
                    kind = K.Op;
                }
                string token = s.Substring(start, i - start);
                Node last = cur.Count > 0 ? cur[cur.Count - 1] : null;
                // `> =`, `< =`, `! =`: T-SQL takes white space inside these operators
                if (kind == K.Op && token == "=" && last != null && last.Kind == K.Op && last.Text.Length == 1 && "<>!".Contains(last.Text))
                    last.Text += "=";
                else
                    cur.Add(new Node { Kind = kind, Text = token, Pre = pre.ToString() });
                pre.Clear();
            }
            return root;
        }

        static int Quoted(string s, int i, char close)
        {
            for (i++; i < s.Length; i++)
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) i++;
                    else return i + 1;
                }
            return s.Length;
        }

        static int Number(string s, int i)
        {
            int n = s.Length;
            if (s[i] == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                for (i += 2; i < n && Uri.IsHexDigit(s[i]); i++) { }
                return i;
            }
            while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
            if (i + 1 < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                for (i += 2; i < n && char.IsDigit(s[i]); i++) { }
            return i;
        }

        static void Emit(List<Node> list, StringBuilder sb, bool final)
        {
            foreach (var x in list)
            {
                string text = x.Kind == K.Group ? "(" : final && x.Kind == K.Str ? x.Text.Replace("\\", "\\\\") : x.Text;
                // `12and`: a number glued to a word, and `x'..'` (a hex literal in MariaDB) get a space
                bool glued = x.Pre.Length == 0 && sb.Length > 0 && IsWordChar(sb[sb.Length - 1]) && (IsWordChar(text[0]) || x.Kind == K.Str);
                sb.Append(glued ? " " : x.Pre).Append(text);
                if (x.Kind != K.Group) continue;
                Emit(x.Kids, sb, final);
                if (x.Closed) sb.Append(x.Tail).Append(')');
            }
        }

        static string E(List<Node> list)
        {
            var sb = new StringBuilder();
            Emit(list, sb, false);
            return sb.ToString().Trim();
        }

        static List<Node> P(string text, string pre)
        {
            var list = Parse(text);
            list[0].Pre = pre;
            return list;
        }

        static List<List<Node>> Args(List<Node> kids)
        {
            var args = new List<List<Node>> { new List<Node>() };
            foreach (var x in kids)
                if (x.Kind == K.Comma) args.Add(new List<Node>());
                else args[args.Count - 1].Add(x);
            return args.Count == 1 && args[0].Count == 0 ? new List<List<Node>>() : args;
        }

        static void Replace(List<Node> list, int start, int count, List<Node> with)
        {
            list.RemoveRange(start, count);
            list.InsertRange(start, with);
        }

        // ---- a batch into statements ----

        static List<List<Node>> Split(List<Node> top)
        {
            var result = new List<List<Node>>();
            var cur = new List<Node>();
            string first = "";
            bool sawSelect = false;
            for (int i = 0; i < top.Count; i++)
            {
                var x = top[i];
                if (x.Kind == K.Semi) { if (cur.Count > 0) result.Add(cur); cur = new List<Node>(); continue; }
                if (cur.Count > 0 && x.Kind == K.Word && StartsStatement(x, cur[cur.Count - 1], first, sawSelect))
                {
                    result.Add(cur);
                    cur = new List<Node>();
                }
                if (cur.Count == 0) { first = x.Kind == K.Word ? x.Text.ToLowerInvariant() : ""; sawSelect = false; }
                else if (x.Is("select") || x.Is("values")) sawSelect = true;
                cur.Add(x);
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        static bool StartsStatement(Node x, Node prev, string first, bool sawSelect)
        {
            if (prev.Is(".")) return false;
            bool dml = prev.Kind == K.Comma || prev.Is("on") || prev.Is("then") || prev.Is("for") || prev.Is("after") || prev.Is("of"); // on delete cascade, triggers, merge
            bool ddl = first == "create" || first == "alter" || first == "drop";
            switch (x.Text.ToLowerInvariant())
            {
                case "select":
                    if (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect") || prev.Is("as")) return false;
                    return !((first == "insert" || first == "with" || ddl) && !sawSelect);
                case "insert": case "update": case "delete": return !ddl && !dml;
                case "declare": case "truncate": case "create": return !ddl;
                case "exec": case "execute": return !(first == "insert" && !sawSelect);
                case "if": case "drop": case "alter": return !ddl;
                case "set": return first != "update" && !ddl;
            }
            return false;
        }

        // ---- rewriting, innermost groups first ----

        static void RewriteList(List<Node> list, Func<string, bool?> isCharColumn)
        {
            foreach (var x in list)
                if (x.Kind == K.Group) RewriteList(x.Kids, isCharColumn);
            for (int i = 0; i < list.Count; i++)
            {
                var x = list[i];
                var next = i + 1 < list.Count ? list[i + 1] : null;
                if ((x.Is("dbo") || (x.Kind == K.Bracket && x.Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase))) && next != null && next.Is(".")
                    || x.Is(".") && next != null && next.Is("."))
                {
                    // dbo.T, [dbo].[T], db.dbo.T, db..T
                    int count = x.Is(".") ? 1 : 2;
                    if (i + count < list.Count) list[i + count].Pre = x.Pre;
                    list.RemoveRange(i, count);
                    i--;
                }
                else if (x.Kind == K.Group && x.Kids.Count > 0 && x.Kids.All(k => k.Kind == K.Comma || k.Kind == K.Word && Hints.Contains(k.Text)))
                {
                    // with(nolock), (nolock)
                    int start = i > 0 && list[i - 1].Is("with") ? i - 1 : i;
                    list.RemoveRange(start, i - start + 1);
                    i = start - 1;
                }
                else if ((x.Is("in") || x.Is("any") || x.Is("some") || x.Is("all")) && next != null && next.Kind == K.Group
                    && next.Kids.Count > 0 && next.Kids[0].Is("select") && next.Kids.Any(k => k.Kind == K.Word && k.Text == "LIMIT"))
                    next.Kids = P("select * from (" + E(next.Kids) + ") _top", ""); // MariaDB has no LIMIT in an IN subquery
                else if (x.Kind == K.Str && i >= 2 && (list[i - 1].Is("=") || list[i - 1].Is("<>")) && isCharColumn != null
                    && (x.Text.Equals("'True'", StringComparison.OrdinalIgnoreCase) || x.Text.Equals("'False'", StringComparison.OrdinalIgnoreCase))
                    && ColumnName(list, i - 2, i - 1) is string flag && isCharColumn(flag) == false)
                    Replace(list, i, 1, P(x.Text.Length == 6 ? "1" : "0", x.Pre)); // bit = 'True': 1 in T-SQL, 0 in MariaDB
                else if (x.Is("@@identity")) Replace(list, i, 1, P("LAST_INSERT_ID()", x.Pre));
                else if (x.Is("@@rowcount")) Replace(list, i, 1, P("ROW_COUNT()", x.Pre));
                else if (x.Kind == K.Word && next != null && next.Kind == K.Group && next.Closed)
                {
                    var with = Function(x.Text.ToLowerInvariant(), next);
                    if (with == null) continue;
                    if (bits != null && (x.Is("convert") && next.Kids.Count > 0 && next.Kids[0].Is("bit") || x.Is("cast") && next.Kids.Count > 0 && next.Kids[next.Kids.Count - 1].Is("bit")))
                    {
                        // the alias after the call: AS name, or a bare name
                        var alias = i + 2 < list.Count && list[i + 2].Is("as") ? (i + 3 < list.Count ? list[i + 3] : null) : i + 2 < list.Count ? list[i + 2] : null;
                        if (alias != null && (alias.Kind == K.Bracket || alias.Kind == K.Quoted || alias.Kind == K.Word && !Keywords.Contains(alias.Text)))
                            bits.Add(alias.Text.Trim('[', ']', '"', '\''));
                    }
                    with[0].Pre = x.Pre;
                    Replace(list, i, 2, with);
                    i += with.Count - 1;
                }
            }
            Concat(list, isCharColumn);
            Top(list);
        }

        static List<Node> Function(string name, Node group)
        {
            var a = Args(group.Kids);
            List<Node> Rename(string to) { group.Pre = ""; return new List<Node> { new Node { Kind = K.Word, Text = to }, group }; }
            switch (name)
            {
                // SQL Server's ISNULL gives the type of its first argument, and IFNULL here does
                // not. With a varchar(2) column, ISNULL(col, 'abcd') gives 'ab' there and 'abcd'
                // here.
                case "isnull": return a.Count == 2 ? Rename("IFNULL") : null;
                // CHAR_LENGTH counts trailing spaces, while T-SQL's LEN ignores them: LEN('ab  ')
                // is 2 in SQL Server and 4 here.
                case "len": return Rename("CHAR_LENGTH");
                case "iif": return Rename("IF");
                // NOW() without a precision gives whole seconds, where GETDATE and SYSDATETIME
                // carry fractions of a second.
                case "getdate": case "sysdatetime": return a.Count == 0 ? P("NOW()", "") : null;
                case "getutcdate": return a.Count == 0 ? P("UTC_TIMESTAMP()", "") : null;
                case "newid": return a.Count == 0 ? P("UUID()", "") : null;
                case "scope_identity": return a.Count == 0 ? P("LAST_INSERT_ID()", "") : null;
                case "datediff":
                    {
                        if (a.Count != 3) return null;
                        string from = E(a[1]), to = E(a[2]);
                        switch (E(a[0]).ToLowerInvariant())
                        {
                            case "day": case "dd": case "d": return P($"DATEDIFF({to}, {from})", "");
                            case "month": case "mm": case "m": return P($"PERIOD_DIFF(DATE_FORMAT({to}, '%Y%m'), DATE_FORMAT({from}, '%Y%m'))", "");
                            case "year": case "yy": case "yyyy": return P($"(YEAR({to}) - YEAR({from}))", "");
                        }
                        // Every unit other than the day, month and year forms above goes to
                        // TIMESTAMPDIFF, which counts whole units elapsed. SQL Server's DATEDIFF
                        // counts unit boundaries crossed instead, so DATEDIFF(hour) from 10:59 to
                        // 11:01 gives 0 here and 1 in SQL Server.
                        string unit = DateUnit(E(a[0]));
                        return unit == null ? null : P($"TIMESTAMPDIFF({unit}, {from}, {to})", "");
                    }
                case "dateadd":
                    {
                        string unit = a.Count == 3 ? DateUnit(E(a[0])) : null;
                        return unit == null ? null : P($"DATE_ADD({E(a[2])}, INTERVAL ({E(a[1])}) {unit})", "");
                    }
                case "convert":
                    {
                        if (a.Count < 2 || a.Count > 3) return null;
                        string type = SqlType(a[0], out bool isChar, out string length), value = E(a[1]);
                        List<Node> r;
                        // A style is used only for a character target with a style found in
                        // DateStyles; otherwise it is dropped and the value is plainly cast.
                        // CONVERT(datetime, '01/02/2020', 103) reads the string as day/month in
                        // SQL Server but goes to a plain CAST here.
                        if (isChar && a.Count == 3 && DateStyles.TryGetValue(E(a[2]), out string format))
                            r = P(length == null ? $"DATE_FORMAT({value}, '{format}')" : $"LEFT(DATE_FORMAT({value}, '{format}'), {length})", "");
                        else
                            r = P($"CAST({value} AS {type})", "");
                        r[0].IsStr = isChar;
                        return r;
                    }
                case "cast":
                    {
                        int at = group.Kids.FindLastIndex(k => k.Is("as"));
                        if (at < 1) return null;
                        string type = SqlType(group.Kids.Skip(at + 1).ToList(), out bool isChar, out _);
                        var r = P($"CAST({E(group.Kids.GetRange(0, at))} AS {type})", "");
                        r[0].IsStr = isChar;
                        return r;
                    }
            }
            return null;
        }

        static string DateUnit(string part)
        {
            switch (part.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": return "DAY";
                case "week": case "wk": case "ww": return "WEEK";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
            }
            return null;
        }

        static string SqlType(List<Node> t, out bool isChar, out string length)
        {
            isChar = false;
            length = null;
            if (t.Count == 0) return "";
            string args = t.Count > 1 && t[1].Kind == K.Group ? E(t[1].Kids) : null;
            switch (t[0].Text.Trim('[', ']').ToLowerInvariant())
            {
                case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "sysname":
                    isChar = true;
                    // Without a numeric length the cast is to plain CHAR, which keeps the whole
                    // string. SQL Server's CAST and CONVERT to varchar with no length cut the
                    // result to 30 characters.
                    if (args == null || !int.TryParse(args, out _)) return "CHAR";
                    length = args;
                    return "CHAR(" + args + ")";
                case "uniqueidentifier": isChar = true; return "CHAR(36)";
                // bit becomes SIGNED, so a nonzero number keeps its value, where SQL Server turns
                // it into 1: CAST(5 AS bit) gives 1 there and 5 here.
                case "int": case "integer": case "bigint": case "smallint": case "tinyint": case "bit": return "SIGNED";
                case "decimal": case "numeric": case "dec": return "DECIMAL(" + (args ?? "18,0") + ")";
                case "money": case "smallmoney": return "DECIMAL(19,4)";
                case "float": case "real": return "DOUBLE";
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return "DATETIME";
                case "date": return "DATE";
                case "time": return "TIME";
            }
            return E(t);
        }

        // ---- string + ----

        static bool IsName(Node x) => x.Kind == K.Bracket || x.Kind == K.Quoted || x.Kind == K.Word && !Keywords.Contains(x.Text);

        // One operand: a literal, a (group), CASE ... END, a possibly qualified name, a function call.
        static int Primary(List<Node> list, int i)
        {
            if (i >= list.Count) return -1;
            var x = list[i];
            if (x.Kind == K.Str || x.Kind == K.Num || x.Kind == K.Group) return i + 1;
            if (x.Is("case"))
            {
                for (int j = i, depth = 0; j < list.Count; j++)
                    if (list[j].Is("case")) depth++;
                    else if (list[j].Is("end") && --depth == 0) return j + 1;
                return -1;
            }
            if (!IsName(x)) return -1;
            int e = i + 1;
            while (e + 1 < list.Count && list[e].Is(".") && IsName(list[e + 1])) e += 2;
            if (e < list.Count && list[e].Kind == K.Group) e++;
            return e;
        }

        static int Term(List<Node> list, int i)
        {
            int e = Primary(list, i);
            while (e > 0 && e < list.Count && (list[e].Is("*") || list[e].Is("/") || list[e].Is("%")))
            {
                int next = Primary(list, e + 1);
                if (next < 0) break;
                e = next;
            }
            return e;
        }

        static bool IsString(List<Node> list, int start, int end)
        {
            var x = list[start];
            if (end - start == 1 && (x.Kind == K.Str || x.IsStr)) return true;
            if (x.Is("case")) // CASE ... THEN 'x' ... END
                for (int j = start + 1; j < end - 1; j++)
                    if ((list[j].Is("then") || list[j].Is("else")) && IsString(list, j + 1, Math.Max(j + 2, Primary(list, j + 1)))) return true;
            if (end - start == 2 && x.Kind == K.Word && list[start + 1].Kind == K.Group)
                return x.IsStr || StringFunctions.Contains(x.Text) || (x.Is("ifnull") || x.Is("coalesce")) // isnull(a, '') + ...
                    && Args(list[start + 1].Kids).Any(arg => arg.Count > 0 && Primary(arg, 0) == arg.Count && IsString(arg, 0, arg.Count));
            return end - start == 1 && x.Kind == K.Group && x.Kids.Count > 0 && Primary(x.Kids, 0) == x.Kids.Count && IsString(x.Kids, 0, x.Kids.Count);
        }

        static string ColumnName(List<Node> list, int start, int end)
        {
            for (int j = start; j < end; j++)
                if (j % 2 == start % 2 ? !IsName(list[j]) || list[j].Text.StartsWith("@") : !list[j].Is(".")) return null;
            return list[end - 1].Text.Trim('[', ']', '"');
        }

        static void Concat(List<Node> list, Func<string, bool?> isCharColumn)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (i > 0 && (list[i - 1].Is("-") || list[i - 1].Is("*") || list[i - 1].Is("/") || list[i - 1].Is("%"))) continue;
                int end = Term(list, i);
                if (end < 0) continue;
                var terms = new List<(int start, int end)> { (i, end) };
                while (end + 1 < list.Count && list[end].Is("+"))
                {
                    int next = Term(list, end + 1);
                    if (next < 0) break;
                    terms.Add((end + 1, next));
                    end = next;
                }
                // A `+` between operands not known to be strings stays an arithmetic `+` for
                // MariaDB, where SQL Server would join the strings. Two @variables holding text
                // are one such case, since ColumnName refuses @ names and IsString does not know
                // their type.
                bool concat = terms.Count > 1 && (terms.Any(t => IsString(list, t.start, t.end))
                    || isCharColumn != null && terms.All(t => ColumnName(list, t.start, t.end) is string c && isCharColumn(c) == true));
                if (!concat) { i = terms[0].end - 1; continue; }
                var with = P("CONCAT(" + string.Join(", ", terms.Select(t => E(list.GetRange(t.start, t.end - t.start)))) + ")", list[i].Pre);
                with[0].IsStr = true;
                Replace(list, i, end - i, with);
            }
        }

        // ---- TOP n → LIMIT n ----

        static void Top(List<Node> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (!(list[i].Is("select") || list[i].Is("update") || list[i].Is("delete"))) continue;
                int j = i + 1;
                if (list[i].Is("select") && j < list.Count && (list[j].Is("distinct") || list[j].Is("all"))) j++;
                if (j + 1 >= list.Count || !list[j].Is("top")) continue;
                // TOP n PERCENT and TOP n WITH TIES are left as written, so TOP itself reaches
                // MariaDB; SQL Server supports both forms.
                if (j + 2 < list.Count && (list[j + 2].Is("percent") || list[j + 2].Is("with") && j + 3 < list.Count && list[j + 3].Is("ties"))) continue;
                var n = list[j + 1];
                string count = n.Kind == K.Group ? E(n.Kids) : n.Text;
                list.RemoveRange(j, 2);
                bool IsSetOp(Node x) => x.Is("union") || x.Is("except") || x.Is("intersect");
                int end = list.FindIndex(i + 1, IsSetOp);
                bool wrap = end >= 0 || list.Take(i).Any(IsSetOp);
                if (end < 0) end = list.Count;
                var limit = P("LIMIT " + count, " ");
                list.InsertRange(end, limit);
                end += limit.Count;
                if (!wrap) continue;
                var g = new Node { Kind = K.Group, Pre = list[i].Pre, Kids = list.GetRange(i, end - i) };
                g.Kids[0].Pre = "";
                Replace(list, i, end - i, new List<Node> { g });
            }
        }

        // ---- EXEC proc a, @p = b → CALL proc(a, b) ----

        static List<Node> Exec(List<Node> s)
        {
            if (s.Count < 2 || !(s[0].Is("exec") || s[0].Is("execute")) || !IsName(s[1]) || s[1].Text.StartsWith("@")) return null;
            int j = 2;
            while (j + 1 < s.Count && s[j].Is(".") && IsName(s[j + 1])) j += 2;
            var args = new List<string>();
            foreach (var arg in Args(s.Skip(j).ToList()))
            {
                var a = arg;
                if (a.Count > 2 && a[0].Text.StartsWith("@") && a[1].Is("=")) a = a.Skip(2).ToList();
                if (a.Count > 1 && (a[a.Count - 1].Is("output") || a[a.Count - 1].Is("out"))) a = a.Take(a.Count - 1).ToList();
                bool bare = a.Count == 1 && (a[0].Kind == K.Quoted || a[0].Kind == K.Word && !a[0].Text.StartsWith("@") && !a[0].Is("null") && !a[0].Is("default"));
                args.Add(bare ? "'" + a[0].Text.Trim('"').Replace("\"\"", "\"").Replace("'", "''") + "'" : E(a));
            }
            return P("CALL " + E(s.GetRange(1, j - 1)) + "(" + string.Join(", ", args) + ")", s[0].Pre);
        }
    }
}
