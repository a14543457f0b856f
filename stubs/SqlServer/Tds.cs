// Stand-in for SQL Server for this project's tests and runs (see Program.cs): one client
// connection speaking TDS 7.4 as Mono's System.Data.SqlClient does (PRELOGIN without encryption,
// LOGIN7, SQLBatch, RPC sp_executesql, attention), with packets reassembled and split.
namespace SqlServerStub
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;

    internal sealed class TdsConnection
    {
        private static int lastSpid = 50;
        private readonly TcpClient client;
        private readonly Stream net;
        private readonly Session session = new Session();
        private readonly int spid;
        private int packetSize = 4096;
        private byte packetId;

        public TdsConnection(TcpClient client)
        {
            this.client = client;
            net = client.GetStream();
            spid = System.Threading.Interlocked.Increment(ref lastSpid);
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] msg;
                while ((msg = ReadMessage(out type, out status)) != null)
                {
                    // On these reset bits SQL Server clears the whole session state; this stub
                    // only sets the database back to the one chosen at login.
                    if ((status & 0x18) != 0) session.Database = session.LoginDatabase; // RESETCONNECTION
                    switch (type)
                    {
                        case 0x12: Prelogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        default: // attention and anything else: end the request
                            TokenWriter w = new TokenWriter();
                            w.Done(0xFD, (ushort)(type == 0x06 ? 0x20 : 0), 0, 0);
                            Send(w);
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { Program.Log("connection " + spid + " failed: " + ex); }
            finally { client.Close(); }
        }

        /// <summary>Reads one message: packets up to the one whose status has EOM (0x01).</summary>
        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream ms = new MemoryStream();
            type = 0;
            status = 0;
            for (bool first = true; ; first = false)
            {
                byte[] h = ReadExact(8);
                if (h == null) return null;
                if (first) { type = h[0]; status = h[1]; }
                byte[] body = ReadExact(((h[2] << 8) | h[3]) - 8);
                if (body == null) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        private byte[] ReadExact(int n)
        {
            byte[] b = new byte[n];
            for (int got = 0, r; got < n; got += r)
                if ((r = net.Read(b, got, n - got)) <= 0) return null;
            return b;
        }

        /// <summary>Sends a tabular-result message (type 4), split into packets of the negotiated size.</summary>
        private void Send(TokenWriter w)
        {
            byte[] data = w.ToArray();
            int chunk = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(chunk, data.Length - off);
                bool last = off + n >= data.Length;
                int len = n + 8;
                byte[] p = new byte[len];
                p[0] = 4;
                p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)(len >> 8); p[3] = (byte)len;
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                p[6] = ++packetId;
                Buffer.BlockCopy(data, off, p, 8, n);
                net.Write(p, 0, len);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        /// <summary>PRELOGIN answer: version, encryption NOT_SUP (so LOGIN7 and all else come in
        /// clear), instance accepted, thread id, no MARS.</summary>
        private void Prelogin()
        {
            byte[][] opts = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            TokenWriter w = new TokenWriter();
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(off >> 8)); w.Write((byte)off);
                w.Write((byte)0); w.Write((byte)opts[i].Length);
                off += opts[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] o in opts) w.Write(o);
            Send(w);
        }

        /// <summary>LOGIN7: any user and password; the database must exist (else 4060).</summary>
        private bool Login(byte[] m)
        {
            Func<int, string> str = at => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
            string user = str(40), db = str(68);
            // An empty database name falls back to master here, whereas SQL Server opens the
            // login's default database.
            if (db.Length == 0) db = "master";
            int size = BitConverter.ToInt32(m, 8);
            TokenWriter w = new TokenWriter();
            string name = Engine.DatabaseName(db);
            Program.Log("login " + spid + " user '" + user + "' database " + db + (name == null ? ": no such database" : ""));
            if (name == null)
            {
                w.Error(4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.");
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            session.Database = session.LoginDatabase = name;
            w.EnvChange(1, name, "master");
            w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); // collation SQL_Latin1_General_CP1_CI_AS
            w.Write((byte)5); w.Write(TokenWriter.Collation); w.Write((byte)0);
            long ackStart = w.BeginToken(0xAD);
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 });
            w.BVar("Microsoft SQL Server");
            w.Write(new byte[] { 12, 0, 0x07, 0xD0 });
            w.EndToken(ackStart);
            if (size >= 512 && size <= 32767) packetSize = size;
            w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            return true;
        }

        private void Batch(byte[] m)
        {
            // The ALL_HEADERS block, with any transaction descriptor in it, is skipped unread,
            // whereas SQL Server applies that descriptor to the request.
            int pos = BitConverter.ToInt32(m, 0); // skip ALL_HEADERS
            string sql = Encoding.Unicode.GetString(m, pos, m.Length - pos);
            Reply(Engine.Run(session, sql, null), false);
        }

        /// <summary>RPC: only sp_executesql (ProcID 10 or by name): statement, declarations, then
        /// the typed parameter values.</summary>
        private void Rpc(byte[] m)
        {
            int pos = BitConverter.ToInt32(m, 0);
            int nameLen = BitConverter.ToUInt16(m, pos);
            pos += 2;
            string proc = "sp_executesql";
            if (nameLen == 0xFFFF)
            {
                if (BitConverter.ToUInt16(m, pos) != 10) proc = "procid " + BitConverter.ToUInt16(m, pos);
                pos += 2;
            }
            else
            {
                proc = Encoding.Unicode.GetString(m, pos, nameLen * 2);
                pos += nameLen * 2;
            }
            pos += 2; // option flags
            List<object> values = new List<object>();
            Dictionary<string, object> pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<Outcome> outs;
            try
            {
                while (pos < m.Length && m[pos] != 0x80 && m[pos] != 0xFF)
                {
                    string name = Encoding.Unicode.GetString(m, pos + 1, m[pos] * 2);
                    // The status flags are skipped, so output parameters never come back as
                    // RETURNVALUE tokens, which SQL Server does send.
                    pos += 1 + m[pos] * 2 + 1; // name, status flags
                    object v = ParamReader.Read(m, ref pos);
                    values.Add(v);
                    // The second value, the declaration list, is never parsed, so each parameter
                    // keeps the type from its own TYPE_INFO; SQL Server converts values to the
                    // declared types.
                    if (values.Count > 2 && name.Length > 0) pars[name] = v;
                }
            }
            catch (NotSupportedException ex)
            {
                Program.Log("error: " + ex.Message);
                Reply(new List<Outcome> { new Outcome { Error = new SqlError(8016, ex.Message) } }, true);
                return;
            }
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
                outs = new List<Outcome> { new Outcome { Error = new SqlError(2812, "Could not find stored procedure '" + proc + "'.") } };
            else
                outs = Engine.Run(session, (string)values[0], pars);
            Reply(outs, true);
        }

        /// <summary>Encodes the statements' outcomes: results, errors and one DONE per statement
        /// (DONEINPROC plus RETURNSTATUS and DONEPROC inside sp_executesql).</summary>
        private void Reply(List<Outcome> outs, bool rpc)
        {
            TokenWriter w = new TokenWriter();
            bool failed = false;
            for (int i = 0; i < outs.Count; i++)
            {
                Outcome o = outs[i];
                bool last = i == outs.Count - 1;
                if (o.Error != null)
                {
                    failed = true;
                    w.Error(o.Error.Number, 1, o.Error.Class, o.Error.Message);
                }
                if (o.NewDatabase != null) w.EnvChange(1, o.NewDatabase, o.OldDatabase);
                if (o.Rows != null)
                {
                    List<Col> cols = Col.FromResult(o.Rows);
                    w.ColMetadata(cols);
                    foreach (object[] row in o.Rows.Rows) w.Row(cols, row);
                }
                int st = (o.Count >= 0 ? 0x10 : 0) | (o.Error != null ? 0x02 : 0) | (rpc || !last ? 0x01 : 0);
                w.Done((byte)(rpc ? 0xFF : 0xFD), (ushort)st, o.CurCmd, Math.Max(o.Count, 0));
            }
            if (rpc)
            {
                w.Write((byte)0x79); w.Write(failed ? 1 : 0); // RETURNSTATUS
                w.Done(0xFE, (ushort)(failed ? 0x02 : 0), 0xE0, 0);
            }
            else if (outs.Count == 0) w.Done(0xFD, 0, 0, 0);
            Send(w);
        }
    }

    /// <summary>Decodes one RPC parameter value (TYPE_INFO then data) into long, double, string
    /// (also DateTime as "yyyy-MM-dd HH:mm:ss.fff" and Guid as text), byte[] or null.</summary>
    internal static class ParamReader
    {
        public static object Read(byte[] m, ref int pos)
        {
            byte t = m[pos++];
            int len;
            switch (t)
            {
                case 0x30: case 0x32: len = 1; break; // INT1, BIT
                case 0x34: len = 2; break; // INT2
                case 0x38: case 0x3B: case 0x3A: case 0x7A: len = 4; break; // INT4, FLT4, DATETIM4, MONEY4
                case 0x7F: case 0x3E: case 0x3D: case 0x3C: len = 8; break; // INT8, FLT8, DATETIME, MONEY
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E: // INTN BITN FLTN DATETIMN GUID MONEYN
                    pos++;
                    len = m[pos++];
                    break;
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                    {
                        int scale = m[pos + 2];
                        pos += 3;
                        len = m[pos++];
                        if (len == 0) return null;
                        decimal d = 0;
                        for (int i = len - 1; i >= 1; i--) d = d * 256 + m[pos + i];
                        for (int i = 0; i < scale; i++) d /= 10;
                        if (m[pos] == 0) d = -d;
                        pos += len;
                        // DECIMAL and NUMERIC values reach SQLite as double and lose digits beyond
                        // double precision; SQL Server keeps the exact value.
                        return (double)d;
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B: // DATE, TIME, DATETIME2, DATETIMEOFFSET
                    {
                        int scale = t == 0x28 ? 0 : m[pos++];
                        len = m[pos++];
                        if (len == 0) return null;
                        int tlen = t == 0x28 ? 0 : t == 0x2B ? len - 5 : t == 0x29 ? len : len - 3;
                        long units = 0;
                        for (int i = tlen - 1; i >= 0; i--) units = units * 256 + m[pos + i];
                        DateTime v = t == 0x29 ? new DateTime(1900, 1, 1)
                            : new DateTime(1, 1, 1).AddDays(m[pos + tlen] | m[pos + tlen + 1] << 8 | m[pos + tlen + 2] << 16);
                        for (int i = scale; i < 7; i++) units *= 10;
                        pos += len;
                        // DATE, TIME and DATETIME2 values are rounded to DATETIME's 1/300 s steps,
                        // and a DATETIMEOFFSET loses its offset, while SQL Server keeps up to 100
                        // ns and the offset.
                        return SqlTime.Text(v.AddTicks(units));
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD: // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
                    {
                        int max = BitConverter.ToUInt16(m, pos);
                        pos += 2 + (t == 0xA5 || t == 0xAD ? 0 : 5);
                        byte[] b;
                        if (max == 0xFFFF) b = ReadPlp(m, ref pos);
                        else
                        {
                            len = BitConverter.ToUInt16(m, pos);
                            pos += 2;
                            if (len == 0xFFFF) return null;
                            b = new byte[len];
                            Buffer.BlockCopy(m, pos, b, 0, len);
                            pos += len;
                        }
                        return b == null ? null : Bytes(t, b);
                    }
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                    {
                        pos += 4 + (t == 0x22 ? 0 : 5);
                        len = BitConverter.ToInt32(m, pos);
                        pos += 4;
                        if (len < 0) return null;
                        byte[] b = new byte[len];
                        Buffer.BlockCopy(m, pos, b, 0, len);
                        pos += len;
                        return Bytes(t, b);
                    }
                default:
                    // Other types, such as XML, UDT or table-valued parameters, are refused here,
                    // though SQL Server accepts them.
                    throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
            }
            if (len == 0) return null;
            object r = Fixed(t, len, m, pos);
            pos += len;
            return r;
        }

        private static object Fixed(byte t, int len, byte[] m, int p)
        {
            switch (t)
            {
                case 0x3B: case 0x3E: case 0x6D:
                    return len == 4 ? (double)BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p);
                case 0x3C: case 0x7A: case 0x6E:
                    return len == 4 ? BitConverter.ToInt32(m, p) / 10000.0
                        : (((long)BitConverter.ToInt32(m, p) << 32) | BitConverter.ToUInt32(m, p + 4)) / 10000.0;
                case 0x3D: case 0x3A: case 0x6F:
                    if (len == 4) return SqlTime.Text(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, p)).AddMinutes(BitConverter.ToUInt16(m, p + 2)));
                    return SqlTime.Text(BitConverter.ToInt32(m, p), BitConverter.ToInt32(m, p + 4));
                case 0x24:
                    byte[] g = new byte[16];
                    Buffer.BlockCopy(m, p, g, 0, 16);
                    return new Guid(g).ToString();
                default: // integers and bit
                    return len == 1 ? (long)m[p] : len == 2 ? BitConverter.ToInt16(m, p) : len == 4 ? BitConverter.ToInt32(m, p) : BitConverter.ToInt64(m, p);
            }
        }

        private static object Bytes(byte t, byte[] b)
        {
            if (t == 0xE7 || t == 0xEF || t == 0x63) return Encoding.Unicode.GetString(b);
            // The collation bytes were skipped, so VARCHAR, CHAR and TEXT are always read as
            // Latin-1, while SQL Server decodes them with the code page of the collation that was
            // sent.
            if (t == 0xA7 || t == 0xAF || t == 0x23) return Encoding.GetEncoding(28591).GetString(b);
            return b;
        }

        /// <summary>Partially length-prefixed data: total length (all ones = NULL), then chunks
        /// each with its length, ending with a zero-length chunk.</summary>
        private static byte[] ReadPlp(byte[] m, ref int pos)
        {
            ulong total = BitConverter.ToUInt64(m, pos);
            pos += 8;
            if (total == ulong.MaxValue) return null;
            MemoryStream ms = new MemoryStream();
            for (int n; (n = BitConverter.ToInt32(m, pos)) > 0; pos += n)
            {
                pos += 4;
                ms.Write(m, pos, n);
            }
            pos += 4;
            return ms.ToArray();
        }
    }

    /// <summary>SQL Server DATETIME values (days since 1900-01-01 and 1/300 s ticks) and the text
    /// form the stand-in stores them in, which maps back to the same ticks.</summary>
    internal static class SqlTime
    {
        private static readonly DateTime Base = new DateTime(1900, 1, 1);
        public const string Format = "yyyy-MM-dd HH:mm:ss.fff";

        public static string Text(int days, int ticks)
        {
            return Base.AddDays(days).AddMilliseconds((ticks * 10L + 1) / 3).ToString(Format, CultureInfo.InvariantCulture);
        }

        public static string Text(DateTime v)
        {
            int days, ticks;
            Ticks(v, out days, out ticks);
            return Text(days, ticks);
        }

        public static void Ticks(DateTime v, out int days, out int ticks)
        {
            days = (v.Date - Base).Days;
            long ms = (long)(v.TimeOfDay.Ticks / TimeSpan.TicksPerMillisecond);
            ticks = (int)((ms * 3 + 5) / 10);
            if (ticks >= 300 * 86400) { days++; ticks = 0; }
        }
    }

    /// <summary>Token stream for a tabular result.</summary>
    internal sealed class TokenWriter : BinaryWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public TokenWriter() : base(new MemoryStream(), Encoding.Unicode) { }

        public byte[] ToArray() { return ((MemoryStream)BaseStream).ToArray(); }

        public void BVar(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

        public void UsVar(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes the token byte and a length placeholder; EndToken fills it in.</summary>
        public long BeginToken(byte token)
        {
            Write(token);
            Write((ushort)0);
            return BaseStream.Position;
        }

        public void EndToken(long start)
        {
            long end = BaseStream.Position;
            BaseStream.Position = start - 2;
            Write((ushort)(end - start));
            BaseStream.Position = end;
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            long s = BeginToken(0xE3);
            Write(type);
            BVar(newValue);
            BVar(oldValue);
            EndToken(s);
        }

        public void Error(int number, byte state, byte cls, string message)
        {
            long s = BeginToken(0xAA);
            Write(number); Write(state); Write(cls);
            UsVar(message);
            // The server name is fixed, the procedure name is empty and the line number is always
            // 1; SQL Server sends its own name and the place where the error arose.
            BVar("SQLSTUB");
            BVar("");
            Write(1); // line number
            EndToken(s);
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Write(token); Write(status); Write(curCmd); Write(count);
        }

        public void ColMetadata(List<Col> cols)
        {
            Write((byte)0x81);
            Write((ushort)cols.Count);
            foreach (Col c in cols)
            {
                Write(0); // user type
                // Every column is marked nullable with user type 0, whatever its definition,
                // whereas SQL Server reports each column's real nullability and flags.
                Write((ushort)0x0009); // nullable, updatability unknown
                Write(c.Token);
                if (c.Token == 0xE7 || c.Token == 0xA5)
                {
                    Write((ushort)c.Size);
                    if (c.Token == 0xE7) Write(Collation);
                }
                else Write((byte)c.Size);
                BVar(c.Name);
            }
        }

        public void Row(List<Col> cols, object[] row)
        {
            Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                Col c = cols[i];
                object v = row[i];
                if (c.Token == 0xE7 || c.Token == 0xA5)
                {
                    byte[] b = v == null ? null : c.Token == 0xE7 ? Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture)) : v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                    if (c.Size != 0xFFFF) { Write((ushort)(b == null ? 0xFFFF : b.Length)); if (b != null) Write(b); }
                    else if (b == null) Write(ulong.MaxValue);
                    else
                    {
                        Write((ulong)b.Length);
                        if (b.Length > 0) { Write(b.Length); Write(b); }
                        Write(0);
                    }
                    continue;
                }
                if (v == null) { Write((byte)0); continue; }
                Write((byte)c.Size);
                switch (c.Token)
                {
                    case 0x26:
                        long n = v is string ? long.Parse((string)v, CultureInfo.InvariantCulture) : Convert.ToInt64(v);
                        if (c.Size == 1) Write((byte)n); else if (c.Size == 2) Write((short)n); else if (c.Size == 4) Write((int)n); else Write(n);
                        break;
                    case 0x68: Write((byte)(Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1 : 0)); break;
                    case 0x6D:
                        double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                        if (c.Size == 4) Write((float)d); else Write(d);
                        break;
                    case 0x6F:
                        int days, ticks;
                        SqlTime.Ticks(DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture), out days, out ticks);
                        Write(days); Write(ticks);
                        break;
                    case 0x24: Write(v is byte[] ? (byte[])v : Guid.Parse(v.ToString()).ToByteArray()); break;
                }
            }
        }
    }

    /// <summary>A result column's TDS type, from its declared SQL type or, for expressions, from
    /// its values: INTN, BITN, FLTN, DATETIMN, GUID, NVARCHAR or VARBINARY (Size 0xFFFF = max).</summary>
    internal sealed class Col
    {
        public string Name;
        public byte Token;
        public int Size;

        public static List<Col> FromResult(Result r)
        {
            List<Col> cols = new List<Col>();
            for (int i = 0; i < r.Names.Count; i++)
            {
                Col c = FromDeclared(r.Types[i]) ?? FromValues(r, i);
                c.Name = r.Names[i];
                // SQLite does not hold strings to their declared length, so the size grows to fit
                // the longest value; SQL Server reports the declared length.
                if (c.Token == 0xE7 && c.Size != 0xFFFF)
                    foreach (object[] row in r.Rows)
                        if (row[i] != null && Convert.ToString(row[i], CultureInfo.InvariantCulture).Length * 2 > c.Size)
                            c.Size = Math.Max(c.Size, Convert.ToString(row[i], CultureInfo.InvariantCulture).Length * 2);
                if (c.Size > 8000 && c.Size != 0xFFFF) c.Size = 0xFFFF;
                cols.Add(c);
            }
            return cols;
        }

        private static Col FromDeclared(string decl)
        {
            if (decl == null) return null;
            string t = decl.ToLowerInvariant(), arg = null;
            int p = t.IndexOf('(');
            if (p >= 0) { arg = t.Substring(p + 1).TrimEnd(')', ' '); t = t.Substring(0, p); }
            t = t.Trim();
            int n;
            switch (t)
            {
                case "int": case "integer": return new Col { Token = 0x26, Size = 4 };
                case "smallint": return new Col { Token = 0x26, Size = 2 };
                case "tinyint": return new Col { Token = 0x26, Size = 1 };
                case "bigint": return new Col { Token = 0x26, Size = 8 };
                case "bit": return new Col { Token = 0x68, Size = 1 };
                case "float": case "double": return new Col { Token = 0x6D, Size = 8 };
                case "real": return new Col { Token = 0x6D, Size = 4 };
                // SMALLDATETIME, DATETIME2 and DATE columns all go out as 8-byte DATETIME, while
                // SQL Server sends SMALLDATETIME in 4 bytes and DATETIME2 and DATE as their own
                // types.
                case "datetime": case "smalldatetime": case "datetime2": case "date": return new Col { Token = 0x6F, Size = 8 };
                case "uniqueidentifier": return new Col { Token = 0x24, Size = 16 };
                // Every character type, VARCHAR, CHAR and TEXT included, goes out as NVARCHAR with
                // one fixed collation; SQL Server keeps each column's own type and collation.
                case "nvarchar": case "nchar": case "varchar": case "char": case "sysname": case "ntext": case "text":
                    return new Col { Token = 0xE7, Size = t.EndsWith("text") || arg == "max" ? 0xFFFF : int.TryParse(arg, out n) ? n * 2 : t == "sysname" ? 256 : 2 };
                case "varbinary": case "binary": case "image": case "blob":
                    return new Col { Token = 0xA5, Size = int.TryParse(arg, out n) && n <= 8000 ? n : 0xFFFF };
                // Other declared types, DECIMAL and MONEY among them, are typed from their values
                // by FromValues as FLTN, INTN, NVARCHAR or VARBINARY, while SQL Server sends the
                // declared type.
                default: return null;
            }
        }

        private static Col FromValues(Result r, int i)
        {
            bool big = false, real = false, text = false, bin = false;
            foreach (object[] row in r.Rows)
            {
                object v = row[i];
                if (v is long) big |= (long)v > int.MaxValue || (long)v < int.MinValue;
                else if (v is double) real = true;
                else if (v is string) text = true;
                else if (v is byte[]) bin = true;
            }
            if (text) return new Col { Token = 0xE7, Size = 8000 };
            if (bin) return new Col { Token = 0xA5, Size = 0xFFFF };
            if (real) return new Col { Token = 0x6D, Size = 8 };
            return new Col { Token = 0x26, Size = big ? 8 : 4 };
        }
    }
}
