// Stands in for SQL Server's batch execution (T-SQL control flow, variables, stored procedures and
// scalar functions, DDL) for the System.Data.OleDb / System.Data.SqlClient stand-ins, over SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    // One statement: plain tokens, an IF, or a BEGIN…END block.
    class St { public List<Tok> T, Cond; public St Then, Else; public List<St> Block; }

    // A CREATE FUNCTION / CREATE PROCEDURE of the catalog's script.
    class Routine
    {
        /// <summary>
        /// Func is true only for CREATE FUNCTION; Ret is read only for functions; Body holds the
        /// statements after AS, parsed by Session.Parse.
        /// </summary>
        public string Name; public bool Func; public TT Ret; public List<St> Body;
        public List<Tuple<string, TT, List<Tok>>> Params = new List<Tuple<string, TT, List<Tok>>>();
        /// <summary>
        /// The source starts with CREATE, so parsing begins at index 1 with the FUNCTION or PROC
        /// keyword; the name keeps only its last dotted part, for example "dbo.GetTotal" becomes
        /// "GetTotal".
        /// </summary>
        public static Routine Parse(string src)
        {
            var t = Lexer.Lex(src); int p = 1;
            var r = new Routine { Func = t[p++].Is("function") };
            r.Name = Session.ObjName(t, ref p);
            // The parameter list may or may not be enclosed in parentheses; the flag records
            // which, so the closing parenthesis is skipped only when one was opened.
            bool paren = t[p].K == T.LP; if (paren) p++;
            while (t[p].K == T.Var)
            {
                string n = t[p++].S.ToLowerInvariant(); if (t[p].Is("as")) p++;
                TT ty = TT.Read(t, ref p); List<Tok> def = null;
                // Default tokens run until the next comma, closing parenthesis or AS, so "@n int =
                // 5, @m int" keeps the single token 5 for @n.
                if (t[p].IsOp("=")) { p++; def = new List<Tok>(); while (t[p].K != T.Comma && t[p].K != T.RP && !t[p].Is("as")) def.Add(t[p++]); }
                r.Params.Add(Tuple.Create(n, ty, def));
                if (t[p].K == T.Comma) p++;
            }
            if (paren) p++;
            // For a function, the token after the parameters (the RETURNS keyword) is skipped
            // before the return type is read.
            if (r.Func) { p++; r.Ret = TT.Read(t, ref p); }
            while (!t[p].Is("as")) p++;
            p++;
            r.Body = Session.Parse(t.GetRange(p, t.Count - p));
            return r;
        }
    }

    /// <summary>
    /// Runs one batch: holds the current variable scope, the result sets collected so far, the
    /// affected-row total and the RETURN state, and sends each plain statement to SQLite through
    /// the Translator.
    /// </summary>
    class Session
    {
        /// <summary>
        /// Sql sets this to the running session for the length of each SQLite command and then
        /// restores the previous value, so nested commands on the same thread see the innermost
        /// session.
        /// </summary>
        [ThreadStatic] public static Session Current;
        readonly SqliteConnection db;
        /// <summary>
        /// Shared with whoever built the session; Ddl adds newly created routines here, and Proc,
        /// CallFunction and the Translator's function check all look names up in it.
        /// </summary>
        readonly Dictionary<string, Routine> routines;
        /// <summary>
        /// Keys are lower-cased and include the leading @; Enter swaps in a fresh dictionary for
        /// each routine call, so a routine sees only its own parameters and declarations.
        /// </summary>
        Dictionary<string, object> vars = new Dictionary<string, object>();
        /// <summary>
        /// The declared type of each variable, which Assign uses to convert every value stored in
        /// it.
        /// </summary>
        Dictionary<string, TT> types = new Dictionary<string, TT>();
        public List<ResultSet> Results = new List<ResultSet>();
        /// <summary>
        /// Stays -1 until a counted INSERT, UPDATE or DELETE runs; after that it is the running
        /// sum, so statements touching 2 and then 3 rows leave 5.
        /// </summary>
        public int Affected = -1;
        public Func<string, string> ColType;
        bool noCount, returned; object retVal; long rowcount;

        public Session(SqliteConnection db, Dictionary<string, Routine> routines) { this.db = db; this.routines = routines; }

        public void Run(string text, CommandType type, IList<DbParameter> ps)
        {
            var named = new Dictionary<string, object>();
            if (ps != null)
                for (int i = 0; i < ps.Count; i++)
                {
                    object v = Engine.FromClr(ps[i].Value);
                    vars["@__p" + (i + 1)] = v;
                    string n = (ps[i].ParameterName ?? "").ToLowerInvariant();
                    // Unnamed parameters and parameters named "?" are reachable only through their
                    // @__pN name.
                    if (n == "" || n == "?") continue;
                    if (!n.StartsWith("@")) n = "@" + n;
                    vars[n] = named[n] = v;
                }
            // For a stored-procedure call the text is the procedure name; only named parameters
            // are passed, and the positional list is empty, so any unmatched procedure parameter
            // must have a default.
            if (type == CommandType.StoredProcedure) CallProc(Proc(text), named, new List<object>());
            else RunAll(Parse(Lexer.Lex(text)));
        }

        // ---- statements -------------------------------------------------------------------------
        static readonly HashSet<string> Start = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select","insert","update","delete","declare","set","if","else","begin","end","exec","execute","create","return" };

        /// <summary>
        /// A statement boundary is any word token found in Start; Stmt and the IF parser stop on
        /// these.
        /// </summary>
        static bool Starts(List<Tok> t, int p) { return t[p].K == T.Word && Start.Contains(t[p].S); }

        public static List<St> Parse(List<Tok> t) { int p = 0; return Block(t, ref p, false); }

        /// <summary>
        /// Semicolons between statements are skipped. Inside BEGIN the matching END is consumed and
        /// ends the block, and running out of tokens there throws.
        /// </summary>
        static List<St> Block(List<Tok> t, ref int p, bool inBegin)
        {
            var l = new List<St>();
            while (p < t.Count)
            {
                if (t[p].K == T.Semi) { p++; continue; }
                if (inBegin && t[p].Is("end")) { p++; return l; }
                l.Add(Stmt(t, ref p));
            }
            if (inBegin) throw new Exception("Incorrect syntax: BEGIN without END.");
            return l;
        }

        static St Stmt(List<Tok> t, ref int p)
        {
            if (t[p].Is("begin"))
            {
                p++;
                return new St { Block = Block(t, ref p, true) };
            }
            // The IF condition is every token up to the first statement keyword at parenthesis
            // depth zero, so "IF EXISTS (SELECT 1 FROM t) SET @x = 1" keeps the inner SELECT
            // inside the condition.
            if (t[p].Is("if"))
            {
                p++;
                var c = new List<Tok>(); int depth = 0;
                while (p < t.Count && (depth > 0 || !Starts(t, p))) { if (t[p].K == T.LP) depth++; if (t[p].K == T.RP) depth--; c.Add(t[p++]); }
                var s = new St { Cond = c, Then = Stmt(t, ref p) };
                // The lookahead skips semicolons without consuming them, so a statement that is
                // not followed by ELSE leaves the position where it was.
                int q = p; while (q < t.Count && t[q].K == T.Semi) q++;
                if (q < t.Count && t[q].Is("else")) { p = q + 1; s.Else = Stmt(t, ref p); }
                return s;
            }
            // A plain statement runs from its first token f up to the first token that begins
            // another statement.
            int st = p; Tok f = t[p++];
            if (f.Is("create") && (t[p].Is("view") || t[p].Is("proc") || t[p].Is("procedure") || t[p].Is("function")))
                p = t.Count; // the rest of the batch is its body
            // d tracks parenthesis depth, cs tracks CASE nesting, and body records whether the
            // statement's own second clause (VALUES, INSERT's SELECT or UPDATE's SET) has already
            // been seen.
            int d = 0, cs = 0; bool body = false;
            for (; p < t.Count; p++)
            {
                Tok x = t[p];
                if (x.K == T.LP) d++; else if (x.K == T.RP) d--;
                // Tokens inside parentheses, and each closing parenthesis itself, never end a
                // statement, so subqueries stay attached to it.
                if (d > 0 || x.K == T.RP) continue;
                if (x.K == T.Semi) break;
                if (x.Is("case")) { cs++; continue; }
                // Inside CASE…END the keywords ELSE and END belong to the expression; each END
                // closes one CASE level.
                if (cs > 0) { if (x.Is("end")) cs--; continue; }
                if (!Starts(t, p)) { if (x.Is("values")) body = true; continue; }
                Tok pv = t[p - 1];
                // SELECT continues the statement after UNION or ALL, or once as the source of an
                // INSERT. In "INSERT t SELECT a FROM b SELECT 1" the first SELECT is kept and the
                // second starts a new statement.
                if (x.Is("select") && (pv.Is("union") || pv.Is("all") || f.Is("insert") && !body)) { body = true; continue; }
                // Only the first SET belongs to an UPDATE, so in "UPDATE t SET a = 1 SET @x = 2"
                // the second SET begins a new statement.
                if (x.Is("set") && f.Is("update") && !body) { body = true; continue; }
                break;
            }
            // The terminating semicolon is not included; Block skips it.
            return new St { T = t.GetRange(st, p - st) };
        }

        /// <summary>
        /// Once RETURN has run, the returned flag stays set, so this and every enclosing RunAll
        /// stop until Enter restores the caller's flag.
        /// </summary>
        void RunAll(List<St> l) { foreach (var s in l) { if (returned) return; Exec(s); } }

        void Exec(St s)
        {
            if (s.Block != null) RunAll(s.Block);
            else if (s.Cond != null)
            {
                // The condition is wrapped as CASE WHEN cond THEN 1 ELSE 0 END so that SQLite
                // evaluates the predicate; a NULL or false condition yields 0.
                var c = new List<Tok> { W("CASE"), W("WHEN") }; c.AddRange(s.Cond); c.AddRange(new[] { W("THEN"), new Tok(T.Num, "1"), W("ELSE"), new Tok(T.Num, "0"), W("END") });
                // Only a boxed 64-bit integer 1 counts as true; any other type or NULL takes the
                // ELSE branch, if there is one.
                if (Equals(Scalar(c), 1L)) Exec(s.Then); else if (s.Else != null) Exec(s.Else);
            }
            else Simple(s.T);
        }

        static Tok W(string w) { return new Tok(T.Word, w); }

        void Simple(List<Tok> t)
        {
            switch (t[0].K == T.Word ? t[0].S.ToLowerInvariant() : "")
            {
                case "declare": Declare(t); return;
                case "set":
                    // "SET @v = expr" evaluates everything after the = as a scalar; SET NOCOUNT
                    // toggles counting, and every other SET form is ignored.
                    if (t.Count > 3 && t[1].K == T.Var) Assign(t[1].S, Scalar(t.Skip(3).ToList()));
                    else if (t.Count > 2 && t[1].Is("nocount")) noCount = t[2].Is("on");
                    return;
                // RETURN with an expression stores its value for CallFunction; either form stops
                // the rest of the current routine or batch.
                case "return": returned = true; if (t.Count > 1) retVal = Scalar(t.Skip(1).ToList()); return;
                case "exec": case "execute": ExecCall(t); return;
                case "create": Ddl(t); return;
                case "select":
                    // "SELECT TOP n @a = …" puts the first variable at index 3; otherwise it is at
                    // index 1.
                    int p = t.Count > 1 && t[1].Is("top") ? 3 : 1;
                    // A leading "@var =" that is not an @@ name makes this a variable assignment
                    // instead of a result set returned to the client.
                    if (p + 1 < t.Count && t[p].K == T.Var && !t[p].S.StartsWith("@@") && t[p + 1].IsOp("=")) { AssignSelect(t, p); return; }
                    break;
            }
            var rs = Sql(t);
            // Only result sets sent to the client are passed through Typed; Scalar and
            // AssignSelect read raw values.
            if (rs != null) { rs.Typed(); Results.Add(rs); }
        }

        // Runs one statement on SQLite; a statement that gives rows returns them (raw).
        ResultSet Sql(List<Tok> t)
        {
            // The Translator is told which names are user functions, so it can treat calls to them
            // differently from built-in functions.
            var tr = new Translator(n => { Routine r; return routines.TryGetValue(n, out r) && r.Func; }, ColType);
            string sql = tr.Translate(t);
            using (var c = db.CreateCommand())
            {
                c.CommandText = sql;
                // Each variable that the Translator reports is bound as a command parameter.
                // @__rowcount always resolves to the previous statement's row count; any other
                // undeclared variable throws.
                foreach (string v in tr.Vars)
                {
                    object val;
                    if (v == "@__rowcount") val = rowcount;
                    else if (!vars.TryGetValue(v, out val)) throw new Exception("Must declare the scalar variable \"" + v + "\".");
                    c.Parameters.AddWithValue(v, val ?? DBNull.Value);
                }
                var prev = Current; Current = this;
                try
                {
                    using (var r = c.ExecuteReader())
                    {
                        if (r.FieldCount == 0)
                        {
                            // A statement that returns no columns is treated as a non-query;
                            // negative RecordsAffected values are clamped to 0.
                            rowcount = Math.Max(0, r.RecordsAffected);
                            if (!noCount && (t[0].Is("insert") || t[0].Is("update") || t[0].Is("delete"))) Affected = Math.Max(0, Affected) + (int)rowcount;
                            return null;
                        }
                        var rs = new ResultSet { Names = new string[r.FieldCount], Decl = new string[r.FieldCount] };
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            rs.Names[i] = r.GetName(i); rs.Decl[i] = r.GetDataTypeName(i);
                            // When SQLite reports no declared type, as for computed expressions,
                            // the column falls back to the type the Translator inferred for the
                            // same position.
                            if (string.IsNullOrEmpty(rs.Decl[i]) && tr.Types != null && i < tr.Types.Count) rs.Decl[i] = tr.Types[i];
                        }
                        while (r.Read())
                        {
                            var row = new object[r.FieldCount];
                            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                            rs.Rows.Add(row);
                        }
                        // For a query, @__rowcount becomes the number of rows read.
                        rowcount = rs.Rows.Count;
                        return rs;
                    }
                }
                catch (SqliteException e) { throw new Exception(e.Message.Replace("\r", "").Replace("\n", " ") + " [" + sql + "]", e); }
                finally { Current = prev; }
            }
        }

        /// <summary>
        /// Evaluates an expression as SELECT expr and returns the first column of the first row, or
        /// null when there are no rows or no result; because it goes through Sql it also updates
        /// rowcount.
        /// </summary>
        object Scalar(List<Tok> expr)
        {
            var t = new List<Tok> { W("SELECT") }; t.AddRange(expr);
            var rs = Sql(t);
            return rs != null && rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
        }

        /// <summary>
        /// Collects tokens until stop matches at parenthesis depth zero and leaves the stop token
        /// unconsumed; with a comma as the stop, "f(a, b), c" yields "f(a, b)".
        /// </summary>
        static List<Tok> Upto(List<Tok> t, ref int p, Func<Tok, bool> stop)
        {
            var e = new List<Tok>(); int d = 0;
            while (p < t.Count && !(d == 0 && stop(t[p]))) { if (t[p].K == T.LP) d++; if (t[p].K == T.RP) d--; e.Add(t[p++]); }
            return e;
        }

        /// <summary>
        /// Only declared variables of the current scope can be assigned; each value is converted to
        /// the variable's declared type.
        /// </summary>
        void Assign(string name, object v)
        {
            name = name.ToLowerInvariant();
            if (!vars.ContainsKey(name)) throw new Exception("Must declare the scalar variable \"" + name + "\".");
            vars[name] = Engine.Conv(types[name], v);
        }

        void Declare(List<Tok> t)
        {
            int p = 1;
            while (p < t.Count)
            {
                string n = t[p++].S.ToLowerInvariant();
                // The variable is set to null first so that Assign's declaration check passes for
                // its own initializer.
                types[n] = TT.Read(t, ref p); vars[n] = null;
                if (p < t.Count && t[p].IsOp("=")) { p++; Assign(n, Scalar(Upto(t, ref p, x => x.K == T.Comma))); }
                p++;
            }
        }

        // SELECT @a = x, @b = y FROM … : the values of the last row.
        void AssignSelect(List<Tok> t, int p)
        {
            // The rewritten query keeps "SELECT [TOP n]", and each "@x = expr" item becomes just
            // expr; the variable names are recorded in order.
            var q = t.Take(p).ToList(); var names = new List<string>();
            while (p < t.Count)
            {
                names.Add(t[p].S); p += 2;
                // An item's expression ends at a comma or at the first FROM, WHERE, GROUP, ORDER,
                // HAVING or UNION clause.
                q.AddRange(Upto(t, ref p, x => x.K == T.Comma || x.Is("from") || x.Is("where") || x.Is("group") || x.Is("order") || x.Is("having") || x.Is("union")));
                if (p < t.Count && t[p].K == T.Comma) { q.Add(t[p++]); continue; }
                q.AddRange(t.Skip(p)); break;
            }
            var rs = Sql(q);
            // Values come from the last row; when no row is returned, every target variable keeps
            // its previous value.
            if (rs.Rows.Count > 0) for (int i = 0; i < names.Count; i++) Assign(names[i], rs.Rows[rs.Rows.Count - 1][i]);
        }

        // ---- functions and procedures ---------------------------------------------------------------
        Routine Proc(string name)
        {
            Routine r;
            // Only a "dbo." prefix is stripped before the name is looked up.
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            if (!routines.TryGetValue(name, out r) || r.Func) throw new Exception("Could not find stored procedure '" + name + "'.");
            return r;
        }

        void ExecCall(List<Tok> t)
        {
            int p = 1;
            string name = ObjName(t, ref p);
            var named = new Dictionary<string, object>(); var pos = new List<object>();
            while (p < t.Count)
            {
                string pn = null;
                if (t[p].K == T.Var && p + 1 < t.Count && t[p + 1].IsOp("=")) { pn = t[p].S.ToLowerInvariant(); p += 2; }
                object v = Scalar(Upto(t, ref p, x => x.K == T.Comma)); p++;
                if (pn != null) named[pn] = v; else pos.Add(v);
            }
            CallProc(Proc(name), named, pos);
        }

        /// <summary>
        /// Saves the caller's variables, types, NOCOUNT and RETURN state, builds a fresh scope from
        /// the parameters, runs the body and restores everything in finally, even when the body
        /// throws; the routine starts with the caller's NOCOUNT setting.
        /// </summary>
        void Enter(Routine r, Func<int, string, object> arg, Action body)
        {
            var sv = vars; var st = types; bool sn = noCount, sr = returned; object srv = retVal;
            var nv = new Dictionary<string, object>(); var nt = new Dictionary<string, TT>();
            for (int i = 0; i < r.Params.Count; i++)
            {
                var pr = r.Params[i];
                object v = arg(i, pr.Item1);
                // Defaults are evaluated before the scope switch further down, so they run against
                // the caller's variables.
                if (v == Missing && pr.Item3 != null) v = Scalar(pr.Item3);
                if (v == Missing) throw new Exception((r.Func ? "Function '" : "Procedure or function '") + r.Name + "' expects parameter '" + pr.Item1 + "', which was not supplied.");
                nt[pr.Item1] = pr.Item2; nv[pr.Item1] = Engine.Conv(pr.Item2, v);
            }
            vars = nv; types = nt; returned = false; retVal = null;
            try { body(); }
            finally { vars = sv; types = st; noCount = sn; returned = sr; retVal = srv; }
        }
        /// <summary>
        /// A sentinel distinct from null, so that an explicit NULL argument still counts as
        /// supplied.
        /// </summary>
        static readonly object Missing = new object();

        void CallProc(Routine r, Dictionary<string, object> named, List<object> pos)
        {
            // A named argument matches by parameter name; otherwise the positional value at the
            // same index is used.
            Enter(r, (i, n) => { object v; return named.TryGetValue(n, out v) ? v : i < pos.Count ? pos[i] : Missing; }, () => RunAll(r.Body));
        }

        /// <summary>
        /// Only positional arguments are accepted; the name must exist in routines or the indexer
        /// throws, and the RETURN value, or null when there is none, is converted to the declared
        /// return type.
        /// </summary>
        public object CallFunction(string name, List<object> args)
        {
            Routine r = routines[name]; object result = null;
            Enter(r, (i, n) => i < args.Count ? args[i] : Missing, () => { RunAll(r.Body); result = Engine.Conv(r.Ret, retVal); });
            return result;
        }

        // ---- DDL -------------------------------------------------------------------------------------
        public static string ObjName(List<Tok> t, ref int p)
        {
            string n = t[p++].S;
            // Keeps only the last dotted part, so "a.b.c" returns "c".
            while (p + 1 < t.Count && t[p].K == T.Dot) { n = t[p + 1].S; p += 2; }
            return n;
        }
        /// <summary>
        /// Double-quotes an identifier and doubles any quote inside it: my"t becomes "my""t".
        /// </summary>
        static string Q(string n) { return "\"" + n.Replace("\"", "\"\"") + "\""; }
        string Tx(List<Tok> t) { return new Translator(n => { Routine r; return routines.TryGetValue(n, out r) && r.Func; }).Translate(t); }

        // CREATE TABLE / VIEW / FUNCTION / PROCEDURE, as the catalog's script uses them.
        void Ddl(List<Tok> t)
        {
            // t[0] is CREATE and t[1] names the object kind, so the object name starts at index 2.
            int p = 2;
            string what = t[1].S.ToLowerInvariant(), n = ObjName(t, ref p);
            switch (what)
            {
                case "table":
                    {
                        var cols = new List<string>(); var extra = new List<string>(); string ident = null; List<string> key = null;
                        // The items are the tokens between the opening parenthesis after the name
                        // and the last closing parenthesis, split at top-level commas.
                        foreach (var it in Items(t.GetRange(p + 1, t.FindLastIndex(x => x.K == T.RP) - p - 1)))
                        {
                            int i = it[0].Is("constraint") ? 2 : 0;
                            if (it[i].Is("primary") || it[i].Is("unique"))
                            {
                                // The key columns are the word or quoted tokens after the first
                                // parenthesis, with ASC and DESC dropped, so anything between the
                                // keyword and the parenthesis is ignored.
                                var ks = it.Skip(i).SkipWhile(x => x.K != T.LP).Where(x => x.K == T.Word && !x.Is("asc") && !x.Is("desc") || x.K == T.Quoted).Select(x => x.S).ToList();
                                if (it[i].Is("primary")) key = ks; else extra.Add("UNIQUE (" + string.Join(", ", ks.Select(Q)) + ")");
                                continue;
                            }
                            // Table-level FOREIGN KEY and CHECK clauses are dropped.
                            if (it[i].Is("foreign") || it[i].Is("check")) continue;
                            bool id, pk; string col;
                            cols.Add(Column(it, out id, out col, out pk));
                            if (id) ident = col;
                            if (pk && !id) key = new List<string> { col };
                        }
                        // An identity column is already SQLite's INTEGER PRIMARY KEY. Any other
                        // key becomes UNIQUE when an identity exists, so "id identity" with
                        // PRIMARY KEY (code) yields UNIQUE ("code").
                        if (key != null && !(ident != null && key.Count == 1 && key[0].Equals(ident, StringComparison.OrdinalIgnoreCase)))
                            extra.Add((ident == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", key.Select(Q)) + ")");
                        Engine.Run(db, "CREATE TABLE " + Q(n) + " (" + string.Join(", ", cols.Concat(extra)) + ")");
                        Triggers(n);
                        return;
                    }
                case "view":
                    while (!t[p].Is("as")) p++;
                    Engine.Run(db, "CREATE VIEW " + Q(n) + " AS " + Tx(t.GetRange(p + 1, t.Count - p - 1)));
                    return;
                case "proc": case "procedure": case "function":
                    {
                        // The tokens are rejoined with spaces and parsed; the source is then
                        // stored in __tsql_routines, replacing any routine with the same name, and
                        // registered in the shared dictionary.
                        string src = string.Join(" ", t.Select(x => x.ToString()));
                        var r = Routine.Parse(src);
                        using (var c = db.CreateCommand())
                        {
                            c.CommandText = "INSERT OR REPLACE INTO __tsql_routines(name, src) VALUES (@n, @s)";
                            c.Parameters.AddWithValue("@n", r.Name); c.Parameters.AddWithValue("@s", src);
                            c.ExecuteNonQuery();
                        }
                        routines[r.Name] = r;
                        return;
                    }
            }
            // Any other object kind, such as INDEX, throws.
            throw new Exception("The SQL Server stand-in cannot run CREATE " + what.ToUpperInvariant() + ".");
        }

        static List<List<Tok>> Items(List<Tok> t)
        {
            var r = new List<List<Tok>>(); int p = 0;
            while (p < t.Count) { r.Add(Upto(t, ref p, x => x.K == T.Comma)); p++; }
            return r;
        }

        // One column of CREATE TABLE: identity -> INTEGER PRIMARY KEY AUTOINCREMENT, other types keep their
        // T-SQL name (tsql_varchar(50)…) as the declared type, text compares case-insensitively.
        string Column(List<Tok> it, out bool id, out string col, out bool pk)
        {
            int i = 0; id = pk = false; col = it[i++].S;
            // A computed column "col AS expr" becomes a generated column with its expression
            // translated.
            if (it[i].Is("as")) return Q(col) + " AS (" + Tx(it.Skip(i + 1).ToList()) + ")";
            TT ty = TT.Read(it, ref i);
            bool notNull = false, uniq = false; string def = null;
            while (i < it.Count)
            {
                Tok x = it[i++];
                // The arguments of IDENTITY(seed, step) are skipped.
                if (x.Is("identity")) { id = true; if (i < it.Count && it[i].K == T.LP) { while (it[i].K != T.RP) i++; i++; } }
                else if (x.Is("not") && it[i].Is("null")) { notNull = true; i++; }
                else if (x.Is("default"))
                {
                    int s = i;
                    // A parenthesized default takes the whole balanced group; otherwise it takes
                    // an optional minus sign, one token, and an optional call argument list, as in
                    // getdate().
                    if (it[i].K == T.LP) { int d = 0; do { if (it[i].K == T.LP) d++; if (it[i].K == T.RP) d--; i++; } while (d > 0); }
                    else { if (it[i].IsOp("-")) i++; i++; if (i < it.Count && it[i].K == T.LP) { i++; while (it[i].K != T.RP) i++; i++; } }
                    def = Tx(it.GetRange(s, i - s));
                }
                else if (x.Is("primary")) { pk = true; i++; }
                else if (x.Is("unique")) uniq = true;
                else if (x.Is("constraint") || x.Is("collate")) i++;
                else if (x.Is("references") || x.Is("check")) break;
            }
            // An identity column keeps no type, NOT NULL or default, only INTEGER PRIMARY KEY
            // AUTOINCREMENT.
            if (id) return Q(col) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            // For example, "name varchar(50) NOT NULL" gives "name" with the declared type, then
            // COLLATE NOCASE because the type is text, then NOT NULL.
            return Q(col) + " " + ty.Decl + (ty.Text ? " COLLATE NOCASE" : "") + (notNull ? " NOT NULL" : "") + (def != null ? " DEFAULT (" + def + ")" : "") + (uniq ? " UNIQUE" : "");
        }

        // Values are stored as SQL Server would have converted them for the column ('' -> 0, dates -> yyyy-MM-dd HH:mm:ss).
        void Triggers(string table)
        {
            var sets = new List<string>();
            using (var c = db.CreateCommand())
            {
                c.CommandText = "PRAGMA table_info(" + Q(table) + ")";
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        string decl = r.GetString(2);
                        if (!decl.StartsWith("tsql_")) continue;
                        var tt = TT.Parse(decl);
                        // Integer, bit, decimal, float and date columns are rewritten through the
                        // SQL function tsql('norm', declared type, value).
                        if (tt.Int || tt.B == "bit" || tt.Dec || tt.Flt || tt.Date) sets.Add(Q(r.GetString(1)) + " = tsql('norm', '" + decl + "', " + Q(r.GetString(1)) + ")");
                    }
            }
            foreach (string ev in new[] { "INSERT", "UPDATE" })
            {
                string n = Q("__tsql_" + table + "_" + ev.ToLowerInvariant());
                // Any existing triggers are dropped first, so re-creating a table leaves no
                // trigger at all when none of its columns needs normalizing.
                Engine.Run(db, "DROP TRIGGER IF EXISTS " + n);
                // Each AFTER trigger rewrites only the row just written, matched by rowid.
                if (sets.Count > 0) Engine.Run(db, "CREATE TRIGGER " + n + " AFTER " + ev + " ON " + Q(table) + " BEGIN UPDATE " + Q(table) + " SET " + string.Join(", ", sets) + " WHERE rowid = new.rowid; END");
            }
        }
    }
}
