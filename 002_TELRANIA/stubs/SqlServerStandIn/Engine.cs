// Stands in for the SQL Server engine behind System.Data.OleDb / System.Data.SqlClient: each
// "Initial Catalog" is one SQLite file <catalog>.db (through Mono.Data.Sqlite) in the folder named by
// the TELRANIA_DATA environment variable, else the program folder. A missing catalog is made by running
// the T-SQL script <catalog>.sql from the program folder. T-SQL batches run statement by statement
// here: variables, IF/BEGIN…END, EXEC, the script's functions and procedures, and DDL; every other
// statement is rewritten by the Translator and handed to SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Holds a query's column names, their declared types (null for expressions) and its raw SQLite
    /// rows.
    /// </summary>
    class ResultSet
    {
        public string[] Names, Decl; public Type[] Types; public List<object[]> Rows = new List<object[]>();
        /// <summary>
        /// Must run after Rows is filled, because for undeclared columns ClrType looks at the
        /// values themselves. Each cell is then replaced in place by its CLR value, with NULL
        /// becoming DBNull.
        /// </summary>
        public void Typed()
        {
            Types = new Type[Names.Length];
            for (int i = 0; i < Names.Length; i++)
            {
                int scale;
                Types[i] = Engine.ClrType(Decl[i], Rows, i, out scale);
                foreach (var r in Rows) r[i] = Engine.ToClr(Types[i], scale, r[i]);
            }
        }
    }

    // A T-SQL type: base name and its (n[, m]) arguments; -1 is (max).
    class TT
    {
        public string B; public int? A, C;
        public static TT Parse(string s)
        {
            // This reads back what Decl writes: "tsql_decimal_real(18,2)" gives decimal, 18 and 2,
            // and "nvarchar(max)" gives nvarchar and -1. A string that does not match becomes the
            // whole lower-cased text with no arguments.
            var m = Regex.Match(s.ToLowerInvariant(), @"^(?:tsql_)?([a-z0-9]+?)(?:_real)?\s*(?:\(\s*(-?\d+|max)\s*(?:,\s*(\d+)\s*)?\))?$");
            if (!m.Success) return new TT { B = s.ToLowerInvariant() };
            return new TT { B = m.Groups[1].Value, A = m.Groups[2].Success ? (m.Groups[2].Value == "max" ? -1 : int.Parse(m.Groups[2].Value)) : (int?)null, C = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : (int?)null };
        }
        /// <summary>
        /// The index p starts on the type name and ends just past it, or past its argument list.
        /// For "varchar ( 50 )" it moves four tokens.
        /// </summary>
        public static TT Read(List<Tok> t, ref int p)
        {
            var r = new TT { B = t[p++].S.ToLowerInvariant() };
            if (p < t.Count && t[p].K == T.LP)
            {
                p++; r.A = t[p].Is("max") ? -1 : int.Parse(t[p].S); p++;
                if (t[p].K == T.Comma) { r.C = int.Parse(t[p + 1].S); p += 2; }
                p++;
            }
            return r;
        }
        public bool Text { get { return "char varchar nchar nvarchar text ntext sysname xml uniqueidentifier".Split(' ').Contains(B); } }
        public bool Int { get { return B == "int" || B == "integer" || B == "bigint" || B == "smallint" || B == "tinyint"; } }
        public bool Dec { get { return B == "decimal" || B == "numeric" || B == "money" || B == "smallmoney"; } }
        public bool Flt { get { return B == "float" || B == "real"; } }
        public bool Date { get { return B == "datetime" || B == "smalldatetime" || B == "datetime2" || B == "date"; } }
        /// <summary>
        /// money and smallmoney always have scale 4; other types use the second argument, or 0:
        /// decimal(18) has scale 0.
        /// </summary>
        public int Scale { get { return B == "money" || B == "smallmoney" ? 4 : C ?? 0; } }
        /// <summary>
        /// Arguments are written only when the first is positive, so (max) and no arguments both
        /// drop the parentheses. The "_real" suffix gives decimal columns REAL affinity under
        /// SQLite's declared-type rules: decimal(18,2) becomes "tsql_decimal_real(18,2)".
        /// </summary>
        public string Decl { get { return "tsql_" + B + (Dec ? "_real" : "") + (A > 0 ? "(" + A + (C != null ? "," + C : "") + ")" : ""); } }
    }

    /// <summary>
    /// A single variadic scalar function, tsql(name, args…), carries every T-SQL built-in the
    /// translated SQL calls.
    /// </summary>
    [SqliteFunction(Name = "tsql", Arguments = -1, FuncType = FunctionType.Scalar)]
    class TsqlFunction : SqliteFunction
    {
        /// <summary>
        /// A null result is returned as DBNull so that SQLite stores NULL.
        /// </summary>
        public override object Invoke(object[] a) { return Engine.Call(a) ?? DBNull.Value; }
    }

    static class Engine
    {
        /// <summary>
        /// Serialises catalog creation between threads of this process.
        /// </summary>
        static readonly object gate = new object();
        /// <summary>
        /// The static constructor runs before any Engine member is used, so the tsql function is
        /// registered before Open creates a connection.
        /// </summary>
        static Engine() { SqliteFunction.RegisterFunction(typeof(TsqlFunction)); }

        /// <summary>
        /// Expects a bare lower-case base name: "int" and "bit" give INTEGER, "money" REAL,
        /// "nvarchar" TEXT. "datetime", "INT" or any unknown name give null.
        /// </summary>
        public static string Affinity(string t)
        {
            var x = new TT { B = t };
            return x.Int || x.B == "bit" ? "INTEGER" : x.Dec || x.Flt ? "REAL" : x.Text ? "TEXT" : null;
        }

        // ---- catalogs -------------------------------------------------------------------------
        public static SqliteConnection Open(string connectionString, out string catalog)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object c;
            // Accepts either the "Initial Catalog" key or the "Database" key, and throws when the
            // connection string has neither.
            if (!b.TryGetValue("Initial Catalog", out c) && !b.TryGetValue("Database", out c)) throw new Exception("No Initial Catalog in the connection string.");
            catalog = c.ToString();
            string dir = Environment.GetEnvironmentVariable("TELRANIA_DATA");
            if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
            string path = Path.Combine(dir, catalog + ".db");
            // The existence check and Create run under one lock, so two threads cannot both build
            // the same file.
            lock (gate) if (!File.Exists(path)) Create(path, catalog);
            var db = new SqliteConnection("Data Source=" + path + ";Version=3;Journal Mode=Wal;"); // readers never wait for a writer
            db.Open();
            return db;
        }

        static void Create(string path, string catalog)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, catalog + ".sql");
            if (!File.Exists(script)) throw new Exception("Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
            // The file is built under a temporary name and moved into place only at the end. A
            // failing script therefore leaves no <catalog>.db behind, and the next Open tries
            // again. Any leftover temp file is deleted first.
            string tmp = path + ".tmp";
            File.Delete(tmp);
            using (var db = new SqliteConnection("Data Source=" + tmp + ";Version=3;"))
            {
                db.Open();
                Run(db, "CREATE TABLE __tsql_routines(name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT)");
                using (var tx = db.BeginTransaction())
                {
                    var routines = new Dictionary<string, Routine>(StringComparer.OrdinalIgnoreCase);
                    int n = 0;
                    // Splits on lines holding only GO, in any case. The counter also counts empty
                    // batches, so the number in an error message is the batch's position in the
                    // script.
                    foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        n++;
                        if (batch.Trim().Length == 0) continue;
                        // One routines dictionary is passed to every batch's Session.
                        try { new Session(db, routines).Run(batch, CommandType.Text, null); }
                        catch (Exception e) { throw new Exception(catalog + ".sql batch " + n + ": " + e.Message, e); }
                    }
                    // All batches commit together. An exception skips Commit, disposal rolls the
                    // transaction back, and File.Move is never reached.
                    tx.Commit();
                }
            }
            File.Move(tmp, path);
        }

        public static void Run(SqliteConnection db, string sql)
        {
            using (var c = db.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }

        // column name -> declared type, over all tables (null where two tables disagree)
        static readonly Dictionary<string, Tuple<long, Dictionary<string, string>>> columns = new Dictionary<string, Tuple<long, Dictionary<string, string>>>();
        public static Func<string, string> Columns(SqliteConnection db)
        {
            Tuple<long, Dictionary<string, string>> t;
            using (var c = db.CreateCommand())
            {
                c.CommandText = "PRAGMA schema_version";
                long v = System.Convert.ToInt64(c.ExecuteScalar());
                // The lock covers only the dictionary, not the query, so two threads may rebuild
                // at once; both store the same content.
                lock (columns) columns.TryGetValue(db.ConnectionString, out t);
                if (t == null || t.Item1 != v)
                {
                    var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    c.CommandText = "SELECT p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'";
                    using (var r = c.ExecuteReader())
                        while (r.Read())
                        {
                            string n = r.GetString(0), decl = r.GetString(1), o;
                            d[n] = d.TryGetValue(n, out o) && o != decl ? null : decl;
                        }
                    lock (columns) columns[db.ConnectionString] = t = Tuple.Create(v, d);
                }
            }
            // The lambda captures this snapshot, so later schema changes do not reach a lookup
            // already returned.
            return n => { string s; return t.Item2.TryGetValue(n, out s) ? s : null; };
        }

        /// <summary>
        /// Parsed routines are cached by their source text across all catalogs, so identical source
        /// is parsed once.
        /// </summary>
        static readonly Dictionary<string, Routine> parsed = new Dictionary<string, Routine>();
        public static Dictionary<string, Routine> Routines(SqliteConnection db)
        {
            var d = new Dictionary<string, Routine>(StringComparer.OrdinalIgnoreCase);
            using (var c = db.CreateCommand())
            {
                c.CommandText = "SELECT src FROM __tsql_routines";
                // A SqliteException, as for a catalog without __tsql_routines, leaves the
                // dictionary with whatever was read so far. A Routine.Parse failure is not caught.
                try
                {
                    using (var r = c.ExecuteReader())
                        while (r.Read())
                        {
                            Routine x; string src = r.GetString(0);
                            lock (parsed) if (!parsed.TryGetValue(src, out x)) parsed[src] = x = Routine.Parse(src);
                            d[x.Name] = x;
                        }
                }
                catch (SqliteException) { }
            }
            return d;
        }

        // ---- values -------------------------------------------------------------------------
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // A .NET parameter value as SQLite stores it.
        public static object FromClr(object v)
        {
            // null and DBNull become SQLite NULL. bool becomes 1 or 0, DateTime becomes canonical
            // text, and decimal and float become double.
            if (v == null || v is DBNull) return null;
            if (v is string || v is byte[] || v is long || v is double) return v;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is DateTime) return Canon((DateTime)v);
            if (v is decimal || v is float) return System.Convert.ToDouble(v, Inv);
            if (v is Enum || v is int || v is short || v is byte || v is uint || v is ushort || v is sbyte) return System.Convert.ToInt64(v, Inv);
            return System.Convert.ToString(v, Inv);
        }

        /// <summary>
        /// Whole-second values get no fraction; otherwise exactly three digits are written.
        /// Anything below a millisecond is dropped.
        /// </summary>
        public static string Canon(DateTime d) { return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv); }
        /// <summary>
        /// Matches Canon's output with up to three fraction digits. Stored text is recognised as a
        /// date only when it matches this.
        /// </summary>
        static readonly Regex CanonRx = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d{1,3})?$");

        /// <summary>
        /// Numbers are days after the base set on the first line, with fractions giving the time:
        /// 1.5 is a day and twelve hours after it. Blank text and any other non-string, byte arrays
        /// included, give the base itself and succeed.
        /// </summary>
        public static bool Date(object v, out DateTime d)
        {
            d = new DateTime(1900, 1, 1);
            if (v is long || v is double) { d = d.AddDays(System.Convert.ToDouble(v)); return true; }
            string s = (v as string ?? "").Trim();
            if (s == "") return true;
            return DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d", "yyyy/M/d H:m:s", "yyyy/M/d H:m", "yyyy/M/d", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy.M.d" }, Inv, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
        }

        static string Name(object v) { return v is long ? "int" : v is double ? "numeric" : "varchar"; }
        static Exception Fail(object v, string t) { return new Exception("Conversion failed when converting the " + Name(v) + " value '" + Str(v) + "' to data type " + t + "."); }

        public static string Str(object v)
        {
            // Values below 1e15 go through decimal so that no exponent appears: 1e-7 gives
            // "0.0000001" and 5.0 gives "5". Larger values use the round-trip format.
            if (v is double) { double d = (double)v; return Math.Abs(d) < 1e15 ? ((decimal)d).ToString(Inv) : d.ToString("R", Inv); }
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            return System.Convert.ToString(v, Inv);
        }

        static bool Number(object v, out double d)
        {
            d = 0;
            if (v is long || v is double) { d = System.Convert.ToDouble(v); return true; }
            string s = Str(v).Trim();
            // Blank or whitespace text counts as the number 0.
            return s == "" || double.TryParse(s, NumberStyles.Float, Inv, out d);
        }

        // CONVERT/CAST and assignment to a typed column, variable or parameter.
        public static object Conv(TT t, object v, int style = -1)
        {
            if (v == null || v is DBNull) return null;
            double d;
            if (t.Int || t.B == "bit")
            {
                if (v is long) return t.B == "bit" ? ((long)v != 0 ? 1L : 0L) : v;
                if (v is string && t.B == "bit") { string s = ((string)v).Trim(); if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L; if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L; }
                long l;
                // Blank text becomes 0 and "12" becomes 12. "12.5" fails to parse and, not being a
                // double, reaches the Fail call below, giving "Conversion failed when converting
                // the varchar value '12.5' to data type int."
                if (v is string && long.TryParse(((string)v).Trim() == "" ? "0" : ((string)v).Trim(), NumberStyles.Integer, Inv, out l)) return t.B == "bit" ? (l != 0 ? 1L : 0L) : l;
                if (!(v is double)) throw Fail(v, t.B);
                // Doubles are truncated toward zero: -2.7 becomes -2, and for bit any nonzero
                // result becomes 1.
                l = (long)Math.Truncate((double)v);
                return t.B == "bit" ? (l != 0 ? 1L : 0L) : l;
            }
            if (t.Dec || t.Flt)
            {
                if (!Number(v, out d)) throw Fail(v, t.B);
                // Decimal types are rounded half away from zero to their scale and then stored as
                // double: 2.345 to decimal(10,2) gives 2.35.
                return t.Dec ? (double)Math.Round((decimal)d, t.Scale, MidpointRounding.AwayFromZero) : d;
            }
            if (t.Date)
            {
                DateTime dt;
                if (!Date(v, out dt)) throw new Exception("Conversion failed when converting date and/or time from character string.");
                // date yields day-only text. smalldatetime rounds to the nearest minute with
                // Math.Round's default to-even rule: 10:15:30 (615.5 minutes) gives 10:16, while
                // 10:14:30 (614.5) gives 10:14.
                return t.B == "date" ? dt.ToString("yyyy-MM-dd", Inv) : Canon(t.B == "smalldatetime" ? dt.Date.AddMinutes(Math.Round(dt.TimeOfDay.TotalMinutes)) : dt);
            }
            if (t.Text)
            {
                string s = Str(v);
                // A style is applied only when the input is text in canonical date form; numbers
                // and other text ignore it.
                if (style >= 0 && v is string && CanonRx.IsMatch(s)) s = Style(DateTime.Parse(s, Inv), style);
                // With no length the text is cut to 30 characters; (max) gives -1 and is never
                // cut. varchar(5) of "abcdefg" gives "abcde".
                int n = t.A ?? 30;
                return n > 0 && s.Length > n ? s.Substring(0, n) : s;
            }
            return v;
        }

        /// <summary>
        /// A style code not listed falls back to the canonical form.
        /// </summary>
        static string Style(DateTime d, int style)
        {
            string f;
            switch (style)
            {
                case 20: case 120: f = "yyyy-MM-dd HH:mm:ss"; break;
                case 21: case 121: f = "yyyy-MM-dd HH:mm:ss.fff"; break;
                case 23: f = "yyyy-MM-dd"; break;
                case 102: f = "yyyy.MM.dd"; break;
                case 108: f = "HH:mm:ss"; break;
                case 111: f = "yyyy/MM/dd"; break;
                default: return Canon(d);
            }
            return d.ToString(f, Inv);
        }

        /// <summary>
        /// Implements T-SQL "+". Two strings concatenate. Canonical date text plus a number moves
        /// the date by that many days. Otherwise both sides must read as numbers: "2" + 3 gives the
        /// integer 5 and 1 + 2.5 gives 3.5.
        /// </summary>
        static object Add(object x, object y)
        {
            if (x == null || y == null || x is DBNull || y is DBNull) return null;
            bool xs = x is string, ys = y is string;
            if (xs && ys) return (string)x + (string)y;
            if (x is byte[] || y is byte[]) return Encoding.UTF8.GetBytes(Str(x) + Str(y));
            DateTime dt;
            if (xs && CanonRx.IsMatch((string)x) && Date(x, out dt)) return Canon(dt.AddDays(System.Convert.ToDouble(y)));
            double a, b;
            // The message names the other operand's type as the target, matching which side failed
            // to convert.
            if (!Number(x, out a)) throw Fail(x, Name(y));
            if (!Number(y, out b)) throw Fail(y, Name(x));
            if ((x is long || xs) && (y is long || ys) && a % 1 == 0 && b % 1 == 0 && Math.Abs(a + b) < 9e15) return (long)(a + b);
            return a + b;
        }

        static DateTime D(object v)
        {
            DateTime d;
            if (!Date(v, out d)) throw new Exception("Conversion failed when converting date and/or time from character string.");
            return d;
        }

        /// <summary>
        /// Matching is case-insensitive. Each abbreviation maps to one full part name, and an
        /// unknown part throws.
        /// </summary>
        static string Unit(object u)
        {
            switch (((string)u).ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "mm": case "m": case "month": return "month";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
            }
            throw new Exception("'" + u + "' is not a recognized datepart option.");
        }

        // The one SQLite function: tsql('name', args…).
        public static object Call(object[] a)
        {
            string f = (string)a[0];
            // The functions in the next switch handle NULL themselves; they are dispatched before
            // the general NULL rule.
            Func<int, bool> nul = i => a[i] == null || a[i] is DBNull;
            switch (f)
            {
                case "add": return Add(a[1], a[2]);
                case "getdate": return Canon(DateTime.Now);
                case "convert":
                    {
                        // Argument positions as read here: 1 is the base type, 2 and 3 the length
                        // and scale, 4 the value, 5 the style and 6 the digits used when a number
                        // becomes text. For example, 3.14159 with 2 digits into varchar gives
                        // "3.14".
                        var t = new TT { B = (string)a[1], A = nul(2) ? (int?)null : System.Convert.ToInt32(a[2]), C = nul(3) ? (int?)null : System.Convert.ToInt32(a[3]) };
                        if (t.Text && !nul(6) && (a[4] is double || a[4] is long)) a[4] = System.Convert.ToDecimal(a[4]).ToString("F" + a[6], Inv);
                        return Conv(t, nul(4) ? null : a[4], nul(5) ? -1 : System.Convert.ToInt32(a[5]));
                    }
                case "norm": return Conv(TT.Parse((string)a[1]), nul(2) ? null : a[2]);
                // DBNull arguments are passed on as null to Session.Current.
                case "udf": return Session.Current.CallFunction((string)a[1], a.Skip(2).Select(x => x is DBNull ? null : x).ToList());
            }
            // From here on, any NULL argument makes the result NULL, as in T-SQL.
            for (int i = 1; i < a.Length; i++) if (nul(i)) return null;
            switch (f)
            {
                case "dateadd":
                    {
                        // The count is truncated to an int, so adding 1.9 days adds one day.
                        DateTime d = D(a[3]); double n = System.Convert.ToDouble(a[2]); int k = (int)n;
                        switch (Unit(a[1]))
                        {
                            case "year": d = d.AddYears(k); break; case "month": d = d.AddMonths(k); break; case "week": d = d.AddDays(7 * k); break;
                            case "hour": d = d.AddHours(k); break; case "minute": d = d.AddMinutes(k); break; case "second": d = d.AddSeconds(k); break;
                            default: d = d.AddDays(k); break;
                        }
                        return Canon(d);
                    }
                case "datediff":
                    {
                        DateTime x = D(a[2]), y = D(a[3]);
                        switch (Unit(a[1]))
                        {
                            case "year": return (long)(y.Year - x.Year);
                            case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                            // Each date is moved back to its Sunday, and the difference in weeks
                            // is taken, so a Saturday to the next Sunday counts as 1.
                            case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7);
                            // Hours, minutes and seconds count boundaries crossed, not elapsed
                            // time: 10:59 to 11:01 is one hour.
                            case "hour": return (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours;
                            case "minute": return (long)(y.AddSeconds(-y.Second).AddMilliseconds(-y.Millisecond) - x.AddSeconds(-x.Second).AddMilliseconds(-x.Millisecond)).TotalMinutes;
                            case "second": return (long)(y.AddMilliseconds(-y.Millisecond) - x.AddMilliseconds(-x.Millisecond)).TotalSeconds;
                            // Days ignore the time of day: 23:00 to 01:00 on the next day is 1.
                            default: return (long)(y.Date - x.Date).TotalDays;
                        }
                    }
                // Only trailing spaces are ignored: "ab  " has length 2, and leading spaces still
                // count.
                case "len": return (long)Str(a[1]).TrimEnd(' ').Length;
                case "charindex":
                    {
                        // The 1-based start becomes 0-based, and the search ignores case. A start
                        // past the end, or no match (-1 + 1), gives 0.
                        string h = Str(a[2]); int st = a.Length > 3 ? Math.Max(0, System.Convert.ToInt32(a[3]) - 1) : 0;
                        return st > h.Length ? 0L : (long)(h.IndexOf(Str(a[1]), st, StringComparison.OrdinalIgnoreCase) + 1);
                    }
                // A length longer than the string is clamped to it; a negative length throws.
                case "left": { string s = Str(a[1]); int n = System.Convert.ToInt32(a[2]); if (n < 0) throw new Exception("Invalid length parameter passed to the left function."); return s.Substring(0, Math.Min(n, s.Length)); }
                case "right": { string s = Str(a[1]); int n = System.Convert.ToInt32(a[2]); if (n < 0) throw new Exception("Invalid length parameter passed to the right function."); return s.Substring(s.Length - Math.Min(n, s.Length)); }
            }
            throw new Exception("'" + f + "' is not a recognized built-in function name.");
        }

        // ---- typed columns for DataAdapter.Fill -------------------------------------------------
        public static Type ClrType(string decl, List<object[]> rows, int col, out int scale)
        {
            // A scale of -1 tells ToClr to leave decimals unrounded.
            scale = -1;
            if (decl != null && decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) return typeof(int);
            if (decl != null && decl.StartsWith("tsql_", StringComparison.OrdinalIgnoreCase))
            {
                // Declared tsql_ types decide the type without looking at rows; the decimal family
                // also passes its scale out.
                var t = TT.Parse(decl);
                if (t.Dec) { scale = t.Scale; return typeof(decimal); }
                switch (t.B)
                {
                    case "int": case "integer": return typeof(int);
                    case "bigint": return typeof(long);
                    case "smallint": return typeof(short);
                    case "tinyint": return typeof(byte);
                    case "bit": return typeof(bool);
                    case "float": case "real": return typeof(double);
                }
                return t.Date ? typeof(DateTime) : typeof(string);
            }
            // An expression: the type of its values.
            bool any = false, lng = true, num = true, date = true, fits = true;
            foreach (var r in rows)
            {
                object v = r[col];
                if (v == null) continue;
                any = true;
                if (!(v is long)) lng = false; else if ((long)v > int.MaxValue || (long)v < int.MinValue) fits = false;
                if (!(v is long || v is double)) num = false;
                if (!(v is string && CanonRx.IsMatch((string)v))) date = false;
            }
            // With no rows, or only NULLs, the column is string. If all values are integers it is
            // int, or long once any value leaves the int range. A mix of integers and doubles
            // gives decimal, all canonical date text gives DateTime, and anything else gives
            // string.
            if (!any) return typeof(string);
            return lng ? (fits ? typeof(int) : typeof(long)) : num ? typeof(decimal) : date ? typeof(DateTime) : typeof(string);
        }

        public static object ToClr(Type t, int scale, object v)
        {
            if (v == null) return DBNull.Value;
            try
            {
                double d;
                if (t == typeof(string)) return Str(v);
                // Unreadable date text becomes DBNull instead of throwing.
                if (t == typeof(DateTime)) { DateTime dt; return Date(v, out dt) ? (object)dt : DBNull.Value; }
                if (t == typeof(bool)) return System.Convert.ToInt64(Conv(new TT { B = "bit" }, v)) != 0;
                // A value that does not read as a number in a numeric column becomes DBNull.
                if (!Number(v, out d)) return DBNull.Value;
                if (t == typeof(decimal))
                {
                    decimal m = v is long ? (long)v : (decimal)d;
                    // Adding a zero that carries the scale fixes the digits shown: 2.5 at scale 2
                    // becomes 2.50.
                    return scale < 0 ? m : Math.Round(m, scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)scale);
                }
                if (t == typeof(double)) return d;
                // Doubles are truncated before conversion. A value outside the target's range,
                // such as 300 for byte, raises OverflowException and becomes DBNull.
                return System.Convert.ChangeType(v is long ? (long)v : (long)Math.Truncate(d), t, Inv);
            }
            catch (OverflowException) { return DBNull.Value; }
        }
    }
}
