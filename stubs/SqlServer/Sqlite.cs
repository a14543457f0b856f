// Stand-in for SQL Server for this project's tests and runs (see Program.cs): the thin binding to
// Debian's libsqlite3 that holds the data. It is called directly rather than through
// Mono.Data.Sqlite because the stand-in needs each value's raw storage class and each column's
// declared type, which Mono.Data.Sqlite turns into .NET types by its own rules.
namespace SqlServerStub
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>An SQLite error: the result code and SQLite's own message.</summary>
    internal class SqliteError : Exception
    {
        public readonly int Code;
        public SqliteError(int code, string message) : base(message) { Code = code; }
    }

    /// <summary>One SQLite database file (or ":memory:"), used by one thread at a time.</summary>
    internal sealed class SqliteDb : IDisposable
    {
        private const string Lib = "libsqlite3.so.0";
        private static readonly IntPtr Transient = new IntPtr(-1);
        [DllImport(Lib)] private static extern int sqlite3_open_v2(byte[] file, out IntPtr db, int flags, IntPtr vfs);
        [DllImport(Lib)] private static extern int sqlite3_close_v2(IntPtr db);
        [DllImport(Lib, CharSet = CharSet.Unicode)] private static extern int sqlite3_prepare16_v2(IntPtr db, string sql, int nBytes, out IntPtr stmt, IntPtr tail);
        [DllImport(Lib)] private static extern int sqlite3_step(IntPtr stmt);
        [DllImport(Lib)] private static extern int sqlite3_finalize(IntPtr stmt);
        [DllImport(Lib)] private static extern int sqlite3_changes(IntPtr db);
        [DllImport(Lib)] private static extern IntPtr sqlite3_errmsg16(IntPtr db);
        [DllImport(Lib)] private static extern int sqlite3_bind_parameter_count(IntPtr stmt);
        [DllImport(Lib)] private static extern IntPtr sqlite3_bind_parameter_name(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern int sqlite3_bind_null(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern int sqlite3_bind_int64(IntPtr stmt, int i, long v);
        [DllImport(Lib)] private static extern int sqlite3_bind_double(IntPtr stmt, int i, double v);
        [DllImport(Lib, CharSet = CharSet.Unicode)] private static extern int sqlite3_bind_text16(IntPtr stmt, int i, string v, int nBytes, IntPtr destructor);
        [DllImport(Lib)] private static extern int sqlite3_bind_blob(IntPtr stmt, int i, byte[] v, int n, IntPtr destructor);
        [DllImport(Lib)] private static extern int sqlite3_column_count(IntPtr stmt);
        [DllImport(Lib)] private static extern IntPtr sqlite3_column_name16(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern IntPtr sqlite3_column_decltype16(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern int sqlite3_column_type(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern long sqlite3_column_int64(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern double sqlite3_column_double(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern IntPtr sqlite3_column_text16(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern IntPtr sqlite3_column_blob(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern int sqlite3_column_bytes(IntPtr stmt, int i);
        [DllImport(Lib)] private static extern int sqlite3_column_bytes16(IntPtr stmt, int i);

        private IntPtr db;

        public SqliteDb(string file)
        {
            // SQLITE_OPEN_READWRITE | SQLITE_OPEN_CREATE | SQLITE_OPEN_FULLMUTEX
            int rc = sqlite3_open_v2(Encoding.UTF8.GetBytes(file + "\0"), out db, 0x02 | 0x04 | 0x10000, IntPtr.Zero);
            if (rc != 0) throw new SqliteError(rc, "cannot open " + file);
            Exec("PRAGMA synchronous=OFF", null);
        }

        public void Dispose()
        {
            if (db != IntPtr.Zero) sqlite3_close_v2(db);
            db = IntPtr.Zero;
        }

        /// <summary>Runs one statement. Named parameters (@x) are bound from pars by name, case
        /// ignored; a parameter missing there throws a KeyNotFoundException with its name.
        /// Returns the result set (null when the statement has no columns) and sets Changes.</summary>
        public Result Exec(string sql, IDictionary<string, object> pars)
        {
            IntPtr st;
            if (sqlite3_prepare16_v2(db, sql, -1, out st, IntPtr.Zero) != 0) throw Error();
            if (st == IntPtr.Zero) return null; // only white space or a comment
            try
            {
                for (int i = 1, n = sqlite3_bind_parameter_count(st); i <= n; i++)
                {
                    string name = Utf8(sqlite3_bind_parameter_name(st, i));
                    object v;
                    if (pars == null || !pars.TryGetValue(name, out v)) throw new KeyNotFoundException(name);
                    if (v == null || v is DBNull) sqlite3_bind_null(st, i);
                    else if (v is long) sqlite3_bind_int64(st, i, (long)v);
                    else if (v is double) sqlite3_bind_double(st, i, (double)v);
                    else if (v is byte[]) sqlite3_bind_blob(st, i, (byte[])v, ((byte[])v).Length, Transient);
                    else sqlite3_bind_text16(st, i, v.ToString(), -1, Transient);
                }
                // Stepped first: a statement prepared before a schema change (ALTER COLUMN) is
                // prepared again by its first step, and only then gives the new declared types.
                int rc = sqlite3_step(st), cols = sqlite3_column_count(st);
                Result res = null;
                if (cols > 0)
                {
                    res = new Result();
                    for (int c = 0; c < cols; c++)
                    {
                        res.Names.Add(Marshal.PtrToStringUni(sqlite3_column_name16(st, c)));
                        IntPtr t = sqlite3_column_decltype16(st, c);
                        res.Types.Add(t == IntPtr.Zero ? null : Marshal.PtrToStringUni(t));
                    }
                }
                for (; rc == 100; rc = sqlite3_step(st)) // SQLITE_ROW
                {
                    object[] row = new object[cols];
                    for (int c = 0; c < cols; c++) row[c] = Column(st, c);
                    res.Rows.Add(row);
                }
                if (rc != 101) throw Error(); // SQLITE_DONE
                Changes = sqlite3_changes(db);
                return res;
            }
            finally { sqlite3_finalize(st); }
        }

        /// <summary>Rows changed by the last INSERT, UPDATE or DELETE.</summary>
        public int Changes;

        private static object Column(IntPtr st, int c)
        {
            switch (sqlite3_column_type(st, c))
            {
                case 1: return sqlite3_column_int64(st, c);
                case 2: return sqlite3_column_double(st, c);
                case 3: return Marshal.PtrToStringUni(sqlite3_column_text16(st, c), sqlite3_column_bytes16(st, c) / 2);
                case 4:
                    byte[] b = new byte[sqlite3_column_bytes(st, c)];
                    if (b.Length > 0) Marshal.Copy(sqlite3_column_blob(st, c), b, 0, b.Length);
                    return b;
                default: return null;
            }
        }

        private SqliteError Error()
        {
            return new SqliteError(1, Marshal.PtrToStringUni(sqlite3_errmsg16(db)));
        }

        private static string Utf8(IntPtr p)
        {
            int n = 0;
            while (Marshal.ReadByte(p, n) != 0) n++;
            byte[] b = new byte[n];
            Marshal.Copy(p, b, 0, n);
            return Encoding.UTF8.GetString(b);
        }
    }

    /// <summary>A buffered result set: column names, declared types (null for expressions) and
    /// rows of long, double, string, byte[] or null.</summary>
    internal sealed class Result
    {
        public readonly List<string> Names = new List<string>();
        public readonly List<string> Types = new List<string>();
        public readonly List<object[]> Rows = new List<object[]>();
    }
}
