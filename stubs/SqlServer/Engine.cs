// Stand-in for SQL Server for this project's tests and runs (see Program.cs): takes the T-SQL
// that BatchPCTool sends, emulates the few server procedures and catalog reads it uses, hands
// the rest to SQLite (one file per database) and maps SQLite's errors to SQL Server's numbers.
namespace SqlServerStub
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>Per-connection state: the current database.</summary>
    internal sealed class Session
    {
        public string Database = "master";
        public string LoginDatabase = "master";
    }

    /// <summary>An error as SQL Server reports it: number, severity class and message.</summary>
    internal sealed class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }

    /// <summary>What one statement gave: rows, a row count (-1 for none), the DONE token's current
    /// command, an error, or a change of database.</summary>
    internal sealed class Outcome
    {
        public Result Rows;
        public int Count = -1;
        public ushort CurCmd;
        public SqlError Error;
        public string NewDatabase, OldDatabase;
    }

    internal static class Engine
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private static readonly object Gate = new object(); // all SQLite work, one statement at a time
        private static readonly Dictionary<string, SqliteDb> Open = new Dictionary<string, SqliteDb>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, object> NoParams = new Dictionary<string, object>();
        private static string dir;

        public static void Init(string dataDir)
        {
            dir = dataDir;
            Directory.CreateDirectory(dir);
            // master lives in memory here, so anything created in it is lost when the process
            // ends, unlike SQL Server's master database.
            SqliteDb master = new SqliteDb(":memory:");
            Prepare(master, true);
            Open["master"] = master;
        }

        /// <summary>The database's name as it was created, or null when there is no such database.</summary>
        public static string DatabaseName(string name)
        {
            if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return "master";
            lock (Gate)
            {
                string f = FileOf(name);
                return f == null ? null : Path.GetFileNameWithoutExtension(f);
            }
        }

        private static string FileOf(string name)
        {
            foreach (string f in Directory.GetFiles(dir, "*.db"))
                if (Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        private static SqliteDb Db(string name)
        {
            SqliteDb db;
            if (Open.TryGetValue(name, out db)) return db;
            string f = FileOf(name);
            if (f == null) throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 11);
            db = new SqliteDb(f);
            Prepare(db, false);
            Open[name] = db;
            return db;
        }

        /// <summary>The tables behind sys.extended_properties and the database roles.</summary>
        private static void Prepare(SqliteDb db, bool fresh)
        {
            db.Exec("CREATE TABLE IF NOT EXISTS __extprops (name NVarChar(128) COLLATE NOCASE PRIMARY KEY, value NVarChar(3750))", null);
            db.Exec("CREATE TABLE IF NOT EXISTS __rolemembers (DbRole NVarChar(128) COLLATE NOCASE, MemberName NVarChar(128) COLLATE NOCASE, PRIMARY KEY(DbRole, MemberName))", null);
            if (fresh) db.Exec("INSERT OR IGNORE INTO __rolemembers VALUES ('db_owner', 'dbo')", null);
        }

        /// <summary>Runs a batch statement by statement, stopping at the first error.</summary>
        public static List<Outcome> Run(Session s, string sql, Dictionary<string, object> pars)
        {
            List<Outcome> outs = new List<Outcome>();
            // SqlClient puts SET options it adds for KeyInfo/SchemaOnly reads after the statement.
            sql = Regex.Replace(sql, @"(?<=\S)\s+(?=SET\s+(?:NO_BROWSETABLE|FMTONLY)\s+O)", ";", I);
            foreach (string stmt in SplitOutside(sql, ';'))
            {
                if (stmt.Trim().Length == 0) continue;
                Outcome o = new Outcome();
                try
                {
                    lock (Gate) Exec(s, Translate(stmt.Trim()), pars ?? NoParams, o);
                }
                catch (SqlError e) { o.Error = e; }
                catch (SqliteError e) { o.Error = Map(e.Message, stmt); }
                catch (KeyNotFoundException e) { o.Error = new SqlError(137, "Must declare the scalar variable \"" + e.Message + "\"."); }
                catch (Exception e) { o.Error = new SqlError(50000, e.Message); }
                outs.Add(o);
                // The rest of the batch is skipped after any error, whereas SQL Server goes on
                // after statement-level errors such as a duplicate key.
                if (o.Error != null)
                {
                    o.Rows = null;
                    o.Count = -1;
                    Program.Log("error " + o.Error.Number + ": " + o.Error.Message + "  [" + s.Database + "] " + stmt.Trim());
                    break;
                }
            }
            return outs;
        }

        private static void Exec(Session s, string t, Dictionary<string, object> pars, Outcome o)
        {
            Match m = Regex.Match(t, @"^EXEC(?:UTE)?\s+(.*)$", I);
            if (m.Success) t = m.Groups[1].Value;
            if ((m = Regex.Match(t, @"^CREATE\s+DATABASE\s+\[?(\w+)\]?$", I)).Success) { CreateDatabase(m.Groups[1].Value); return; }
            if ((m = Regex.Match(t, @"^DROP\s+DATABASE\s+\[?(\w+)\]?$", I)).Success) { DropDatabase(s, m.Groups[1].Value); return; }
            if ((m = Regex.Match(t, @"^USE\s+\[?(\w+)\]?$", I)).Success)
            {
                string name = FileOf(m.Groups[1].Value) != null || m.Groups[1].Value.Equals("master", StringComparison.OrdinalIgnoreCase) ? m.Groups[1].Value : null;
                if (name == null) throw new SqlError(911, "Database '" + m.Groups[1].Value + "' does not exist. Make sure that the name is entered correctly.");
                o.OldDatabase = s.Database;
                s.Database = o.NewDatabase = name;
                return;
            }
            // SET statements are accepted and ignored here; SQL Server applies them, for instance
            // returning only metadata under SET FMTONLY ON.
            if (Regex.IsMatch(t, @"^SET\s", I)) return;
            SqliteDb db = Db(s.Database);
            if ((m = Regex.Match(t, @"^(sp_\w+)\b\s*(.*)$", I)).Success) { Proc(db, m.Groups[1].Value.ToLowerInvariant(), m.Groups[2].Value, pars, o); return; }
            // A trailing NULL or NOT NULL is dropped, so the column keeps its nullability, whereas
            // SQL Server applies the one given.
            if ((m = Regex.Match(t, @"^ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?(\w+)\]?\s+(.*?)(?:\s+(?:NOT\s+)?NULL)?$", I)).Success)
            {
                AlterColumn(db, m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value);
                return;
            }
            if (Regex.IsMatch(t, @"^(CREATE\s+TABLE|ALTER\s+TABLE\s+\S+\s+ADD)\s", I)) t = Ddl(t);
            o.Rows = db.Exec(t, pars);
            switch (Regex.Match(t, @"^\w+").Value.ToUpperInvariant())
            {
                case "SELECT": o.CurCmd = 0xC1; o.Count = o.Rows == null ? 0 : o.Rows.Rows.Count; break;
                case "INSERT": o.CurCmd = 0xC3; o.Count = db.Changes; break;
                case "DELETE": o.CurCmd = 0xC4; o.Count = db.Changes; break;
                case "UPDATE": o.CurCmd = 0xC5; o.Count = db.Changes; break;
            }
        }

        private static void CreateDatabase(string name)
        {
            if (name.Equals("master", StringComparison.OrdinalIgnoreCase) || FileOf(name) != null)
                throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            SqliteDb db = new SqliteDb(Path.Combine(dir, name + ".db"));
            Prepare(db, true);
            Open[name] = db;
            Program.Log("created database " + name);
        }

        private static void DropDatabase(Session s, string name)
        {
            string f = FileOf(name);
            if (f == null) throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            if (s.Database.Equals(name, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
            SqliteDb db;
            if (Open.TryGetValue(name, out db)) { db.Dispose(); Open.Remove(name); }
            File.Delete(f);
            File.Delete(f + "-journal");
            Program.Log("dropped database " + name);
        }

        /// <summary>The system procedures the program calls, on the tables Prepare makes.</summary>
        private static void Proc(SqliteDb db, string name, string argText, Dictionary<string, object> pars, Outcome o)
        {
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
            foreach (string part in SplitOutside(argText, ','))
            {
                string p = part.Trim(), key = null;
                if (p.Length == 0) continue;
                Match m = Regex.Match(p, @"^@(\w+)\s*=\s*(.*)$", I);
                if (m.Success) { key = m.Groups[1].Value; p = m.Groups[2].Value.Trim(); }
                object v;
                if (p.StartsWith("'")) v = p.Substring(1, p.Length - 2).Replace("''", "'");
                else if (p.StartsWith("@")) { if (!pars.TryGetValue(p, out v)) throw new KeyNotFoundException(p); }
                else if (p.Equals("NULL", StringComparison.OrdinalIgnoreCase)) v = null;
                else v = p.Trim('[', ']');
                args.Add(new KeyValuePair<string, object>(key, v));
            }
            Func<string, int, object> arg = (key, pos) =>
            {
                foreach (KeyValuePair<string, object> a in args)
                    if (a.Key != null && a.Key.Equals(key, StringComparison.OrdinalIgnoreCase)) return a.Value;
                return pos < args.Count && args[pos].Key == null ? args[pos].Value : null;
            };
            Dictionary<string, object> q = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            switch (name)
            {
                // Only name and value are read and the level arguments are ignored, so every
                // property sits at database level, while SQL Server attaches it to the object the
                // levels name.
                case "sp_addextendedproperty":
                    q["@n"] = arg("name", 0);
                    q["@v"] = arg("value", 1);
                    if (db.Exec("SELECT 1 FROM __extprops WHERE name = @n", q).Rows.Count > 0)
                        throw new SqlError(15233, "Property cannot be added. Property '" + q["@n"] + "' already exists for 'object specified'.");
                    db.Exec("INSERT INTO __extprops (name, value) VALUES (@n, @v)", q);
                    return;
                case "sp_updateextendedproperty":
                case "sp_dropextendedproperty":
                    q["@n"] = arg("name", 0);
                    q["@v"] = arg("value", 1);
                    db.Exec(name == "sp_dropextendedproperty" ? "DELETE FROM __extprops WHERE name = @n" : "UPDATE __extprops SET value = @v WHERE name = @n", q);
                    if (db.Changes == 0)
                        throw new SqlError(15217, "Property cannot be updated or deleted. Property '" + q["@n"] + "' does not exist for 'object specified'.");
                    return;
                case "sp_helprolemember":
                    q["@r"] = arg("rolename", 0);
                    // SQL Server's sp_helprolemember also returns a MemberSID column; here only
                    // DbRole and MemberName come back.
                    o.Rows = db.Exec("SELECT DbRole, MemberName FROM __rolemembers WHERE @r IS NULL OR DbRole = @r", q);
                    o.Count = o.Rows.Rows.Count;
                    o.CurCmd = 0xC1;
                    return;
                case "sp_addrolemember":
                    q["@r"] = arg("rolename", 0);
                    q["@m"] = arg("membername", 1);
                    // Any role and member pair is stored and a repeat is silently ignored, with
                    // none of SQL Server's checks that the role and the user exist.
                    db.Exec("INSERT OR IGNORE INTO __rolemembers VALUES (@r, @m)", q);
                    return;
                default:
                    throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            }
        }

        /// <summary>ALTER COLUMN: SQLite has none, so the column's declared type is changed in the
        /// stored schema (the data stays as it is; SQLite does not enforce lengths).</summary>
        private static void AlterColumn(SqliteDb db, string table, string col, string type)
        {
            Dictionary<string, object> q = new Dictionary<string, object> { { "@t", table } };
            Result r = db.Exec("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @t COLLATE NOCASE", q);
            if (r.Rows.Count == 0)
                throw new SqlError(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            string ddl = (string)r.Rows[0][0];
            Match m = Regex.Match(ddl, @"(?<=[(,]\s*\[?" + Regex.Escape(col) + @"\]?\s+)\w+(?:\s*\([^)]*\))?", I);
            if (!m.Success)
                throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + col + "' does not exist in table '" + table + "'.");
            q["@s"] = ddl.Substring(0, m.Index) + type + ddl.Substring(m.Index + m.Length);
            long version = (long)db.Exec("PRAGMA schema_version", null).Rows[0][0];
            db.Exec("PRAGMA writable_schema = ON", null);
            try
            {
                db.Exec("UPDATE sqlite_master SET sql = @s WHERE type = 'table' AND name = @t COLLATE NOCASE", q);
                db.Exec("PRAGMA schema_version = " + (version + 1), null);
            }
            finally { db.Exec("PRAGMA writable_schema = OFF", null); }
        }

        /// <summary>CREATE TABLE / ALTER TABLE ADD as ODBCManager writes them, made SQLite's: no
        /// IDENTITY, text and Guid columns compare case-insensitively as under SQL Server's
        /// default collation, and the comma SQL Server let ODBCManager leave out before PRIMARY KEY.</summary>
        private static string Ddl(string t)
        {
            // IDENTITY is removed, so its seed and increment are lost; SQLite fills in values by
            // itself only for an INTEGER PRIMARY KEY column.
            t = Regex.Replace(t, @"\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "", I);
            // NOCASE folds only ASCII letters, so unlike SQL Server's case-insensitive collations,
            // non-ASCII letters such as 'É' and 'é' still compare unequal.
            t = Regex.Replace(t, @"(?<=(?:[(,]\s*|\bADD\s+(?:COLUMN\s+)?)\[?\w+\]?\s+)(?:NVarChar|NChar|VarChar|Char|NText|Text|SysName|UniqueIdentifier)\b(?:\s*\(\s*(?:\d+|max)\s*\))?", "$0 COLLATE NOCASE", I);
            return Regex.Replace(t, @"(?<!\bCONSTRAINT\s+\[?\w+\]?)(?<=[^,\s(])\s+PRIMARY\s+KEY\s*(?:CLUSTERED|NONCLUSTERED)?\s*\(", ", PRIMARY KEY(", I);
        }

        /// <summary>T-SQL spellings SQLite lacks, outside string literals: dbo. prefixes, N'..'
        /// literals, sys.extended_properties.</summary>
        private static string Translate(string sql)
        {
            StringBuilder sb = new StringBuilder(), code = new StringBuilder();
            for (int i = 0; i < sql.Length;)
            {
                if (sql[i] != '\'') { code.Append(sql[i++]); continue; }
                int n = code.Length;
                if (n > 0 && (code[n - 1] == 'N' || code[n - 1] == 'n') && (n == 1 || !(char.IsLetterOrDigit(code[n - 2]) || code[n - 2] == '_' || code[n - 2] == '@')))
                    code.Length--;
                sb.Append(MapCode(code.ToString()));
                code.Clear();
                int j = i + 1;
                while (j < sql.Length && (sql[j] != '\'' || (j + 1 < sql.Length && sql[j + 1] == '\'' && ++j > 0))) j++;
                j = Math.Min(j + 1, sql.Length);
                sb.Append(sql, i, j - i);
                i = j;
            }
            return sb.Append(MapCode(code.ToString())).ToString();
        }

        private static string MapCode(string c)
        {
            c = Regex.Replace(c, @"\[?\bdbo\]?\s*\.\s*", "", I);
            return Regex.Replace(c, @"\bsys\s*\.\s*extended_properties\b", "__extprops", I);
        }

        /// <summary>Splits at sep outside '...' literals, "..." and [...] names; drops comments.</summary>
        private static List<string> SplitOutside(string s, char sep)
        {
            List<string> parts = new List<string>();
            StringBuilder cur = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; cur.Append(' '); continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 1; cur.Append(' '); continue; }
                if (c == sep) { parts.Add(cur.ToString()); cur.Clear(); continue; }
                cur.Append(c);
                char close = c == '\'' ? '\'' : c == '"' ? '"' : c == '[' ? ']' : '\0';
                if (close == '\0') continue;
                while (++i < s.Length)
                {
                    cur.Append(s[i]);
                    if (s[i] == close) { if (close == ']' || i + 1 >= s.Length || s[i + 1] != close) break; cur.Append(s[++i]); }
                }
            }
            parts.Add(cur.ToString());
            return parts;
        }

        /// <summary>SQLite's message to the SQL Server error the callers look for.</summary>
        private static SqlError Map(string msg, string stmt)
        {
            Match m;
            if ((m = Regex.Match(msg, @"no such table: (?:\w+\.)?(\S+)")).Success)
                return Regex.IsMatch(stmt, @"^\s*DROP\s+TABLE", I)
                    ? new SqlError(3701, "Cannot drop the table '" + m.Groups[1].Value + "', because it does not exist or you do not have permission.")
                    : new SqlError(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"table (\S+) already exists")).Success)
                return new SqlError(2714, "There is already an object named '" + m.Groups[1].Value.Trim('"') + "' in the database.");
            if ((m = Regex.Match(msg, @"UNIQUE constraint failed: (\w+)\.")).Success)
                return new SqlError(2627, "Violation of PRIMARY KEY constraint 'PK_" + m.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo." + m.Groups[1].Value + "'.", 14);
            if ((m = Regex.Match(msg, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new SqlError(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls.");
            if ((m = Regex.Match(msg, @"no such column: (\S+)")).Success)
                return new SqlError(207, "Invalid column name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"duplicate column name: (\S+)")).Success)
                return new SqlError(2705, "Column names in each table must be unique. Column name '" + m.Groups[1].Value + "' is specified more than once.");
            if ((m = Regex.Match(msg, "near \"(.*)\": syntax error")).Success)
                return new SqlError(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.", 15);
            // Any other SQLite message keeps its text under number 50000, the number SQL Server
            // uses for errors raised by user code.
            return new SqlError(50000, msg);
        }
    }
}
