// Stands in for SQL Server's T-SQL parser: reads the T-SQL text the program sends (through the
// System.Data.OleDb / System.Data.SqlClient stand-ins) and rewrites each statement into SQLite SQL.
// Tokens are grouped by parentheses and CASE…END, and the rewrites work on those groups, so string
// literals can never be touched by a rewrite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum T { Word, Quoted, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot }

    class Tok
    {
        /// <summary>
        /// S holds a literal's or identifier's text with its quotes removed and doubled quote
        /// characters collapsed, and ToString puts them back.
        /// </summary>
        public T K; public string S;
        public Tok(T k, string s) { K = k; S = s; }
        public bool Is(string w) { return K == T.Word && string.Equals(S, w, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string o) { return K == T.Op && S == o; }
        /// <summary>
        /// A bracketed identifier such as [Order Total] comes out as "Order Total", the
        /// double-quoted form SQLite accepts.
        /// </summary>
        public override string ToString() { return K == T.Str ? "'" + S.Replace("'", "''") + "'" : K == T.Quoted ? "\"" + S.Replace("\"", "\"\"") + "\"" : S; }
    }

    // A leaf token, a parenthesised group, a CASE…END, or a plain run of nodes (a rewritten call).
    class N
    {
        /// <summary>
        /// T is set only on leaves. K holds the children of groups, CASE bodies and runs, so commas
        /// inside a nested group never show at the outer level.
        /// </summary>
        public Tok T; public List<N> K; public char Kind; // 'l' leaf, '(' group, 'c' case, 's' run
        /// <summary>
        /// It stays -1 unless the node is the result of a conversion to a decimal type; ItemType
        /// and Scale read it back.
        /// </summary>
        public int Scale = -1; // of a CONVERT/CAST to decimal(p,s)
        /// <summary>
        /// L wraps a token, and W makes a bare word such as AS or LIMIT. G is emitted inside
        /// parentheses, while S emits its children with no brackets of its own.
        /// </summary>
        public static N L(Tok t) { return new N { T = t, Kind = 'l' }; }
        public static N W(string w) { return L(new Tok(SqlServerStandIn.T.Word, w)); }
        public static N G(IEnumerable<N> k) { return new N { K = k.ToList(), Kind = '(' }; }
        public static N S(params N[] k) { return new N { K = k.ToList(), Kind = 's' }; }
        public bool Is(string w) { return Kind == 'l' && T.Is(w); }
        public bool IsK(T k) { return Kind == 'l' && T.K == k; }
    }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length, pn = 0;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                // The N of an N'…' literal is skipped, so it lexes as a plain string.
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                    // A doubled closing character inside the literal stands for one, so 'it''s'
                    // yields the text it's.
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(s[i++]); }
                    i++; r.Add(new Tok(c == '\'' ? T.Str : T.Quoted, sb.ToString())); continue;
                }
                int st = i;
                // A number may start with a dot and carry an exponent, so .5, 12.50 and 1.5e-3
                // each become one Num token.
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2])))) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(T.Num, s.Substring(st, i - st))); continue;
                }
                // A name starting with @ becomes a Var, @@identity included. Names may also begin
                // with _ or #, and may contain $, # and @ after the first character.
                if (c == '@' || c == '_' || c == '#' || char.IsLetter(c))
                {
                    i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    r.Add(new Tok(c == '@' ? T.Var : T.Word, s.Substring(st, i - st))); continue;
                }
                // i now points past c, so s[i] below is the character after the operator.
                i++;
                switch (c)
                {
                    case '(': r.Add(new Tok(T.LP, "(")); break;
                    case ')': r.Add(new Tok(T.RP, ")")); break;
                    case ',': r.Add(new Tok(T.Comma, ",")); break;
                    case ';': r.Add(new Tok(T.Semi, ";")); break;
                    case '.': r.Add(new Tok(T.Dot, ".")); break;
                    case '?': r.Add(new Tok(T.Var, "@__p" + (++pn))); break; // OleDb binds '?' by position
                    default:
                        // Only <=, >=, !=, <> become two-character operators; anything else, such
                        // as a lone = or +, is a one-character Op.
                        if (i < n && ("<>!".IndexOf(c) >= 0 && s[i] == '=' || c == '<' && s[i] == '>'))
                            r.Add(new Tok(T.Op, s.Substring(st, ++i - st)));
                        else r.Add(new Tok(T.Op, c.ToString()));
                        break;
                }
            }
            return r;
        }
    }

    class Translator
    {
        /// <summary>
        /// A word in Kw is never taken as an operand or as the name in a "name = expr" alias.
        /// </summary>
        static readonly HashSet<string> Kw = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select","from","where","and","or","not","as","on","join","inner","left","right","outer","full","cross",
            "group","by","order","having","union","all","distinct","top","into","values","set","when","then","else",
            "end","case","is","like","in","between","exists","asc","desc","with","update","delete","insert","escape",
            "over","partition","limit","collate","except","intersect","using","default" };
        /// <summary>
        /// Words that end a select list; ItemTypes and Aliases stop at them.
        /// </summary>
        static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "from","where","group","order","having","union","except","intersect","into","limit" };

        /// <summary>
        /// isUdf tells Func whether an unknown function name should be routed as a user function.
        /// colType maps a column name to its declared type; when it is null, no types are found.
        /// </summary>
        readonly Func<string, bool> isUdf;
        readonly Func<string, string> colType;
        public HashSet<string> Vars = new HashSet<string>();
        public List<string> Types; // declared types SQL Server would give the select list's expressions
        public Translator(Func<string, bool> isUdf, Func<string, string> colType = null) { this.isUdf = isUdf; this.colType = colType; }

        /// <summary>
        /// p is shared by reference, so a nested call consumes tokens up to its closing ) or END
        /// and the caller carries on after it. stop is ")", "end" or null for the top level. A
        /// stray ) or a missing closer throws a SQL Server-style syntax error.
        /// </summary>
        public static List<N> Tree(List<Tok> ts, ref int p, string stop)
        {
            var l = new List<N>();
            while (p < ts.Count)
            {
                Tok t = ts[p++];
                if (t.K == T.RP) { if (stop == ")") return l; throw new Exception("Incorrect syntax near ')'."); }
                if (stop == "end" && t.Is("end")) return l;
                if (t.K == T.LP) l.Add(N.G(Tree(ts, ref p, ")")));
                else if (t.Is("case")) l.Add(new N { Kind = 'c', K = Tree(ts, ref p, "end") });
                else l.Add(N.L(t));
            }
            if (stop != null) throw new Exception("Incorrect syntax: missing " + stop + ".");
            return l;
        }

        /// <summary>
        /// Types is worked out after Tx, so isnull already reads as ifnull and conversions carry
        /// their Scale. It is assigned only for a statement that begins with SELECT.
        /// </summary>
        public string Translate(List<Tok> ts)
        {
            int p = 0;
            var sb = new StringBuilder();
            var l = Tx(Tree(ts, ref p, null));
            if (l.Count > 1 && l[0].Is("select")) Types = ItemTypes(l);
            Emit(l, sb);
            return sb.ToString();
        }

        // sum(a.money) -> the column's decimal(18,2), convert(decimal(18,2), …) -> its scale: the values
        // alone would not tell 12.50 from 12.5.
        List<string> ItemTypes(List<N> l)
        {
            var r = new List<string>(); var item = new List<N>();
            // The loop has no end test. It leaves through one of the returns, after the item that
            // ends at a list-ending word or at the end of the nodes.
            for (int i = l[1].Is("distinct") || l[1].Is("all") ? 2 : 1; ; i++)
            {
                if (i < l.Count && !(l[i].IsK(T.Comma) || l[i].Kind == 'l' && l[i].T.K == T.Word && ListEnd.Contains(l[i].T.S))) { item.Add(l[i]); continue; }
                int a = item.FindIndex(n => n.Is("as"));
                if (a >= 0) item = item.Take(a).ToList();
                else if (item.Count > 1 && item[item.Count - 1].Kind == 'l' && item[item.Count - 1].T.K != T.Num) item.RemoveAt(item.Count - 1);
                // If any item is * or t.*, the column types can't be known and the whole result is
                // null. Plus has already wrapped t.* into a three-node run, which is why that
                // shape is checked.
                if (item.Any(n => n.Kind == 'l' && n.T.IsOp("*")) || item.Count == 1 && item[0].Kind == 's' && item[0].K.Count == 3 && item[0].K[2].Kind == 'l' && item[0].K[2].T.IsOp("*")) return null;
                r.Add(ItemType(item));
                item = new List<N>();
                if (i >= l.Count || !l[i].IsK(T.Comma)) return r;
            }
        }
        string ItemType(List<N> x)
        {
            if (x.Count == 1)
            {
                N n = x[0];
                // The precision is always given as 38; only the scale is carried over.
                if (n.Scale >= 0) return "tsql_decimal_real(38," + n.Scale + ")";
                if (n.Kind != 'l') return ItemType(n.K);
                return (n.T.K == T.Word || n.T.K == T.Quoted) && colType != null ? colType(n.T.S) : null;
            }
            // A qualified a.x is looked up by its last part, x.
            if (x.Count == 3 && x[1].IsK(T.Dot) && x[2].Kind == 'l') return ItemType(x.Skip(2).ToList());
            // These functions take their type from their first argument, so sum(a.money) is
            // reported as the money column's type.
            if (x.Count == 2 && x[0].Kind == 'l' && x[1].Kind == '(' && "sum min max avg ifnull coalesce".Split(' ').Contains(x[0].T.S.ToLowerInvariant()))
                return ItemType(Args(x[1])[0]);
            return null;
        }

        public void Emit(List<N> l, StringBuilder sb) { foreach (var n in l) Emit(n, sb); }
        void Emit(N n, StringBuilder sb)
        {
            if (n.Kind == 's') { Emit(n.K, sb); return; }
            if (n.Kind == '(') { Sp(sb); sb.Append('('); Emit(n.K, sb); sb.Append(')'); return; }
            if (n.Kind == 'c') { Sp(sb); sb.Append("CASE"); Emit(n.K, sb); sb.Append(" END"); return; }
            Tok t = n.T;
            if (t.K == T.Dot) { sb.Append('.'); return; }
            if (t.K == T.Comma) { sb.Append(','); return; }
            string s = t.ToString();
            // Each variable that gets emitted is lower-cased and recorded in Vars.
            if (t.K == T.Var) { s = s.ToLowerInvariant(); Vars.Add(s); }
            // A space goes before every token except at the start or right after a dot or an open
            // parenthesis. Dots and commas are never preceded by a space, so a . b comes out as
            // a.b.
            if (sb.Length > 0 && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != '(') sb.Append(' ');
            sb.Append(s);
        }
        static void Sp(StringBuilder sb) { if (sb.Length > 0 && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != '(') sb.Append(' '); }

        static N Call(string name, params N[] args)
        {
            var k = new List<N>();
            // Commas go only between arguments, so Call("f", x, y) builds f(x, y) and Call("f")
            // builds f().
            foreach (var a in args) { if (k.Count > 0) k.Add(N.L(new Tok(T.Comma, ","))); k.Add(a); }
            return N.S(N.W(name), N.G(k));
        }
        static N Str(string s) { return N.L(new Tok(T.Str, s)); }
        /// <summary>
        /// Num(null) gives the NULL keyword, so absent convert arguments reach tsql as SQL NULL.
        /// </summary>
        static N Num(string s) { return N.L(new Tok(s == null ? T.Word : T.Num, s ?? "NULL")); }
        static List<List<N>> Args(N g)
        {
            var r = new List<List<N>> { new List<N>() };
            // The split is only on commas at this level. An empty group such as getdate() gives no
            // arguments rather than one empty one.
            foreach (var n in g.K) if (n.IsK(T.Comma)) r.Add(new List<N>()); else r[r.Count - 1].Add(n);
            if (r.Count == 1 && r[0].Count == 0) r.Clear();
            return r;
        }
        static string Word(List<N> a) { return a.Count == 1 && a[0].Kind == 'l' ? a[0].T.S : null; }

        public List<N> Tx(List<N> s)
        {
            // Inner groups and CASE bodies are translated first, so each sub-select gets its own
            // TOP, alias and + handling before the outer level is looked at.
            foreach (var n in s) if (n.Kind == '(' || n.Kind == 'c') n.K = Tx(n.K);
            var o = new List<N>();
            for (int i = 0; i < s.Count; i++)
            {
                N n = s[i], nx = i + 1 < s.Count ? s[i + 1] : null;
                // The dbo. prefix is dropped along with its dot, because SQLite has no such
                // schema.
                if (n.Kind == 'l' && (n.T.K == T.Word || n.T.K == T.Quoted) && n.T.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && nx != null && nx.IsK(T.Dot)) { i++; continue; }
                if (n.IsK(T.Var) && n.T.S.StartsWith("@@"))
                {
                    string v = n.T.S.ToLowerInvariant();
                    // @@identity becomes last_insert_rowid(), @@rowcount becomes the variable
                    // @__rowcount, and any other @@ name becomes 0.
                    o.Add(v == "@@identity" ? Call("last_insert_rowid") : v == "@@rowcount" ? N.L(new Tok(T.Var, "@__rowcount")) : Num("0"));
                    continue;
                }
                // A name that follows a dot is qualified, so it is left alone even if it matches a
                // T-SQL function.
                if (n.Kind == 'l' && n.T.K == T.Word && nx != null && nx.Kind == '(' && !(o.Count > 0 && o[o.Count - 1].IsK(T.Dot)))
                {
                    N f = Func(n.T.S, nx);
                    if (f != null) { o.Add(f); i++; continue; }
                }
                o.Add(n);
            }
            // Aliases must run before Plus. Plus appends COLLATE NOCASE after each = it sees as a
            // comparison, which would hide "name = expr" from Aliases.
            o = Top(o);
            o = Aliases(o);
            o = Plus(o);
            if (o.Count > 2 && o[0].Is("delete") && !o[1].Is("from"))
            {
                // Otherwise DELETE t WHERE … gets the FROM that SQLite requires.
                if (o[2].Is("from")) o.RemoveAt(1); // DELETE t FROM t WHERE …
                else o.Insert(1, N.W("FROM"));
            }
            // SQLite needs INSERT INTO, while T-SQL lets INTO be left out.
            if (o.Count > 1 && o[0].Is("insert") && !o[1].Is("into")) o.Insert(1, N.W("INTO"));
            return o;
        }

        N Func(string name, N g)
        {
            // Each argument is a node list. A group returned as is keeps its original arguments,
            // and the others are re-wrapped as runs.
            var a = Args(g);
            switch (name.ToLowerInvariant())
            {
                case "getdate": return Call("tsql", Str("getdate"));
                case "dateadd": case "datediff":
                    // The datepart is passed as a string, so dateadd(day, 1, d) becomes
                    // tsql('dateadd', 'day', 1, d).
                    return Call("tsql", new[] { Str(name.ToLowerInvariant()), Str(Word(a[0])) }.Concat(a.Skip(1).Select(x => N.S(x.ToArray()))).ToArray());
                case "isnull": return N.S(N.W("ifnull"), g);
                case "substring": return N.S(N.W("substr"), g);
                case "string_agg": return N.S(N.W("group_concat"), g);
                case "len": case "charindex": case "left": case "right":
                    return Call("tsql", new[] { Str(name.ToLowerInvariant()) }.Concat(a.Select(x => N.S(x.ToArray()))).ToArray());
                case "scope_identity": return Call("last_insert_rowid");
                case "convert":
                    return Convert(a[0], N.S(a[1].ToArray()), a.Count > 2 ? Word(a[2]) : null);
                case "cast":
                    {
                        // The last top-level AS splits value from type, because an AS inside the
                        // value would sit in a nested group. The type nodes, like convert's first
                        // argument, arrive as a single run built by Plus, which Convert unwraps.
                        int k = g.K.FindLastIndex(x => x.Is("as"));
                        return Convert(g.K.Skip(k + 1).ToList(), N.S(g.K.Take(k).ToArray()), null);
                    }
            }
            if (isUdf(name))
                return Call("tsql", new[] { Str("udf"), Str(name) }.Concat(a.Select(x => N.S(x.ToArray()))).ToArray());
            // For null, Tx keeps the name and its group unchanged.
            return null;
        }

        // convert(type, x, style) -> CAST(tsql('convert', type, n, m, x, style) AS affinity), so that
        // comparisons with text literals convert the literal as SQL Server does.
        N Convert(List<N> type, N x, string style)
        {
            // A type such as decimal(18,2) reaches here as one run made of a word and a group, so
            // it is opened into its two nodes.
            if (type.Count == 1 && type[0].Kind == 's') type = type[0].K;
            string t = type[0].T.S.ToLowerInvariant(), n1 = null, n2 = null;
            if (type.Count > 1 && type[1].Kind == '(')
            {
                var ta = Args(type[1]);
                // max is passed as -1, so convert(varchar(max), x) becomes tsql('convert',
                // 'varchar', -1, NULL, x, NULL, NULL).
                n1 = Word(ta[0]); if (n1 != null && n1.Equals("max", StringComparison.OrdinalIgnoreCase)) n1 = "-1";
                if (ta.Count > 1) n2 = Word(ta[1]);
            }
            // sc is the decimal scale of the value being converted, or -1; it is passed as the
            // call's last argument, NULL when unknown.
            int sc = Scale(x.K);
            N c = Call("tsql", Str("convert"), Str(t), Num(n1), Num(n2), x, Num(style), Num(sc < 0 ? null : sc.ToString()));
            string aff = Engine.Affinity(t);
            // The CAST is added only when Engine.Affinity returns a name for the type; otherwise
            // the bare call is used.
            var r = aff == null ? c : N.S(N.W("CAST"), N.G(new[] { c, N.W("AS"), N.W(aff) }));
            // r.Scale is what ItemType and the static Scale later read from this node. That way, a
            // sum or convert wrapped around it knows its decimals.
            if (new TT { B = t }.Dec) r.Scale = new TT { B = t, C = n2 == null ? (int?)null : int.Parse(n2) }.Scale;
            return r;
        }

        // The scale SQL Server gives a decimal expression, where it shows in the text: convert(decimal(p,s), …)
        // and sum/min/max/isnull of it, so that convert(varchar, …) of it keeps s decimals.
        static int Scale(List<N> x)
        {
            // A group, or a run with no scale of its own, is looked into. Any other node gives its
            // own Scale, which is -1 for plain leaves.
            if (x.Count == 1) return x[0].Kind == '(' || x[0].Kind == 's' && x[0].Scale < 0 ? Scale(x[0].K) : x[0].Scale;
            if (x.Count == 2 && x[0].Kind == 'l' && x[1].Kind == '(' && "sum min max ifnull coalesce".Split(' ').Contains(x[0].T.S.ToLowerInvariant()))
                return Scale(Args(x[1])[0]);
            return -1;
        }

        // SELECT [DISTINCT] TOP n … -> SELECT [DISTINCT] … LIMIT n (also in sub-selects: each group is translated alone)
        static List<N> Top(List<N> s)
        {
            for (int i = 0; i < s.Count; i++)
            {
                if (!s[i].Is("select")) continue;
                int j = i + 1;
                if (j < s.Count && (s[j].Is("distinct") || s[j].Is("all"))) j++;
                // Only the single node after TOP is moved, so both TOP 5 and TOP (5) work; the
                // latter becomes LIMIT (5).
                if (j + 1 >= s.Count || !s[j].Is("top")) continue;
                N cnt = s[j + 1];
                s.RemoveRange(j, 2);
                int e = i + 1;
                while (e < s.Count && !s[e].Is("union")) e++;
                s.InsertRange(e, new[] { N.W("LIMIT"), cnt });
            }
            return s;
        }

        // SELECT name = expr -> SELECT expr AS name
        static List<N> Aliases(List<N> s)
        {
            for (int i = 0; i < s.Count; i++)
            {
                if (!s[i].Is("select")) continue;
                int p = i + 1;
                if (p < s.Count && (s[p].Is("distinct") || s[p].Is("all"))) p++;
                while (p < s.Count && !(s[p].Kind == 'l' && (ListEnd.Contains(s[p].T.S) && s[p].T.K == T.Word || s[p].T.K == T.Semi)))
                {
                    int e = p;
                    while (e < s.Count && !s[e].IsK(T.Comma) && !(s[e].Kind == 'l' && (s[e].T.K == T.Word && ListEnd.Contains(s[e].T.S) || s[e].T.K == T.Semi))) e++;
                    // An item qualifies only with more than two nodes, starting with a non-keyword
                    // word, an identifier or a string, then =. For "SELECT total = a + b FROM t",
                    // the nodes [total, =, a, +, b] become [a, +, b, AS, total]; e is shifted to
                    // match.
                    if (e - p > 2 && s[p].Kind == 'l' && (s[p].T.K == T.Word && !Kw.Contains(s[p].T.S) || s[p].T.K == T.Quoted || s[p].T.K == T.Str) && s[p + 1].Kind == 'l' && s[p + 1].T.IsOp("="))
                    {
                        N alias = s[p];
                        s.RemoveRange(p, 2);
                        e -= 2;
                        s.Insert(e, N.W("AS")); s.Insert(e + 1, alias); e += 2;
                    }
                    p = e < s.Count && s[e].IsK(T.Comma) ? e + 1 : e;
                }
                // The scan resumes at the word or semicolon that ended the select list.
                i = p - 1;
            }
            return s;
        }

        /// <summary>
        /// Operand covers nested groups, runs, CASE bodies, literals, variables, identifiers and
        /// any non-keyword word.
        /// </summary>
        static bool Operand(N n) { return n.Kind != 'l' || n.T.K == T.Str || n.T.K == T.Num || n.T.K == T.Var || n.T.K == T.Quoted || n.T.K == T.Word && (!Kw.Contains(n.T.S)); }
        /// <summary>
        /// The dot counts as an operator here, so a.b stays inside one expression segment.
        /// </summary>
        static bool Arith(N n) { return n.Kind == 'l' && (n.T.K == T.Op && "+-*/%&|^~".Contains(n.T.S) && n.T.S.Length == 1 || n.T.K == T.Dot); }

        // a + b -> tsql('add', a, b): T-SQL adds numbers and joins strings, decided by the values.
        List<N> Plus(List<N> s)
        {
            var o = new List<N>();
            int i = 0;
            while (i < s.Count)
            {
                if (!Operand(s[i]) && !Arith(s[i])) { o.Add(s[i++]); continue; }
                // expect is true while an operand may come next. A second operand in a row ends
                // the segment, as in "col alias".
                var seg = new List<N>(); bool expect = true, plus = false;
                while (i < s.Count && (Operand(s[i]) || Arith(s[i])))
                {
                    N n = s[i];
                    // A word followed by a group keeps expect true, so the function's argument
                    // group joins the same segment.
                    if (Operand(n)) { if (!expect) break; expect = n.Kind == 'l' && n.T.K == T.Word && i + 1 < s.Count && s[i + 1].Kind == '('; }
                    else { if (!expect && n.T.IsOp("+")) plus = true; if (!expect || n.T.S == "-" || n.T.S == "+" || n.T.S == "~") expect = true; }
                    seg.Add(n); i++;
                    if (n.Kind == '(' && seg.Count > 1 && seg[seg.Count - 2].Kind == 'l' && seg[seg.Count - 2].T.K == T.Word) expect = false;
                }
                if (!plus) { o.Add(seg.Count == 1 ? seg[0] : N.S(seg.ToArray())); continue; }
                var terms = new List<List<N>> { new List<N>() }; var ops = new List<string>(); expect = true;
                for (int k = 0; k < seg.Count; k++)
                {
                    N n = seg[k];
                    // Terms split only at binary + and -, so * and / stay inside a term. a + b*c
                    // gives tsql('add', a, b*c).
                    if (!expect && n.Kind == 'l' && (n.T.IsOp("+") || n.T.IsOp("-"))) { ops.Add(n.T.S); terms.Add(new List<N>()); expect = true; continue; }
                    terms[terms.Count - 1].Add(n);
                    expect = Arith(n) || n.Kind == 'l' && n.T.K == T.Word && k + 1 < seg.Count && seg[k + 1].Kind == '(';
                }
                N acc = N.S(terms[0].ToArray());
                // The terms fold from the left. a + b - c becomes (tsql('add', a, b)) - (c), and
                // the parentheses keep SQLite's precedence from regrouping the subtraction.
                for (int k = 0; k < ops.Count; k++)
                    acc = ops[k] == "+" ? Call("tsql", Str("add"), acc, N.S(terms[k + 1].ToArray()))
                                        : N.S(N.G(new[] { acc }), N.L(new Tok(T.Op, "-")), N.G(terms[k + 1]));
                o.Add(acc);
            }
            // A comparison with a number compares numbers, as SQL Server converts the other side (a varchar
            // column) to a number; SQLite would compare text.
            bool set = false;
            for (int k = 1; k + 1 < o.Count; k++)
            {
                // Inside SET, up to the next WHERE or FROM, an = is an assignment and is skipped
                // by the comparison rewrites.
                if (o[k].Is("set")) set = true; else if (o[k].Is("where") || o[k].Is("from")) set = false;
                // The loop starts at 1 and stops one short of the end, so every operator it
                // handles has a node on each side.
                if (!(o[k].Kind == 'l' && o[k].T.K == T.Op && "= < > <= >= <> !=".Split(' ').Contains(o[k].T.S)) || set && o[k].T.S == "=") continue;
                for (int e = -1; e <= 1; e += 2) // '' compared with a number column is 0 there
                    if (o[k + e].IsK(T.Str) && o[k + e].T.S.Trim() == "" && new[] { "int", "bigint", "smallint", "tinyint", "bit", "decimal", "numeric", "money", "float" }.Contains(TT.Parse(ItemType(new List<N> { o[k - e] }) ?? "").B))
                        o[k + e] = Num("0");
                bool ln = IsNum(o[k - 1]), rn = IsNum(o[k + 1]);
                int j = ln ? k + 1 : k - 1;
                // The cast applies only when exactly one side is a number literal. For code = 5,
                // code becomes CAST(code AS NUMERIC).
                if (ln != rn && Operand(o[j])) o[j] = N.S(N.W("CAST"), N.G(new[] { o[j], N.W("AS"), N.W("NUMERIC") }));
                o[k + 1] = N.S(o[k + 1], N.W("COLLATE"), N.W("NOCASE")); // text compares ignoring case, also where neither side is a column
            }
            return o;
        }
        /// <summary>
        /// A negative literal reaches here as a run of - and a number, because Plus wraps "-5" into
        /// a segment of two nodes.
        /// </summary>
        static bool IsNum(N n) { return n.IsK(T.Num) || n.Kind == 's' && n.K.Count == 2 && n.K[0].Kind == 'l' && n.K[0].T.IsOp("-") && n.K[1].IsK(T.Num); }
    }
}
